/*
 * Shows a wizard page where the user picks a template language from the section names of the
 * styles INI file, with a preview of that language's style names. Each time the page becomes
 * active, the combo box is refilled and the installed menu language is preselected when it is
 * listed. Setting the selection fires the change handler, which stores the choice in Language and
 * fills the read-only example box.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using WizardUI = Wizard.UI;

namespace velbeRia
{
  public class TemplateWizardLanguage : Wizard.UI.InternalWizardPage
  {
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.ComboBox comboBoxLanguage;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox textBoxExample;
    private System.Windows.Forms.Label label3;

    protected override void Dispose( bool disposing )
    {
      if( disposing && components != null )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Windows Form Generated Code


    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TemplateWizardLanguage));
      this.comboBoxLanguage = new System.Windows.Forms.ComboBox();
      this.label1 = new System.Windows.Forms.Label();
      this.textBoxExample = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // Banner
      // 
      this.Banner.AccessibleDescription = null;
      resources.ApplyResources(this.Banner, "Banner");
      this.Banner.BackgroundImage = null;
      this.Banner.Font = null;
      // 
      // comboBoxLanguage
      // 
      this.comboBoxLanguage.AccessibleDescription = null;
      resources.ApplyResources(this.comboBoxLanguage, "comboBoxLanguage");
      this.comboBoxLanguage.BackgroundImage = null;
      this.comboBoxLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxLanguage.Font = null;
      this.comboBoxLanguage.FormattingEnabled = true;
      this.comboBoxLanguage.Name = "comboBoxLanguage";
      this.comboBoxLanguage.SelectedIndexChanged += new System.EventHandler(this.comboBoxLanguage_SelectedIndexChanged);
      // 
      // label1
      // 
      this.label1.AccessibleDescription = null;
      resources.ApplyResources(this.label1, "label1");
      this.label1.Font = null;
      this.label1.Name = "label1";
      // 
      // textBoxExample
      // 
      this.textBoxExample.AccessibleDescription = null;
      this.textBoxExample.AccessibleName = null;
      resources.ApplyResources(this.textBoxExample, "textBoxExample");
      this.textBoxExample.BackColor = System.Drawing.SystemColors.Window;
      this.textBoxExample.BackgroundImage = null;
      this.textBoxExample.Font = null;
      this.textBoxExample.Name = "textBoxExample";
      this.textBoxExample.ReadOnly = true;
      // 
      // label3
      // 
      this.label3.AccessibleDescription = null;
      this.label3.AccessibleName = null;
      resources.ApplyResources(this.label3, "label3");
      this.label3.Font = null;
      this.label3.Name = "label3";
      // 
      // TemplateWizardLanguage
      // 
      this.AccessibleDescription = null;
      this.AccessibleName = null;
      resources.ApplyResources(this, "$this");
      this.BackgroundImage = null;
      this.Controls.Add(this.label3);
      this.Controls.Add(this.comboBoxLanguage);
      this.Controls.Add(this.textBoxExample);
      this.Controls.Add(this.label1);
      this.Font = null;
      this.Name = "TemplateWizardLanguage";
      this.SetActive += new System.ComponentModel.CancelEventHandler(this.TemplateWizardLanguage_SetActive);
      this.Controls.SetChildIndex(this.label1, 0);
      this.Controls.SetChildIndex(this.textBoxExample, 0);
      this.Controls.SetChildIndex(this.comboBoxLanguage, 0);
      this.Controls.SetChildIndex(this.label3, 0);
      this.Controls.SetChildIndex(this.Banner, 0);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    /// <summary>
    /// Only the selection handler sets this, so it stays null until an item is selected.
    /// </summary>
    public string Language;

    public TemplateWizardLanguage()
    {
      InitializeComponent();
      Name = "TemplateWizardLanguage";
      Banner.Title = WBGlobalSettings.GetString("WIZ_SelectLanguageTitle");
      Banner.Subtitle = WBGlobalSettings.GetString("WIZ_SelectLanguageSubTitle");
      Load += new EventHandler(TemplateWizardLanguage_Load);
    }

    private void TemplateWizardLanguage_Load(object sender, EventArgs e)
    {

    }

    private void TemplateWizardLanguage_SetActive(object sender, System.ComponentModel.CancelEventArgs e)
    {
      string menuLanguage = WBGlobalSettings.Settings.InstalledMenuLanguage();

      this.SetWizardButtons(Wizard.UI.WizardButtons.Back | Wizard.UI.WizardButtons.Next);

      WBIni theIni = new WBIni(WBGlobalSettings.Settings.StylesIniFileName);
      String[] theLocales = theIni.SectionNames();

      comboBoxLanguage.Items.Clear();
      // The handler is detached while the items are added and reattached just before SelectedIndex
      // is set, so that assignment runs it. Removing before adding also keeps a single
      // subscription across repeated activations.
      this.comboBoxLanguage.SelectedIndexChanged -= new System.EventHandler(this.comboBoxLanguage_SelectedIndexChanged);
      int index = -1;
      for (int i = 0; i < theLocales.Length; i++)  // add all possible languages
      {
        comboBoxLanguage.Items.Add(theLocales[i]);
        if (theLocales[i].Equals(menuLanguage))      // check for supported menu language
        {
          index = i;
        }
      }

      // When the menu language is not among the sections, the second entry is selected.
      if (index < 0)  // take engl. language if not supported
      {
        index = 1;
      }
      this.comboBoxLanguage.SelectedIndexChanged += new System.EventHandler(this.comboBoxLanguage_SelectedIndexChanged);
      this.comboBoxLanguage.SelectedIndex = index;
    }

    private void comboBoxLanguage_SelectedIndexChanged(object sender, EventArgs e)
    {
      Language = (string)comboBoxLanguage.SelectedItem;
      // set the example to the relevant language:
      WBLocalizedStyles localizedStyles = new WBLocalizedStyles(Language);
      // The preview shows three heading names and then the normal style name, one per line.
      List<string> templateHeaderLines = new List<string>();
      templateHeaderLines.Add(localizedStyles.heading1);
      templateHeaderLines.Add(localizedStyles.heading2);
      templateHeaderLines.Add(localizedStyles.heading3);
      templateHeaderLines.Add(localizedStyles.normal);
      this.textBoxExample.Lines = templateHeaderLines.ToArray();
    }
  }
}
