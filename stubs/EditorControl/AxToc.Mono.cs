// Stand-in for the ActiveX hosting of the editor control (Mono's AxHost creates no COM object and
// several of its members throw off Windows): attaches RichTextToc as the control and bypasses them.
namespace velbeRia
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Reflection.Emit;
    using System.Windows.Forms;

    public partial class AxToc : ISupportInitialize
    {
        private delegate void MessageCall(Control control, ref Message m);

        private static readonly Action<Control> controlCreateHandle = ControlCall<Action<Control>>("CreateHandle");
        private static readonly Action<Control, EventArgs> controlOnHandleCreated = ControlCall<Action<Control, EventArgs>>("OnHandleCreated", typeof(EventArgs));
        private static readonly Action<Control, EventArgs> controlOnLostFocus = ControlCall<Action<Control, EventArgs>>("OnLostFocus", typeof(EventArgs));
        private static readonly Action<Control, bool> controlSetVisibleCore = ControlCall<Action<Control, bool>>("SetVisibleCore", typeof(bool));
        private static readonly MessageCall controlWndProc = ControlCall<MessageCall>("WndProc", typeof(Message).MakeByRefType());

        private RichTextToc standIn;

        void ISupportInitialize.BeginInit()
        {
        }

        /// <summary>
        /// Where AxHost would attach the created control: the stand-in becomes ocx, gets the event
        /// multicaster as its sink, and its box fills this control.
        /// </summary>
        void ISupportInitialize.EndInit()
        {
            this.AttachStandIn();
        }

        private void AttachStandIn()
        {
            if (this.ocx != null)
            {
                return;
            }
            this.standIn = new RichTextToc();
            this.ocx = TocDispatcher.Create(this.standIn);
            this.eventMulticaster = new AxTocEventMulticaster(this);
            this.standIn.Sink = this.eventMulticaster;
            this.standIn.View.Dock = DockStyle.Fill;
            this.standIn.View.GotFocus += delegate(object sender, EventArgs e) { this.OnGotFocus(e); };
            this.standIn.View.LostFocus += delegate(object sender, EventArgs e) { this.OnLostFocus(e); };
            this.Controls.Add(this.standIn.View);
        }

        /// <summary>
        /// Calls Control's own implementation of a member that AxHost overrides, not AxHost's.
        /// </summary>
        private static T ControlCall<T>(string name, params Type[] parameters) where T : class
        {
            MethodInfo method = typeof(Control).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, parameters, null);
            Type[] types = new Type[parameters.Length + 1];
            types[0] = typeof(Control);
            parameters.CopyTo(types, 1);
            DynamicMethod call = new DynamicMethod(name, method.ReturnType, types, typeof(AxToc), true);
            ILGenerator il = call.GetILGenerator();
            for (int i = 0; i < types.Length; i++)
            {
                il.Emit(OpCodes.Ldarg, i);
            }
            il.Emit(OpCodes.Call, method);
            il.Emit(OpCodes.Ret);
            return (T)(object)call.CreateDelegate(typeof(T));
        }

        protected override void CreateHandle()
        {
            this.AttachStandIn();
            controlCreateHandle(this);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            controlOnHandleCreated(this, e);
        }

        protected override void SetVisibleCore(bool value)
        {
            controlSetVisibleCore(this, value);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            controlOnLostFocus(this, e);
        }

        /// <summary>
        /// Mono's AxHost sends every message to DefWndProc only, so sizes and focus would never
        /// reach the control.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            controlWndProc(this, ref m);
        }

        public override bool PreProcessMessage(ref Message msg)
        {
            return false;
        }

        protected override bool IsInputChar(char charCode)
        {
            return false;
        }

        protected override bool ProcessMnemonic(char charCode)
        {
            return false;
        }

        /// <summary>
        /// Focus given to the control goes on to its text box, as it would to the editor's window.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            if (this.standIn != null && !this.standIn.View.Focused)
            {
                this.standIn.View.Focus();
                return;
            }
            base.OnGotFocus(e);
        }

        public override bool Focused
        {
            get { return this.ContainsFocus; }
        }
    }
}
