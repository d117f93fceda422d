/*
 * Welcome page of a wizard. The designer code applies a localized layout from the class's
 * resources, and the Load handler puts the sidebar image in place. Each time the page becomes
 * active, only the Next button is left enabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Wizard;
using Wizard.UI;

namespace velbeRia
{
    public class TemplateWizardWelcome : Wizard.UI.ExternalWizardPage
    {
        #region Disposer

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Standard connection stuff

        private IContainer components;
        private Label titleLabel;
        private Label introductionLabel;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TemplateWizardWelcome));
            this.titleLabel = new System.Windows.Forms.Label();
            this.introductionLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Sidebar
            // 
            this.Sidebar.AccessibleDescription = null;
            this.Sidebar.AccessibleName = null;
            resources.ApplyResources(this.Sidebar, "Sidebar");
            this.Sidebar.BackgroundImage = null;
            this.Sidebar.Font = null;
            // 
            // titleLabel
            // 
            this.titleLabel.AccessibleDescription = null;
            resources.ApplyResources(this.titleLabel, "titleLabel");
            this.titleLabel.Name = "titleLabel";
            // 
            // introductionLabel
            // 
            this.introductionLabel.AccessibleDescription = null;
            resources.ApplyResources(this.introductionLabel, "introductionLabel");
            this.introductionLabel.Font = null;
            this.introductionLabel.Name = "introductionLabel";
            // 
            // TemplateWizardWelcome
            // 
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.introductionLabel);
            this.Controls.Add(this.titleLabel);
            this.Font = null;
            this.Name = "TemplateWizardWelcome";
            this.Load += new System.EventHandler(this.WelcomePage_Load);
            this.SetActive += new System.ComponentModel.CancelEventHandler(this.WelcomePage_SetActive);
            this.Controls.SetChildIndex(this.Sidebar, 0);
            this.Controls.SetChildIndex(this.titleLabel, 0);
            this.Controls.SetChildIndex(this.introductionLabel, 0);
            this.ResumeLayout(false);

        }

        public TemplateWizardWelcome()
        {
            InitializeComponent();
            this.Name = "TemplateWizardWelcome";
        }

        #endregion

        #region Event handlers

        private void WelcomePage_SetActive(object sender, CancelEventArgs e)
        {
            // Runs on every activation, so coming back to this page from a later page also resets
            // the buttons to Next only.
            SetWizardButtons(WizardButtons.Next);
        }

        private void WelcomePage_Load(object sender, EventArgs e)
        {
            this.Sidebar.BackgroundImage = Properties.Resources.Sidebar;
        }

        #endregion
    }
}
