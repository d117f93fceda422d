using System;
using System.Globalization;
using System.Windows.Forms;

namespace velbeRia
{
	/// <summary>
	/// Insert > Date and time: lists the formats, each shown with the current date and time;
	/// selectedFormat is the chosen one for TerInsertDateTime.
	/// </summary>
	public class FormDateTime : WBDialogForm
	{
		public string selectedFormat = "";
		private ListBox listBoxFormats;

		public FormDateTime()
		{
			Text = "Date and time";
			DateTimeFormatInfo info = CultureInfo.CurrentCulture.DateTimeFormat;
			listBoxFormats = AddWide(new ListBox(), 160);
			foreach (string format in new string[] { info.ShortDatePattern, info.LongDatePattern, "yyyy-MM-dd", "d MMMM yyyy",
				info.ShortTimePattern, info.LongTimePattern, info.ShortDatePattern + " " + info.ShortTimePattern })
			{
				listBoxFormats.Items.Add(new WBDateTime(format));
			}
			listBoxFormats.SelectedIndex = 0;
			listBoxFormats.DoubleClick += delegate { buttonOK.PerformClick(); };
			AddButtons();
		}

		protected override bool Apply()
		{
			selectedFormat = ((WBDateTime)listBoxFormats.SelectedItem).format;
			return true;
		}
	}
}
