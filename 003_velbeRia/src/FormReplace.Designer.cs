#pragma warning disable 1591

namespace velbeRia
{
    partial class FormReplace
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReplace));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioButtonDown = new System.Windows.Forms.RadioButton();
			this.radioButtonUp = new System.Windows.Forms.RadioButton();
			this.buttonClose = new System.Windows.Forms.Button();
			this.buttonReplaceAll = new System.Windows.Forms.Button();
			this.buttonReplace = new System.Windows.Forms.Button();
			this.buttonFindNext = new System.Windows.Forms.Button();
			this.checkBoxMatchWholeWords = new System.Windows.Forms.CheckBox();
			this.checkBoxMatchCase = new System.Windows.Forms.CheckBox();
			this.textBoxReplaceWith = new System.Windows.Forms.TextBox();
			this.textBoxFindWhat = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.ReplaceListBox = new System.Windows.Forms.ComboBox();
			this.FindListBox = new System.Windows.Forms.ComboBox();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.BackgroundImage = null;
			this.groupBox1.Controls.Add(this.radioButtonDown);
			this.groupBox1.Controls.Add(this.radioButtonUp);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBox1.Font = null;
			this.helpProvider1.SetHelpKeyword(this.groupBox1, null);
			this.helpProvider1.SetHelpNavigator(this.groupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("groupBox1.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.groupBox1, null);
			this.groupBox1.Name = "groupBox1";
			this.helpProvider1.SetShowHelp(this.groupBox1, ((bool)(resources.GetObject("groupBox1.ShowHelp"))));
			this.groupBox1.TabStop = false;
			// 
			// radioButtonDown
			// 
			resources.ApplyResources(this.radioButtonDown, "radioButtonDown");
			this.radioButtonDown.BackgroundImage = null;
			this.radioButtonDown.Font = null;
			this.helpProvider1.SetHelpKeyword(this.radioButtonDown, null);
			this.helpProvider1.SetHelpNavigator(this.radioButtonDown, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonDown.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.radioButtonDown, null);
			this.radioButtonDown.Name = "radioButtonDown";
			this.helpProvider1.SetShowHelp(this.radioButtonDown, ((bool)(resources.GetObject("radioButtonDown.ShowHelp"))));
			this.radioButtonDown.TabStop = true;
			this.radioButtonDown.UseVisualStyleBackColor = true;
			this.radioButtonDown.CheckedChanged += new System.EventHandler(this.radioButtonDown_CheckedChanged);
			// 
			// radioButtonUp
			// 
			resources.ApplyResources(this.radioButtonUp, "radioButtonUp");
			this.radioButtonUp.BackgroundImage = null;
			this.radioButtonUp.Font = null;
			this.helpProvider1.SetHelpKeyword(this.radioButtonUp, null);
			this.helpProvider1.SetHelpNavigator(this.radioButtonUp, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonUp.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.radioButtonUp, null);
			this.radioButtonUp.Name = "radioButtonUp";
			this.helpProvider1.SetShowHelp(this.radioButtonUp, ((bool)(resources.GetObject("radioButtonUp.ShowHelp"))));
			this.radioButtonUp.TabStop = true;
			this.radioButtonUp.UseVisualStyleBackColor = true;
			this.radioButtonUp.CheckedChanged += new System.EventHandler(this.radioButtonUp_CheckedChanged);
			// 
			// buttonClose
			// 
			resources.ApplyResources(this.buttonClose, "buttonClose");
			this.buttonClose.BackgroundImage = null;
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonClose.Font = null;
			this.helpProvider1.SetHelpKeyword(this.buttonClose, null);
			this.helpProvider1.SetHelpNavigator(this.buttonClose, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("buttonClose.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.buttonClose, null);
			this.buttonClose.Name = "buttonClose";
			this.helpProvider1.SetShowHelp(this.buttonClose, ((bool)(resources.GetObject("buttonClose.ShowHelp"))));
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// buttonReplaceAll
			// 
			resources.ApplyResources(this.buttonReplaceAll, "buttonReplaceAll");
			this.buttonReplaceAll.BackgroundImage = null;
			this.buttonReplaceAll.Font = null;
			this.helpProvider1.SetHelpKeyword(this.buttonReplaceAll, null);
			this.helpProvider1.SetHelpNavigator(this.buttonReplaceAll, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("buttonReplaceAll.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.buttonReplaceAll, null);
			this.buttonReplaceAll.Name = "buttonReplaceAll";
			this.helpProvider1.SetShowHelp(this.buttonReplaceAll, ((bool)(resources.GetObject("buttonReplaceAll.ShowHelp"))));
			this.buttonReplaceAll.UseVisualStyleBackColor = true;
			this.buttonReplaceAll.Click += new System.EventHandler(this.buttonReplaceAll_Click);
			// 
			// buttonReplace
			// 
			resources.ApplyResources(this.buttonReplace, "buttonReplace");
			this.buttonReplace.BackgroundImage = null;
			this.buttonReplace.Font = null;
			this.helpProvider1.SetHelpKeyword(this.buttonReplace, null);
			this.helpProvider1.SetHelpNavigator(this.buttonReplace, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("buttonReplace.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.buttonReplace, null);
			this.buttonReplace.Name = "buttonReplace";
			this.helpProvider1.SetShowHelp(this.buttonReplace, ((bool)(resources.GetObject("buttonReplace.ShowHelp"))));
			this.buttonReplace.UseVisualStyleBackColor = true;
			this.buttonReplace.Click += new System.EventHandler(this.buttonReplace_Click);
			// 
			// buttonFindNext
			// 
			resources.ApplyResources(this.buttonFindNext, "buttonFindNext");
			this.buttonFindNext.BackgroundImage = null;
			this.buttonFindNext.Font = null;
			this.helpProvider1.SetHelpKeyword(this.buttonFindNext, null);
			this.helpProvider1.SetHelpNavigator(this.buttonFindNext, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("buttonFindNext.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.buttonFindNext, null);
			this.buttonFindNext.Name = "buttonFindNext";
			this.helpProvider1.SetShowHelp(this.buttonFindNext, ((bool)(resources.GetObject("buttonFindNext.ShowHelp"))));
			this.buttonFindNext.UseVisualStyleBackColor = true;
			this.buttonFindNext.Click += new System.EventHandler(this.buttonFindNext_Click);
			// 
			// checkBoxMatchWholeWords
			// 
			resources.ApplyResources(this.checkBoxMatchWholeWords, "checkBoxMatchWholeWords");
			this.checkBoxMatchWholeWords.BackgroundImage = null;
			this.checkBoxMatchWholeWords.Font = null;
			this.helpProvider1.SetHelpKeyword(this.checkBoxMatchWholeWords, null);
			this.helpProvider1.SetHelpNavigator(this.checkBoxMatchWholeWords, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("checkBoxMatchWholeWords.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.checkBoxMatchWholeWords, null);
			this.checkBoxMatchWholeWords.Name = "checkBoxMatchWholeWords";
			this.helpProvider1.SetShowHelp(this.checkBoxMatchWholeWords, ((bool)(resources.GetObject("checkBoxMatchWholeWords.ShowHelp"))));
			this.checkBoxMatchWholeWords.UseVisualStyleBackColor = true;
			this.checkBoxMatchWholeWords.CheckedChanged += new System.EventHandler(this.checkBoxMatchWholeWords_CheckedChanged);
			// 
			// checkBoxMatchCase
			// 
			resources.ApplyResources(this.checkBoxMatchCase, "checkBoxMatchCase");
			this.checkBoxMatchCase.BackgroundImage = null;
			this.checkBoxMatchCase.Font = null;
			this.helpProvider1.SetHelpKeyword(this.checkBoxMatchCase, null);
			this.helpProvider1.SetHelpNavigator(this.checkBoxMatchCase, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("checkBoxMatchCase.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.checkBoxMatchCase, null);
			this.checkBoxMatchCase.Name = "checkBoxMatchCase";
			this.helpProvider1.SetShowHelp(this.checkBoxMatchCase, ((bool)(resources.GetObject("checkBoxMatchCase.ShowHelp"))));
			this.checkBoxMatchCase.UseVisualStyleBackColor = true;
			this.checkBoxMatchCase.CheckedChanged += new System.EventHandler(this.checkBoxMatchCase_CheckedChanged);
			// 
			// textBoxReplaceWith
			// 
			resources.ApplyResources(this.textBoxReplaceWith, "textBoxReplaceWith");
			this.textBoxReplaceWith.BackgroundImage = null;
			this.textBoxReplaceWith.Font = null;
			this.helpProvider1.SetHelpKeyword(this.textBoxReplaceWith, null);
			this.helpProvider1.SetHelpNavigator(this.textBoxReplaceWith, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("textBoxReplaceWith.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.textBoxReplaceWith, null);
			this.textBoxReplaceWith.Name = "textBoxReplaceWith";
			this.helpProvider1.SetShowHelp(this.textBoxReplaceWith, ((bool)(resources.GetObject("textBoxReplaceWith.ShowHelp"))));
			this.textBoxReplaceWith.TextChanged += new System.EventHandler(this.textBoxReplaceWith_TextChanged);
			// 
			// textBoxFindWhat
			// 
			resources.ApplyResources(this.textBoxFindWhat, "textBoxFindWhat");
			this.textBoxFindWhat.BackgroundImage = null;
			this.textBoxFindWhat.Font = null;
			this.helpProvider1.SetHelpKeyword(this.textBoxFindWhat, null);
			this.helpProvider1.SetHelpNavigator(this.textBoxFindWhat, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("textBoxFindWhat.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.textBoxFindWhat, null);
			this.textBoxFindWhat.Name = "textBoxFindWhat";
			this.helpProvider1.SetShowHelp(this.textBoxFindWhat, ((bool)(resources.GetObject("textBoxFindWhat.ShowHelp"))));
			this.textBoxFindWhat.TextChanged += new System.EventHandler(this.textBoxFindWhat_TextChanged);
			// 
			// label2
			// 
			this.label2.AccessibleDescription = null;
			this.label2.AccessibleName = null;
			resources.ApplyResources(this.label2, "label2");
			this.label2.Font = null;
			this.helpProvider1.SetHelpKeyword(this.label2, null);
			this.helpProvider1.SetHelpNavigator(this.label2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label2.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.label2, null);
			this.label2.Name = "label2";
			this.helpProvider1.SetShowHelp(this.label2, ((bool)(resources.GetObject("label2.ShowHelp"))));
			// 
			// label1
			// 
			this.label1.AccessibleDescription = null;
			this.label1.AccessibleName = null;
			resources.ApplyResources(this.label1, "label1");
			this.label1.Font = null;
			this.helpProvider1.SetHelpKeyword(this.label1, null);
			this.helpProvider1.SetHelpNavigator(this.label1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label1.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.label1, null);
			this.label1.Name = "label1";
			this.helpProvider1.SetShowHelp(this.label1, ((bool)(resources.GetObject("label1.ShowHelp"))));
			// 
			// ReplaceListBox
			// 
			this.ReplaceListBox.AccessibleDescription = null;
			this.ReplaceListBox.AccessibleName = null;
			resources.ApplyResources(this.ReplaceListBox, "ReplaceListBox");
			this.ReplaceListBox.BackgroundImage = null;
			this.ReplaceListBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ReplaceListBox.Font = null;
			this.ReplaceListBox.FormattingEnabled = true;
			this.helpProvider1.SetHelpKeyword(this.ReplaceListBox, null);
			this.helpProvider1.SetHelpNavigator(this.ReplaceListBox, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ReplaceListBox.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.ReplaceListBox, null);
			this.ReplaceListBox.Name = "ReplaceListBox";
			this.helpProvider1.SetShowHelp(this.ReplaceListBox, ((bool)(resources.GetObject("ReplaceListBox.ShowHelp"))));
			this.ReplaceListBox.SelectedIndexChanged += new System.EventHandler(this.ReplaceListBox_SelectedIndexChanged);
			// 
			// FindListBox
			// 
			this.FindListBox.AccessibleDescription = null;
			this.FindListBox.AccessibleName = null;
			resources.ApplyResources(this.FindListBox, "FindListBox");
			this.FindListBox.BackgroundImage = null;
			this.FindListBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.FindListBox.Font = null;
			this.FindListBox.FormattingEnabled = true;
			this.helpProvider1.SetHelpKeyword(this.FindListBox, null);
			this.helpProvider1.SetHelpNavigator(this.FindListBox, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("FindListBox.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.FindListBox, null);
			this.FindListBox.Name = "FindListBox";
			this.helpProvider1.SetShowHelp(this.FindListBox, ((bool)(resources.GetObject("FindListBox.ShowHelp"))));
			this.FindListBox.SelectedIndexChanged += new System.EventHandler(this.FindListBox_SelectedIndexChanged);
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = null;
			// 
			// FormReplace
			// 
			this.AcceptButton = this.buttonReplace;
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.CancelButton = this.buttonClose;
			this.ControlBox = false;
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.buttonReplaceAll);
			this.Controls.Add(this.buttonReplace);
			this.Controls.Add(this.buttonFindNext);
			this.Controls.Add(this.checkBoxMatchWholeWords);
			this.Controls.Add(this.checkBoxMatchCase);
			this.Controls.Add(this.textBoxReplaceWith);
			this.Controls.Add(this.textBoxFindWhat);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.ReplaceListBox);
			this.Controls.Add(this.FindListBox);
			this.Font = null;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.helpProvider1.SetHelpKeyword(this, null);
			this.helpProvider1.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this, null);
			this.Icon = null;
			this.Name = "FormReplace";
			this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			this.Load += new System.EventHandler(this.FormReplace_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButtonDown;
        private System.Windows.Forms.RadioButton radioButtonUp;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonReplaceAll;
        private System.Windows.Forms.Button buttonReplace;
        private System.Windows.Forms.Button buttonFindNext;
        private System.Windows.Forms.CheckBox checkBoxMatchWholeWords;
        private System.Windows.Forms.CheckBox checkBoxMatchCase;
        private System.Windows.Forms.TextBox textBoxReplaceWith;
        private System.Windows.Forms.TextBox textBoxFindWhat;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox ReplaceListBox;
		private System.Windows.Forms.ComboBox FindListBox;
        private System.Windows.Forms.HelpProvider helpProvider1;
    }
}
