// Stand-in for the CopyData WM_COPYDATA library (its NativeWindow host, here WBInterprocessCom, and
// CopyDataChannel): WM_COPYDATA does not exist here, so a channel is a folder named after it in the
// temp folder, with one mailbox folder per listening process; Send drops the serialized message
// into the mailboxes of the other processes and each listener picks its messages up on a timer
// and raises DataReceived on the thread that opened the channel.
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;

namespace velbeRia
{
    /// <summary>
    /// Receives the messages sent to its channels and raises DataReceived on the UI thread.
    /// </summary>
    public class WBInterprocessCom : NativeWindow
    {
        private CopyDataChannels m_channels;

        public event DataReceivedEventHandler DataReceived;

        public WBInterprocessCom()
        {
            m_channels = new CopyDataChannels(this);
        }

        public CopyDataChannels Channels
        {
            get { return m_channels; }
        }

        protected override void OnHandleChange()
        {
            m_channels.OnHandleChange();
            base.OnHandleChange();
        }

        internal void OnDataReceived(DataReceivedEventArgs e)
        {
            if (DataReceived != null)
            {
                DataReceived(this, e);
            }
        }
    }

    public class CopyDataChannel : IDisposable
    {
        private const string MessageExtension = ".msg";

        private NativeWindow m_owner;
        private string m_channelName;
        private string m_mailbox;
        private System.Threading.Timer m_timer;
        private SynchronizationContext m_context;

        internal CopyDataChannel(NativeWindow owner, string channelName)
        {
            m_owner = owner;
            m_channelName = channelName;
            m_mailbox = Path.Combine(ChannelFolder, Process.GetCurrentProcess().Id.ToString());
            Directory.CreateDirectory(m_mailbox);
            m_context = SynchronizationContext.Current;
            m_timer = new System.Threading.Timer(new TimerCallback(timer_Tick), null, 250, 250);
            // The mailbox goes with the process.
            AppDomain.CurrentDomain.ProcessExit += delegate(object sender, EventArgs e) { Dispose(); };
        }

        public string ChannelName
        {
            get { return m_channelName; }
        }

        private string ChannelFolder
        {
            get { return Path.Combine(Path.GetTempPath(), m_channelName); }
        }

        /// <summary>
        /// Sends data (which must be serializable) to every other process listening on this
        /// channel and returns how many received it.
        /// </summary>
        public int Send(object data)
        {
            CopyDataObjectData envelope = new CopyDataObjectData(data, m_channelName);
            MemoryStream stream = new MemoryStream();
            new BinaryFormatter().Serialize(stream, envelope);
            byte[] bytes = stream.ToArray();

            int recipients = 0;
            int myId = Process.GetCurrentProcess().Id;
            foreach (string mailbox in Directory.GetDirectories(ChannelFolder))
            {
                int processId;
                if (!int.TryParse(Path.GetFileName(mailbox), out processId) || processId == myId)
                {
                    continue;
                }
                if (!isRunning(processId))
                {
                    // The listener ended without closing its channel.
                    try
                    {
                        Directory.Delete(mailbox, true);
                    }
                    catch (IOException)
                    {
                    }
                    continue;
                }
                // Written under another name first and renamed, so a listener never reads half a
                // message.
                string name = DateTime.UtcNow.Ticks.ToString("D19") + "-" + Guid.NewGuid().ToString("N");
                string temporary = Path.Combine(mailbox, name + ".tmp");
                File.WriteAllBytes(temporary, bytes);
                File.Move(temporary, Path.Combine(mailbox, name + MessageExtension));
                recipients++;
            }
            return recipients;
        }

        private static bool isRunning(int processId)
        {
            try
            {
                return !Process.GetProcessById(processId).HasExited;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        private void timer_Tick(object state)
        {
            // One tick at a time: a slow tick is not overtaken by the next.
            if (!Monitor.TryEnter(this))
            {
                return;
            }
            try
            {
                if (!Directory.Exists(m_mailbox))
                {
                    return;
                }
                string[] messages = Directory.GetFiles(m_mailbox, "*" + MessageExtension);
                Array.Sort(messages, StringComparer.Ordinal);
                foreach (string message in messages)
                {
                    CopyDataObjectData envelope;
                    try
                    {
                        using (FileStream stream = File.OpenRead(message))
                        {
                            envelope = (CopyDataObjectData)new BinaryFormatter().Deserialize(stream);
                        }
                    }
                    catch (Exception)
                    {
                        envelope = null;
                    }
                    File.Delete(message);
                    if (envelope != null)
                    {
                        deliver(new DataReceivedEventArgs(envelope.Channel, envelope.Data, envelope.Sent));
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        private void deliver(DataReceivedEventArgs e)
        {
            WBInterprocessCom host = m_owner as WBInterprocessCom;
            if (host == null)
            {
                return;
            }
            if (m_context != null)
            {
                m_context.Post(delegate(object state) { host.OnDataReceived(e); }, null);
            }
            else
            {
                host.OnDataReceived(e);
            }
        }

        /// <summary>
        /// The mailbox belongs to the process, not to a window handle, so a new handle changes
        /// nothing here.
        /// </summary>
        public void OnHandleChange()
        {
        }

        public void Dispose()
        {
            if (m_timer != null)
            {
                m_timer.Dispose();
                m_timer = null;
                try
                {
                    Directory.Delete(m_mailbox, true);
                }
                catch (IOException)
                {
                }
            }
        }
    }
}
