/*
 * The constructor adds the pages in a fixed order. It hands the embosser page to the page size
 * page and that page to the margins page, so later pages can read earlier choices. Finish reaches
 * createTemplate through the finish page's event, and the finish is cancelled when it returns
 * false. createTemplate loads the base template into a document it disposes afterwards, runs
 * applyChoices once for each editor's format and saves to the chosen file. It counts the result as
 * done only when that file exists afterwards.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace velbeRia
{
    /// <summary>
    /// Creates a braille template: language, rule file, embosser, paper size, page layout and
    /// name. Finish writes the template through WBFile into the user template folder, based on
    /// the shipped default template (English style names, which localizeStyles renames to the
    /// chosen language); cancelling writes nothing. At first start (firstStart) the new
    /// template becomes the default template.
    /// </summary>
    public class FormTemplateWizard : Wizard.UI.WizardSheet
    {
        private FormMain m_frmMain;
        private bool m_firstStart;
        private TemplateWizardLanguage pageLanguage = new TemplateWizardLanguage();
        private TemplateWizardRuleFile pageRuleFile = new TemplateWizardRuleFile();
        private TemplateWizardEmbosser pageEmbosser = new TemplateWizardEmbosser();
        /// <summary>
        /// Built in the constructor because each takes the page before it.
        /// </summary>
        private TemplateWizardPageSize pagePageSize;
        private TemplateWizardMargins pageMargins;
        private TemplateWizardFileName pageFileName = new TemplateWizardFileName();
        private TemplateWizardFinish pageFinish = new TemplateWizardFinish();

        public FormTemplateWizard(FormMain frmMain, bool firstStart)
        {
            m_frmMain = frmMain;
            m_firstStart = firstStart;
            pagePageSize = new TemplateWizardPageSize(pageEmbosser);
            pageMargins = new TemplateWizardMargins(pagePageSize);
            Text = WBGlobalSettings.AppName;
            cancelButton.Text = WBGlobalSettings.GetString("WIZ_Cancel");
            Pages.Add(new TemplateWizardWelcome());
            Pages.Add(pageLanguage);
            Pages.Add(pageRuleFile);
            Pages.Add(pageEmbosser);
            Pages.Add(pagePageSize);
            Pages.Add(pageMargins);
            Pages.Add(pageFileName);
            Pages.Add(pageFinish);
            // This handler decides whether finishing goes through.
            pageFinish.WizardFinish += new CancelEventHandler(pageFinish_WizardFinish);
        }

        /// <summary>
        /// The path of the template Finish writes.
        /// </summary>
        public string TemplateFileName
        {
            get { return pageFileName.FileName; }
        }

        private void pageFinish_WizardFinish(object sender, CancelEventArgs e)
        {
            // A false result from createTemplate cancels the finish event.
            e.Cancel = !createTemplate();
        }

        /// <summary>
        /// Opens the shipped default template into a document that is never shown, sets the
        /// choices into both editors' formats and saves it as the new template.
        /// </summary>
        internal bool createTemplate()
        {
            // The base is always read from the common templates folder, wherever the new template
            // is written.
            string baseTemplate = Path.Combine(WBGlobalSettings.Settings.PathCommonTemplates, AppSettings.DefaultTemplateFileName);
            string file = TemplateFileName;
            FormDocument doc = new FormDocument(m_frmMain);
            try
            {
                DocumentType.xEncodingType encoding;
                // A missing or unreadable base template ends here with a message; the finally
                // block still runs.
                if (!doc.fileReadWrite.openWBRTFile(baseTemplate, out encoding))
                {
                    MessageBox.Show(WBGlobalSettings.GetString("ERROR_No_default_template_found") + " " + baseTemplate, "VelbeRia");
                    return false;
                }
                // Both editors' formats get the same choices; applyChoices returns at once for a
                // format that is null.
                applyChoices(doc.teControl.format);
                applyChoices(doc.teControlTranslated.format);
                // Saved without encoding; whether saving worked is judged by the file check below.
                doc.fileReadWrite.saveDocument(file, DocumentType.xEncodingType.NoEncoding, null);
            }
            finally
            {
                // Runs whether reading, applying or saving returns or throws: it disposes the
                // document and lowers the main form's child count by one.
                doc.Dispose();
                m_frmMain.m_numOfChildren--;
            }
            if (!File.Exists(file))
            {
                return false;
            }
            // At first start the new file becomes the default template, and the settings are saved
            // before the user is told.
            if (m_firstStart)
            {
                WBGlobalSettings.Settings.template.defaultTemplate = file;
                WBGlobalSettings.Settings.Save();
                MessageBox.Show(Path.GetFileNameWithoutExtension(file) + " " + WBGlobalSettings.GetString("MAIN_will_be_used_as_default_template"), "VelbeRia");
            }
            return true;
        }

        private void applyChoices(WBFormat format)
        {
            if (format == null)
            {
                return;
            }
            // Style names in the chosen language, together with the rule file's name, make a help
            // style; localizeStyles applies it to both the style list and the braille format list.
            WBLocalizedStyles names = new WBLocalizedStyles(pageLanguage.Language);
            WBStyle localized = format.createLocalizedHelpStyle(pageLanguage.Language, pageRuleFile.RuleFile.NameWithExtension,
                names.normal, names.heading1, names.heading2, names.heading3);
            format.localizeStyles(localized, format.styleList);
            format.localizeStyles(localized, format.documentBrailleFormatList);

            WBStyle document = format.documentFormat;
            document.setAttribute(WBAttributeType.EmbosserDriverName, pageEmbosser.Embosser.DriverName);
            int width = 0;
            int height = 0;
            // With no page size chosen, width and height stay 0, and the right and bottom margins
            // below are not set.
            if (pagePageSize.PageSize != null)
            {
                WBPaperSize paperSize = (WBPaperSize)pagePageSize.PageSize.value;
                document.setAttribute(WBAttributeType.PageSize, paperSize);
                width = (int)unitConverter.inch100ToTwips(paperSize.paperSize.Width);
                height = (int)unitConverter.inch100ToTwips(paperSize.paperSize.Height);
            }
            int charactersPerLine = pageMargins.CharactersPerLine;
            int linesPerPage = pageMargins.LinesPerPage;
            int bindingMargin = pageMargins.BindingMargin;
            // Read in twips, unlike the three counts above it.
            int marginTop = pageMargins.TopMarginTwips;
            document.setAttribute(WBAttributeType.CharactersPerLine, charactersPerLine);
            document.setAttribute(WBAttributeType.LinesPerPage, linesPerPage);
            document.setAttribute(WBAttributeType.BindingMargin, bindingMargin);
            // The left margin is the binding margin converted from characters to twips, while
            // BindingMargin keeps the character count.
            document.setAttribute(WBAttributeType.PageMarginLeft, (int)unitConverter.chToTwips(bindingMargin));
            document.setAttribute(WBAttributeType.PageMarginTop, marginTop);
            if (width > 0)
            {
                // The right margin is the page width minus the text width minus the binding
                // margin, clamped at 0. For example, a page of 11906 twips with 10800 twips of
                // text and 720 of binding leaves 386; a page narrower than text plus binding gives
                // 0.
                document.setAttribute(WBAttributeType.PageMarginRight,
                    Math.Max(0, width - (int)unitConverter.chToTwips(charactersPerLine) - (int)unitConverter.chToTwips(bindingMargin)));
                // The bottom margin is worked out the same way: page height minus the top margin
                // minus the height of the text lines, never below 0.
                document.setAttribute(WBAttributeType.PageMarginBottom,
                    Math.Max(0, height - marginTop - (int)unitConverter.linesToTwips(linesPerPage)));
            }
        }
    }
}
