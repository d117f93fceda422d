using System;
using System.Windows.Forms;

namespace velbeRia
{
	/// <summary>
	/// Options > Templates: the nick name and the folder of one template path.
	/// </summary>
	public class FormTemplatePath : WBDialogForm
	{
		public TextBox textBoxNickName;
		public TextBox textBoxPath;

		public FormTemplatePath(string nickName, string path)
		{
			Text = "Template path";
			textBoxNickName = AddRow("Nick name:", new TextBox());
			textBoxNickName.Text = nickName;
			textBoxPath = AddRow("Path:", new TextBox());
			textBoxPath.Text = path;
			Button buttonBrowse = AddRow("", new Button());
			buttonBrowse.Text = "Browse...";
			buttonBrowse.Click += new EventHandler(buttonBrowse_Click);
			AddButtons();
		}

		private void buttonBrowse_Click(object sender, EventArgs e)
		{
			FolderBrowserDialog dialog = new FolderBrowserDialog();
			dialog.SelectedPath = textBoxPath.Text;
			if (dialog.ShowDialog() == DialogResult.OK)
				textBoxPath.Text = dialog.SelectedPath;
		}

		/// <summary>
		/// Refuses an empty name or a folder that does not exist.
		/// </summary>
		protected override bool Apply()
		{
			if (textBoxNickName.Text.Trim().Length == 0)
			{
				textBoxNickName.Focus();
				return false;
			}
			if (!System.IO.Directory.Exists(textBoxPath.Text))
			{
				MessageBox.Show(GetString("TEMPLATE_The_Folder_does_not_exist") + " " + textBoxPath.Text, Text);
				textBoxPath.Focus();
				return false;
			}
			return true;
		}
	}
}
