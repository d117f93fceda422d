/*
 * Read-only carrier for a received payload, its channel name, the sender's timestamp and the local
 * time the arguments were created.
 */
using System;

namespace velbeRia
{
	/// <summary>
	/// Summary description for DataReceivedEventArgs.
	/// </summary>
	public class DataReceivedEventArgs
	{

		public string ChannelName 
		{
			get { return channelName; }
		}
		
		public object Data
		{
			get { return data; }
		}
		public DateTime Sent
		{
			get { return sent; }
		}
		public DateTime Received
		{
			get { return received; }
		}

		private string channelName = "";
		private object data;
		private DateTime sent;
		private DateTime received;

		internal DataReceivedEventArgs(string channelName, object data, DateTime sent)
		{
			this.channelName = channelName;
			this.data = data;
			this.sent = sent;
			// Stamped at construction, so Received minus Sent measures the delay up to this point.
			this.received = DateTime.Now;
		}

	}
}
