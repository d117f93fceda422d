// Stand-in for the Wizard.UI wizard-page framework: the title strip of an inner page.
using System.Drawing;
using System.Windows.Forms;

namespace Wizard.UI
{
    public class Banner : UserControl
    {
        private Label titleLabel = new Label();
        private Label subtitleLabel = new Label();

        public Banner()
        {
            this.Height = 64;
            this.BackColor = SystemColors.Window;
            this.titleLabel.Font = new Font(this.Font, FontStyle.Bold);
            this.titleLabel.SetBounds(16, 8, 400, 20);
            this.titleLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.subtitleLabel.SetBounds(32, 30, 384, 30);
            this.subtitleLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.subtitleLabel);
        }

        public string Title
        {
            get { return this.titleLabel.Text; }
            set { this.titleLabel.Text = value; }
        }

        public string Subtitle
        {
            get { return this.subtitleLabel.Text; }
            set { this.subtitleLabel.Text = value; }
        }
    }
}
