using System;
using System.Windows.Forms;

namespace velbeRia
{
	/// <summary>
	/// View > Zoom: the zoom factor of the active view, in percent.
	/// </summary>
	public class FormZoom : WBDialogForm
	{
		private FormDocument frmDoc;
		private NumericUpDown numericUpDownZoom;

		public FormZoom(FormDocument frm)
		{
			frmDoc = frm;
			Text = "Zoom";
			numericUpDownZoom = AddRow("Zoom (%):", new NumericUpDown());
			numericUpDownZoom.Minimum = 10;
			numericUpDownZoom.Maximum = 500;
			numericUpDownZoom.Increment = 10;
			// TerSetZoom(-2) reads the factor without changing it.
			int zoom = frm.ActiveTeControl.TerSetZoom(-2);
			if (zoom < 10 || zoom > 500)
				zoom = frm.IsBrailleViewActive ? WBGlobalSettings.Settings.ZoomFactorForBrailleDoc : WBGlobalSettings.Settings.ZoomFactorForSourceDoc;
			numericUpDownZoom.Value = Math.Max(10, Math.Min(500, zoom));
			AddButtons();
		}

		protected override bool Apply()
		{
			frmDoc.ActiveTeControl.TerSetZoom((int)numericUpDownZoom.Value);
			frmDoc.frmMain.statusBarUpdate(frmDoc);
			return true;
		}
	}
}
