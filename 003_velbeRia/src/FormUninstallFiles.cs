/*
 * Dialog with checkboxes for choosing which common and user file groups to remove, mirrored into
 * public bool fields. Each child checkbox handler copies its box into its field and then
 * recomputes its group box: checkBoxCommon depends on the four common flags plus bLicense, and
 * checkBoxUser on the three user flags. A group box is checked and enabled only while all its
 * flags are true, otherwise unchecked and disabled; its own handler just records its state.
 * checkBoxAdvanced makes setMode switch between a full layout and a compact one, resizing the form
 * and moving the Advanced box and OK button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace velbeRia
{
	/// <summary>
	/// Summary description for FormUninstallFiles.
	/// </summary>
	public class FormUninstallFiles : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.CheckBox checkBoxCommonTemplates;
		private System.Windows.Forms.CheckBox checkBoxCommonRuleFiles;
		private System.Windows.Forms.CheckBox checkBoxCommonExceptionFiles;
		private System.Windows.Forms.CheckBox checkBoxCommonDictionary;
		private System.Windows.Forms.CheckBox checkBoxUserDictionary;
		private System.Windows.Forms.CheckBox checkBoxUserExceptionFiles;
		private System.Windows.Forms.CheckBox checkBoxUserTemplates;
		private System.Windows.Forms.CheckBox checkBoxCommon;
		private System.Windows.Forms.CheckBox checkBoxUser;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.CheckBox checkBoxAdvanced;
		private System.Windows.Forms.CheckBox checkBoxLicense;

		/// <summary>
		/// The constructor copies these flags into the checkboxes once; afterwards the
		/// CheckedChanged handlers keep each one equal to its box. bSourceTemplates has no box on
		/// this form.
		/// </summary>
		public bool bSourceTemplates = true;
		public bool bCommonTemplates = true;
		public bool bCommonRuleFiles;
		public bool bCommonExceptionFiles;
		public bool bCommonDictionary = true;
		public bool bUserDictionary = true;
		public bool bUserExceptionFiles = true;
		public bool bUserTemplates = true;
		public bool bCommon = true;
		public bool bUser = true;
		public bool bLicense;
		public bool bAdvanced = false;

		/// <summary>
		/// largeSize is the designer size captured in the constructor and smallSize a fixed compact
		/// size; setMode switches between them and lays out the OK button from buttonOkSize.
		/// </summary>
		private Size largeSize;
		private Size smallSize;
		private Size buttonOkSize;
		
		/// <summary>
		/// Never reassigned here; while true, the rule-file and exception-file boxes stay hidden in
		/// both modes.
		/// </summary>
		private bool bBelongsToDriver=true;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUninstallFiles));
			this.checkBoxCommonTemplates = new System.Windows.Forms.CheckBox();
			this.checkBoxCommonRuleFiles = new System.Windows.Forms.CheckBox();
			this.checkBoxCommonExceptionFiles = new System.Windows.Forms.CheckBox();
			this.checkBoxCommonDictionary = new System.Windows.Forms.CheckBox();
			this.checkBoxUserDictionary = new System.Windows.Forms.CheckBox();
			this.checkBoxUserExceptionFiles = new System.Windows.Forms.CheckBox();
			this.checkBoxUserTemplates = new System.Windows.Forms.CheckBox();
			this.checkBoxCommon = new System.Windows.Forms.CheckBox();
			this.checkBoxUser = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.checkBoxAdvanced = new System.Windows.Forms.CheckBox();
			this.checkBoxLicense = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// checkBoxCommonTemplates
			// 
			this.checkBoxCommonTemplates.AccessibleDescription = null;
			resources.ApplyResources(this.checkBoxCommonTemplates, "checkBoxCommonTemplates");
			this.checkBoxCommonTemplates.BackgroundImage = null;
			this.checkBoxCommonTemplates.Font = null;
			this.checkBoxCommonTemplates.Name = "checkBoxCommonTemplates";
			this.checkBoxCommonTemplates.UseVisualStyleBackColor = true;
			this.checkBoxCommonTemplates.CheckedChanged += new System.EventHandler(this.checkBoxCommonTemplates_CheckedChanged);
			// 
			// checkBoxCommonRuleFiles
			// 
			this.checkBoxCommonRuleFiles.AccessibleDescription = null;
			resources.ApplyResources(this.checkBoxCommonRuleFiles, "checkBoxCommonRuleFiles");
			this.checkBoxCommonRuleFiles.BackgroundImage = null;
			this.checkBoxCommonRuleFiles.Font = null;
			this.checkBoxCommonRuleFiles.Name = "checkBoxCommonRuleFiles";
			this.checkBoxCommonRuleFiles.UseVisualStyleBackColor = true;
			this.checkBoxCommonRuleFiles.CheckedChanged += new System.EventHandler(this.checkBoxCommonRuleFiles_CheckedChanged);
			// 
			// checkBoxCommonExceptionFiles
			// 
			this.checkBoxCommonExceptionFiles.AccessibleDescription = null;
			resources.ApplyResources(this.checkBoxCommonExceptionFiles, "checkBoxCommonExceptionFiles");
			this.checkBoxCommonExceptionFiles.BackgroundImage = null;
			this.checkBoxCommonExceptionFiles.Font = null;
			this.checkBoxCommonExceptionFiles.Name = "checkBoxCommonExceptionFiles";
			this.checkBoxCommonExceptionFiles.UseVisualStyleBackColor = true;
			this.checkBoxCommonExceptionFiles.CheckedChanged += new System.EventHandler(this.checkBoxCommonExceptionFiles_CheckedChanged);
			// 
			// checkBoxCommonDictionary
			// 
			this.checkBoxCommonDictionary.AccessibleDescription = null;
			resources.ApplyResources(this.checkBoxCommonDictionary, "checkBoxCommonDictionary");
			this.checkBoxCommonDictionary.BackgroundImage = null;
			this.checkBoxCommonDictionary.Font = null;
			this.checkBoxCommonDictionary.Name = "checkBoxCommonDictionary";
			this.checkBoxCommonDictionary.UseVisualStyleBackColor = true;
			this.checkBoxCommonDictionary.CheckedChanged += new System.EventHandler(this.checkBoxCommonDictionary_CheckedChanged);
			// 
			// checkBoxUserDictionary
			// 
			this.checkBoxUserDictionary.AccessibleDescription = null;
			resources.ApplyResources(this.checkBoxUserDictionary, "checkBoxUserDictionary");
			this.checkBoxUserDictionary.BackgroundImage = null;
			this.checkBoxUserDictionary.Font = null;
			this.checkBoxUserDictionary.Name = "checkBoxUserDictionary";
			this.checkBoxUserDictionary.UseVisualStyleBackColor = true;
			this.checkBoxUserDictionary.CheckedChanged += new System.EventHandler(this.checkBoxUserDictionary_CheckedChanged);
			// 
			// checkBoxUserExceptionFiles
			// 
			this.checkBoxUserExceptionFiles.AccessibleDescription = null;
			resources.ApplyResources(this.checkBoxUserExceptionFiles, "checkBoxUserExceptionFiles");
			this.checkBoxUserExceptionFiles.BackgroundImage = null;
			this.checkBoxUserExceptionFiles.Font = null;
			this.checkBoxUserExceptionFiles.Name = "checkBoxUserExceptionFiles";
			this.checkBoxUserExceptionFiles.UseVisualStyleBackColor = true;
			this.checkBoxUserExceptionFiles.CheckedChanged += new System.EventHandler(this.checkBoxUserExceptionFiles_CheckedChanged);
			// 
			// checkBoxUserTemplates
			// 
			this.checkBoxUserTemplates.AccessibleDescription = null;
			resources.ApplyResources(this.checkBoxUserTemplates, "checkBoxUserTemplates");
			this.checkBoxUserTemplates.BackgroundImage = null;
			this.checkBoxUserTemplates.Font = null;
			this.checkBoxUserTemplates.Name = "checkBoxUserTemplates";
			this.checkBoxUserTemplates.UseVisualStyleBackColor = true;
			this.checkBoxUserTemplates.CheckedChanged += new System.EventHandler(this.checkBoxUserTemplates_CheckedChanged);
			// 
			// checkBoxCommon
			// 
			this.checkBoxCommon.AccessibleDescription = null;
			resources.ApplyResources(this.checkBoxCommon, "checkBoxCommon");
			this.checkBoxCommon.BackgroundImage = null;
			this.checkBoxCommon.Font = null;
			this.checkBoxCommon.Name = "checkBoxCommon";
			this.checkBoxCommon.UseVisualStyleBackColor = true;
			this.checkBoxCommon.CheckedChanged += new System.EventHandler(this.checkBoxCommon_CheckedChanged);
			// 
			// checkBoxUser
			// 
			this.checkBoxUser.AccessibleDescription = null;
			resources.ApplyResources(this.checkBoxUser, "checkBoxUser");
			this.checkBoxUser.BackgroundImage = null;
			this.checkBoxUser.Font = null;
			this.checkBoxUser.Name = "checkBoxUser";
			this.checkBoxUser.UseVisualStyleBackColor = true;
			this.checkBoxUser.CheckedChanged += new System.EventHandler(this.checkBoxUser_CheckedChanged);
			// 
			// label1
			// 
			this.label1.AccessibleDescription = null;
			this.label1.AccessibleName = null;
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// buttonOK
			// 
			this.buttonOK.AccessibleDescription = null;
			resources.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.BackgroundImage = null;
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Font = null;
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// checkBoxAdvanced
			// 
			this.checkBoxAdvanced.AccessibleDescription = null;
			resources.ApplyResources(this.checkBoxAdvanced, "checkBoxAdvanced");
			this.checkBoxAdvanced.BackgroundImage = null;
			this.checkBoxAdvanced.Font = null;
			this.checkBoxAdvanced.Name = "checkBoxAdvanced";
			this.checkBoxAdvanced.UseVisualStyleBackColor = true;
			this.checkBoxAdvanced.CheckedChanged += new System.EventHandler(this.checkBoxAdvanced_CheckedChanged);
			// 
			// checkBoxLicense
			// 
			this.checkBoxLicense.AccessibleDescription = null;
			resources.ApplyResources(this.checkBoxLicense, "checkBoxLicense");
			this.checkBoxLicense.BackgroundImage = null;
			this.checkBoxLicense.Font = null;
			this.checkBoxLicense.Name = "checkBoxLicense";
			this.checkBoxLicense.UseVisualStyleBackColor = true;
			this.checkBoxLicense.CheckedChanged += new System.EventHandler(this.checkBoxLicense_CheckedChanged);
			// 
			// FormUninstallFiles
			// 
			this.AcceptButton = this.buttonOK;
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.Controls.Add(this.checkBoxLicense);
			this.Controls.Add(this.checkBoxAdvanced);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.checkBoxUser);
			this.Controls.Add(this.checkBoxCommon);
			this.Controls.Add(this.checkBoxUserTemplates);
			this.Controls.Add(this.checkBoxUserExceptionFiles);
			this.Controls.Add(this.checkBoxUserDictionary);
			this.Controls.Add(this.checkBoxCommonDictionary);
			this.Controls.Add(this.checkBoxCommonExceptionFiles);
			this.Controls.Add(this.checkBoxCommonRuleFiles);
			this.Controls.Add(this.checkBoxCommonTemplates);
			this.Font = null;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = null;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormUninstallFiles";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public FormUninstallFiles()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Captured right after InitializeComponent so the full layout can be restored when
			// Advanced is switched back on.
			largeSize = new Size(this.Size.Width,this.Size.Height);
			smallSize = new Size(485,194);
			buttonOkSize = buttonOK.Size;

			// Setting Checked raises the matching CheckedChanged handler whenever the value
			// changes, so the group boxes are recomputed during these assignments. The later
			// assignments to checkBoxUser and checkBoxCommon then overwrite their Checked value
			// but not the Enabled state the handlers chose.
			checkBoxUserDictionary.Checked=bUserDictionary;
			checkBoxUserExceptionFiles.Checked=bUserExceptionFiles;
			checkBoxUserTemplates.Checked=bUserTemplates;
			checkBoxUser.Checked=bUser;

			checkBoxCommonTemplates.Checked=bCommonTemplates;
			checkBoxCommonRuleFiles.Checked=bCommonRuleFiles;
			// This Hide runs before setMode, and the advanced branch shows these boxes only when
			// bBelongsToDriver is false, so they stay hidden there too.
			if (bBelongsToDriver) checkBoxCommonRuleFiles.Hide();

			checkBoxCommonExceptionFiles.Checked=bCommonExceptionFiles;
			if (bBelongsToDriver) checkBoxCommonExceptionFiles.Hide();

			checkBoxCommonDictionary.Checked=bCommonDictionary;
			checkBoxCommon.Checked=bCommon;
			checkBoxAdvanced.Checked=bAdvanced;
			checkBoxLicense.Checked=bLicense;

			setMode(bAdvanced);
		}

		private void checkBoxCommonTemplates_CheckedChanged(object sender, System.EventArgs e)
		{
			bCommonTemplates=checkBoxCommonTemplates.Checked;
			// The second branch is reached only when all five flags are true. With the defaults,
			// where bCommonRuleFiles, bCommonExceptionFiles and bLicense start false, checking
			// this box still leaves checkBoxCommon unchecked and disabled.
			if (!bCommonTemplates || !bCommonRuleFiles || !bCommonExceptionFiles || !bCommonDictionary || !bLicense) {
				checkBoxCommon.Checked=false;
				checkBoxCommon.Enabled=false;
			}
			else if (bCommonTemplates && bCommonRuleFiles && bCommonExceptionFiles && bCommonDictionary) {
				checkBoxCommon.Checked=true;
				checkBoxCommon.Enabled=true;
			}
		}

		private void checkBoxCommonRuleFiles_CheckedChanged(object sender, System.EventArgs e)
		{
			bCommonRuleFiles=checkBoxCommonRuleFiles.Checked;
			if (!bCommonTemplates || !bCommonRuleFiles || !bCommonExceptionFiles || !bCommonDictionary || !bLicense) {
				checkBoxCommon.Checked=false;
				checkBoxCommon.Enabled=false;
			}
			else if (bCommonTemplates && bCommonRuleFiles && bCommonExceptionFiles && bCommonDictionary && bLicense) {
				checkBoxCommon.Checked=true;
				checkBoxCommon.Enabled=true;
			}
		}

		private void checkBoxCommonExceptionFiles_CheckedChanged(object sender, System.EventArgs e)
		{
			bCommonExceptionFiles=checkBoxCommonExceptionFiles.Checked;
			if (!bCommonTemplates || !bCommonRuleFiles || !bCommonExceptionFiles || !bCommonDictionary || !bLicense) {
				checkBoxCommon.Checked=false;
				checkBoxCommon.Enabled=false;
			}
			else if (bCommonTemplates && bCommonRuleFiles && bCommonExceptionFiles && bCommonDictionary && bLicense) {
				checkBoxCommon.Checked=true;
				checkBoxCommon.Enabled=true;
			}
		}

		private void checkBoxCommonDictionary_CheckedChanged(object sender, System.EventArgs e)
		{
			bCommonDictionary=checkBoxCommonDictionary.Checked;
			if (!bCommonTemplates || !bCommonRuleFiles || !bCommonExceptionFiles || !bCommonDictionary || !bLicense) {
				checkBoxCommon.Checked=false;
				checkBoxCommon.Enabled=false;
			}
			else if (bCommonTemplates && bCommonRuleFiles && bCommonExceptionFiles && bCommonDictionary && bLicense) {
				checkBoxCommon.Checked=true;
				checkBoxCommon.Enabled=true;
			}
		}

		private void checkBoxUserDictionary_CheckedChanged(object sender, System.EventArgs e)
		{
			bUserDictionary=checkBoxUserDictionary.Checked;
			// checkBoxUser is checked and enabled only while templates, exception files and
			// dictionary are all true. Clearing any one unchecks and disables it, which also
			// clears bUser through its handler.
			if (!bUserTemplates || !bUserExceptionFiles || !bUserDictionary) {
				checkBoxUser.Checked=false;
				checkBoxUser.Enabled=false;
			}
			else if (bUserTemplates && bUserExceptionFiles && bUserDictionary) {
				checkBoxUser.Checked=true;
				checkBoxUser.Enabled=true;
			}
		}

		private void checkBoxUserExceptionFiles_CheckedChanged(object sender, System.EventArgs e)
		{
			bUserExceptionFiles=checkBoxUserExceptionFiles.Checked;
			if (!bUserTemplates || !bUserExceptionFiles || !bUserDictionary) {
				checkBoxUser.Checked=false;
				checkBoxUser.Enabled=false;
			}
			else if (bUserTemplates && bUserExceptionFiles && bUserDictionary) {
				checkBoxUser.Checked=true;
				checkBoxUser.Enabled=true;
			}
		}

		private void checkBoxUserTemplates_CheckedChanged(object sender, System.EventArgs e)
		{
			bUserTemplates=checkBoxUserTemplates.Checked;
			if (!bUserTemplates || !bUserExceptionFiles || !bUserDictionary) {
				checkBoxUser.Checked=false;
				checkBoxUser.Enabled=false;
			}
			else if (bUserTemplates && bUserExceptionFiles && bUserDictionary) {
				checkBoxUser.Checked=true;
				checkBoxUser.Enabled=true;
			}
		}

		private void checkBoxCommon_CheckedChanged(object sender, System.EventArgs e)
		{
			// Only records the state; it does not push it down to the child boxes.
			bCommon=checkBoxCommon.Checked;
		}

		private void checkBoxUser_CheckedChanged(object sender, System.EventArgs e)
		{
			bUser=checkBoxUser.Checked;
		}

		private void checkBoxLicense_CheckedChanged(object sender, System.EventArgs e)
		{
			// bLicense counts as a common flag, so clearing it unchecks and disables
			// checkBoxCommon even when all four common file boxes are checked.
			bLicense=checkBoxLicense.Checked;
			if (!bCommonTemplates || !bCommonRuleFiles || !bCommonExceptionFiles || !bCommonDictionary || !bLicense) {
				checkBoxCommon.Checked=false;
				checkBoxCommon.Enabled=false;
			}
			else if (bCommonTemplates && bCommonRuleFiles && bCommonExceptionFiles && bCommonDictionary && bLicense) {
				checkBoxCommon.Checked=true;
				checkBoxCommon.Enabled=true;
			}
		}

		private void checkBoxAdvanced_CheckedChanged(object sender, System.EventArgs e)
		{
			bAdvanced=checkBoxAdvanced.Checked;
			setMode(bAdvanced);
		}

		/// <summary>
		/// buttonOK's DialogResult is OK, so clicking it ends a modal ShowDialog without any code
		/// here.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{

		}
		/// <summary>
		/// The parameter shadows the field of the same name; both callers pass the field. Neither
		/// branch touches checkBoxUserTemplates or checkBoxUserExceptionFiles, so they keep the
		/// visibility the designer gave them.
		/// </summary>
		private void setMode(bool bAdvanced) {
			if (bAdvanced) {
				checkBoxUser.Show();
				checkBoxCommonTemplates.Show();
				if (!bBelongsToDriver) {
					checkBoxCommonRuleFiles.Show();
					checkBoxCommonExceptionFiles.Show();
				}
				checkBoxCommonDictionary.Show();
				checkBoxCommon.Show();
				checkBoxLicense.Show();
				checkBoxUserDictionary.Show();

				this.Size=largeSize;
				// Both branches pin the Advanced box 63 pixels above the form's bottom edge. They
				// place the OK button 18 pixels in from the right and 44 above the bottom,
				// measured from its stored size. In the compact 485x194 layout the Advanced box
				// top is 131, and a 75x23 button would sit at (392,127).
				checkBoxAdvanced.Top=this.Size.Height-63;
				buttonOK.Location=new System.Drawing.Point(this.Size.Width-buttonOkSize.Width-18,this.Size.Height-buttonOkSize.Height-44);
			}
			else {
				checkBoxUser.Hide();
				// With bBelongsToDriver true the compact layout hides the common templates box;
				// the exception-file box is hidden regardless.
				if (bBelongsToDriver) {
					checkBoxCommonTemplates.Hide();
					checkBoxCommonRuleFiles.Hide();
				}
				checkBoxCommonExceptionFiles.Hide();
				checkBoxCommonDictionary.Hide();
				checkBoxCommon.Hide();
				checkBoxLicense.Hide();
				// A missing folder counts as empty. An empty folder hides
				// the user dictionary box, but its Checked value and bUserDictionary are
				// unchanged.
				string[] dirs=System.IO.Directory.Exists(WBGlobalSettings.Settings.PathUserDictionary) ? System.IO.Directory.GetFiles(WBGlobalSettings.Settings.PathUserDictionary, "*.*") : new string[0];
				if (dirs.Length==0) {
					checkBoxUserDictionary.Hide();
				}

				this.Size=smallSize;
				checkBoxAdvanced.Top=this.Size.Height-63;
				buttonOK.Location=new System.Drawing.Point(this.Size.Width-buttonOkSize.Width-18,this.Size.Height-buttonOkSize.Height-44);
			}
		}

		/// <summary>
		/// Returns one "name: true/false" line for each of eleven flags, joined with newline
		/// characters; bSourceTemplates is not included.
		/// </summary>
		public string debug() {
			string text="bCommonTemplates: "+(bCommonTemplates?"true":"false")+
				"\nbCommonRuleFiles: "+(bCommonRuleFiles?"true":"false")+
				"\nbCommonExceptionFiles: "+(bCommonExceptionFiles?"true":"false")+
				"\nbCommonDictionary: "+(bCommonDictionary?"true":"false")+
				"\nbUserDictionary: "+(bUserDictionary?"true":"false")+
				"\nbUserExceptionFiles: "+(bUserExceptionFiles?"true":"false")+
				"\nbUserTemplates: "+(bUserTemplates?"true":"false")+
				"\nbCommon: "+(bCommon?"true":"false")+
				"\nbUser: "+(bUser?"true":"false")+
				"\nbLicense: "+(bLicense?"true":"false")+
				"\nbAdvanced: "+(bAdvanced?"true":"false");
			return text;
		}
	}
}
