using System;
using System.Windows.Forms;

namespace velbeRia
{
	/// <summary>
	/// Edit > Go to page: moves the caret to the start of a page of the active view.
	/// </summary>
	public class FormGotoPage : WBDialogForm
	{
		private FormDocument frmDoc;
		private TextBox textBoxPage;
		private int pageCount;

		public FormGotoPage(FormDocument frm)
		{
			frmDoc = frm;
			int currentPage = 0;
			frm.ActiveTeControl.TerGetPageCount(ref pageCount, ref currentPage);
			Text = "Go to page";
			textBoxPage = AddRow("Page (1 - " + pageCount + " " + GetString("GOTO_PAGE_pages") + "):", new TextBox());
			textBoxPage.Text = (currentPage + 1).ToString();
			AddButtons();
		}

		/// <summary>
		/// Refuses anything but a page number from 1 to the last page.
		/// </summary>
		protected override bool Apply()
		{
			int page;
			if (!int.TryParse(textBoxPage.Text.Trim(), out page) || page < 1 || page > pageCount)
			{
				MessageBox.Show(GetString("GOTO_PAGE_Invalid_page_number"), Text);
				textBoxPage.Focus();
				textBoxPage.SelectAll();
				return false;
			}
			// The editor counts pages from 0.
			frmDoc.ActiveTeControl.txMoveToPage(page - 1);
			return true;
		}
	}
}
