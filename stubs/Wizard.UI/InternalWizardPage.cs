// Stand-in for the Wizard.UI wizard-page framework: an inner page with a banner at its top.
using System.Windows.Forms;

namespace Wizard.UI
{
    public class InternalWizardPage : WizardPage
    {
        protected Banner Banner;

        public InternalWizardPage()
        {
            this.Banner = new Banner();
            this.Banner.Dock = DockStyle.Top;
            this.Controls.Add(this.Banner);
        }
    }
}
