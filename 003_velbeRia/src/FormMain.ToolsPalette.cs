/*
 * Handles clicks from the merged tools palette on the main MDI form. Each document action first
 * fetches the active MDI child and does nothing when there is none. It also releases the form's
 * designer components on disposal.
 */
#define S_RecentFiles
#define ENABLE_TAB_SPELLCHECK
#define _LOOK_FOR_RTE
#define ENABLE_SVN
#define ENABLE_DROP
#define _ENABLE_SCRIPT
#define ENABLE_L3_MENU
#define ENABLE_INDEX_ITEM
#define ENABLE_VOLUME
#define ENABLE_TRANSLATED_BRF_FRAME
#define ENABLE_WORD_COMPLETION
#define _DYNAMIC_INDEX
#define ENABLE_BRAILLEDISPLAY_FRAME
#define _VOLUME_ONE_FOR_ALL_ASCENTS
#define _USE_VOLUMES
#define ENABLE_BOOKMARKS
#define _ENABLE_FORMATTING_BUTTON
#define ENABLE_QUICK_JUMP
#define ENABLE_CONDITIONAL_BRAILLE_PREVIEW
#define ENABLE_SIGNING
#define BR_USE_PREVIEWENABLED_EVENT
#define EXPORT_VOLUMES
#define ENABLE_NAVIGATION
#define C_ENABLE_SPELLING
#define _ENABLE_UNIFED_FORMATTING_DIALOG
#define ENABLE_EDIT_COMBINED_CELLS


using System;
using System.Drawing.Printing;
using System.Resources;
using System.Windows.Forms;
using NetSpell.SpellChecker.Dictionary;
using NetSpell.SpellChecker;

namespace velbeRia
{
    public partial class FormMain : System.Windows.Forms.Form, IMRUClient
    {
        #region Merged Tools Palette
        private void brailleDocumentToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FormDocument f = getActiveMDIChild();
            // The braille item opens the format dialog only while the braille view is active; any
            // other state silently ignores the click.
            if (f != null && f.IsBrailleViewActive)
            {
                formatDialog();
            }
        }
        private void sourceDocumentToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            FormDocument f = getActiveMDIChild();
            // This is the reverse of the braille item: it acts only when the braille view is not
            // active, so exactly one of the two items responds for a given document.
            if (f != null && !f.IsBrailleViewActive)
            {
                formatDialog();
            }
        }

        private void recentFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void templateWizardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormTemplateWizard dlg = new FormTemplateWizard(this, false);
            // ShowDialog blocks the main form until the wizard closes.
            dlg.ShowDialog();
        }

        private void splitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDocument f = getActiveMDIChild();
            if (f != null)
            {
                // Each click flips the current split state, so two clicks restore the original
                // layout.
                f.SplitView = !f.SplitView;
            }
        }
        #endregion

        #region IDisposable Members

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, and only if any were
            // created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // This runs whether or not disposing is true, so the base form always releases its own
            // resources.
            base.Dispose(disposing);
        }

        #endregion
    }
}
