/*
 * Shows a dialog that adds one tab stop to a style's paragraph tabs. The constructor sets the
 * input's range from the paper width of the document's active control, in the configured unit or,
 * in braille view, in whole characters, where the alignment and leader choices are hidden. It then
 * preloads either a given stop's position or a default. On OK, button1_Click converts the entered
 * value to twips and rejects a position already present. Otherwise it adds the stop, sorts the
 * stops, writes them back to the ParagraphTab attribute and closes with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace velbeRia
{
	/// <summary>
	/// Summary description for FormAddTab.
	/// </summary>
	public class FormAddTab : System.Windows.Forms.Form
	{
		private NumericUpDownEx numericUpDownTabStop;
		/// <summary>
		/// Style whose ParagraphTab attribute button1_Click replaces after a successful add.
		/// </summary>
		private WBStyle currentFormat;
		private System.Windows.Forms.GroupBox groupBoxTabsAlignment;
		private System.Windows.Forms.RadioButton radioButtonAddTabAlignmentDecimal;
		private System.Windows.Forms.RadioButton radioButtonAddTabAlignmentCentered;
		private System.Windows.Forms.RadioButton radioButtonAddTabAlignmentRight;
		private System.Windows.Forms.RadioButton radioButtonAddTabAlignmentLeft;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button button2;
		/// <summary>
		/// Editor window that supplies the active control's paper width and whether the braille
		/// view is active; both the constructor and button1_Click branch on that flag.
		/// </summary>
		private FormDocument docFrm;

		/// <summary>
		/// Represent the new TabStop if this dialog is OK.
		/// </summary>
		public WBTabulatorStop newTabStop;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radioButtonLeaderUnderline;
		private System.Windows.Forms.RadioButton radioButtonLeaderHyphen;
		private System.Windows.Forms.RadioButton radioButtonLeaderDotted;
		private System.Windows.Forms.RadioButton radioButtonLeaderNone;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Default constructor, used by the designer.
		/// </summary>
		public FormAddTab()
		{
			// Sets up the controls only; currentFormat and docFrm stay null here, and
			// button1_Click reads both.
			InitializeComponent();
		}//end default constructor

		/// <summary>
		/// The primary constructor for this class.
		/// </summary>
		/// <param name="curForm">The current format on which we'll apply a new TabStop if commited.</param>
		/// <param name="frm">A reference to the Text Editor, from where information will be collected.</param>
		public FormAddTab(WBStyle curForm, FormDocument frm, WBTabulatorStop aTabStop)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			currentFormat = curForm;
			docFrm = frm; //cel mai important aici!!!!!

			// Upper bound for the input in the display unit. It stays 0 in the default case, which
			// leaves the maximum at 0. For inches the integer division drops the fraction: a width
			// of 850 gives 8.
			int maxVal = 0;
			switch (WBGlobalSettings.Settings.Unit)
			{
				case AppSettings.UoM.unitMM:
					maxVal=(int)unitConverter.inch100ToMM(FormPageSetup.PaperWidth(docFrm.ActiveTeControl));
					break;
				case AppSettings.UoM.unitInch:
					maxVal=FormPageSetup.PaperWidth(docFrm.ActiveTeControl)/100;		
					break;
				case AppSettings.UoM.unitPoints:
					// Twips divided by 20 gives points.
					maxVal=(int)unitConverter.inch100ToTwips(FormPageSetup.PaperWidth(docFrm.ActiveTeControl))/20;		
					break;
				case AppSettings.UoM.unitTwips:
					maxVal=(int)unitConverter.inch100ToTwips(FormPageSetup.PaperWidth(docFrm.ActiveTeControl));
					break;
				default:
					break;
			}

			// Normal view preselects left alignment and no leader, so button1_Click finds one
			// option checked in each group.
			if (!docFrm.IsBrailleViewActive)
			{
				radioButtonAddTabAlignmentLeft.Checked=true;
				radioButtonLeaderNone.Checked=true;
				numericUpDownTabStop.setUnit(WBGlobalSettings.Settings.Unit,1,new decimal(0.1));			
			}//end if brailleView inactive
			else //aici ... daca e braille
			{
				// With both groups hidden, button1_Click skips reading them and keeps its Left and
				// NoLeader defaults.
				radioButtonAddTabAlignmentCentered.Visible=false;
				radioButtonAddTabAlignmentDecimal.Visible=false;
				radioButtonAddTabAlignmentLeft.Visible=false;			
				radioButtonAddTabAlignmentRight.Visible=false;
				radioButtonLeaderDotted.Visible=false;
				radioButtonLeaderHyphen.Visible=false;
				radioButtonLeaderNone.Visible=false;
				radioButtonLeaderUnderline.Visible=false;
				groupBoxTabsAlignment.Visible=false;
				groupBox1.Visible=false;

				numericUpDownTabStop.setUnit(AppSettings.UoM.unitCharacters,0,new decimal(1));
				// The upper bound in whole characters across the paper width.
				maxVal=(int)(unitConverter.inch100ToTwips(FormPageSetup.PaperWidth(docFrm.ActiveTeControl))/unitConverter.chToTwips(1));
			}//end else - daca e braille
			
			numericUpDownTabStop.Minimum=new decimal(0);
			numericUpDownTabStop.Maximum=maxVal;

			if (aTabStop!=null)
			{
				// An existing stop's position is held in twips and is loaded through TwipsValue
				// rather than Value.
				numericUpDownTabStop.TwipsValue=aTabStop.position;
			}//end if tab provided is not null
			else
			{
				if (!docFrm.IsBrailleViewActive)
				{
					// 25.4 mm is one inch, so a new stop defaults to one inch in normal view and
					// to four characters in braille view.
					numericUpDownTabStop.TwipsValue=(int)unitConverter.mmToTwips(25.4M);
				}//end if brailleView inactive
				else
				{
					numericUpDownTabStop.TwipsValue=(int)unitConverter.chToTwips(4);
				}//end else - daca e braille			
			}//end else - tab not provided

			// Help for this dialog opens by topic id from the named help file.
			helpProvider1.HelpNamespace = "VelbeRia5.chm"; 
			helpProvider1.SetHelpKeyword(this, "1780");
			helpProvider1.SetHelpNavigator(this, HelpNavigator.TopicId);

		}//end constructor

		private void button1_Click(object sender, System.EventArgs e)
		{	
			// These are the defaults when no matching button is checked, which is the case
			// throughout braille view.
			WBTabulatorAlignment alg=WBTabulatorAlignment.Left;
			WBTabulatorLeader lead=WBTabulatorLeader.NoLeader;

			double valTabStop=0;			
			// Value is in the unit the control shows, not in twips, and is converted below
			// according to the view.
			valTabStop=(double)numericUpDownTabStop.Value;

			//am valoarea tabSTopului
			//am valoarea unitatii de masura in AppSet
			//cautam radioButton
			if (!docFrm.IsBrailleViewActive) //daca notepadu e afisat
			{
				if (radioButtonAddTabAlignmentLeft.Checked==true)
				{
					alg=WBTabulatorAlignment.Left;
				}//end if left alignment is checked
				if (radioButtonAddTabAlignmentCentered.Checked==true)
				{
					alg=WBTabulatorAlignment.Center;
				}//end if center alignment is checked
				if (radioButtonAddTabAlignmentRight.Checked==true)
				{
					alg=WBTabulatorAlignment.Right;
				}//end if right alignment is checked
				if (radioButtonAddTabAlignmentDecimal.Checked==true)
				{
					alg=WBTabulatorAlignment.Decimal;
				}//end if decimal alignment is checked
				if (radioButtonLeaderDotted.Checked==true)
				{
					lead=WBTabulatorLeader.DotLeader;
				}//end if dotted leader is checked
				if (radioButtonLeaderHyphen.Checked==true)
				{
					lead=WBTabulatorLeader.HyphenLeader;
				}//end if hyphen leader is checked
				if (radioButtonLeaderUnderline.Checked==true)
				{
					lead=WBTabulatorLeader.UnderscoreLeader;
				}//end if underscore leader is checked
				if (radioButtonLeaderNone.Checked==true)
				{
					lead=WBTabulatorLeader.NoLeader;
				}//end if no leader is checked
			}//end if brailleView inactive

			WBTabulator testAttr=new WBTabulator();
			// Starts from the format's existing stops when the attribute has a value, otherwise
			// from an empty tabulator, so a paragraph with no tabs can still receive its first
			// stop.
			if (currentFormat.getAttribute(WBAttributeType.ParagraphTab).value!=null)
			{
				testAttr=((WBTabulator)currentFormat.getAttribute(WBAttributeType.ParagraphTab).value).copyTabStops();
			}//end if current format's tab is not null - then copy the whole tab

			WBTabulatorStop toAddStop=new WBTabulatorStop();
			if (!docFrm.IsBrailleViewActive) //daca notepadu e afisat
			{
				toAddStop=new WBTabulatorStop((int)unitConverter.unitsToTwips((decimal)valTabStop),alg,lead,WBGlobalSettings.Settings.Unit);
			}//end if brailleView inactive
			else
			{
				toAddStop=new WBTabulatorStop((int)unitConverter.chToTwips((decimal)valTabStop),alg,lead,AppSettings.UoM.unitCharacters);
			}

			//test tabstop to be added
			bool isDuplicateTab=false;
			// Positions are compared in twips after the int cast truncates them, so two entries
			// that truncate to the same twip count as a duplicate.
			for(int i=0;i<testAttr.Count;i++)
			{
				if (testAttr[i].position.Equals(toAddStop.position))
				{
					isDuplicateTab=true;
					break;
				}//end if run tab position has been found equal to the toAdd tab position given by the user
			}//end for - parse current format tabs
			if (isDuplicateTab)
			{
				System.Windows.Forms.MessageBox.Show(velbeRia.WBGlobalSettings.GetString("ADD_TAB_duplicate_tab"));
				// Returning without a DialogResult keeps the dialog open, with the format and
				// newTabStop unchanged, so the user can change the value.
				return;
			}//end if user attempted to insert a dupplicate tab stop

			// newTabStop is assigned only on this path, after the duplicate check has passed.
			newTabStop=toAddStop;
			testAttr.Add(toAddStop);
			// SortStops runs after Add so the new stop is placed among the existing ones before
			// the list is written back to the format.
			testAttr.SortStops();
			
			currentFormat.setAttribute(WBAttributeType.ParagraphTab,testAttr);
			Close();
			DialogResult=DialogResult.OK;
		}//end method button1_Click

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on explicit disposal; the base cleanup runs in
			// both cases.
			if( disposing )
			{
				if (components != null) 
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAddTab));
			this.groupBoxTabsAlignment = new System.Windows.Forms.GroupBox();
			this.radioButtonAddTabAlignmentDecimal = new System.Windows.Forms.RadioButton();
			this.radioButtonAddTabAlignmentCentered = new System.Windows.Forms.RadioButton();
			this.radioButtonAddTabAlignmentRight = new System.Windows.Forms.RadioButton();
			this.radioButtonAddTabAlignmentLeft = new System.Windows.Forms.RadioButton();
			this.buttonOK = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioButtonLeaderNone = new System.Windows.Forms.RadioButton();
			this.radioButtonLeaderUnderline = new System.Windows.Forms.RadioButton();
			this.radioButtonLeaderHyphen = new System.Windows.Forms.RadioButton();
			this.radioButtonLeaderDotted = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.numericUpDownTabStop = new velbeRia.NumericUpDownEx();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.groupBoxTabsAlignment.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTabStop)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBoxTabsAlignment
			// 
			resources.ApplyResources(this.groupBoxTabsAlignment, "groupBoxTabsAlignment");
			this.groupBoxTabsAlignment.BackgroundImage = null;
			this.groupBoxTabsAlignment.Controls.Add(this.radioButtonAddTabAlignmentDecimal);
			this.groupBoxTabsAlignment.Controls.Add(this.radioButtonAddTabAlignmentCentered);
			this.groupBoxTabsAlignment.Controls.Add(this.radioButtonAddTabAlignmentRight);
			this.groupBoxTabsAlignment.Controls.Add(this.radioButtonAddTabAlignmentLeft);
			this.groupBoxTabsAlignment.Font = null;
			this.helpProvider1.SetHelpKeyword(this.groupBoxTabsAlignment, null);
			this.helpProvider1.SetHelpNavigator(this.groupBoxTabsAlignment, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("groupBoxTabsAlignment.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.groupBoxTabsAlignment, null);
			this.groupBoxTabsAlignment.Name = "groupBoxTabsAlignment";
			this.helpProvider1.SetShowHelp(this.groupBoxTabsAlignment, ((bool)(resources.GetObject("groupBoxTabsAlignment.ShowHelp"))));
			this.groupBoxTabsAlignment.TabStop = false;
			// 
			// radioButtonAddTabAlignmentDecimal
			// 
			resources.ApplyResources(this.radioButtonAddTabAlignmentDecimal, "radioButtonAddTabAlignmentDecimal");
			this.radioButtonAddTabAlignmentDecimal.BackgroundImage = null;
			this.radioButtonAddTabAlignmentDecimal.Font = null;
			this.helpProvider1.SetHelpKeyword(this.radioButtonAddTabAlignmentDecimal, null);
			this.helpProvider1.SetHelpNavigator(this.radioButtonAddTabAlignmentDecimal, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonAddTabAlignmentDecimal.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.radioButtonAddTabAlignmentDecimal, null);
			this.radioButtonAddTabAlignmentDecimal.Name = "radioButtonAddTabAlignmentDecimal";
			this.helpProvider1.SetShowHelp(this.radioButtonAddTabAlignmentDecimal, ((bool)(resources.GetObject("radioButtonAddTabAlignmentDecimal.ShowHelp"))));
			this.radioButtonAddTabAlignmentDecimal.TabStop = true;
			this.radioButtonAddTabAlignmentDecimal.UseVisualStyleBackColor = true;
			// 
			// radioButtonAddTabAlignmentCentered
			// 
			resources.ApplyResources(this.radioButtonAddTabAlignmentCentered, "radioButtonAddTabAlignmentCentered");
			this.radioButtonAddTabAlignmentCentered.BackgroundImage = null;
			this.radioButtonAddTabAlignmentCentered.Font = null;
			this.helpProvider1.SetHelpKeyword(this.radioButtonAddTabAlignmentCentered, null);
			this.helpProvider1.SetHelpNavigator(this.radioButtonAddTabAlignmentCentered, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonAddTabAlignmentCentered.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.radioButtonAddTabAlignmentCentered, null);
			this.radioButtonAddTabAlignmentCentered.Name = "radioButtonAddTabAlignmentCentered";
			this.helpProvider1.SetShowHelp(this.radioButtonAddTabAlignmentCentered, ((bool)(resources.GetObject("radioButtonAddTabAlignmentCentered.ShowHelp"))));
			this.radioButtonAddTabAlignmentCentered.TabStop = true;
			this.radioButtonAddTabAlignmentCentered.UseVisualStyleBackColor = true;
			// 
			// radioButtonAddTabAlignmentRight
			// 
			resources.ApplyResources(this.radioButtonAddTabAlignmentRight, "radioButtonAddTabAlignmentRight");
			this.radioButtonAddTabAlignmentRight.BackgroundImage = null;
			this.radioButtonAddTabAlignmentRight.Font = null;
			this.helpProvider1.SetHelpKeyword(this.radioButtonAddTabAlignmentRight, null);
			this.helpProvider1.SetHelpNavigator(this.radioButtonAddTabAlignmentRight, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonAddTabAlignmentRight.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.radioButtonAddTabAlignmentRight, null);
			this.radioButtonAddTabAlignmentRight.Name = "radioButtonAddTabAlignmentRight";
			this.helpProvider1.SetShowHelp(this.radioButtonAddTabAlignmentRight, ((bool)(resources.GetObject("radioButtonAddTabAlignmentRight.ShowHelp"))));
			this.radioButtonAddTabAlignmentRight.TabStop = true;
			this.radioButtonAddTabAlignmentRight.UseVisualStyleBackColor = true;
			// 
			// radioButtonAddTabAlignmentLeft
			// 
			resources.ApplyResources(this.radioButtonAddTabAlignmentLeft, "radioButtonAddTabAlignmentLeft");
			this.radioButtonAddTabAlignmentLeft.BackgroundImage = null;
			this.radioButtonAddTabAlignmentLeft.Font = null;
			this.helpProvider1.SetHelpKeyword(this.radioButtonAddTabAlignmentLeft, null);
			this.helpProvider1.SetHelpNavigator(this.radioButtonAddTabAlignmentLeft, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonAddTabAlignmentLeft.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.radioButtonAddTabAlignmentLeft, null);
			this.radioButtonAddTabAlignmentLeft.Name = "radioButtonAddTabAlignmentLeft";
			this.helpProvider1.SetShowHelp(this.radioButtonAddTabAlignmentLeft, ((bool)(resources.GetObject("radioButtonAddTabAlignmentLeft.ShowHelp"))));
			this.radioButtonAddTabAlignmentLeft.TabStop = true;
			this.radioButtonAddTabAlignmentLeft.UseVisualStyleBackColor = true;
			// 
			// buttonOK
			// 
			resources.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.BackgroundImage = null;
			this.buttonOK.Font = null;
			this.helpProvider1.SetHelpKeyword(this.buttonOK, null);
			this.helpProvider1.SetHelpNavigator(this.buttonOK, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("buttonOK.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.buttonOK, null);
			this.buttonOK.Name = "buttonOK";
			this.helpProvider1.SetShowHelp(this.buttonOK, ((bool)(resources.GetObject("buttonOK.ShowHelp"))));
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			resources.ApplyResources(this.button2, "button2");
			this.button2.BackgroundImage = null;
			this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button2.Font = null;
			this.helpProvider1.SetHelpKeyword(this.button2, null);
			this.helpProvider1.SetHelpNavigator(this.button2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("button2.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.button2, null);
			this.button2.Name = "button2";
			this.helpProvider1.SetShowHelp(this.button2, ((bool)(resources.GetObject("button2.ShowHelp"))));
			this.button2.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.BackgroundImage = null;
			this.groupBox1.Controls.Add(this.radioButtonLeaderNone);
			this.groupBox1.Controls.Add(this.radioButtonLeaderUnderline);
			this.groupBox1.Controls.Add(this.radioButtonLeaderHyphen);
			this.groupBox1.Controls.Add(this.radioButtonLeaderDotted);
			this.groupBox1.Font = null;
			this.helpProvider1.SetHelpKeyword(this.groupBox1, null);
			this.helpProvider1.SetHelpNavigator(this.groupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("groupBox1.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.groupBox1, null);
			this.groupBox1.Name = "groupBox1";
			this.helpProvider1.SetShowHelp(this.groupBox1, ((bool)(resources.GetObject("groupBox1.ShowHelp"))));
			this.groupBox1.TabStop = false;
			// 
			// radioButtonLeaderNone
			// 
			resources.ApplyResources(this.radioButtonLeaderNone, "radioButtonLeaderNone");
			this.radioButtonLeaderNone.BackgroundImage = null;
			this.radioButtonLeaderNone.Font = null;
			this.helpProvider1.SetHelpKeyword(this.radioButtonLeaderNone, null);
			this.helpProvider1.SetHelpNavigator(this.radioButtonLeaderNone, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonLeaderNone.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.radioButtonLeaderNone, null);
			this.radioButtonLeaderNone.Name = "radioButtonLeaderNone";
			this.helpProvider1.SetShowHelp(this.radioButtonLeaderNone, ((bool)(resources.GetObject("radioButtonLeaderNone.ShowHelp"))));
			this.radioButtonLeaderNone.TabStop = true;
			this.radioButtonLeaderNone.UseVisualStyleBackColor = true;
			// 
			// radioButtonLeaderUnderline
			// 
			resources.ApplyResources(this.radioButtonLeaderUnderline, "radioButtonLeaderUnderline");
			this.radioButtonLeaderUnderline.BackgroundImage = null;
			this.radioButtonLeaderUnderline.Font = null;
			this.helpProvider1.SetHelpKeyword(this.radioButtonLeaderUnderline, null);
			this.helpProvider1.SetHelpNavigator(this.radioButtonLeaderUnderline, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonLeaderUnderline.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.radioButtonLeaderUnderline, null);
			this.radioButtonLeaderUnderline.Name = "radioButtonLeaderUnderline";
			this.helpProvider1.SetShowHelp(this.radioButtonLeaderUnderline, ((bool)(resources.GetObject("radioButtonLeaderUnderline.ShowHelp"))));
			this.radioButtonLeaderUnderline.TabStop = true;
			this.radioButtonLeaderUnderline.UseVisualStyleBackColor = true;
			// 
			// radioButtonLeaderHyphen
			// 
			resources.ApplyResources(this.radioButtonLeaderHyphen, "radioButtonLeaderHyphen");
			this.radioButtonLeaderHyphen.BackgroundImage = null;
			this.radioButtonLeaderHyphen.Font = null;
			this.helpProvider1.SetHelpKeyword(this.radioButtonLeaderHyphen, null);
			this.helpProvider1.SetHelpNavigator(this.radioButtonLeaderHyphen, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonLeaderHyphen.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.radioButtonLeaderHyphen, null);
			this.radioButtonLeaderHyphen.Name = "radioButtonLeaderHyphen";
			this.helpProvider1.SetShowHelp(this.radioButtonLeaderHyphen, ((bool)(resources.GetObject("radioButtonLeaderHyphen.ShowHelp"))));
			this.radioButtonLeaderHyphen.TabStop = true;
			this.radioButtonLeaderHyphen.UseVisualStyleBackColor = true;
			// 
			// radioButtonLeaderDotted
			// 
			resources.ApplyResources(this.radioButtonLeaderDotted, "radioButtonLeaderDotted");
			this.radioButtonLeaderDotted.BackgroundImage = null;
			this.radioButtonLeaderDotted.Font = null;
			this.helpProvider1.SetHelpKeyword(this.radioButtonLeaderDotted, null);
			this.helpProvider1.SetHelpNavigator(this.radioButtonLeaderDotted, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioButtonLeaderDotted.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.radioButtonLeaderDotted, null);
			this.radioButtonLeaderDotted.Name = "radioButtonLeaderDotted";
			this.helpProvider1.SetShowHelp(this.radioButtonLeaderDotted, ((bool)(resources.GetObject("radioButtonLeaderDotted.ShowHelp"))));
			this.radioButtonLeaderDotted.TabStop = true;
			this.radioButtonLeaderDotted.UseVisualStyleBackColor = true;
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
			// numericUpDownTabStop
			// 
			resources.ApplyResources(this.numericUpDownTabStop, "numericUpDownTabStop");
			this.numericUpDownTabStop.DecimalPlaces = 1;
			this.numericUpDownTabStop.Font = null;
			this.helpProvider1.SetHelpKeyword(this.numericUpDownTabStop, null);
			this.helpProvider1.SetHelpNavigator(this.numericUpDownTabStop, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("numericUpDownTabStop.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this.numericUpDownTabStop, null);
			this.numericUpDownTabStop.Increment = new System.Decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numericUpDownTabStop.Maximum = new System.Decimal(new int[] {
            100,
            0,
            0,
            0});
			this.numericUpDownTabStop.Minimum = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
			this.numericUpDownTabStop.Name = "numericUpDownTabStop";
			this.helpProvider1.SetShowHelp(this.numericUpDownTabStop, ((bool)(resources.GetObject("numericUpDownTabStop.ShowHelp"))));
			this.numericUpDownTabStop.TwipsValue = new System.Decimal(new int[] {
            0,
            0,
            0,
            65536});
			this.numericUpDownTabStop.Value = new System.Decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = null;
			// 
			// FormAddTab
			// 
			this.AcceptButton = this.buttonOK;
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.CancelButton = this.button2;
			this.ControlBox = false;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.groupBoxTabsAlignment);
			this.Controls.Add(this.numericUpDownTabStop);
			this.Font = null;
			this.helpProvider1.SetHelpKeyword(this, null);
			this.helpProvider1.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
			this.helpProvider1.SetHelpString(this, null);
			this.Icon = null;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormAddTab";
			this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.groupBoxTabsAlignment.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTabStop)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}//end class FormAddTab

}
