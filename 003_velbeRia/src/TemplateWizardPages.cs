/*
 * Six pages of a wizard that creates a braille template: the rule file, the embosser, the paper
 * size, the braille page layout, the file name and a closing page. Each page does its work in its
 * SetActive handler, where it fills or refreshes its controls and enables the wizard buttons that
 * fit its current state. The paper-size page holds the embosser page and the margins page holds
 * the paper-size page, both given to their constructors, and each reads the other page's current
 * choice whenever it becomes active. Those two pages remember the choice they last saw and reset
 * their own controls only when it changes, so going Back and then Next again keeps what the user
 * set. The read-only properties hand each page's choice to whoever runs the wizard, and the
 * file-name page can keep the wizard from moving on.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Wizard.UI;

namespace velbeRia
{
    /// <summary>
    /// The template wizard's page for the rule file the template's styles translate with.
    /// </summary>
    public class TemplateWizardRuleFile : InternalWizardPage
    {
        private ListBox listBoxRuleFiles = new ListBox();

        public TemplateWizardRuleFile()
        {
            Name = "TemplateWizardRuleFile";
            Banner.Title = WBGlobalSettings.GetString("WIZ_SelectRuleFileTitle");
            Banner.Subtitle = WBGlobalSettings.GetString("WIZ_SelectRuleFileSubTitle");
            listBoxRuleFiles.SetBounds(24, 80, 400, 200);
            // The list holds WBRuleFile objects and shows each one by its NameWithoutExtension
            // property.
            listBoxRuleFiles.DisplayMember = "NameWithoutExtension";
            listBoxRuleFiles.SelectedIndexChanged += new EventHandler(listBoxRuleFiles_SelectedIndexChanged);
            Controls.Add(listBoxRuleFiles);
            SetActive += new CancelEventHandler(TemplateWizardRuleFile_SetActive);
        }

        public WBRuleFile RuleFile
        {
            // Null while nothing is selected, for example when no rule files were found; the cast
            // holds because only WBRuleFile objects are added to the list.
            get { return (WBRuleFile)listBoxRuleFiles.SelectedItem; }
        }

        private void TemplateWizardRuleFile_SetActive(object sender, CancelEventArgs e)
        {
            // The list is filled only on the first activation, so a later return to this page
            // keeps the user's selection; setting SelectedIndex to 0 raises SelectedIndexChanged.
            if (listBoxRuleFiles.Items.Count == 0)
            {
                foreach (WBRuleFile ruleFile in new WBRuleFileDictionary().AllRuleFiles)
                {
                    listBoxRuleFiles.Items.Add(ruleFile);
                }
                if (listBoxRuleFiles.Items.Count > 0)
                {
                    listBoxRuleFiles.SelectedIndex = 0;
                }
            }
            // Called directly as well, because on later activations no selection change fires and
            // the buttons must still be set for this page.
            listBoxRuleFiles_SelectedIndexChanged(sender, e);
        }

        private void listBoxRuleFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Next is offered only while a rule file is selected; otherwise only Back.
            SetWizardButtons(RuleFile == null ? WizardButtons.Back : WizardButtons.Back | WizardButtons.Next);
        }
    }

    /// <summary>
    /// The template wizard's page for the embosser the template is laid out for.
    /// </summary>
    public class TemplateWizardEmbosser : InternalWizardPage
    {
        private ListBox listBoxEmbossers = new ListBox();

        public TemplateWizardEmbosser()
        {
            Name = "TemplateWizardEmbosser";
            Banner.Title = WBGlobalSettings.GetString("WIZ_SelectEmbosserTitle");
            Banner.Subtitle = WBGlobalSettings.GetString("WIZ_SelectEmbosserSubTitle");
            listBoxEmbossers.SetBounds(24, 80, 400, 200);
            listBoxEmbossers.SelectedIndexChanged += new EventHandler(listBoxEmbossers_SelectedIndexChanged);
            Controls.Add(listBoxEmbossers);
            SetActive += new CancelEventHandler(TemplateWizardEmbosser_SetActive);
        }

        public WBPrinterObject Embosser
        {
            get { return (WBPrinterObject)listBoxEmbossers.SelectedItem; }
        }

        private void TemplateWizardEmbosser_SetActive(object sender, CancelEventArgs e)
        {
            if (listBoxEmbossers.Items.Count == 0)
            {
                // Only braille embossers are listed; a null result leaves the list empty, so
                // Embosser stays null and Next stays off.
                WBPrinterObject[] embossers = WBPrinter.enumPrinterObjects(WBPrinter.PrinterObjectEnumFlags.PRINTER_ENUM_BRAILLE);
                if (embossers != null)
                {
                    listBoxEmbossers.Items.AddRange(embossers);
                }
                // Pre-selecting the first embosser turns Next on at once through the
                // SelectedIndexChanged handler.
                if (listBoxEmbossers.Items.Count > 0)
                {
                    listBoxEmbossers.SelectedIndex = 0;
                }
            }
            listBoxEmbossers_SelectedIndexChanged(sender, e);
        }

        private void listBoxEmbossers_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetWizardButtons(Embosser == null ? WizardButtons.Back : WizardButtons.Back | WizardButtons.Next);
        }
    }

    /// <summary>
    /// The template wizard's page for the paper size, from the sizes the chosen embosser takes.
    /// </summary>
    public class TemplateWizardPageSize : InternalWizardPage
    {
        /// <summary>
        /// m_embosser is the embosser name the combo box was last filled for; it starts as null, so
        /// Equals returns false and the first activation always fills the list.
        /// </summary>
        private TemplateWizardEmbosser m_embosserPage;
        private string m_embosser;
        private Label labelPageSize = new Label();
        private ComboBox comboBoxPageSize = new ComboBox();

        public TemplateWizardPageSize(TemplateWizardEmbosser embosserPage)
        {
            m_embosserPage = embosserPage;
            Name = "TemplateWizardPageSize";
            Banner.Title = WBGlobalSettings.GetString("WIZ_SelectPageSizeTitle");
            Banner.Subtitle = WBGlobalSettings.GetString("WIZ_SelectPageSizeSubTitle");
            labelPageSize.Text = WBGlobalSettings.GetString("WIZ_pageSize");
            labelPageSize.SetBounds(24, 84, 150, 20);
            comboBoxPageSize.SetBounds(180, 80, 244, 21);
            comboBoxPageSize.DropDownStyle = ComboBoxStyle.DropDownList;
            Controls.Add(labelPageSize);
            Controls.Add(comboBoxPageSize);
            SetActive += new CancelEventHandler(TemplateWizardPageSize_SetActive);
        }

        /// <summary>
        /// The chosen PageSize attribute (its value is the WBPaperSize), or null.
        /// </summary>
        public WBAttribute PageSize
        {
            get { return (WBAttribute)comboBoxPageSize.SelectedItem; }
        }

        private void TemplateWizardPageSize_SetActive(object sender, CancelEventArgs e)
        {
            // The embosser page's current choice is read anew on each activation.
            string embosser = m_embosserPage.Embosser.PrinterName;
            // Choosing another embosser refills the sizes and selects the first one; with the same
            // embosser the user's earlier size stays selected.
            if (!embosser.Equals(m_embosser))
            {
                m_embosser = embosser;
                comboBoxPageSize.Items.Clear();
                comboBoxPageSize.Items.AddRange(new PaperSizes().getpaperSizesForEmbosser(embosser));
                if (comboBoxPageSize.Items.Count > 0)
                {
                    comboBoxPageSize.SelectedIndex = 0;
                }
            }
            // Next is offered even when the embosser has no sizes; PageSize is then null and the
            // margins page falls back to its defaults.
            SetWizardButtons(WizardButtons.Back | WizardButtons.Next);
        }
    }

    /// <summary>
    /// The template wizard's page for the braille page: cells per line, lines per page, the
    /// binding margin in cells and the top margin in mm. The remaining margins follow from the
    /// paper size.
    /// </summary>
    public class TemplateWizardMargins : InternalWizardPage
    {
        private TemplateWizardPageSize m_pageSizePage;
        /// <summary>
        /// m_pageSize is the size the proposed values were last computed for; it is compared by
        /// reference, not by paper dimensions.
        /// </summary>
        private WBAttribute m_pageSize;
        private NumericUpDown numericUpDownCharactersPerLine = new NumericUpDown();
        private NumericUpDown numericUpDownLinesPerPage = new NumericUpDown();
        private NumericUpDown numericUpDownBindingMargin = new NumericUpDown();
        private NumericUpDown numericUpDownTopMargin = new NumericUpDown();

        public TemplateWizardMargins(TemplateWizardPageSize pageSizePage)
        {
            m_pageSizePage = pageSizePage;
            Name = "TemplateWizardMargins";
            Banner.Title = WBGlobalSettings.GetString("WIZ_SelectMarginsTitle");
            Banner.Subtitle = WBGlobalSettings.GetString("WIZ_SelectMarginsSubTitle");
            string[] keys = { "WIZ_characterPerLine", "WIZ_linesPerPage", "WIZ_bindingMargin", "WIZ_topMargin" };
            NumericUpDown[] fields = { numericUpDownCharactersPerLine, numericUpDownLinesPerPage, numericUpDownBindingMargin, numericUpDownTopMargin };
            for (int i = 0; i < fields.Length; i++)
            {
                Label label = new Label();
                label.Text = WBGlobalSettings.GetString(keys[i]);
                label.SetBounds(24, 84 + i * 32, 200, 20);
                fields[i].SetBounds(230, 80 + i * 32, 80, 20);
                // Every field accepts up to 200; cells and lines get a minimum of 1 below, while
                // the two margins keep the default minimum of 0.
                fields[i].Maximum = 200;
                Controls.Add(label);
                Controls.Add(fields[i]);
            }
            numericUpDownCharactersPerLine.Minimum = 1;
            numericUpDownLinesPerPage.Minimum = 1;
            SetActive += new CancelEventHandler(TemplateWizardMargins_SetActive);
        }

        public int CharactersPerLine
        {
            get { return (int)numericUpDownCharactersPerLine.Value; }
        }

        public int LinesPerPage
        {
            get { return (int)numericUpDownLinesPerPage.Value; }
        }

        public int BindingMargin
        {
            get { return (int)numericUpDownBindingMargin.Value; }
        }

        public int TopMarginTwips
        {
            // The top margin is entered in millimetres and is converted to twips only when this
            // property is read.
            get { return (int)unitConverter.mmToTwips(numericUpDownTopMargin.Value); }
        }

        /// <summary>
        /// A newly chosen paper size proposes the cells and lines that fit it within 10 mm
        /// margins.
        /// </summary>
        private void TemplateWizardMargins_SetActive(object sender, CancelEventArgs e)
        {
            WBAttribute pageSize = m_pageSizePage.PageSize;
            // A different attribute, null included, resets all fields; with no size the fixed
            // defaults of 32 cells, 27 lines and 10 mm remain, and the binding margin is left
            // unchanged.
            if (pageSize != m_pageSize)
            {
                m_pageSize = pageSize;
                numericUpDownCharactersPerLine.Value = 32;
                numericUpDownLinesPerPage.Value = 27;
                numericUpDownTopMargin.Value = 10;
                if (pageSize != null)
                {
                    System.Drawing.Printing.PaperSize paper = ((WBPaperSize)pageSize.value).paperSize;
                    // 20 mm covers a 10 mm margin on each side; the paper's width and height are
                    // in hundredths of an inch and go to twips before the margins are subtracted.
                    decimal margins = unitConverter.mmToTwips(20);
                    // Floored to whole cells and clamped to the field's range, so a result of 0
                    // becomes 1 and 250 becomes 200, and setting Value cannot throw.
                    numericUpDownCharactersPerLine.Value = Math.Max(1, Math.Min(200, unitConverter.twipsToChFloor(unitConverter.inch100ToTwips(paper.Width) - margins)));
                    numericUpDownLinesPerPage.Value = Math.Max(1, Math.Min(200, unitConverter.twipsToLinesFloor(unitConverter.inch100ToTwips(paper.Height) - margins)));
                }
            }
            SetWizardButtons(WizardButtons.Back | WizardButtons.Next);
        }
    }

    /// <summary>
    /// The template wizard's page for the template's name; the template goes into the user
    /// template folder.
    /// </summary>
    public class TemplateWizardFileName : InternalWizardPage
    {
        private TextBox textBoxFileName = new TextBox();

        public TemplateWizardFileName()
        {
            Name = "TemplateWizardFileName";
            Banner.Title = WBGlobalSettings.GetString("WIZ_FileNameTitle");
            Banner.Subtitle = WBGlobalSettings.GetString("WIZ_FileNameSubTitle");
            textBoxFileName.SetBounds(24, 80, 400, 20);
            Controls.Add(textBoxFileName);
            SetActive += new CancelEventHandler(TemplateWizardFileName_SetActive);
            WizardNext += new CancelEventHandler(TemplateWizardFileName_WizardNext);
        }

        public string FileName
        {
            // Trimmed, the name " Letters " becomes Letters.wbrt in the user template folder; the
            // extension is always added here, so the user types only the name.
            get { return Path.Combine(WBGlobalSettings.Settings.PathUserTemplates, textBoxFileName.Text.Trim() + ".wbrt"); }
        }

        private void TemplateWizardFileName_SetActive(object sender, CancelEventArgs e)
        {
            SetWizardButtons(WizardButtons.Back | WizardButtons.Next);
        }

        /// <summary>
        /// An empty name, one with characters a file name cannot hold, or the name of an existing
        /// template keeps the page.
        /// </summary>
        private void TemplateWizardFileName_WizardNext(object sender, CancelEventArgs e)
        {
            string name = textBoxFileName.Text.Trim();
            // A name is rejected when it is empty after trimming or holds any character of either
            // set, so a path separator or a wildcard never gets into the file name.
            if (name.Length == 0 || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || name.IndexOfAny(new char[] { '\\', ':', '*', '?', '"', '<', '>', '|' }) >= 0)
            {
                MessageBox.Show(WBGlobalSettings.GetString("WIZ_The_name_of_the_template_is_invalid"), "VelbeRia");
                // Cancelling WizardNext keeps the wizard on this page so the user can correct the
                // name.
                e.Cancel = true;
            }
            else if (File.Exists(FileName))
            {
                // An existing file with the same name in the user template folder is never
                // overwritten from this page; the user must pick another name.
                MessageBox.Show(WBGlobalSettings.GetString("WIZ_The_Template_already_exist"), "VelbeRia");
                e.Cancel = true;
            }
        }
    }

    /// <summary>
    /// The template wizard's last page; Finish writes the template.
    /// </summary>
    public class TemplateWizardFinish : ExternalWizardPage
    {
        private Label labelFinished = new Label();

        public TemplateWizardFinish()
        {
            Name = "TemplateWizardFinish";
            labelFinished.Text = WBGlobalSettings.GetString("WIZ_Finished");
            labelFinished.SetBounds(180, 24, 340, 60);
            Controls.Add(labelFinished);
            SetActive += new CancelEventHandler(TemplateWizardFinish_SetActive);
        }

        private void TemplateWizardFinish_SetActive(object sender, CancelEventArgs e)
        {
            // The closing page is an ExternalWizardPage with a sidebar, which gets its image on
            // each activation; only Back and Finish are offered.
            this.Sidebar.BackgroundImage = Properties.Resources.Sidebar;
            SetWizardButtons(WizardButtons.Back | WizardButtons.Finish);
        }
    }
}
