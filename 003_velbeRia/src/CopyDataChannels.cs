/*
 * Keeps named CopyDataChannel objects in a hashtable keyed by channel name, and every channel is
 * created over the same owner window. Removing or clearing entries disposes their channels, and
 * OnHandleChange passes a handle change on to every channel.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace velbeRia
{
	/// <summary>
	/// Summary description for CopyDataChannels.
	/// </summary>
	
	public class CopyDataChannels : 
		System.Collections.DictionaryBase
	{
		private NativeWindow owner;

		public IEnumerator GetEnumerator()
		{
			return Dictionary.Values.GetEnumerator();
		}
		public CopyDataChannel this[int index]
		{
			get { 
				// Position is counted from one: index 1 gives the first value in hashtable
				// enumeration order, and 0 or anything past the count gives null.
				int i = 0; 
				CopyDataChannel res = null;
				foreach (CopyDataChannel ch in Dictionary.Values) 
				{
					i++;
					if (i == index)
					{
						res = ch;
						break;
					}
				}
				return res; 
			}
		}
		public CopyDataChannel this[string channelName]
		{
			get { return (CopyDataChannel)Dictionary[channelName]; }
		}
		public void Add(string channelName)
		{
			CopyDataChannel cdc = new CopyDataChannel(owner, channelName);
			// If the name is already present, the hashtable throws and the new channel is not
			// stored.
			Dictionary.Add(channelName, cdc);
		}

		public void Remove(string channelName)
		{
			Dictionary.Remove(channelName);
		}

		public bool Contains(string channelName)
		{
			return Dictionary.Contains(channelName);
		}

		protected override void OnClear()
		{
			foreach (CopyDataChannel ch in this.Dictionary.Values)
			{
				ch.Dispose();
			}
			base.OnClear ();
		}
		protected override void OnRemoveComplete(Object key, Object data)
		{
			((CopyDataChannel)data).Dispose();
			base.OnRemove (key, data);
		}


		public void OnHandleChange()
		{
			foreach (CopyDataChannel ch in this.Dictionary.Values)
			{
				ch.OnHandleChange();
			}			
		}

		internal CopyDataChannels(NativeWindow owner)
		{
			this.owner = owner;

		}
	}
}
