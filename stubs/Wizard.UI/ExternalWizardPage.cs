// Stand-in for the Wizard.UI wizard-page framework: a first or last page with a picture at its left.
using System.Windows.Forms;

namespace Wizard.UI
{
    public class ExternalWizardPage : WizardPage
    {
        protected Panel Sidebar;

        public ExternalWizardPage()
        {
            this.Sidebar = new Panel();
            this.Sidebar.Dock = DockStyle.Left;
            this.Sidebar.Width = 164;
            this.Sidebar.BackgroundImageLayout = ImageLayout.Stretch;
            this.Controls.Add(this.Sidebar);
        }
    }
}
