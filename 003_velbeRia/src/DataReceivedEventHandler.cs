using System;

namespace velbeRia
{
   /// <summary>
   /// The DataReceived Delegate
   /// </summary>
   public delegate void DataReceivedEventHandler(Object sender, DataReceivedEventArgs e);
}
