namespace velbeRia
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// The handler fields that the RaiseOn* methods call, the public events the application
    /// subscribes, and the wrappers of the control's members that the other parts leave out.
    /// </summary>
    public partial class AxToc
    {
        private EventHandler a { get { return this.ClickHandler; } }
        private EventHandler b { get { return this.DblClickEvent; } }
        private _DTocEvents_KeyDownEventHandler c { get { return this.KeyDownEvent; } }
        private _DTocEvents_KeyPressEventHandler d { get { return this.KeyPressEvent; } }
        private _DTocEvents_KeyUpEventHandler f { get { return this.KeyUpEvent; } }
        private _DTocEvents_HyperTextEventHandler g;
        private _DTocEvents_HtmlEventHandler h;
        private EventHandler i;
        private EventHandler j;
        private EventHandler k;
        private _DTocEvents_MouseUpEventHandler l;
        private _DTocEvents_MouseDownEventHandler m;
        private _DTocEvents_ActionEventHandler n;
        private _DTocEvents_MouseMoveEventHandler o;
        private _DTocEvents_PreprocessEventHandler p;
        private EventHandler q;
        private EventHandler r;
        private EventHandler s;
        private _DTocEvents_PageSizeChangingEventHandler t;
        private EventHandler u;
        private _DTocEvents_SetUserFieldEventHandler v;

        public event _DTocEvents_HyperTextEventHandler HyperText { add { this.g += value; } remove { this.g -= value; } }
        public event EventHandler Modified { add { this.i += value; } remove { this.i -= value; } }
        public event EventHandler UpdateToolbar { add { this.j += value; } remove { this.j -= value; } }
        public event EventHandler UpdateStatusbar { add { this.k += value; } remove { this.k -= value; } }
        public event _DTocEvents_ActionEventHandler Action { add { this.n += value; } remove { this.n -= value; } }

        public virtual void AboutBox()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }

        public virtual bool TerSelectParaText(int repaint)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerSelectParaText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerSelectParaText(repaint);
        }

        public virtual bool TerEnableScrollBar(int hScrollBar, int enableBar)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerEnableScrollBar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerEnableScrollBar(hScrollBar, enableBar);
        }

        public virtual int TerGetStyleIdU(ref string styleName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerGetStyleIdU", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerGetStyleIdU(ref styleName);
        }
    }
}
