/*
 * Holds the data model for text styles. WBStyle is a list of WBAttribute entries keyed by
 * WBAttributeType: its set methods find the first entry of a type and either update it or append a
 * new one, and they flag each entry whose value changes through attribute_changed. A style can
 * take its id from a shared WBIdServer, which counts upward and reuses ids that are handed back;
 * when the style has a server and a nonzero id, its finalizer gives the id back. WBList adds a
 * deep copy by BinaryFormatter round trip and a linear membership test to List<T>. merge combines
 * two styles by copying values, while mergeWithAttributes keeps only the values both sides agree
 * on.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace velbeRia
{
	/// <summary>
	/// Ids start at 1, and 0 means "no id", which ReuseId also returns to signal an empty list.
	/// </summary>
	[Serializable]
	public class WBIdServer : WBObject
	{
		int id;
		WBList<int> listOfReturnedIds = new WBList<int>();

		public WBIdServer()
		{
			id = 0;
		}

		/// <summary>
		/// Under a lock on the server, hands out the most recently returned id first (last in,
		/// first out) and only otherwise advances the counter; e.g. after 1, 2, 3 are issued and 2
		/// then 3 are returned, the next calls yield 3, 2, then 4.
		/// </summary>
		public int GenerateId()
		{
			lock (this)
			{
			if (listOfReturnedIds == null)
			{
				listOfReturnedIds = new WBList<int>();
			}

			int anId = ReuseId();

			// A popped id that is not positive is dropped, and a fresh counter value is issued
			// instead.
			if (anId > 0)
				return anId;
			
			id++;
			return id;
			}
		}

		/// <summary>
		/// Duplicates are not checked, so an id returned twice sits in the list twice and is handed
		/// out twice.
		/// </summary>
		public void ReturnId(int id)
		{
			lock (this)
			{
				listOfReturnedIds.Add(id);
			}
		}

		/// <summary>
		/// Takes from the end of the list so removal shifts nothing; the caller must hold the lock,
		/// as GenerateId does.
		/// </summary>
		private int ReuseId()
		{
			if (listOfReturnedIds.Count > 0)
			{
				int i = listOfReturnedIds.Count - 1;
				int anId = listOfReturnedIds[i];

				listOfReturnedIds.RemoveAt(i);

				return anId;
			}
			
			return 0;
		}
	}
	
    [Serializable]
    public class WBList<T>: System.Collections.Generic.List<T>
    {
        public WBList()
            : base()
        {
        }

        /// <summary>
        /// Deep-copies the list by serializing it to memory and reading it back, so every element
        /// and everything it references must be serializable or Serialize throws
        /// SerializationException.
        /// </summary>
        public WBList<T> copy()
        {
            WBList<T> copiedObject;
            BinaryFormatter binaryFormatter = new BinaryFormatter();
            MemoryStream memoryStream = new MemoryStream();

            binaryFormatter.Serialize(memoryStream, this);
            // Rewinds the stream, because otherwise Deserialize would start at the end and find no
            // data.
            memoryStream.Seek(0, SeekOrigin.Begin);

            copiedObject = (WBList<T>) binaryFormatter.Deserialize(memoryStream);

            return copiedObject;
        }

        /// <summary>
        /// Linear search using the argument's Equals, so anObject must not be null.
        /// </summary>
        public bool ItemExist(object anObject)
        {
            for (int i = 0; i < this.Count; i++) 
            {
                if (anObject.Equals(this[i]))
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// A style is simply its list of attributes, and the lookup methods act on the first attribute
    /// of a type; a plain Add can still append a second attribute of the same type.
    /// </summary>
    [Serializable]
    public class WBStyle : WBList<WBAttribute>
	{
		// This is the id property. Default behaviour: zero (0)
		public int id = 0;

		// Some debug code
		public string [] debug_style;
		public string debug_attribute;

		// This is the Id server.
		public WBIdServer idServer;

		public WBStyleType WBStyleType;

		public bool selected;

		public WBStyle() :
            base() 
		{
			selected = false;
			id = 0;
			WBStyleType = WBStyleType.NOT_DEFINED;
		}

		/// <summary>
		/// id is still 0 at this point, so an id is drawn whenever a server is given; with a null
		/// server the style keeps id 0, and its finalizer has nothing to return.
		/// </summary>
		public WBStyle (WBIdServer IdServer, WBStyleType aWBStyleType) : base()
		{
			selected = false;

			if (id <= 0 && IdServer != null)
			{
				idServer = IdServer;
				id = IdServer.GenerateId();
			}
			
			WBStyleType = aWBStyleType;
		}

		/// <summary>
		/// Adopts anId as given when it is positive; otherwise id stays 0 and the server is not
		/// stored either.
		/// </summary>
		public WBStyle (WBIdServer IdServer, int anId, WBStyleType aWBStyleType) : base()
		{
			selected = false;

			if (id <= 0 && anId > 0)
			{
				idServer = IdServer;
				id = anId;
			}
			
			WBStyleType = aWBStyleType;
		}

		// This the Style destructor.
		~WBStyle()
		{
			// Hands the id back so GenerateId can reuse it; this runs on the finalizer thread, and
			// the lock in ReturnId keeps it from interleaving with GenerateId.
			if (idServer != null && id != 0)
			{
				idServer.ReturnId(id);
			}
		}

		public string Name
		{ get { return ToString(); } }

        /// <summary>
        /// Returns an empty string when the style has no StyleName attribute or its value is null.
        /// </summary>
        public override string ToString()
        {
			string s = getName();

			if (s == null)
				return "";
			
			return getName();
		}
        
		public int Id { get { return id; } }

		/// <summary>
		/// Assigns an id only when the style has no positive id yet. The server is not stored here,
		/// so the finalizer returns this id only if a constructor already set idServer.
		/// </summary>
		public void setId (WBIdServer IdServer)
		{
			if (id <= 0 && IdServer != null)
					id = IdServer.GenerateId();
		}

		/// <summary>
		/// Returns true once any attribute has been flagged by a set or merge call; nothing in this
		/// class clears the flags.
		/// </summary>
		public bool IsStyleModified()
		{
			for (int i = 0; i < this.Count; i++)
			{
				if (this[i].attribute_changed)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Returns the first StyleName value cast to string, or null when there is none.
		/// </summary>
		public string getName ()
		{
			for (int i = 0; i < this.Count; i++)
			{
				if (this[i].type == WBAttributeType.StyleName)
				{
					return (string)this[i].value;
				}
			}
			return null;
		}

		public string GetName
		{
			get { return getName(); }
        	}

		// This method sets the value of specified attribute if the attribute was already set or it will create a new attribute with the specified value if the attribute wasn't already set.
		public WBAttribute setAttribute (WBAttributeType anAttribute, object aValue)
		{
			// The flag is set when both values are non-null and not Equal, or when exactly one of
			// them is null; it is never cleared, so a value set to something equal leaves the flag
			// as it was.
			for (int i = 0; i < this.Count; i++)
			{
				if (this[i].type == anAttribute)
				{
					// Here we'll detect if the attribute has changed
					if (this[i].value != null && aValue != null)
					{
						if (this[i].value.Equals(aValue) == false)
						{
							this[i].attribute_changed = true;
						}
					}
					else if (this[i].value != null || aValue != null)
						this[i].attribute_changed = true;

					this[i].value = aValue;

					return this[i];
				}
			}

			// An attribute added here always counts as changed.
			WBAttribute newAttribute = new WBAttribute(anAttribute, aValue);
			newAttribute.attribute_changed = true;
			this.Add(newAttribute);
			return newAttribute;
		}


		// This method returns the attribute informed as a parameter. If the attribute isn't set it will return null.
        public WBAttribute setAttributeIfExists (WBAttributeType anAttribute, object aValue)
		{
			// Uses the same change detection as setAttribute, but a missing type is not created
			// and null is returned.
			for (int i = 0; i < this.Count; i++)
			{
				if (this[i].type == anAttribute)
				{

					// Here we'll detect if the attribute has changed
					if (this[i].value != null && aValue != null)
					{
						if (this[i].value.Equals(aValue) == false)
						{
							this[i].attribute_changed = true;
						}
					}
					else if (this[i].value != null || aValue != null)
						this[i].attribute_changed = true;

					this[i].value = aValue;
					
					return this[i];
				}
			}

			return null;
		}

		// This method sets the value of specified attribute if the attribute doesn't exists.
		public WBAttribute setAttributeIfNotExists (WBAttributeType anAttribute, object aValue)
		{
			// Returns null and leaves the existing value untouched when the type is already
			// present.
			for (int i = 0; i < this.Count; i++)
			{
				if (this[i].type == anAttribute)
				{
					return null;
				}
			}

			WBAttribute newAttribute = new WBAttribute(anAttribute, aValue);
			newAttribute.attribute_changed = true;
			this.Add(newAttribute);
			return newAttribute;
		}

		// This method returns the attribute informed as a parameter. If the attribute isn't set it will return a new attribute without value.
		public WBAttribute getAttribute (WBAttributeType anAttribute)
		{
			for (int i = 0; i < this.Count; i++)
			{
				if (this[i].type == anAttribute)
				{
					return this[i];
				}
			}

			// The placeholder is not added to the style, so setting its value does not change this
			// style.
			WBAttribute newAttribute = new WBAttribute(anAttribute, null);
			return newAttribute;
		}

		public WBStyle getAttributeRange(WBAttributeType from, WBAttributeType to)
		{
			// Both bounds are inclusive and compared as the enum's underlying integers. The result
			// is a fresh style with id 0 and no server, holding the same attribute objects as this
			// one, so a change made through it also shows here.
			WBStyle newStyle = new WBStyle();
			for (int i = 0; i < this.Count; i++)
			{
				if ((int)this[i].type >= (int)from && (int)this[i].type <= (int)to)
					newStyle.Add(this[i]);
			}
			return newStyle;
		}

		// This method does a join. If you have two styles and run the Style1.merge (Style2) both will assume the same attributes.
		// You may selected a behaviour. If the merge overrites the value o just create the attribute if it wasn't already set.
		public void merge (WBStyle style, bool overwriteExistingAttributes, bool skipStyleAttributes, bool dontOverwriteOutlineLevel)
		{
			for (int i = 0; i < style.Count; i++)
			{
				// Types whose underlying values are 100 to 104 inclusive are skipped when
				// skipStyleAttributes is set.
				if (skipStyleAttributes && ((int)style[i].type >= 100 && (int)style[i].type <= 104))
					continue;
				
				if (overwriteExistingAttributes)
				{
					// The incoming outline level is ignored only when this style already has one
					// that is included in the table of contents.
					if (dontOverwriteOutlineLevel && style[i].type == WBAttributeType.StyleOutlinelevel && merge_HF_IsOutlineLevel())
					{
					// don't overwrite outline level.
					}
					else
						setAttribute (style[i].type, style[i].value);
				}
				else
				{
					// Without overwrite, only the types this style lacks are taken over, and the
					// existing values are kept.
					setAttributeIfNotExists (style[i].type, style[i].value);
				}
			}
		}

		// if the attribute style isn't empty and is different of NotIncludedInTableOfContents return true or false otherwise.
		private bool merge_HF_IsOutlineLevel()
		{
			WBAttribute attribute = getAttribute(WBAttributeType.StyleOutlinelevel);
			
			if (attribute != null && attribute.value != null)
			{
				// The stored value must be a WBOutLineLevel, or the cast throws
				// InvalidCastException.
				WBOutLineLevel value = (WBOutLineLevel)attribute.value;
				if (value.level != WBOutLineLevelEnum.NotIncludedInTableOfContents)
				{
					return true;
				}
			}
			return false;
		}

		internal void merge(WBStyle style, bool overwriteExistingAttributes, bool skipStyleAttributes)
		{
			// Treats the outline level like any other attribute.
			merge(style, overwriteExistingAttributes, skipStyleAttributes, false);
		}
        /// <summary>
        /// Keeps the values both styles agree on and makes conflicting ones undefined. A non-null
        /// value here becomes null and flagged when the incoming value is null or differs when both
        /// are compared as strings; e.g. 12 against 12 stays, while 12 against 14 becomes null. A
        /// value that is already null here stays null and is not flagged.
        /// </summary>
        public void mergeWithAttributes(WBStyle attributes)
        {
            // First we should find the attributes that have been changed:
            int attributes_size = attributes.Count;

            for (int i = 0; i < attributes_size; i++)
            {
                bool foundAttribute = false;

                for (int j = 0; j < this.Count; j++)
                {
                    if (attributes[i].type == this[j].type)
                    {
                        if (this[j].value != null)
                        {
                            if (attributes[i].value == null)
                            {
                                this[j].value = null;
                                this[j].attribute_changed = true;
                            }
                            else
                            {
                                if (attributes[i].value.ToString().Equals(this[j].value.ToString()) == false)
                                {
                                    this[j].value = null;
                                    this[j].attribute_changed = true;
                                }
                            }
                        }
                        foundAttribute = true;
                        // continue only advances the inner loop, so every attribute of the same
                        // type here is compared.
                        continue;
                    }
                }

                if (foundAttribute == false)
                {
                    // Attributes missing in this style are copied from the given attributes.
                    WBAttribute newAttribute = attributes[i].copy() as WBAttribute;
                    // Attributes taken over from the incoming style count as changed.
                    newAttribute.attribute_changed = true;
                    this.Add(newAttribute);
                }
            }
        }

        /// <summary>
        /// When the type is absent, adds and flags the caller's object itself. When the type is
        /// present, it only takes over that object's value, so the caller's object stays outside
        /// the style. A null argument returns null.
        /// </summary>
        public WBAttribute setAttribute(WBAttribute anAttribute)
        {
            if (anAttribute != null)
            {
                for (int i = 0; i < this.Count; i++)
                {
                    if (this[i].type == anAttribute.type)
                    {
                        // Here we' detect if the attribute has changed
                        if (this[i].value != null && anAttribute.value != null)
                        {
                            if (this[i].value.Equals(anAttribute.value) == false)
                            {
                                this[i].attribute_changed = true;
                            }
                        }
                        else if (this[i].value != null || anAttribute.value != null)
                            this[i].attribute_changed = true;

                        this[i].value = anAttribute.value;


                        return this[i];
                    }
                }

                anAttribute.attribute_changed = true;
                this.Add(anAttribute);
                return anAttribute;
            }
            return null;
        }

		// This method returns the attribute informed as a parameter. If the attribute isn't set it will return null.
		public WBAttribute setAttributeIfExists (WBAttribute anAttribute)
        {
			// Returns null for a null argument or for a type that is absent.
			if (anAttribute != null)
            {
                for (int i = 0; i < this.Count; i++)
                {
                    if (this[i].type == anAttribute.type)
                    {

                        // Here we' detect if the attribute has changed
                        if (this[i].value != null && anAttribute.value != null)
                        {
                            if (this[i].value.Equals(anAttribute.value) == false)
                            {
                                this[i].attribute_changed = true;
                            }
                        }
                        else if (this[i].value != null || anAttribute.value != null)
                            this[i].attribute_changed = true;

                        this[i].value = anAttribute.value;

                        return this[i];
                    }
                }
            }
			return null;
		}

		// This method sets the value of specified attribute if the attribute doesn't exists.
		public WBAttribute setAttributeIfNotExists (WBAttribute anAttribute)
		{
			if (anAttribute != null)
			{
				for (int i = 0; i < this.Count; i++)
				{
					if (this[i].type == anAttribute.type)
					{
						return null;
					}
				}

				// The caller's object itself becomes part of the style and is flagged as changed.
				anAttribute.attribute_changed = true;
				this.Add(anAttribute);
				return anAttribute;
			}
			return null;
		}

		// Print the contents of the structure
		public void PrintDebugInfo (string strTitle)
		{
			for (int i = 0; i < this.Count; i++)
			{
				WBAttribute attribute = (WBAttribute)this[i];
			}
		}

		/// <summary>
		/// Formats the first attribute of the type as "Type = value", with &lt;null&gt; for a null
		/// value, stores the text in debug_attribute and returns it; with no match it stores and
		/// returns an empty string.
		/// </summary>
		public string debug(WBAttributeType type)
		{
			int size = this.Count;
			for (int i = 0; i < size; i++)
			{
				if (this[i] != null && this[i].type == type)
				{
					string attribute = this[i].type.ToString();
					string value = this[i].value != null ? this[i].value.ToString() : "<null>";

					debug_attribute = attribute + " = " + value;

					return debug_attribute;
				}
			}
			debug_attribute = "";
			return debug_attribute;
		}

		public string [] debug ()
		{
			int size = this.Count;
			// Has one entry per list slot, so positions match the list, and null slots read
			// <null>.
			debug_style = new string [size];

			for (int i = 0; i < size; i++)
			{
				if (this[i] != null)
				{
					string attribute = this[i].type.ToString();
					string value = this[i].value != null ? this[i].value.ToString() : "<null>";

					debug_style[i] = attribute + " = " + value;
				}
				else
				{
					debug_style[i] = "<null>";
				}
			}

			return debug_style;
		}

		/// <summary>
		/// Lists each attribute as "Type: value", with UNDEFINED for a null value. The two colour
		/// types go through TeControl.ConvertFromWin32Color, and their values must be stored as
		/// uint for the unboxing cast to succeed.
		/// </summary>
		public string[] Info
		{
			get
			{
				WBList<String> temp = new WBList<string>();

				for (int i = 0; i < this.Count; i++)
				{
					WBAttribute attribute = (WBAttribute)this[i];
					
					if (attribute.value == null)
					{
						temp.Add(attribute.type + ": " + "UNDEFINED");
					}
					else if (attribute.type == WBAttributeType.CharacterColor)
				    {
                        temp.Add(attribute.type + ": " + TeControl.ConvertFromWin32Color((uint)attribute.value));
					}
					else if (attribute.type == WBAttributeType.CharacterBKColor)
					{
                        temp.Add(attribute.type + ": " + TeControl.ConvertFromWin32Color((uint)attribute.value));
					}
					else
					{
						temp.Add(attribute.type + ": " + attribute.value);
					}
				}
				return temp.ToArray();
			}
		}
	}
}
