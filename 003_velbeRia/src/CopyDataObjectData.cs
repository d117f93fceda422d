/*
 * Bundles a payload with its channel name and the local time it was built.
 */
using System;

namespace velbeRia
{
	/// <summary>
	/// Summary description for CopyDataObjectData.
	/// </summary>
	[Serializable]
	internal class CopyDataObjectData
	{
		public object Data;
		public DateTime Sent;
		public string Channel;

		public CopyDataObjectData(object data, string channel)
		{
			// A null payload throws on GetType before this check.
			if (!data.GetType().IsSerializable)
				throw new System.ArgumentException("Data object must be serializable.", "data");
			
			this.Data = data;
			this.Channel = channel;
			this.Sent = DateTime.Now;
		}
		
	}
}
