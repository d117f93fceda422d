// Stand-in for the Wizard.UI wizard-page framework: a page hosted by a WizardSheet.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Wizard.UI
{
    public class WizardPage : UserControl
    {
        /// <summary>
        /// Raised each time the sheet shows the page; cancelling it skips the page.
        /// </summary>
        public event CancelEventHandler SetActive;

        /// <summary>
        /// Raised before the sheet leaves the page through Next; cancelling it keeps the page.
        /// </summary>
        public event CancelEventHandler WizardNext;

        /// <summary>
        /// Raised when Finish is pressed on the page; cancelling it keeps the sheet open.
        /// </summary>
        public event CancelEventHandler WizardFinish;

        public WizardPage()
        {
            this.Dock = DockStyle.Fill;
        }

        public WizardSheet GetWizard()
        {
            Control c = this.Parent;
            while (c != null && !(c is WizardSheet))
            {
                c = c.Parent;
            }
            return (WizardSheet)c;
        }

        public void SetWizardButtons(WizardButtons buttons)
        {
            WizardSheet sheet = GetWizard();
            if (sheet != null)
            {
                sheet.SetWizardButtons(buttons);
            }
        }

        internal bool RaiseEvent(CancelEventHandler handler)
        {
            CancelEventArgs e = new CancelEventArgs();
            if (handler != null)
            {
                handler(this, e);
            }
            return !e.Cancel;
        }

        internal bool OnSetActive()
        {
            return RaiseEvent(SetActive);
        }

        internal bool OnWizardNext()
        {
            return RaiseEvent(WizardNext);
        }

        internal bool OnWizardFinish()
        {
            return RaiseEvent(WizardFinish);
        }
    }
}
