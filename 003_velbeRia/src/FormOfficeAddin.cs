using System;
using System.Windows.Forms;

namespace velbeRia
{
	/// <summary>
	/// Options > Software > Office add-in. The add-in is a program of its own for Microsoft
	/// Office, which is not available here, so the dialog says so.
	/// </summary>
	public class FormOfficeAddin : WBDialogForm
	{
		public FormOfficeAddin()
		{
			Text = "Office add-in";
			Label labelNotAvailable = AddWide(new Label(), 40);
			labelNotAvailable.Text = "The Office add-in installs into Microsoft Office, which is not available on this system.";
			AddButtons();
			buttonCancel.Visible = false;
			CancelButton = buttonOK;
		}
	}
}
