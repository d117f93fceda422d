// Stand-in for the Wizard.UI wizard-page framework: the dialog that hosts the pages with Back, Next,
// Finish and Cancel.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Wizard.UI
{
    public class WizardSheet : Form
    {
        private List<WizardPage> pages = new List<WizardPage>();
        private int activeIndex = -1;
        private Panel pagePanel = new Panel();
        private Panel buttonPanel = new Panel();
        protected Button backButton = new Button();
        protected Button nextButton = new Button();
        protected Button finishButton = new Button();
        protected Button cancelButton = new Button();

        public WizardSheet()
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(560, 400);

            this.buttonPanel.Dock = DockStyle.Bottom;
            this.buttonPanel.Size = new Size(this.ClientSize.Width, 44);
            this.pagePanel.Dock = DockStyle.Fill;

            Button[] buttons = { this.backButton, this.nextButton, this.finishButton, this.cancelButton };
            string[] texts = { "< &Back", "&Next >", "&Finish", "Cancel" };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Text = texts[i];
                buttons[i].SetBounds(this.ClientSize.Width - (4 - i) * 88, 10, 80, 24);
                buttons[i].Anchor = AnchorStyles.Top | AnchorStyles.Right;
                this.buttonPanel.Controls.Add(buttons[i]);
            }
            this.backButton.Click += new EventHandler(backButton_Click);
            this.nextButton.Click += new EventHandler(nextButton_Click);
            this.finishButton.Click += new EventHandler(finishButton_Click);
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.CancelButton = this.cancelButton;

            this.Controls.Add(this.pagePanel);
            this.Controls.Add(this.buttonPanel);
            this.Load += new EventHandler(WizardSheet_Load);
        }

        public IList<WizardPage> Pages
        {
            get { return this.pages; }
        }

        public WizardPage ActivePage
        {
            get { return this.activeIndex < 0 ? null : this.pages[this.activeIndex]; }
        }

        public void SetWizardButtons(WizardButtons buttons)
        {
            this.backButton.Enabled = (buttons & WizardButtons.Back) != 0;
            this.nextButton.Enabled = (buttons & WizardButtons.Next) != 0;
            this.finishButton.Enabled = (buttons & WizardButtons.Finish) != 0;
            if (this.nextButton.Enabled)
            {
                this.AcceptButton = this.nextButton;
            }
            else if (this.finishButton.Enabled)
            {
                this.AcceptButton = this.finishButton;
            }
        }

        /// <summary>
        /// Shows the page at index, or the next one in the given direction whose SetActive is not
        /// cancelled. Returns false when no such page exists.
        /// </summary>
        public bool ActivatePage(int index, int direction)
        {
            while (index >= 0 && index < this.pages.Count)
            {
                WizardPage page = this.pages[index];
                if (page.Parent != this.pagePanel)
                {
                    page.Visible = false;
                    this.pagePanel.Controls.Add(page);
                }
                SetWizardButtons(WizardButtons.None);
                if (page.OnSetActive())
                {
                    if (this.activeIndex >= 0 && this.activeIndex != index)
                    {
                        this.pages[this.activeIndex].Visible = false;
                    }
                    this.activeIndex = index;
                    page.Visible = true;
                    page.BringToFront();
                    return true;
                }
                index += direction;
            }
            return false;
        }

        private void WizardSheet_Load(object sender, EventArgs e)
        {
            ActivatePage(0, 1);
        }

        private void backButton_Click(object sender, EventArgs e)
        {
            ActivatePage(this.activeIndex - 1, -1);
        }

        private void nextButton_Click(object sender, EventArgs e)
        {
            if (this.ActivePage != null && this.ActivePage.OnWizardNext())
            {
                ActivatePage(this.activeIndex + 1, 1);
            }
        }

        private void finishButton_Click(object sender, EventArgs e)
        {
            if (this.ActivePage != null && this.ActivePage.OnWizardFinish())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
