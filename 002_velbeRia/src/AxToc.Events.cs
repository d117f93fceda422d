/*
 * Exposes part of the control's surface to the application: five events that keep their handlers
 * in backing fields, and four methods that hand a call on to the control object ocx after checking
 * that it exists.
 */
namespace velbeRia
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// The public events the application subscribes, over the handler fields that the RaiseOn*
    /// methods call, and the wrappers of the control's members that the other parts leave out.
    /// </summary>
    public partial class AxToc
    {
        public event _DTocEvents_HyperTextEventHandler HyperText { add { this.HyperTextEvent += value; } remove { this.HyperTextEvent -= value; } }
        /// <summary>
        /// Modified, UpdateToolbar and UpdateStatusbar carry no data, so they use plain
        /// EventHandler instead of a control-specific delegate.
        /// </summary>
        public event EventHandler Modified { add { this.ModifiedEvent += value; } remove { this.ModifiedEvent -= value; } }
        public event EventHandler UpdateToolbar { add { this.UpdateToolbarEvent += value; } remove { this.UpdateToolbarEvent -= value; } }
        public event EventHandler UpdateStatusbar { add { this.UpdateStatusbarEvent += value; } remove { this.UpdateStatusbarEvent -= value; } }
        public event _DTocEvents_ActionEventHandler Action { add { this.ActionEvent += value; } remove { this.ActionEvent -= value; } }

        public virtual void AboutBox()
        {
            // With ocx null there is nothing to call. The exception names the method and marks the
            // failure as a method call rather than a property access.
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }

        /// <summary>
        /// The control's result comes back unchanged. The wrapper adds only the null check.
        /// </summary>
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

        /// <summary>
        /// styleName goes by reference, so a value the control writes into it replaces the caller's
        /// string.
        /// </summary>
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
