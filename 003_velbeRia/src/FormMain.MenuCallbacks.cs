/*
 * Event handlers of the main MDI window that turn menu, toolbar, keyboard and drag-and-drop
 * actions into calls on the active document window's editor control. Most handlers first get the
 * active child through getActiveMDIChild and then work on its ActiveTeControl. They do this in one
 * of three ways: sending a numeric editor command, calling a specific editor method, or opening a
 * modal dialog that receives the document form. Translation runs through a WBTranslate object kept
 * in m_Translate; Escape in ProcessCmdKey asks it to stop, and its finished event clears the field
 * and resets the status bar. The public progress helpers and the message timer share
 * toolStripProgressBar and its status label with those finished handlers.
 */
using System;
using System.Data.OleDb;
using System.IO;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using System.Xml.Xsl;
using System.Management;
using System.Xml.Serialization;
using Microsoft.Win32;

namespace velbeRia
{
	public partial class FormMain : System.Windows.Forms.Form, IMRUClient
	{
		#region Callbacks from Menus and TE Toolbar
		/// <summary>
		/// Repeats the last search forward, using the pattern and flags already held in the shared
		/// searchAndReplace object rather than asking the user for new ones.
		/// </summary>
		private void findNextToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();
			childForm.ActiveTeControl.txFindNext(searchAndReplace.search, searchAndReplace.flags, true);
		}

		/// <summary>
		/// Same as find-next, but searches backwards with the same stored pattern and flags.
		/// </summary>
		private void findPreviousToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();
			childForm.ActiveTeControl.txFindPrevious(searchAndReplace.search, searchAndReplace.flags, true);
		}

		/// <summary>
		/// Replaces using the search text, flags and replacement text kept in searchAndReplace, so
		/// it acts on whatever the last find or replace dialog stored there.
		/// </summary>
		private void replaceToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();
			childForm.ActiveTeControl.txReplace(searchAndReplace.search, searchAndReplace.flags, searchAndReplace.replace, true, true);
		}

	    /// <summary>
	    /// Returns quietly when no document is open; otherwise it shows the list-properties dialog
	    /// modally and hands it the active document form to work on.
	    /// </summary>
	    private void listLevelPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
	    {
            var childForm = getActiveMDIChild();

	        if (childForm == null)
	            return;

	        var frm = new FormListProperties(childForm);

	        frm.ShowDialog();
	    }

		private void increaseIndentToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            var childForm = getActiveMDIChild();

            if (childForm == null)
                return;

            // Editor command 659 goes to whichever editor is active in the document, source or
            // translated.
            childForm.ActiveTeControl.TerCommand(659);
		}

		private void decreaseIndentToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            var childForm = getActiveMDIChild();

            if (childForm == null)
                return;

            // Same pattern as the handler above, with editor command 785.
            childForm.ActiveTeControl.TerCommand(785);
		}

		private void insertMathEquationToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();

			// The OLE class name comes from WBOle.getEquationEditor and is inserted at the caret;
			// the action event below works on the newly inserted object, so these two calls must
			// stay in this order.
			string equationEditor = WBOle.getEquationEditor();
			childForm.ActiveTeControl.TerInsertOleObject(equationEditor);

			// Start edit mode off equation
			_DTocEvents_ActionEvent actionEvent = new _DTocEvents_ActionEvent((short)1, (short)693);
			childForm.ActiveTeControl.TeControl_Action(this, actionEvent);
		}

		private void insertObjectToolStripMenuItem_Click(object sender, System.EventArgs e)
		{

            var childForm = getActiveMDIChild();

            if (childForm == null)
                return;

            childForm.ActiveTeControl.TerCommand(693);
		}

		private void insertImageToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();

            if (childForm == null)
                return;

			// In the translated editor, the insert is followed by a scan of the character at the
			// old caret position to find picture styles; in the source editor only command 632
			// runs.
			if (childForm.ActiveTeControl.IAmTeControlTranslated == true) 
			{
				//set that the image must be placed on its own line
				WBRange oldRange = childForm.ActiveTeControl.txGetSelectionRange();
				// A one-character range starting at the caret, taken before command 632 runs; it
				// is the range inspected after the insert.
				WBRange tmpRange = new WBRange(oldRange.position, oldRange.position + 1);
				childForm.ActiveTeControl.TerCommand(632);
				WBList<WBRange>    styleRanges     = null;
				WBList<int>        styleIDs        = null;
				WBList<string>     actTypes        = null;
				// Fills the three lists with the style runs found inside tmpRange; the loop below
				// reads only styleIDs.
				childForm.ActiveTeControl.getCharacterRanges(tmpRange, ref styleRanges, ref styleIDs, ref actTypes, false, true, false);
				int imageMaxHeight = 0;
				int extraLineSpacing = 0;
				for (int i = 0; i < styleIDs.Count; i++)
				{
					// Only styles whose picture font parameter equals FillType.Fill_Pict count as
					// pictures; other styles in the range are ignored.
					if (childForm.ActiveTeControl.TerGetFontParam(styleIDs[i], (int)FontPrecedence.FontPicture) == (int)FillType.Fill_Pict)
					{
						RECT    fullRc;
				        fullRc   = new RECT();				
						int     dataType=0;
						int     fileSize=0, fileSize2=0;
						childForm.ActiveTeControl.xTerGetPictInfo(styleIDs[i], ref dataType, ref fullRc, ref fileSize, ref fileSize2);
						// Height in the picture rectangle's units; for example top 10 and bottom
						// 250 gives 240, and the largest height over all matching styles is kept.
						int imageHeight = fullRc.bottom - fullRc.top;
						if (imageMaxHeight < imageHeight)
							imageMaxHeight = imageHeight;
					}
				}
				// Paragraph spacing is set only when at least one picture style was found; with no
				// picture styles imageMaxHeight stays 0 and this step is skipped.
				if (imageMaxHeight > 0)
				{
					childForm.ActiveTeControl.TerSetParaSpacing2(-1, -1, -extraLineSpacing, -1, 0);

				}
				//restore the old style
				childForm.ActiveTeControl.txSetSelectionRange(oldRange, true);
			}
			else
				childForm.ActiveTeControl.TerCommand(632);
		
		}

		private void nonBreakingSpaceToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();

		    childForm.ActiveTeControl.TerCommand(740);
		}

	    private void nonBreakingDashToolStripMenuItem_Click(object sender, EventArgs e)
	    {
	        var childForm = getActiveMDIChild();

	        if (childForm == null)
	            return;

	        childForm.ActiveTeControl.TerCommand(746);
	    }

		private void optionalHyphenToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();

            if (childForm == null)
                return;

            childForm.ActiveTeControl.TerCommand(759);
		}

		private void pageBreakToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();

			childForm.ActiveTeControl.TerCommand(670);
		}

		private void lineBreakToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The editor's line break (what Shift+Enter types). Mono's SendKeys("+~") reaches only an
			// active window, which a session without a window manager never has.
			FormDocument childForm = getActiveMDIChild();
			// Without an open document the menu item does nothing.
			if (childForm != null)
				childForm.ActiveTeControl.InsertTerText(((char)TeConstants.LINE_CHAR).ToString(), 1);
		}

		private void pageNumberToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();
			// Page number - TE code 719
			childForm.ActiveTeControl.TerCommand(719);
		}

		private void pageCountToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();
			// Total page count - TE code 752
			childForm.ActiveTeControl.TerCommand(752);
		}

		private void dateToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();
			// The date is inserted only when the dialog closes with OK; selectedFormat is read
			// from the dialog after it has closed.
			FormDateTime frm = new FormDateTime();
			if (frm.ShowDialog() == DialogResult.OK) 
			{
				childForm.ActiveTeControl.TerInsertDateTime(frm.selectedFormat, 1);
			}
		}

		private void bulletListToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The menu item only forwards to the bulleted-list toolbar button handler, so both
			// stay in step.
			toolStripButtonListBulleted_Click(sender, e);
		}

		private void numberedListToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Forwards to the numbered-list toolbar button handler, like the bullet menu item.
			toolStripButtonListNumbered_Click(sender, e);
		}

		private void tableOfContentsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            FormDocument childForm = getActiveMDIChild();

            if (childForm == null)
                return;

		    // The source editor gets the editor's own command 771; any other active control gets
		    // its table of contents built through WBTranslate instead.
		    if ( childForm.ActiveTeControl == childForm.teControl )
			{
				childForm.ActiveTeControl.TerCommand(771);
			}
			else
			{
                // This translator is a local, not m_Translate, so Escape handling in ProcessCmdKey
                // does not reach it; its finished event still runs m_Translate_TranslateFinished,
                // which sets m_Translate to null.
                WBTranslate translator = new WBTranslate(this, childForm);
				translator.TranslateFinished += new TranslateEventHandler(this.m_Translate_TranslateFinished);
				translator.insertTableOfContents();
		    }
		}

		private void dotKeyEntryToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();

		    if (childForm == null)
		        return;

			// Flips the flag on the active document form only, so each open document keeps its own
			// setting; the status bar is then refreshed for that form.
			childForm.ChordicBrailleKeyEntryMode = !childForm.ChordicBrailleKeyEntryMode;
			statusBarUpdate(childForm);
		}
		#endregion Callbacks from Menus and TE Toolbar

		/// <summary>
		/// Shared by the format designer and source-document format menu items; once the modal
		/// FormFormat closes, the style combo box is rebuilt so the toolbar matches the document's
		/// style list.
		/// </summary>
		private void formatDialog()
		{
			FormDocument childForm = getActiveMDIChild();

			FormFormat formFormat = new FormFormat(childForm);
			formFormat.ShowDialog();
			toolBarUpdateStyleList(childForm, true);
		}
        
		private void formatDesignerToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			formatDialog();
		}

		private void resizeToolStrip()
		{
			// Fills the space between the right edge of toolStripStatusLabel2 and the progress
			// bar, less a 4-pixel margin; for example a strip 800 wide, label ending at 300 and
			// bar 100 wide gives 800 - 300 - 4 - 100 = 396.
			toolStripStatusLabelProgressBar.Width = statusStrip1.ClientRectangle.Width - toolStripStatusLabel2.Bounds.Right - 4 - toolStripProgressBar.Width;
		}

		/// <summary>
		/// Runs before the focused control sees a command key. Returning true marks the key as
		/// handled, which is how Ctrl+Tab is swallowed; all other keys, Escape included, reach
		/// base.ProcessCmdKey.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Don't let the ctrl+tab be processed by the form to go
			// to another MDI child.
			if (((keyData & Keys.Control) ==  Keys.Control) && ((keyData & Keys.KeyCode) ==  Keys.Tab))
				return true;

			if (keyData == Keys.Escape)
			{
				// Escape abort ongoing translation
				if (m_Translate != null) 
				{
					// Only asks the running translation to stop; m_Translate is cleared later by
					// the finished event, not here.
					m_Translate.RequestStop();
				}
				FormDocument childForm = getActiveMDIChild();
				if (childForm != null)
				{
					// Moves focus back to the active editor, so typing continues there after
					// Escape.
					if (!childForm.ActiveTeControl.Focused)
					{
						childForm.ActiveTeControl.TerSetFocus();
					}
					// Marks the active document's file read as no longer running by clearing
					// readingFile.
					if (childForm.fileReadWrite.readingFile == true) 
					{
						childForm.fileReadWrite.readingFile = false;
					}
				}
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Console dump of a string with each character's hex code; for "A" it prints the line
		/// "string = A" and then "[A = 0x41] ".
		/// </summary>
		private void printString(string str)
		{
			Console.WriteLine("string = " + str);
			for(int i = 0; str.Length > i; i++)
			{
				int c = (int)str[i];
				Console.Write("[{0} = 0x{1:X}] ", str[i], c);
			}
			Console.Write("\n");
		}


		/// <summary>
		/// Translates with the direction taken from the global BrailleView setting. An existing
		/// translation is detected by the translated editor not being empty.
		/// </summary>
		public void Translate(FormDocument frm)
		{
		    // The confirmation appears only when translated content exists; answering No leaves
		    // the document and m_Translate untouched.
		    if (!frm.teControlTranslated.isEmpty() && (MessageBox.Show(WBGlobalSettings.GetString("MAIN_The_document_is_already_translated"), 
		        WBGlobalSettings.GetString("MAIN_Warning"), MessageBoxButtons.YesNo) == DialogResult.No) )
		    {
		        return;
		    }
		    // Split view is switched off before a new translation starts.
		    if (frm.SplitView)
		    {
		        frm.SplitView = false;
		    }
		    // Replaces any earlier m_Translate reference. The finished handler is attached before
		    // StartTranslate, so a translation that completes inside that call still reports back
		    // to this form.
		    m_Translate = new WBTranslate(this, frm);
		    m_Translate.TranslateFinished += new TranslateEventHandler(m_Translate_TranslateFinished);
		    m_Translate.StartTranslate(WBGlobalSettings.Settings.BrailleView);
		}

		/// <summary>
		/// forceTranslation skips the confirmation altogether. Unlike the single-argument overload,
		/// this one checks IsDocumentTranslated, leaves split view as it is, and takes the
		/// direction from toBraille.
		/// </summary>
		public void Translate(FormDocument frm, bool toBraille, bool forceTranslation)
		{
		    if (!forceTranslation)
		    {
		        bool translated = frm.IsDocumentTranslated;
		        if (translated &&
		            MessageBox.Show(WBGlobalSettings.GetString("MAIN_The_document_is_already_translated"),
		                WBGlobalSettings.GetString("MAIN_Warning"), MessageBoxButtons.YesNo) ==
		            DialogResult.No)
		        {
		            return;
		        }
		    }
		    m_Translate = new WBTranslate(this, frm);
		    m_Translate.TranslateFinished += new TranslateEventHandler(m_Translate_TranslateFinished);
		    m_Translate.StartTranslate(toBraille);
		}

		public void translateDocumentToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            FormDocument childForm = getActiveMDIChild();

		    if (childForm != null)
		    {
		        // Does nothing when no document window is active.
		        Translate(childForm);
		    }
		}

		/// <summary>
		/// Shows the message and empties the bar, then starts the message timer at 1000 ms.
		/// ToolStripMessageTimer_Tick then clears the message and puts the interval back to 5000
		/// ms.
		/// </summary>
		public void toggleBrailleViewFinished(string message)
		{
			updateTotalProgressBar(message, false);
			toolStripProgressBar.Value = 0;
			ToolStripMessageTimer.Interval = 1000;
			ToolStripMessageTimer.Start();
		}


		/// <summary>
		/// Runs when a translation ends: it shows e.Info, empties the bar and drops the m_Translate
		/// reference so Escape no longer targets it. It then starts the timer at its current
		/// interval, which is 5000 ms once a tick has reset it, and re-validates the menu items.
		/// </summary>
		private void m_Translate_TranslateFinished(object sender, TranslateEventArgs e)
		{
			updateTotalProgressBar(e.Info, false);
			toolStripProgressBar.Value = 0;
			m_Translate = null;
			ToolStripMessageTimer.Start();
			validateMenuItems();
		}


		/// <summary>
		/// Points the translated editor's printer at the braille embosser whose name is stored in
		/// the user registry under CurrentBrailleEmbosser.
		/// </summary>
		private void updateEmbosser()
		{
			WBPrinterObject[] printerObjects = WBPrinter.enumPrinterObjects(WBPrinter.PrinterObjectEnumFlags.PRINTER_ENUM_BRAILLE);
			string currentBrailleEmbosserName = WBGlobalSettings.getUserRegistryFlag("CurrentBrailleEmbosser");
			string currentBrailleEmbosserPortName = "";
			if (printerObjects != null)
			{
				foreach (WBPrinterObject printerObject in printerObjects)
				{
					// If several braille printers share that name, the port of the last match is
					// used.
					if (printerObject.PrinterName.Equals(currentBrailleEmbosserName))
					{
						currentBrailleEmbosserPortName = printerObject.PortName;
					}
				}
			}
			// Lets pending window messages run after the printer enumeration and before the
			// printer is changed.
			Application.DoEvents();
			// An empty port means no listed braille printer matched the stored name, so the
			// document printer is left as it was.
			if (currentBrailleEmbosserPortName.Equals(""))
				return;

			FormDocument childFrm = getActiveMDIChild();
			if (childFrm != null)
			{
				// Always the translated editor, whichever view is active.
				TeControl activeTe = childFrm.teControlTranslated;
				System.Drawing.Printing.PageSettings ps = activeTe.getPageSettings();
				System.Drawing.Printing.PrinterSettings printerSettings = activeTe.getPageSettings().PrinterSettings;
				// GetHdevmode allocates a global memory block holding the DEVMODE; it is freed
				// with GlobalFree only after UpdatePrinter has used it, so the free must stay
				// after that call.
				IntPtr devmode = printerSettings.GetHdevmode(ps);
				activeTe.UpdatePrinter(currentBrailleEmbosserName, currentBrailleEmbosserPortName, devmode);
				PlatformInvokeWin32.GlobalFree(devmode);
			}
		}


		/// <summary>
		/// One-shot: stopping here means the message is cleared once per Start. The interval goes
		/// back to 5000 ms so later messages stay up longer than the 1000 ms set by
		/// toggleBrailleViewFinished.
		/// </summary>
		private void ToolStripMessageTimer_Tick(object sender, System.EventArgs e)
		{
			ToolStripMessageTimer.Stop();
			ToolStripMessageTimer.Interval = 5000;
			updateTotalProgressBar("", false);
		}


		public void initTotalProgressBar(int numberOfMethods)
		{
			// Maximum is the number of steps and Step is 1, so each updateTotalProgressBar call
			// with step true advances the bar by exactly one.
			toolStripProgressBar.Maximum = numberOfMethods;
			toolStripProgressBar.Value = 0;
			toolStripProgressBar.Step = 1;
		}

		/// <summary>
		/// Keeps the same fraction of progress under a new step count. For example, value 30 of
		/// maximum 60 is 0.5, and a new maximum of 200 gives value 100.
		/// </summary>
		public void changeTotalProgressBar(int numberOfMethods)
		{
			int oldValue = toolStripProgressBar.Value;
			int oldMax = toolStripProgressBar.Maximum;

			double percent = (double)oldValue / (double)oldMax;

			int newValue = (int)(percent * numberOfMethods);

			toolStripProgressBar.Maximum = numberOfMethods;
			toolStripProgressBar.Value = newValue;
			toolStripProgressBar.Step = 1;
		}

		public void clearTotalProgressBar()
		{
			toolStripProgressBar.Value = 0;
			// Hides the bar and blanks its label, which differs from updateTotalProgressBar("") as
			// that leaves the bar visible.
			statusBarShowProgressBar(false);
			toolStripStatusLabelProgressBar.Text = "";
		}

		public void updateTotalProgressBar(string s, bool step)
		{
			// DoEvents before and after the update lets the status strip repaint and user input,
			// such as Escape, get through while long work runs on the UI thread.
			Application.DoEvents();
			// A null message keeps the current text, while an empty string clears it.
			if(s != null)
				toolStripStatusLabelProgressBar.Text = s;
			toolStripStatusLabelProgressBar.Invalidate();
			statusStrip1.Update();
			// The label width is recomputed on every update, since it depends on the strip's
			// current size.
			resizeToolStrip();

		    if (step)
		        toolStripProgressBar.PerformStep();
			Application.DoEvents();
		}



		private void brailleToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();

			// Opens the translation settings dialog with the global settings, then rebuilds the
			// style list, like formatDialog does.
			FormTranslate frm = new FormTranslate(childForm, WBGlobalSettings.Settings);
			frm.ShowDialog();
			toolBarUpdateStyleList(childForm, true);
		}
	
		private void mergeCellsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();
			// A false result from command 697 is reported with a localized message; the split,
			// insert-column and insert-row handlers below follow the same pattern.
			if (childForm.ActiveTeControl.TerCommand(697) == false) 
			{
				MessageBox.Show(WBGlobalSettings.GetString("MAIN_Error_could_not_merge_cells"));
			}
		}

		private void splitCellsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();
			if (childForm.ActiveTeControl.TerCommand(696) == false) 
			{
				MessageBox.Show(WBGlobalSettings.GetString("MAIN_Error_could_not_split_cells"));
			}
		}

		private void insertTableToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();
			FormTable frm = new FormTable(childForm);
			frm.ShowDialog();
		}

		private void insertColumnToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();

			if (childForm.ActiveTeControl.TerInsertTableCol(1, 1, 1) == false) 
			{
				MessageBox.Show(WBGlobalSettings.GetString("MAIN_Error_no_column_could_be_inserted"));
			}
		}

		private void insertRowToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();

			if (childForm.ActiveTeControl.TerInsertTableRow(1, 1) == false) 
			{
				MessageBox.Show(WBGlobalSettings.GetString("MAIN_Error_no_row_could_be_inserted"));
			}
		}

		private void columnToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();
			// The three delete handlers differ only in TerDeleteCells's first argument (2, 3 and
			// 1) and in their error message.
			if (childForm.ActiveTeControl.TerDeleteCells(2, 1) == false) 
			{
				MessageBox.Show(WBGlobalSettings.GetString("MAIN_Error_table_columns_could_not_be_deleted"));
			}
		}

		private void rowToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();
			if (childForm.ActiveTeControl.TerDeleteCells(3, 1) == false) 
			{
				MessageBox.Show(WBGlobalSettings.GetString("MAIN_Error_table_rows_could_not_be_deleted"));
			}
		}

		private void deleteCellsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();
			if (childForm.ActiveTeControl.TerDeleteCells(1, 1) == false) 
			{
				MessageBox.Show(WBGlobalSettings.GetString("MAIN_Error_table_cells_could_not_be_deleted"));
			}
		}

		private void tableToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();
			try
			{
				// The selection calls are wrapped in try/catch: any exception becomes a localized
				// message box and goes no further than this handler.
				childForm.ActiveTeControl.TerSelectTable(0,1);
			}
			catch
			{
				MessageBox.Show(WBGlobalSettings.GetString("MAIN_Error_could_not_select_table"));
			}
		}

		private void columnToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();
			try
			{
				childForm.ActiveTeControl.TerSelectCol(1);
			}
			catch
			{
				MessageBox.Show(WBGlobalSettings.GetString("MAIN_Error_could_not_select_column"));
			}
		}

		private void cellsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();
			try
			{
				childForm.ActiveTeControl.TerSelectCellText(1);
			}
			catch
			{
				MessageBox.Show(WBGlobalSettings.GetString("MAIN_Error_could_not_select_cells"));
			}		
		}

		private void rowToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();
			try
			{
				childForm.ActiveTeControl.TerSelectRow(1);
			}
			catch
			{
				MessageBox.Show(WBGlobalSettings.GetString("MAIN_Error_could_not_select_row"));
			}		
		}

		private void widthToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			//Cell width
			FormDocument childForm = getActiveMDIChild();
			// From here on, each cell and row property handler opens its own modal dialog for the
			// active document form; nothing else is done here after the dialog closes.
			FormTableCellWidth f = new FormTableCellWidth(childForm);
			f.ShowDialog();
		}

		private void borderWidthToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();
			FormTableCellBorderWidth f = new FormTableCellBorderWidth(childForm);
			f.ShowDialog();
		}

		private void borderColorToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();
			FormTableCellBorderColor f = new FormTableCellBorderColor(childForm);
			f.ShowDialog();
		}
		
		private void shadingToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();
			FormTableCellShading f = new FormTableCellShading(childForm);
			f.ShowDialog();
		}

		private void colorToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();
			FormTableCellColor f = new FormTableCellColor(childForm);
			f.ShowDialog();
		}

		private void verticalAlignToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();
			FormTableCellVerticalAlignment f = new FormTableCellVerticalAlignment(childForm);
			f.ShowDialog();
		}

		private void rotateTextToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();
			FormTableCellRotateText f = new FormTableCellRotateText(childForm);
			f.ShowDialog();
		}

		private void positionToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();
			FormTableRowAlignment f = new FormTableRowAlignment(childForm);
			f.ShowDialog();
		}

		private void heightToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();
			FormTableRowHeight f = new FormTableRowHeight(childForm);
			f.ShowDialog();
		}

		private void headerRowToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();
			// A failure is written only to the console; no message box is shown, unlike the merge
			// and split handlers.
			if (childForm.ActiveTeControl.TableSetHeaderRow() == false)
			{
				Console.WriteLine("Error in FormMain.headerRowToolStripMenuItem_Click");
			}
		}

		private void keepRowTogetherToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();
			if (childForm.ActiveTeControl.TableSetKeepRowTogether() == false)
			{
				Console.WriteLine("Error in FormMain.keepRowTogetherToolStripMenuItem_Click");
			}
		}

		private void textFlowToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();
			FormTableRowTextFlow f = new FormTableRowTextFlow(childForm);
			f.ShowDialog();
		}

		private void gridlinesToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();
			childForm.ActiveTeControl.TerCommand(699);
		}

		private void spellingToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			toolStripButtonSpellCheck_Click(sender, e);
		}

		private void dictionaryLanguageToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();
			// The dialog is given the shared wordDictionary object, not the document.
			FormDictionaryLanguage f = new FormDictionaryLanguage(wordDictionary);
			f.ShowDialog();
		}
		#region Callbacks from Menus

		private void arrangeIconsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			LayoutMdi(MdiLayout.ArrangeIcons);
		}

		private void cascadeToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			LayoutMdi(MdiLayout.Cascade);
		}

		private void arrangeHorizontalToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			LayoutMdi(MdiLayout.TileHorizontal);
		}

		private void arrangeVerticalToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			LayoutMdi(MdiLayout.TileVertical);
		}

		private void maximizeAllToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Works on every MDI child, not only on document windows.
			Form[] childrens = this.MdiChildren;
			foreach (Form childform in childrens)
			{
				childform.WindowState = FormWindowState.Maximized;
			}
		}

		private void minimizeAllToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Form[] childrens = this.MdiChildren;
			foreach (Form childform in childrens)
			{
				childform.WindowState = FormWindowState.Minimized;
			}
		}

		/// <summary>
		/// Returns the position of ActiveMdiChild in charr, or 0 when no element equals it, so
		/// next/previous then count from the first window.
		/// </summary>
		private int findActiveFormIndex(Form[] charr)
		{
			int index = 0;
			int length = charr.Length;
			for (int i = 0; i < length; i++)
			{
				if (ActiveMdiChild.Equals(charr[i]))
				{
					index = i;
					break;
				}
			}
			return index;
		}

		private void nextWindowToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			//find out what is the active child, then activate the next
			Form[] childrens = this.MdiChildren;
			int length = childrens.Length;
			if (length > 0)
			{
				// Wraps around: with 3 windows and index 2 active, the next index is 0; from index
				// 1 it becomes 2.
				int current = findActiveFormIndex(childrens);
				if (current < length-1)
					current++;
				else
					current = 0;
				childrens[current].Activate();
			}
		}

		private void previousWindowToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			//find out what is the active child, then activate the previous
			Form[] childrens = this.MdiChildren;
			int length = childrens.Length;
			if (length > 0)
			{
				int current = findActiveFormIndex(childrens);
				
				// Wraps the other way: with 3 windows and index 0 active, the previous index is 2;
				// from index 2 it becomes 1.
				if (current > 0)
					current--;
				else
					current = length-1;
				childrens[current].Activate();
			}
		}


		#endregion Callbacks from Menus

		#region Callbacks from Tools Menu

		private void helpToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			// The help file is looked up next to the executable, not in the working directory.
			string helpFilePath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "VelbeRia5.chm");
			if (File.Exists(helpFilePath)) 
			{
				Help.ShowHelp(this, helpFilePath);
			} 
			else 
			{
				// The missing path is appended to the message so the user can see where the file
				// was looked for.
				MessageBox.Show(WBGlobalSettings.GetString("MAIN_Error_could_not_find_the_helpfile") + helpFilePath, WBGlobalSettings.VelbeRiaApp);
			}

		}
		
		private void aboutToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormAbout frmAbout = new FormAbout(this);
			frmAbout.ShowDialog();
		}

		private void checkForUpgradesToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormUpgrade frmUpgrade = new FormUpgrade();
			try 
			{
				// The dialog is shown only if the form is not already disposed after construction.
				// A Yes answer closes the main window, and any exception from showing the dialog
				// is caught and ignored.
				if (!frmUpgrade.IsDisposed && frmUpgrade.ShowDialog() == DialogResult.Yes)
				{
					Close();
				}
			}
			catch 
			{

			}

		}
		#endregion Callbacks from Tools Menu

		#region Callback from TE Style toolbar

		private void stylesToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// All style-toolbar menu items are blocked while disableToolBar is set, so menu
			// shortcuts follow the same rule as the toolbar buttons.
			if (! this.disableToolBar)
				toolStripComboBoxStyle.Focus();
		}

		private void boldToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (!this.disableToolBar)
				toolStripButtonBold_Click(sender, e);
		}

		private void italicToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (!this.disableToolBar)
				toolStripButtonItalic_Click(sender, e);
		}

		private void underlineToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (!this.disableToolBar)
				toolStripButtonUnderline_Click(sender, e);
		}

		private void leftAlignmentToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (!this.disableToolBar)
				toolStripButtonAlignmentLeft_Click(sender, e);
		}

		private void centeredAlignmentToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (!this.disableToolBar)
				toolStripButtonAlignmentCenter_Click(sender, e);
		}

		private void rightAlignmentToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (!this.disableToolBar)
				toolStripButtonAlignmentRight_Click(sender, e);
		}

	    /// <summary>
	    /// Picks the first style whose outline level attribute equals level and selects it in the
	    /// style combo box; only the combo box selection is changed here.
	    /// </summary>
	    private void applyStyleWithOutlinelevel(WBOutLineLevelEnum level)
		{
			FormDocument childForm = getActiveMDIChild();
			if (childForm == null)
				return;
			WBStyleList styleList = childForm.ActiveTeControl.format.getStyleList();
			WBOutLineLevel ol_nr1 = new WBOutLineLevel(level);
			WBStyleList sList = styleList.getAllStylesWithSpecifiedAttributeAndValue(WBAttributeType.StyleOutlinelevel, ol_nr1);
			if (sList.Count > 0)
			{
				// IndexOf compares the style object with the combo box items; -1 means the style
				// is not listed, and then nothing changes.
				int index = toolStripComboBoxStyle.Items.IndexOf(sList[0]);
			    if (index != -1)
			    {
			        toolStripComboBoxStyle.SelectedIndex = index;
			    }
			}
		}

		private void applyTheNormalStyleToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The normal style is taken to be the first style whose outline level is
			// NotIncludedInTableOfContents.
			applyStyleWithOutlinelevel(WBOutLineLevelEnum.NotIncludedInTableOfContents);
		}

		private void applyHeading1ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			applyStyleWithOutlinelevel(WBOutLineLevelEnum.Level1);
		}

		private void applyHeading2ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			applyStyleWithOutlinelevel(WBOutLineLevelEnum.Level2);
		}

		private void applyHeading3ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			applyStyleWithOutlinelevel(WBOutLineLevelEnum.Level3);
		}
	    #endregion Callback from TE Style toolbar

		#region Callback from Tool Buttons
		private void newToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = newFile();
			// MdiParent is set before Show, so the new document opens inside this window; the icon
			// is updated once the window exists.
			childForm.MdiParent = this;
			childForm.Show();
			updateMDIChildIcon(childForm);
		}

		#endregion Callback from Tool Buttons

		#region Callback from TE Props toolbar
		private void toggleBrailleDocumentToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();
			if (childForm != null)
			{
				// Chooses the opposite view: a document showing its translation switches to the
				// source, and the other way round.
				if (childForm.ViewTranslatedDoc == true)
				{
					sourceDocumentToolStripMenuItem_Click(sender, e);
				}
				else
				{
					translatedDocumentToolStripMenuItem_Click(sender, e);
				}
			}
		}
		#endregion

		#region Callbacks from custom define clear formatting button
		private void clearFormattingToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();

			// The reference formatting comes from the style selected in the style combo box, not
			// from the text at the caret.
			WBStyle style = (WBStyle)toolStripComboBoxStyle.SelectedItem;
			string styleName = style.getName();
			int styleId = childForm.ActiveTeControl.TerGetStyleIdU(ref styleName);
			string strFontName = "";

			int nSize = 0;
			int formatFlags = 0;
			// GetFontInfo receives the negated style id and fills font name, size and a bit mask
			// of formatting flags; only formatFlags is used below.
			childForm.ActiveTeControl.GetFontInfo(-styleId, ref strFontName, ref nSize, ref formatFlags );

			//selecting paragraph from the beginning
			childForm.ActiveTeControl.TerSelectParaText(1);

			//reset format start
			//TE_COMMAND_RESTORE_FORMAT	 	
			childForm.ActiveTeControl.TerCommand(647);

			// After the reset, each set flag bit re-applies one attribute with its own command.
			// For example, formatFlags 10 (2 + 8) runs command 648 and then 651 and nothing else.
			if ( ( formatFlags & 2 ) > 0 )
			{
				// TE_COMMAND_BOLD	 		  	
				childForm.ActiveTeControl.TerCommand(648);
			}

			if ( ( formatFlags & 4 ) > 0 )
			{
				// TE_COMMAND_ITALIC	 		  		
				childForm.ActiveTeControl.TerCommand(650);
			}

			if ( ( formatFlags & 1 ) > 0 )
			{
				// TE_COMMAND_UNDERLINE	 		  		
				childForm.ActiveTeControl.TerCommand(649);
			}

			if ( ( formatFlags & 256 ) > 0 )
			{
				// TE_COMMAND_DOUBLE_UNDERLINE	 		  		
				childForm.ActiveTeControl.TerCommand(688);
			}

			// The alignment bits are checked in the order left, right, centered, justify, so when
			// several are set the last matching command applies last.
			if ( ( formatFlags & 32 ) > 0 )
			{
				// TE_COMMAND_FORMAT_LEFT	
				childForm.ActiveTeControl.TerCommand(653);
			}

			if ( ( formatFlags & 16 ) > 0 )
			{
				// TE_COMMAND_FORMAT_RIGHT	
				childForm.ActiveTeControl.TerCommand(652);
			}

			if ( ( formatFlags & 8 ) > 0 )
			{
				// TE_COMMAND_FORMAT_CENTERED	
				childForm.ActiveTeControl.TerCommand(651);
			}

			if ( ( formatFlags & 64 ) > 0 )
			{
				// TE_COMMAND_FORMAT_JUSTIFY	
				childForm.ActiveTeControl.TerCommand(687);
			}

			if ( ( formatFlags & 512 ) > 0 )
			{
				// TE_COMMAND_STRIKETHROUGH
				childForm.ActiveTeControl.TerCommand(689);
			}

			if ( ( formatFlags & 65536 ) > 0 )
			{
				// TE_COMMAND_SUBSCRIPT
				childForm.ActiveTeControl.TerCommand(774);
			}

			if ( ( formatFlags & 131072 ) > 0 )
			{
				// TE_COMMAND_SUPERSCRIPT
				childForm.ActiveTeControl.TerCommand(775);
			}

		}
		#endregion

		#region drag and drop

		private void FormMain_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Only file drops are accepted; for any other data the effect is left unset, so the
			// drop is refused.
			if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop, false)) 
			{
				e.Effect = DragDropEffects.All;
			}
		}

		private void FormMain_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			string[] filenames = (string[])e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop);
			foreach (string filename in filenames)
			{
				// Each dropped file is opened in turn, in the order the drop supplied them.
				openFile(filename, null);	
			}
		}
		#endregion

		#region Developer debug
		private void testToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormDocument childForm = getActiveMDIChild();
			if (childForm == null)
				return;

	        // Debug aid: shows the paragraph attributes at the caret in a message, and table
	        // details as well when the caret is inside a table.
	        var misc = new WBMisc();
	        WBStyle style = childForm.ActiveTeControl.getParagraphAttributes();
	        if (childForm.ActiveTeControl.txIsPosInTable(-1))
	        {
	            childForm.teControl.txGetStyleIDFromLine(childForm.ActiveTeControl.txGetCurrentLineNumber());
	            misc.DebugButtonMessage(style, "Cursor is in a table. Paragraph attributes:");
	            childForm.ActiveTeControl.ShowTableInfo(true);
	        }
	        else
	        {
	            misc.DebugButtonMessage(style, "Paragraph attributes:");
	        }
		}

		#endregion

		#region DEBUG METHODS

		private void debugToolStripMenuItem_Click(object sender, EventArgs e)
		{
		    var childForm = getActiveMDIChild();

			if (childForm == null)
			{
				MessageBox.Show("No doc open!");
				return;
			}

			// Shows the selected text followed by each character's code as four hex digits; for
			// the selection "Ab" the message is "Ab 0041 0062 ".
			string str = childForm.ActiveTeControl.txGetSelectedText();
			string strMessage = str + " ";
			for(int i = 0; str.Length > i; i++)
			{
				int c = (int)str[i];
				strMessage += String.Format("{0:x4}", c) + " ";
			}
			MessageBox.Show(strMessage); 
		}

		#endregion DEBUG METHODS

		private void toolStripStatusLabel1_Click(object sender, EventArgs e)
		{

		}

		private void statusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
		}

		#region Page Setup
		private void PageSetup()
		{
			// Both page-setup menu items use this method. The new page settings are assigned to
			// the active editor only when the dialog returns OK.
			FormDocument childForm = getActiveMDIChild();
			if(childForm != null)
			{
				FormPageSetup frm = new FormPageSetup(WBGlobalSettings.Settings, childForm);
				DialogResult res = frm.ShowDialog();
				if(res == DialogResult.OK)
				{
					childForm.ActiveTeControl.PageSettings = frm.ps;
				}
			}
		}

		private void pageSetupBrailleDocumentToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PageSetup();
		}

		private void pageSetupSourceDocumentToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PageSetup();
		}
		#endregion

		private void sourceDocumentToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			//format source document
			var childForm = getActiveMDIChild();
            // The format dialog opens only while the braille view is not active; otherwise the
            // menu item does nothing.
            if(childForm.IsBrailleViewActive == false)
                formatDialog();
		}
	}
}
