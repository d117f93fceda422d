using System;
using System.IO;
using Microsoft.Win32;
using System.Windows.Forms;

namespace velbeRia
{
    /// <summary>
    /// Base class for all dictionaries.
    /// </summary>
    [Serializable]
    public class WBObject
    {
        //--------------------------------------------------
        //! description: Initializes an instance of WBObject.
        //!
        public WBObject()
        {
        }
        //--------------------------------------------------
        //! description: Create a deep copy of the object.
        //!
        //! return: Object copy.
        public WBObject copy()
        {
            // Deep copy by a BinaryFormatter round trip in memory. Every object reachable from
            // this one must be [Serializable], or Serialize throws. The clone keeps the runtime
            // type of this.
            WBObject clone;

            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter serializer = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            System.IO.MemoryStream tempStream = new System.IO.MemoryStream();

            serializer.Serialize(tempStream, this);
            // The stream has to be rewound after writing; otherwise Deserialize starts reading at
            // the end.
            tempStream.Seek(0, System.IO.SeekOrigin.Begin);
            clone = (WBObject) serializer.Deserialize(tempStream);

            return clone;
        }
    }
}
