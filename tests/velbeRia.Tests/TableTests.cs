using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using velbeRia;

namespace velbeRia.Tests
{
	/// <summary>
	/// Tables made and changed through the Table menu's dialogs and editor calls, read back the way
	/// the translation reads them (TERTable, WBTable).
	/// </summary>
	public class TableTests : IDisposable
	{
		private const string ModeFlag = "VelbeRiaMode";
		private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
		/// <summary>
		/// Mark that ends each cell's text, both in txGetAllText and in a WBTable cell, so an empty
		/// cell reads as this mark alone.
		/// </summary>
		private const string Cell = "\u0013";
		/// <summary>
		/// Paragraph mark: every paragraph, the last one included, ends with it, and a \n given to
		/// InsertTerText comes back as this.
		/// </summary>
		private const string Para = "\u0015";
		/// <summary>
		/// Mode flag value from before the test, written back by Dispose once the forms are gone.
		/// </summary>
		private readonly string savedMode;
		private readonly FormMain main;
		private readonly FormDocument doc;

		public TableTests()
		{
			TestHost.ProvideProgramFiles();
			savedMode = WBGlobalSettings.getUserRegistryFlag(ModeFlag);
			WBGlobalSettings.setUserRegistryFlag("Light", ModeFlag);
			main = new FormMain();
			doc = new FormDocument(main);
		}

		public void Dispose()
		{
			// Set before disposing, since each test leaves the document modified.
			doc.forceCloseWithoutSaving = true;
			doc.Dispose();
			main.Dispose();
			WBGlobalSettings.setUserRegistryFlag(savedMode, ModeFlag);
		}

		private TeControl te
		{
			get { return doc.teControl; }
		}

		/// <summary>
		/// Reads a private instance field of a dialog by name; a wrong name makes GetField return
		/// null, and the call then throws NullReferenceException.
		/// </summary>
		private static T field<T>(object dialog, string name)
		{
			return (T)dialog.GetType().GetField(name, Private).GetValue(dialog);
		}

		/// <summary>
		/// Invokes the dialog's private Apply without ever showing the dialog; the test fails
		/// unless Apply returns true.
		/// </summary>
		private static void apply(Form dialog)
		{
			Assert.True((bool)dialog.GetType().GetMethod("Apply", Private).Invoke(dialog, null));
		}

		/// <summary>Table 0 of the document as the translation reads it.</summary>
		private WBTable readTable()
		{
			// WBTable needs this buffer as its document context; the WBTranslate passed in is only
			// constructed here, never started.
			WBTranslateBuffer buffer = new WBTranslateBuffer(doc, new WBTranslate(main, doc, false, false));
			return new WBTable(te, 0, buffer);
		}

		private static string text(WBTable table, int row, int col)
		{
			// Takes the cell's first object as text, which holds for the cells read here, all
			// either typed into or empty.
			return ((WBTableCellObjectText)table.rows[row].cells[col].objects[0].obj).text;
		}

		/// <summary>Table > Insert table: 3 rows × 2 columns before "After", the cells typed into.</summary>
		private void insertTable()
		{
			te.InsertTerText("Before\nAfter", 1);
			te.SetTerCursorPos(1, 0, 1);
			FormTable dialog = new FormTable(doc);
			field<NumericUpDown>(dialog, "numericUpDownRows").Value = 3;
			field<NumericUpDown>(dialog, "numericUpDownColumns").Value = 2;
			apply(dialog);
			// Filled row by row: word i goes to row i / 2, column i % 2, so "31" (i = 3) lands in
			// row 1, column 1.
			string[] words = { "Name", "Age", "Ann", "31", "Bob", "42" };
			for (int i = 0; i < words.Length; i++)
			{
				// A false result here means the cell does not exist, so a wrong table shape fails
				// at this point.
				Assert.True(te.TerPosTable(0, i / 2, i % 2, TeConstants.POS_BEG, 1));
				te.InsertTerText(words[i], 1);
			}
		}

		[Fact]
		public void TableMadeThroughTheTableMenuReadsBack()
		{
			insertTable();
			// The table sits between the two paragraphs, and no paragraph mark follows the last
			// cell's mark.
			Assert.Equal("Before" + Para + "Name" + Cell + "Age" + Cell + "Ann" + Cell + "31" + Cell + "Bob" + Cell + "42" + Cell + "After" + Para, te.txGetAllText());

			// Cell width and row height dialogs, header row and keep together on the first row.
			te.TerPosTable(0, 0, 0, TeConstants.POS_BEG, 1);
			FormTableCellWidth width = new FormTableCellWidth(doc);
			// 2880 twips (two inches) on the caret's cell, row 0, column 0; the row height dialog
			// then works on the same row.
			field<NumericUpDownEx>(width, "numericUpDownWidth").TwipsValue = 2880;
			apply(width);
			FormTableRowHeight height = new FormTableRowHeight(doc);
			field<NumericUpDownEx>(height, "numericUpDownHeight").TwipsValue = 720;
			apply(height);
			Assert.True(te.TableSetHeaderRow());
			Assert.True(te.TableSetKeepRowTogether());
			// The two cells of the last row merged.
			te.TerPosTable(0, 2, 0, TeConstants.POS_BEG, 1);
			// The whole of row 2 is selected so the merge takes both of its cells.
			te.TerSelectRow(1);
			Assert.True(te.TerCommand(TeConstants.ID_TABLE_MERGE_CELLS));

			WBTable table = readTable();
			// tmpRows holds the rows in order; only row 0 gets the header and keep flags, while
			// row 1 stays 0.
			Assert.Equal(3, table.terTable.tmpRows.Count);
			TERTableRow first = table.terTable.tmpRows[0];
			Assert.Equal(2, first.numTableCells);
			Assert.Equal(720, first.height);
			Assert.Equal(TeConstants.ROWFLAG_HDR | TeConstants.ROWFLAG_KEEP, first.flags);
			Assert.Equal(0, table.terTable.tmpRows[1].flags);
			Assert.Equal(3, table.rows.Count);
			Assert.Equal("Name" + Cell, text(table, 0, 0));
			Assert.Equal(2880, table.rows[0].cells[0].terCell.cellWidth);
			Assert.Equal("31" + Cell, text(table, 1, 1));
			TERTableCell merged = table.rows[2].cells[0].terCell;
			// The merged cell keeps both texts, with the first cell's end turned into a paragraph
			// mark, a colSpan of 2 and no following cell (-1).
			Assert.Equal("Bob" + Para + "42" + Cell, merged.originalText);
			Assert.Equal(2, merged.colSpan);
			Assert.Equal(-1, merged.nextCell);
			// The expected width comes from row 1, which the width dialog did not touch: two such
			// cells side by side.
			Assert.Equal(table.rows[1].cells[0].terCell.cellWidth * 2, merged.cellWidth);
		}

		[Fact]
		public void RowsAndColumnsInsertedAndDeletedReadBack()
		{
			insertTable();
			// Caret in row 1, column 0 ("Ann"); the row and the column inserted next go before it.
			te.TerPosTable(0, 1, 0, TeConstants.POS_BEG, 1);
			Assert.True(te.TerInsertTableRow(1, 1));
			Assert.True(te.TerInsertTableCol(1, 1, 1));
			WBTable table = readTable();
			Assert.Equal(4, table.terTable.tmpRows.Count);
			// 3 rows plus 1 gives 4, and 2 columns plus 1 gives 3 cells in a row.
			Assert.Equal(3, table.terTable.tmpRows[0].numTableCells);
			// The new row went before the caret's, the new column before the caret's cell.
			Assert.Equal(Cell, text(table, 1, 1));
			Assert.Equal(Cell, text(table, 2, 0));
			Assert.Equal("Ann" + Cell, text(table, 2, 1));

			// Row 1, column 0 is now in both the inserted row and the inserted column, so deleting
			// that row and then that column gives back the first table's text.
			te.TerPosTable(0, 1, 0, TeConstants.POS_BEG, 1);
			Assert.True(te.TerDeleteCells(TeConstants.SEL_ROWS, 1));
			Assert.True(te.TerDeleteCells(TeConstants.SEL_COLS, 1));
			Assert.Equal("Before" + Para + "Name" + Cell + "Age" + Cell + "Ann" + Cell + "31" + Cell + "Bob" + Cell + "42" + Cell + "After" + Para, te.txGetAllText());
			Assert.Equal(3, readTable().terTable.tmpRows.Count);
		}

		[Fact]
		public void DeletingTheRowOfAOneRowTableDeletesTheTable()
		{
			te.InsertTerText("Before\nAfter", 1);
			te.SetTerCursorPos(1, 0, 1);
			// A table of 1 row and 3 columns at the caret, which is then left inside the table, as
			// txIsPosInTable confirms.
			Assert.True(te.TerCreateTable(1, 3, 1));
			te.InsertTerText("one", 1);
			Assert.True(te.txIsPosInTable(-1));

			Assert.True(te.TerDeleteCells(TeConstants.SEL_ROWS, 1));

			Assert.Equal("Before" + Para + "After" + Para, te.txGetAllText());
			Assert.False(te.txIsPosInTable(-1));
			// Table 0 can no longer be reached, and a fresh translate buffer finds no tables.
			Assert.False(te.TerPosTable(0, 0, 0, TeConstants.POS_BEG, 0));
			WBTranslateBuffer buffer = new WBTranslateBuffer(doc, new WBTranslate(main, doc, false, false));
			Assert.Empty(buffer.Tables);
		}

		/// <summary>Braille > Translate with English grade 2 for the Normal style; returns what the translation reported.</summary>
		private string translate()
		{
			WBStyle normal = new WBStyle();
			normal.setAttribute(WBAttributeType.StyleName, "Normal");
			normal.setAttribute(WBAttributeType.StyleDefault, true);
			te.format.styleList.addStyle(normal);
			WBStyle braille = new WBStyle();
			// The braille format entry reuses normal's id, read after addStyle; that shared id is
			// all that ties the translation file to the Normal style.
			braille.id = normal.id;
			braille.setAttribute(WBAttributeType.CharacterTranslationFile, new WBRuleFile("English grade 2.ibk"));
			te.format.documentBrailleFormatList.addStyle(braille);

			WBTranslate translator = new WBTranslate(main, doc);
			string info = null;
			translator.TranslateFinished += delegate(object sender, TranslateEventArgs e) { info = e.Info; };
			translator.StartTranslate(true);
			// Translation ends through the TranslateFinished event, so the loop pumps Windows
			// messages and polls every 10 ms for up to 60 seconds. If the event never fires, info
			// stays null and the caller's comparison with PB_Success fails.
			for (DateTime until = DateTime.Now.AddSeconds(60); info == null && DateTime.Now < until; )
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
			return info;
		}

		[Fact]
		public void TranslatedDocumentHoldsTheTableText()
		{
			insertTable();

			Assert.Equal(WBGlobalSettings.GetString("PB_Success"), translate());
			// The braille text keeps the same order of paragraph and cell marks as the print text,
			// and the translated editor still holds a table with a row 2, column 1.
			Assert.Equal("⠠⠆⠋" + Para + "⠠⠐⠝" + Cell + "⠠⠁⠛⠑" + Cell + "⠠⠁⠝⠝" + Cell + "⠼⠉⠁" + Cell + "⠠⠃⠕⠃" + Cell + "⠼⠙⠃" + Cell + "⠠⠁⠋" + Para,
				doc.teControlTranslated.txGetAllText());
			Assert.True(doc.teControlTranslated.TerPosTable(0, 2, 1, TeConstants.POS_BEG, 0));
		}

		[Fact]
		public void StairStepsTooWideForTheLineStartEachLapAfterAnEmptyLine()
		{
			te.InsertTerText("Before\nAfter", 1);
			te.SetTerCursorPos(1, 0, 1);
			FormTable dialog = new FormTable(doc);
			field<NumericUpDown>(dialog, "numericUpDownRows").Value = 1;
			field<NumericUpDown>(dialog, "numericUpDownColumns").Value = 3;
			apply(dialog);
			string[] words = { "1", "2", "3333333333333333333333333333333333" };
			for (int i = 0; i < words.Length; i++)
			{
				Assert.True(te.TerPosTable(0, 0, i, TeConstants.POS_BEG, 1));
				te.InsertTerText(words[i], 1);
			}
			// Stair step is set as the translation table style on the document format.
			te.format.getDocumentFormat().setAttribute(WBAttributeType.TranslationTableStyle, new WBTableStyleName(WBTableStyle.STAIR_STEP));

			// The expected translated text below has no cell marks at all; each column becomes an
			// indented paragraph of its own.
			Assert.Equal(WBGlobalSettings.GetString("PB_Success"), translate());
			// The last column is too wide for a step of its own, so each column starts a lap of
			// its own, at indent 2, after an empty line.
			Assert.Equal("⠠⠆⠋" + Para + "  ⠼⠁" + Para + Para + "  ⠼⠃" + Para + Para + "  ⠼" + new string('⠉', 34) + Para + "⠠⠁⠋" + Para,
				doc.teControlTranslated.txGetAllText());
		}
	}
}
