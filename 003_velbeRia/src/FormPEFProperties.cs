using System;
using System.Drawing;
using System.Windows.Forms;

namespace velbeRia
{
    /// <summary>
    /// Asks for the meta data of a PEF file before it is saved.
    /// </summary>
    public class FormPEFProperties : Form
    {
        private TextBox textBoxTitle = new TextBox();
        private TextBox textBoxCreator = new TextBox();
        private TextBox textBoxDescription = new TextBox();
        private TextBox textBoxFormat = new TextBox();
        private TextBox textBoxIdentifier = new TextBox();
        private DateTimePicker dateTimePickerDate = new DateTimePicker();
        private Button buttonOK = new Button();
        private Button buttonCancel = new Button();

        public FormPEFProperties()
        {
            Head head = new Head();
            this.Text = "PEF Properties";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(400, 248);

            string[] captions = { "&Title:", "C&reator:", "&Description:", "&Format:", "&Identifier:", "D&ate:" };
            Control[] fields = { textBoxTitle, textBoxCreator, textBoxDescription, textBoxFormat, textBoxIdentifier, dateTimePickerDate };
            for (int i = 0; i < fields.Length; i++)
            {
                Label label = new Label();
                label.Text = captions[i];
                label.SetBounds(12, 15 + i * 32, 90, 20);
                fields[i].SetBounds(108, 12 + i * 32, 280, 20);
                this.Controls.Add(label);
                this.Controls.Add(fields[i]);
            }
            textBoxFormat.Text = head.meta.format;
            textBoxIdentifier.Text = head.meta.identifier;
            dateTimePickerDate.Format = DateTimePickerFormat.Short;

            buttonOK.Text = "OK";
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.SetBounds(220, 212, 80, 24);
            buttonCancel.Text = WBGlobalSettings.GetString("MAIN_CommonDlg_CancelButton");
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.SetBounds(308, 212, 80, 24);
            this.Controls.Add(buttonOK);
            this.Controls.Add(buttonCancel);
            this.AcceptButton = buttonOK;
            this.CancelButton = buttonCancel;
        }

        public string PEFTitle
        {
            get { return textBoxTitle.Text; }
        }

        public string PEFCreator
        {
            get { return textBoxCreator.Text; }
        }

        public string PEFDescription
        {
            get { return textBoxDescription.Text; }
        }

        public string PEFformat
        {
            get { return textBoxFormat.Text; }
        }

        public string PEFidentifier
        {
            get { return textBoxIdentifier.Text; }
        }

        public DateTime getDate()
        {
            return dateTimePickerDate.Value;
        }
    }
}
