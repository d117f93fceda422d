/*
 * Shows a modal options dialog that loads an AppSettings object into tab pages of controls, lets
 * the user edit them, and writes them back only when OK is pressed. Load fills each tab from the
 * settings in a fixed order. OK first switches the application mode, then copies every tab back
 * into the same settings object, saves it and asks the main form to reload and retitle itself. The
 * menu tab mirrors the nested menu list as a check-box tree whose check states spread down to
 * children and up to parents, and the shortcut tab flattens the same list into rows. Choosing a
 * mode in the mode combo box acts at once on the main form and the settings, before OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Wizard.UI;

namespace velbeRia
{
    /// <summary>
    /// Velberia options form to configure all settings.
    /// </summary>
    public class FormOptions : System.Windows.Forms.Form
    {
        #region class vars

        //
        //	Required designer variable.
        //
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabPage tabPageGeneral;
        private System.Windows.Forms.CheckBox checkBoxCreateDocAtStartup;
        private System.Windows.Forms.TabPage tabPageTemplates;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button buttonBrowseForTemplate;
        private System.Windows.Forms.TextBox defaultTemplateTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.TabPage tabPageMenus;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.TabPage tabPageShortcuts;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.TabPage tabPageSoftware;
        private System.Windows.Forms.BindingSource myComboItemBindingSource;
        private System.Windows.Forms.BindingSource myComboItemBindingSource1;
        public System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.Button buttonCheckAll;
        private System.Windows.Forms.Button buttonRestoreFactorySettings;
        public System.Windows.Forms.ListView listViewShortCuts;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.Button buttonChangeTemplatePath;
        public System.Windows.Forms.ListView listViewTemplatePath;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private Troschuetz.UICultureChanger uiCultureChangerFormOptions;
        private System.Windows.Forms.CheckBox checkBoxCheckForvelbeRiaUpdate;
        private System.Windows.Forms.CheckBox checkBoxMaximize;
        private System.Windows.Forms.Button buttonClearMRUList;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.CheckBox checkBoxBraille;
        private System.Windows.Forms.TabPage tabPagePasting;
        private System.Windows.Forms.CheckBox checkBoxExchangeStyles;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxVelbeRiaMode;
        private System.Windows.Forms.Label labelMenuLanguage;
        private System.Windows.Forms.ComboBox comboBoxMenuLanguage;
        private System.Windows.Forms.Label labelUnits;
        private System.Windows.Forms.ComboBox comboBoxUnits;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxZoomFactorBrlDoc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxZoomFactorSrcDoc;
        private System.Windows.Forms.CheckBox checkBoxMDI;
        private System.Windows.Forms.Button buttonOfficeAddIn;
        private System.Windows.Forms.CheckBox checkBoxAllowMultipleInstances;

        /// <summary>
        /// Win32 SendMessage, used here only to put the elevation shield on a button.
        /// </summary>
        [DllImport("user32.dll")]
        static extern IntPtr SendMessage(HandleRef hWnd, uint Msg,
        IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Settings object edited in place: the read methods copy the controls straight into it and
        /// OK saves it, while the mode combo box can replace its menu list even before OK.
        /// </summary>
        public AppSettings myAppSettings;

        /// <summary>
        /// Main form passed to the constructor; it supplies the application mode and license state
        /// and the recently used file list, and it is told to rebuild its menu and title.
        /// </summary>
        private FormMain frmMain;

        ///<summary>
        ///Clean up any resources being used.
        ///</summary>
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on explicit disposal, not when called from
            // a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion class vars

        #region InitializeComponent
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOptions));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.buttonOfficeAddIn = new System.Windows.Forms.Button();
            this.checkBoxAllowMultipleInstances = new System.Windows.Forms.CheckBox();
            this.checkBoxMDI = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxVelbeRiaMode = new System.Windows.Forms.ComboBox();
            this.checkBoxBraille = new System.Windows.Forms.CheckBox();
            this.buttonClearMRUList = new System.Windows.Forms.Button();
            this.checkBoxMaximize = new System.Windows.Forms.CheckBox();
            this.labelMenuLanguage = new System.Windows.Forms.Label();
            this.comboBoxMenuLanguage = new System.Windows.Forms.ComboBox();
            this.labelUnits = new System.Windows.Forms.Label();
            this.comboBoxUnits = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxZoomFactorBrlDoc = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxZoomFactorSrcDoc = new System.Windows.Forms.ComboBox();
            this.checkBoxCreateDocAtStartup = new System.Windows.Forms.CheckBox();
            this.tabPageTemplates = new System.Windows.Forms.TabPage();
            this.buttonChangeTemplatePath = new System.Windows.Forms.Button();
            this.listViewTemplatePath = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonBrowseForTemplate = new System.Windows.Forms.Button();
            this.defaultTemplateTextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tabPageMenus = new System.Windows.Forms.TabPage();
            this.buttonCheckAll = new System.Windows.Forms.Button();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.tabPageShortcuts = new System.Windows.Forms.TabPage();
            this.listViewShortCuts = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.tabPageSoftware = new System.Windows.Forms.TabPage();
            this.checkBoxCheckForvelbeRiaUpdate = new System.Windows.Forms.CheckBox();
            this.tabPagePasting = new System.Windows.Forms.TabPage();
            this.checkBoxExchangeStyles = new System.Windows.Forms.CheckBox();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonRestoreFactorySettings = new System.Windows.Forms.Button();
            this.myComboItemBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.myComboItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.uiCultureChangerFormOptions = new Troschuetz.UICultureChanger();
            this.tabControl.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.tabPageTemplates.SuspendLayout();
            this.tabPageMenus.SuspendLayout();
            this.tabPageShortcuts.SuspendLayout();
            this.tabPageSoftware.SuspendLayout();
            this.tabPagePasting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myComboItemBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myComboItemBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageGeneral);
            this.tabControl.Controls.Add(this.tabPageTemplates);
            this.tabControl.Controls.Add(this.tabPageMenus);
            this.tabControl.Controls.Add(this.tabPageShortcuts);
            this.tabControl.Controls.Add(this.tabPageSoftware);
            this.tabControl.Controls.Add(this.tabPagePasting);
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.helpProvider1.SetShowHelp(this.tabControl, ((bool)(resources.GetObject("tabControl.ShowHelp"))));
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabPageGeneral
            // 
            resources.ApplyResources(this.tabPageGeneral, "tabPageGeneral");
            this.tabPageGeneral.Controls.Add(this.buttonOfficeAddIn);
            this.tabPageGeneral.Controls.Add(this.checkBoxAllowMultipleInstances);
            this.tabPageGeneral.Controls.Add(this.checkBoxMDI);
            this.tabPageGeneral.Controls.Add(this.label1);
            this.tabPageGeneral.Controls.Add(this.comboBoxVelbeRiaMode);
            this.tabPageGeneral.Controls.Add(this.checkBoxBraille);
            this.tabPageGeneral.Controls.Add(this.buttonClearMRUList);
            this.tabPageGeneral.Controls.Add(this.checkBoxMaximize);
            this.tabPageGeneral.Controls.Add(this.labelMenuLanguage);
            this.tabPageGeneral.Controls.Add(this.comboBoxMenuLanguage);
            this.tabPageGeneral.Controls.Add(this.labelUnits);
            this.tabPageGeneral.Controls.Add(this.comboBoxUnits);
            this.tabPageGeneral.Controls.Add(this.label3);
            this.tabPageGeneral.Controls.Add(this.comboBoxZoomFactorBrlDoc);
            this.tabPageGeneral.Controls.Add(this.label2);
            this.tabPageGeneral.Controls.Add(this.comboBoxZoomFactorSrcDoc);
            this.tabPageGeneral.Controls.Add(this.checkBoxCreateDocAtStartup);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.helpProvider1.SetShowHelp(this.tabPageGeneral, ((bool)(resources.GetObject("tabPageGeneral.ShowHelp"))));
            this.tabPageGeneral.UseVisualStyleBackColor = true;
            // 
            // buttonOfficeAddIn
            // 
            resources.ApplyResources(this.buttonOfficeAddIn, "buttonOfficeAddIn");
            this.buttonOfficeAddIn.Name = "buttonOfficeAddIn";
            this.helpProvider1.SetShowHelp(this.buttonOfficeAddIn, ((bool)(resources.GetObject("buttonOfficeAddIn.ShowHelp"))));
            this.buttonOfficeAddIn.UseVisualStyleBackColor = true;
            this.buttonOfficeAddIn.Click += new System.EventHandler(this.buttonOfficeAddIn_Click);
            // 
            // checkBoxAllowMultipleInstances
            // 
            resources.ApplyResources(this.checkBoxAllowMultipleInstances, "checkBoxAllowMultipleInstances");
            this.checkBoxAllowMultipleInstances.Name = "checkBoxAllowMultipleInstances";
            this.helpProvider1.SetShowHelp(this.checkBoxAllowMultipleInstances, ((bool)(resources.GetObject("checkBoxAllowMultipleInstances.ShowHelp"))));
            this.checkBoxAllowMultipleInstances.UseVisualStyleBackColor = true;
            this.checkBoxAllowMultipleInstances.CheckedChanged += new System.EventHandler(this.checkBoxAllowMultipleInstances_CheckedChanged);
            // 
            // checkBoxMDI
            // 
            resources.ApplyResources(this.checkBoxMDI, "checkBoxMDI");
            this.checkBoxMDI.Name = "checkBoxMDI";
            this.helpProvider1.SetShowHelp(this.checkBoxMDI, ((bool)(resources.GetObject("checkBoxMDI.ShowHelp"))));
            this.checkBoxMDI.UseVisualStyleBackColor = true;
            this.checkBoxMDI.CheckedChanged += new System.EventHandler(this.checkBoxMDI_CheckedChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.helpProvider1.SetShowHelp(this.label1, ((bool)(resources.GetObject("label1.ShowHelp"))));
            // 
            // comboBoxVelbeRiaMode
            // 
            resources.ApplyResources(this.comboBoxVelbeRiaMode, "comboBoxVelbeRiaMode");
            this.comboBoxVelbeRiaMode.FormattingEnabled = true;
            this.comboBoxVelbeRiaMode.Name = "comboBoxVelbeRiaMode";
            this.helpProvider1.SetShowHelp(this.comboBoxVelbeRiaMode, ((bool)(resources.GetObject("comboBoxVelbeRiaMode.ShowHelp"))));
            this.comboBoxVelbeRiaMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxVelbeRiaMode_SelectedIndexChanged);
            // 
            // checkBoxBraille
            // 
            resources.ApplyResources(this.checkBoxBraille, "checkBoxBraille");
            this.checkBoxBraille.Name = "checkBoxBraille";
            this.helpProvider1.SetShowHelp(this.checkBoxBraille, ((bool)(resources.GetObject("checkBoxBraille.ShowHelp"))));
            this.checkBoxBraille.UseVisualStyleBackColor = true;
            this.checkBoxBraille.CheckedChanged += new System.EventHandler(this.checkBoxBraille_CheckedChanged);
            // 
            // buttonClearMRUList
            // 
            resources.ApplyResources(this.buttonClearMRUList, "buttonClearMRUList");
            this.buttonClearMRUList.Name = "buttonClearMRUList";
            this.helpProvider1.SetShowHelp(this.buttonClearMRUList, ((bool)(resources.GetObject("buttonClearMRUList.ShowHelp"))));
            this.buttonClearMRUList.UseVisualStyleBackColor = true;
            this.buttonClearMRUList.Click += new System.EventHandler(this.buttonClearMRUList_Click);
            // 
            // checkBoxMaximize
            // 
            resources.ApplyResources(this.checkBoxMaximize, "checkBoxMaximize");
            this.checkBoxMaximize.Checked = true;
            this.checkBoxMaximize.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxMaximize.Name = "checkBoxMaximize";
            this.helpProvider1.SetShowHelp(this.checkBoxMaximize, ((bool)(resources.GetObject("checkBoxMaximize.ShowHelp"))));
            this.checkBoxMaximize.UseVisualStyleBackColor = true;
            // 
            // labelMenuLanguage
            // 
            resources.ApplyResources(this.labelMenuLanguage, "labelMenuLanguage");
            this.labelMenuLanguage.Name = "labelMenuLanguage";
            this.helpProvider1.SetShowHelp(this.labelMenuLanguage, ((bool)(resources.GetObject("labelMenuLanguage.ShowHelp"))));
            // 
            // comboBoxMenuLanguage
            // 
            resources.ApplyResources(this.comboBoxMenuLanguage, "comboBoxMenuLanguage");
            this.comboBoxMenuLanguage.DropDownHeight = 150;
            this.comboBoxMenuLanguage.FormattingEnabled = true;
            this.comboBoxMenuLanguage.Name = "comboBoxMenuLanguage";
            this.helpProvider1.SetShowHelp(this.comboBoxMenuLanguage, ((bool)(resources.GetObject("comboBoxMenuLanguage.ShowHelp"))));
            this.comboBoxMenuLanguage.SelectedIndexChanged += new System.EventHandler(this.comboBoxMenuLanguage_SelectedIndexChanged);
            // 
            // labelUnits
            // 
            resources.ApplyResources(this.labelUnits, "labelUnits");
            this.labelUnits.Name = "labelUnits";
            this.helpProvider1.SetShowHelp(this.labelUnits, ((bool)(resources.GetObject("labelUnits.ShowHelp"))));
            // 
            // comboBoxUnits
            // 
            resources.ApplyResources(this.comboBoxUnits, "comboBoxUnits");
            this.comboBoxUnits.FormattingEnabled = true;
            this.comboBoxUnits.Items.AddRange(new object[] {
            resources.GetString("comboBoxUnits.Items"),
            resources.GetString("comboBoxUnits.Items1"),
            resources.GetString("comboBoxUnits.Items2")});
            this.comboBoxUnits.Name = "comboBoxUnits";
            this.helpProvider1.SetShowHelp(this.comboBoxUnits, ((bool)(resources.GetObject("comboBoxUnits.ShowHelp"))));
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.helpProvider1.SetShowHelp(this.label3, ((bool)(resources.GetObject("label3.ShowHelp"))));
            // 
            // comboBoxZoomFactorBrlDoc
            // 
            resources.ApplyResources(this.comboBoxZoomFactorBrlDoc, "comboBoxZoomFactorBrlDoc");
            this.comboBoxZoomFactorBrlDoc.FormattingEnabled = true;
            this.comboBoxZoomFactorBrlDoc.Items.AddRange(new object[] {
            resources.GetString("comboBoxZoomFactorBrlDoc.Items"),
            resources.GetString("comboBoxZoomFactorBrlDoc.Items1"),
            resources.GetString("comboBoxZoomFactorBrlDoc.Items2"),
            resources.GetString("comboBoxZoomFactorBrlDoc.Items3"),
            resources.GetString("comboBoxZoomFactorBrlDoc.Items4"),
            resources.GetString("comboBoxZoomFactorBrlDoc.Items5"),
            resources.GetString("comboBoxZoomFactorBrlDoc.Items6"),
            resources.GetString("comboBoxZoomFactorBrlDoc.Items7"),
            resources.GetString("comboBoxZoomFactorBrlDoc.Items8"),
            resources.GetString("comboBoxZoomFactorBrlDoc.Items9"),
            resources.GetString("comboBoxZoomFactorBrlDoc.Items10"),
            resources.GetString("comboBoxZoomFactorBrlDoc.Items11"),
            resources.GetString("comboBoxZoomFactorBrlDoc.Items12"),
            resources.GetString("comboBoxZoomFactorBrlDoc.Items13"),
            resources.GetString("comboBoxZoomFactorBrlDoc.Items14"),
            resources.GetString("comboBoxZoomFactorBrlDoc.Items15"),
            resources.GetString("comboBoxZoomFactorBrlDoc.Items16"),
            resources.GetString("comboBoxZoomFactorBrlDoc.Items17"),
            resources.GetString("comboBoxZoomFactorBrlDoc.Items18")});
            this.comboBoxZoomFactorBrlDoc.Name = "comboBoxZoomFactorBrlDoc";
            this.helpProvider1.SetShowHelp(this.comboBoxZoomFactorBrlDoc, ((bool)(resources.GetObject("comboBoxZoomFactorBrlDoc.ShowHelp"))));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.helpProvider1.SetShowHelp(this.label2, ((bool)(resources.GetObject("label2.ShowHelp"))));
            // 
            // comboBoxZoomFactorSrcDoc
            // 
            resources.ApplyResources(this.comboBoxZoomFactorSrcDoc, "comboBoxZoomFactorSrcDoc");
            this.comboBoxZoomFactorSrcDoc.FormattingEnabled = true;
            this.comboBoxZoomFactorSrcDoc.Items.AddRange(new object[] {
            resources.GetString("comboBoxZoomFactorSrcDoc.Items"),
            resources.GetString("comboBoxZoomFactorSrcDoc.Items1"),
            resources.GetString("comboBoxZoomFactorSrcDoc.Items2"),
            resources.GetString("comboBoxZoomFactorSrcDoc.Items3"),
            resources.GetString("comboBoxZoomFactorSrcDoc.Items4"),
            resources.GetString("comboBoxZoomFactorSrcDoc.Items5"),
            resources.GetString("comboBoxZoomFactorSrcDoc.Items6"),
            resources.GetString("comboBoxZoomFactorSrcDoc.Items7"),
            resources.GetString("comboBoxZoomFactorSrcDoc.Items8"),
            resources.GetString("comboBoxZoomFactorSrcDoc.Items9"),
            resources.GetString("comboBoxZoomFactorSrcDoc.Items10"),
            resources.GetString("comboBoxZoomFactorSrcDoc.Items11"),
            resources.GetString("comboBoxZoomFactorSrcDoc.Items12"),
            resources.GetString("comboBoxZoomFactorSrcDoc.Items13"),
            resources.GetString("comboBoxZoomFactorSrcDoc.Items14"),
            resources.GetString("comboBoxZoomFactorSrcDoc.Items15"),
            resources.GetString("comboBoxZoomFactorSrcDoc.Items16"),
            resources.GetString("comboBoxZoomFactorSrcDoc.Items17"),
            resources.GetString("comboBoxZoomFactorSrcDoc.Items18")});
            this.comboBoxZoomFactorSrcDoc.Name = "comboBoxZoomFactorSrcDoc";
            this.helpProvider1.SetShowHelp(this.comboBoxZoomFactorSrcDoc, ((bool)(resources.GetObject("comboBoxZoomFactorSrcDoc.ShowHelp"))));
            // 
            // checkBoxCreateDocAtStartup
            // 
            resources.ApplyResources(this.checkBoxCreateDocAtStartup, "checkBoxCreateDocAtStartup");
            this.checkBoxCreateDocAtStartup.Checked = true;
            this.checkBoxCreateDocAtStartup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCreateDocAtStartup.Name = "checkBoxCreateDocAtStartup";
            this.helpProvider1.SetShowHelp(this.checkBoxCreateDocAtStartup, ((bool)(resources.GetObject("checkBoxCreateDocAtStartup.ShowHelp"))));
            this.checkBoxCreateDocAtStartup.UseVisualStyleBackColor = true;
            // 
            // tabPageTemplates
            // 
            resources.ApplyResources(this.tabPageTemplates, "tabPageTemplates");
            this.tabPageTemplates.Controls.Add(this.buttonChangeTemplatePath);
            this.tabPageTemplates.Controls.Add(this.listViewTemplatePath);
            this.tabPageTemplates.Controls.Add(this.label5);
            this.tabPageTemplates.Controls.Add(this.buttonBrowseForTemplate);
            this.tabPageTemplates.Controls.Add(this.defaultTemplateTextBox);
            this.tabPageTemplates.Controls.Add(this.label6);
            this.tabPageTemplates.Name = "tabPageTemplates";
            this.helpProvider1.SetShowHelp(this.tabPageTemplates, ((bool)(resources.GetObject("tabPageTemplates.ShowHelp"))));
            this.tabPageTemplates.UseVisualStyleBackColor = true;
            // 
            // buttonChangeTemplatePath
            // 
            resources.ApplyResources(this.buttonChangeTemplatePath, "buttonChangeTemplatePath");
            this.buttonChangeTemplatePath.Name = "buttonChangeTemplatePath";
            this.helpProvider1.SetShowHelp(this.buttonChangeTemplatePath, ((bool)(resources.GetObject("buttonChangeTemplatePath.ShowHelp"))));
            this.buttonChangeTemplatePath.UseVisualStyleBackColor = true;
            this.buttonChangeTemplatePath.Click += new System.EventHandler(this.buttonChangeTemplatePath_Click);
            // 
            // listViewTemplatePath
            // 
            resources.ApplyResources(this.listViewTemplatePath, "listViewTemplatePath");
            this.listViewTemplatePath.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.listViewTemplatePath.FullRowSelect = true;
            this.listViewTemplatePath.HideSelection = false;
            this.listViewTemplatePath.MultiSelect = false;
            this.listViewTemplatePath.Name = "listViewTemplatePath";
            this.helpProvider1.SetShowHelp(this.listViewTemplatePath, ((bool)(resources.GetObject("listViewTemplatePath.ShowHelp"))));
            this.listViewTemplatePath.UseCompatibleStateImageBehavior = false;
            this.listViewTemplatePath.View = System.Windows.Forms.View.Details;
            this.listViewTemplatePath.SelectedIndexChanged += new System.EventHandler(this.listViewTemplatePath_SelectedIndexChanged);
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // columnHeader4
            // 
            resources.ApplyResources(this.columnHeader4, "columnHeader4");
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.helpProvider1.SetShowHelp(this.label5, ((bool)(resources.GetObject("label5.ShowHelp"))));
            // 
            // buttonBrowseForTemplate
            // 
            resources.ApplyResources(this.buttonBrowseForTemplate, "buttonBrowseForTemplate");
            this.buttonBrowseForTemplate.Name = "buttonBrowseForTemplate";
            this.helpProvider1.SetShowHelp(this.buttonBrowseForTemplate, ((bool)(resources.GetObject("buttonBrowseForTemplate.ShowHelp"))));
            this.buttonBrowseForTemplate.UseVisualStyleBackColor = true;
            this.buttonBrowseForTemplate.Click += new System.EventHandler(this.buttonBrowseForTemplate_Click);
            // 
            // defaultTemplateTextBox
            // 
            resources.ApplyResources(this.defaultTemplateTextBox, "defaultTemplateTextBox");
            this.defaultTemplateTextBox.Name = "defaultTemplateTextBox";
            this.helpProvider1.SetShowHelp(this.defaultTemplateTextBox, ((bool)(resources.GetObject("defaultTemplateTextBox.ShowHelp"))));
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.helpProvider1.SetShowHelp(this.label6, ((bool)(resources.GetObject("label6.ShowHelp"))));
            // 
            // tabPageMenus
            // 
            resources.ApplyResources(this.tabPageMenus, "tabPageMenus");
            this.tabPageMenus.Controls.Add(this.buttonCheckAll);
            this.tabPageMenus.Controls.Add(this.treeView1);
            this.tabPageMenus.Name = "tabPageMenus";
            this.helpProvider1.SetShowHelp(this.tabPageMenus, ((bool)(resources.GetObject("tabPageMenus.ShowHelp"))));
            this.tabPageMenus.UseVisualStyleBackColor = true;
            // 
            // buttonCheckAll
            // 
            resources.ApplyResources(this.buttonCheckAll, "buttonCheckAll");
            this.buttonCheckAll.Name = "buttonCheckAll";
            this.helpProvider1.SetShowHelp(this.buttonCheckAll, ((bool)(resources.GetObject("buttonCheckAll.ShowHelp"))));
            this.buttonCheckAll.UseVisualStyleBackColor = true;
            this.buttonCheckAll.Click += new System.EventHandler(this.buttonCheckAll_Click);
            // 
            // treeView1
            // 
            resources.ApplyResources(this.treeView1, "treeView1");
            this.treeView1.CheckBoxes = true;
            this.treeView1.Name = "treeView1";
            this.helpProvider1.SetShowHelp(this.treeView1, ((bool)(resources.GetObject("treeView1.ShowHelp"))));
            // 
            // tabPageShortcuts
            // 
            resources.ApplyResources(this.tabPageShortcuts, "tabPageShortcuts");
            this.tabPageShortcuts.Controls.Add(this.listViewShortCuts);
            this.tabPageShortcuts.Name = "tabPageShortcuts";
            this.helpProvider1.SetShowHelp(this.tabPageShortcuts, ((bool)(resources.GetObject("tabPageShortcuts.ShowHelp"))));
            this.tabPageShortcuts.UseVisualStyleBackColor = true;
            // 
            // listViewShortCuts
            // 
            resources.ApplyResources(this.listViewShortCuts, "listViewShortCuts");
            this.listViewShortCuts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.listViewShortCuts.FullRowSelect = true;
            this.listViewShortCuts.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewShortCuts.MultiSelect = false;
            this.listViewShortCuts.Name = "listViewShortCuts";
            this.helpProvider1.SetShowHelp(this.listViewShortCuts, ((bool)(resources.GetObject("listViewShortCuts.ShowHelp"))));
            this.listViewShortCuts.UseCompatibleStateImageBehavior = false;
            this.listViewShortCuts.View = System.Windows.Forms.View.Details;
            this.listViewShortCuts.SelectedIndexChanged += new System.EventHandler(this.listViewShortCuts_SelectedIndexChanged);
            // 
            // columnHeader5
            // 
            resources.ApplyResources(this.columnHeader5, "columnHeader5");
            // 
            // columnHeader6
            // 
            resources.ApplyResources(this.columnHeader6, "columnHeader6");
            // 
            // columnHeader7
            // 
            resources.ApplyResources(this.columnHeader7, "columnHeader7");
            // 
            // tabPageSoftware
            // 
            resources.ApplyResources(this.tabPageSoftware, "tabPageSoftware");
            this.tabPageSoftware.Controls.Add(this.checkBoxCheckForvelbeRiaUpdate);
            this.tabPageSoftware.Name = "tabPageSoftware";
            this.helpProvider1.SetShowHelp(this.tabPageSoftware, ((bool)(resources.GetObject("tabPageSoftware.ShowHelp"))));
            this.tabPageSoftware.UseVisualStyleBackColor = true;
            // 
            // checkBoxCheckForvelbeRiaUpdate
            // 
            resources.ApplyResources(this.checkBoxCheckForvelbeRiaUpdate, "checkBoxCheckForvelbeRiaUpdate");
            this.checkBoxCheckForvelbeRiaUpdate.Checked = true;
            this.checkBoxCheckForvelbeRiaUpdate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCheckForvelbeRiaUpdate.Name = "checkBoxCheckForvelbeRiaUpdate";
            this.helpProvider1.SetShowHelp(this.checkBoxCheckForvelbeRiaUpdate, ((bool)(resources.GetObject("checkBoxCheckForvelbeRiaUpdate.ShowHelp"))));
            this.checkBoxCheckForvelbeRiaUpdate.UseVisualStyleBackColor = true;
            // 
            // tabPagePasting
            // 
            resources.ApplyResources(this.tabPagePasting, "tabPagePasting");
            this.tabPagePasting.Controls.Add(this.checkBoxExchangeStyles);
            this.tabPagePasting.Name = "tabPagePasting";
            this.helpProvider1.SetShowHelp(this.tabPagePasting, ((bool)(resources.GetObject("tabPagePasting.ShowHelp"))));
            this.tabPagePasting.UseVisualStyleBackColor = true;
            // 
            // checkBoxExchangeStyles
            // 
            resources.ApplyResources(this.checkBoxExchangeStyles, "checkBoxExchangeStyles");
            this.checkBoxExchangeStyles.Name = "checkBoxExchangeStyles";
            this.helpProvider1.SetShowHelp(this.checkBoxExchangeStyles, ((bool)(resources.GetObject("checkBoxExchangeStyles.ShowHelp"))));
            this.checkBoxExchangeStyles.UseVisualStyleBackColor = true;
            this.checkBoxExchangeStyles.CheckedChanged += new System.EventHandler(this.checkBoxExchangeStyles_CheckedChanged);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.helpProvider1.SetShowHelp(this.buttonCancel, ((bool)(resources.GetObject("buttonCancel.ShowHelp"))));
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Name = "buttonOK";
            this.helpProvider1.SetShowHelp(this.buttonOK, ((bool)(resources.GetObject("buttonOK.ShowHelp"))));
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonRestoreFactorySettings
            // 
            resources.ApplyResources(this.buttonRestoreFactorySettings, "buttonRestoreFactorySettings");
            this.buttonRestoreFactorySettings.Name = "buttonRestoreFactorySettings";
            this.helpProvider1.SetShowHelp(this.buttonRestoreFactorySettings, ((bool)(resources.GetObject("buttonRestoreFactorySettings.ShowHelp"))));
            this.buttonRestoreFactorySettings.UseVisualStyleBackColor = true;
            this.buttonRestoreFactorySettings.Click += new System.EventHandler(this.buttonRestoreFactorySettings_Click);
            // 
            // uiCultureChangerFormOptions
            // 
            this.uiCultureChangerFormOptions.AddForm(this);
            // 
            // FormOptions
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ControlBox = false;
            this.Controls.Add(this.buttonRestoreFactorySettings);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FormOptions";
            this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Load += new System.EventHandler(this.FormOptions_Load);
            this.tabControl.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabPageTemplates.ResumeLayout(false);
            this.tabPageTemplates.PerformLayout();
            this.tabPageMenus.ResumeLayout(false);
            this.tabPageShortcuts.ResumeLayout(false);
            this.tabPageSoftware.ResumeLayout(false);
            this.tabPageSoftware.PerformLayout();
            this.tabPagePasting.ResumeLayout(false);
            this.tabPagePasting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myComboItemBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myComboItemBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Component Designer generated code

        #endregion InitializeComponent

        #region constructors, buttonevents and helper functions
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="settings">VelbeRia application settings</param>
        /// <param name="mainForm">Mainform of VelbeRia, for shortcut modifications</param>
        public FormOptions(AppSettings settings, FormMain mainForm)
        {
            frmMain = mainForm;
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // From here the tree's AfterCheck handler is attached, so Checked changes that
            // _initMenuForm later makes on nodes already in the tree also run node_AfterCheck.
            myAppSettings = settings;

            //Event handling
            treeView1.AfterCheck +=
                new TreeViewEventHandler(node_AfterCheck);
            // Space in the shortcut list and Return in the template list open the same editors as
            // a double click.
            this.listViewShortCuts.DoubleClick += new
                EventHandler(this.listViewShortCuts_DoubleClick);
            this.listViewShortCuts.KeyDown += new
                KeyEventHandler(this.listViewShortCuts_KeyDown);
            this.listViewTemplatePath.KeyDown += new
                KeyEventHandler(this.listViewTemplatePath_KeyDown);
            this.listViewTemplatePath.DoubleClick += new
                EventHandler(this.listViewTemplatePath_DoubleClick);
        }

        /// <summary>
        /// Form has been created
        /// </summary>
        private void FormOptions_Load(object sender, System.EventArgs e)
        {
            // Order matters: _initGeneralForm selects the mode, and its change handler may already
            // rebuild the menu tree or press Check All on a still empty tree; _initMenuForm then
            // builds the tree again from the current settings.
            _initGeneralForm();
            _initMenuForm();
            _initShortcutsForm();
            _initTemplateForm();
            _initSoftwareForm();
            _initPasteOperationForm();
        }

        /// <summary>
        /// OKButton clicked: the settings should be stored
        /// </summary>
        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            // The mode is switched before _readmySettings because readGeneralSettings looks at the
            // resulting mode. For example, picking Free while in Professional sets Light, and the
            // application mode is then stored as SDI whatever checkBoxMDI shows. Picking the mode
            // that is already active leads to no SetMode call.
            if (this.comboBoxVelbeRiaMode.SelectedItem.ToString() == "Free")
            {
                //change application mode to Free
                if (frmMain.mode.Mode.Equals(VelbeRiaModes.Professional))
                    frmMain.mode.SetMode(VelbeRiaModes.Light, true);
            }
            else
            {
                //change application mode to Professional
                if (frmMain.mode.Mode.Equals(VelbeRiaModes.Light))
                    frmMain.mode.SetMode(VelbeRiaModes.Professional, true);
            }

            // Copies all tabs into myAppSettings and persists them, then lets the main form pick
            // up the saved values and refresh its title.
            _readmySettings();
            myAppSettings.Save();
            frmMain.reloadAppSettings();
            frmMain.setApplicationTitle();
            // buttonOK also carries DialogResult.OK, so the caller of ShowDialog sees OK after
            // this Close.
            this.Close();
        }

        /// <summary>
        /// Cancel button has been clicked
        /// </summary>
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            // Values edited in the controls are dropped; changes the mode combo box has already
            // made to the menu list, the main menu or the trial period stay in effect.
            this.Close();
        }

        private void buttonRestoreFactorySettings_Click(object sender, EventArgs e)
        {    
            // The settings are reset only on Yes; the form then closes without itself calling Save
            // or reloadAppSettings.
            if (WBShowMessage.ShowMessage(WBMessages.RESTORE_TO_FACTORYSETTING) == DialogResult.Yes)
            {
                myAppSettings.restoreFactorySettings();
                this.Close();
            }
        }

        /// <summary>
        /// Reads every tab, including tabs removed from the tab strip, whose controls still hold
        /// what Load put there. Shortcuts are read before menu visibility, and both write into
        /// myAppSettings.menus.
        /// </summary>
        private void _readmySettings()
        {
            readGeneralSettings();
            readShortcutsSettings();
            readMenuSettings();
            readTemplateSettings();
            readSoftwareSettings();
            readPasteOperationSettings();
        }
        #endregion constructors, buttonevents and helper functions

        #region General

        private void _initGeneralForm()
        {


            //buttonOfficeAddIn: check for elevation function and set the icon if necessary
            EnableElevateIcon_BCM_SETSHIELD(this.buttonOfficeAddIn);

            // The offered modes depend on the license: a StateFree license or a possible 60-day
            // trial, in either current mode, lists Free and PRO; every other case lists only Free.
            // The two trial branches add the same items.
            this.comboBoxVelbeRiaMode.Items.Clear();
            if (frmMain.mode.IsLicensed() == LicenseStates.StateFree)
            {
                comboBoxVelbeRiaMode.Items.Add("Free");
                comboBoxVelbeRiaMode.Items.Add("PRO");
            }
            else
            {
                if (frmMain.mode.CouldTest60DaysProVersionTrial() && frmMain.mode.Mode.Equals(VelbeRiaModes.Light))
                {
                    comboBoxVelbeRiaMode.Items.Add("Free");
                    comboBoxVelbeRiaMode.Items.Add("PRO");
                }
                else if (
                    frmMain.mode.CouldTest60DaysProVersionTrial() &&
                    frmMain.mode.Mode.Equals(VelbeRiaModes.Professional)
                    )
                {
                    comboBoxVelbeRiaMode.Items.Add("Free");
                    comboBoxVelbeRiaMode.Items.Add("PRO");
                }
                else
                    comboBoxVelbeRiaMode.Items.Add("Free");
            }
            // Setting SelectedItem raises comboBoxVelbeRiaMode_SelectedIndexChanged during Load,
            // which may replace the menu list, rebuild the main menu and force checkBoxMDI on; the
            // MDI line at the end of this method overwrites that from the stored setting, so it
            // must stay after this selection.
            if (frmMain.mode.Mode == VelbeRiaModes.Professional)
                comboBoxVelbeRiaMode.SelectedItem = "PRO";
            else
                comboBoxVelbeRiaMode.SelectedItem = "Free";
            checkBoxAllowMultipleInstances.Checked = myAppSettings.AllowMultipleInstances;
            checkBoxBraille.Checked = myAppSettings.BrailleView;
            checkBoxCreateDocAtStartup.Checked = myAppSettings.CreateNewDocAtStartup;
            // FindString matches items by prefix, ignoring case, so a stored zoom of 150 selects
            // the first item starting with "150", such as "150%". If nothing matches, the index
            // stays -1 and the line after it falls back to the 100% item.
            comboBoxZoomFactorSrcDoc.SelectedIndex = comboBoxZoomFactorSrcDoc.FindString(myAppSettings.ZoomFactorForSourceDoc.ToString());
            if (comboBoxZoomFactorSrcDoc.SelectedIndex == -1) comboBoxZoomFactorSrcDoc.SelectedIndex = comboBoxZoomFactorSrcDoc.FindString("100%");
            comboBoxZoomFactorBrlDoc.SelectedIndex = comboBoxZoomFactorBrlDoc.FindString(myAppSettings.ZoomFactorForBrailleDoc.ToString());
            if (comboBoxZoomFactorBrlDoc.SelectedIndex == -1) comboBoxZoomFactorBrlDoc.SelectedIndex = comboBoxZoomFactorBrlDoc.FindString("100%");
            // The enum value is used directly as the item index and read back the same way, so the
            // order of the three unit items must follow AppSettings.UoM.
            this.comboBoxUnits.SelectedIndex = (int)myAppSettings.Unit;
            int i = 0;
            List<string> languages = new List<string>();
            languages = myAppSettings.MenuLanguages();

            // Items are added without clearing the list first, as Load fills a form instance once.
            for (i = 0; i < languages.Count; i++)
            {
                comboBoxMenuLanguage.Items.Add(languages[i]);
            }
            // A stored language that matches no entry leaves the selection at -1, and
            // readGeneralSettings then keeps the old MenuLanguage.
            comboBoxMenuLanguage.SelectedIndex = comboBoxMenuLanguage.FindString(myAppSettings.MenuLanguage);
            checkBoxMaximize.Checked = myAppSettings.MaximizeDocuments;

            //set context sensitive help
            helpProvider1.HelpNamespace = "VelbeRia5.chm";
            // The keyword is taken as a topic id in VelbeRia5.chm because the navigator set next
            // is TopicId; each tab registers its own id this way.
            helpProvider1.SetHelpKeyword(this.tabPageGeneral, "1360");
            helpProvider1.SetHelpNavigator(this.tabPageGeneral, HelpNavigator.TopicId);

            //Mode MDI is only allowed in PROFESSIONAL mode, in FREE mode ist must be SDI
            if (frmMain.mode.Mode == VelbeRiaModes.Professional)
                this.checkBoxMDI.Visible = true;
            else
                this.checkBoxMDI.Visible = false;
            //checkBoxMDI is checked in MDI mode and unchecked in SDI mode
            this.checkBoxMDI.Checked = (myAppSettings.ApplicationMode == AppSettings.AppMode.MDI) ? true : false;
        }

        //Read out the properties from the graphical user interface
        private void readGeneralSettings()
        {
            myAppSettings.AllowMultipleInstances = checkBoxAllowMultipleInstances.Checked;
            myAppSettings.BrailleView = checkBoxBraille.Checked;
            myAppSettings.CreateNewDocAtStartup = checkBoxCreateDocAtStartup.Checked;
            // The % sign is trimmed from both ends before parsing, so "75%" becomes 75; an item
            // that is not a number after trimming makes int.Parse throw.
            myAppSettings.ZoomFactorForSourceDoc = int.Parse(
                comboBoxZoomFactorSrcDoc.SelectedItem.ToString().Trim("%".ToCharArray())
            );
            myAppSettings.ZoomFactorForBrailleDoc = int.Parse(
                comboBoxZoomFactorBrlDoc.SelectedItem.ToString().Trim("%".ToCharArray())
            );
            // Cast back through the same index-to-enum mapping used when loading.
            myAppSettings.Unit = (AppSettings.UoM)this.comboBoxUnits.SelectedIndex;
            // No selected language leaves MenuLanguage as it was.
            if (this.comboBoxMenuLanguage.SelectedItem != null)
                myAppSettings.MenuLanguage = this.comboBoxMenuLanguage.SelectedItem.ToString();
            myAppSettings.MaximizeDocuments = this.checkBoxMaximize.Checked;

            //SDI or MPI?, SDI in FREE mode, set by mode
            if (frmMain.mode.Mode.Equals(VelbeRiaModes.Light))
            {
                // Light mode always stores SDI; only Professional mode takes checkBoxMDI into
                // account.
                myAppSettings.ApplicationMode = AppSettings.AppMode.SDI;
            }
            else
            {
                myAppSettings.ApplicationMode =
                    (checkBoxMDI.Checked == true) ? AppSettings.AppMode.MDI : AppSettings.AppMode.SDI;
            }
        }

        /// <summary>
        /// Clear MRU List was clicked:show message if MRU is deleted and delete it
        /// </summary>
        private void buttonClearMRUList_Click(object sender, System.EventArgs e)
        {
            // The list is cleared at once on the main form, not on OK, so Cancel does not restore
            // it.
            frmMain.mruManager.ClearAll();

            MessageBox.Show(WBGlobalSettings.GetString("OPTIONS_MRU_DELETED"));
        }

        #endregion General

        #region Feature Management
        /// <summary>
        /// Rebuilds the tree from myAppSettings.menus; it runs at Load and again whenever Free is
        /// chosen in the mode combo box.
        /// </summary>
        private void _initMenuForm()
        {
            treeView1.Nodes.Clear();
            // An entry named shortcutsToolStripMenuItem gets no node, but only at top level;
            // nested entries with that name are kept.
            for (int i = 0; i < myAppSettings.menus.Count; i++)
            {
                //discard menu shortcutsToolStripMenuItem
                if (myAppSettings.menus[i].name.Equals("shortcutsToolStripMenuItem"))
                    continue;

                System.Windows.Forms.TreeNode item =
                    new System.Windows.Forms.TreeNode(myAppSettings.menus[i].title);
                // The Key is a required value
                item.Name = myAppSettings.menus[i].name;
                item.Checked = myAppSettings.menus[i].visible;
                this.treeView1.Nodes.Add(item);
                // addChild builds each subtree depth-first before it is attached.
                if (myAppSettings.menus[i].menus.Count > 0)
                {
                    addChild(item, myAppSettings.menus[i].menus);
                }
            }
            treeView1.Visible = true;
            treeView1.ExpandAll();
            //S-182: At the beginning of the TreeViewFeatures in the "Parameter - Funktionen"
            // there will be three subchildren that are all set to disabled but that children
            // are checked like normal.Because the parent node is set to disabled the children
            // should be handled as they are unchecked.
            foreach (System.Windows.Forms.TreeNode item in this.treeView1.Nodes)
            {
                // Each unchecked top-level node has its whole subtree cleared by checkChilds;
                // conditionallyUncheckParent returns at once here, since top-level nodes have no
                // parent. Each of these changes also raises AfterCheck.
                if (!item.Checked)
                {
                    this.checkChilds(item, false);
                    this.conditionallyUncheckParent(item);
                }
            }


            //set context sensitive help
            helpProvider1.HelpNamespace = "VelbeRia5.chm";
            helpProvider1.SetHelpKeyword(this.tabPageMenus, "1010");
            helpProvider1.SetHelpNavigator(this.tabPageMenus, HelpNavigator.TopicId);
        }

        /// <summary>
        /// Fills a node's children before attaching it, recursing depth-first; Name is set so nodes
        /// can be found by key, as node_AfterCheck does with Nodes["..."].
        /// </summary>
        private void addChild(System.Windows.Forms.TreeNode aNode, List<WBMenuItem> menus)
        {
            for (int i = 0; i < menus.Count; i++)
            {
                System.Windows.Forms.TreeNode item =
                    new System.Windows.Forms.TreeNode(menus[i].title);
                item.Name = menus[i].name;
                item.Checked = menus[i].visible;
                if (menus[i].menus.Count > 0)
                {
                    addChild(item, menus[i].menus);
                }
                aNode.Nodes.Add(item);
            }
        }

        /// <summary>
        /// Sets theNode and its subtree to state, except that any descendant named
        /// checkForUpgradesToolStripMenuItem, and all below it, is always cleared. Example:
        /// checking a parent with children A and checkForUpgradesToolStripMenuItem leaves A checked
        /// and the other unchecked. theNode itself always takes state, whatever its name.
        /// </summary>
        private void checkChilds(System.Windows.Forms.TreeNode theNode, bool state)
        {
            theNode.Checked = state;
            for (int i = 0; i < theNode.Nodes.Count; i++)
            {
                if (theNode.Nodes[i].Name.Equals("checkForUpgradesToolStripMenuItem"))
                {
                    theNode.Nodes[i].Checked = false;
                    this.checkChilds(theNode.Nodes[i], false);
                }
                else
                {
                    theNode.Nodes[i].Checked = state;
                    this.checkChilds(theNode.Nodes[i], state);
                }
            }
        }

        /// <summary>
        /// Check the whole node path when subitems are checked (to true)
        /// </summary>
        /// <param name="n"></param>
        private void unconditionallyCheckParent(System.Windows.Forms.TreeNode n)
        {
            // Walks upward checking each unchecked ancestor and stops at the first ancestor that
            // is already checked, without looking further up.
            if (n.Parent != null)
            {
                if (!n.Parent.Checked)
                {
                    n.Parent.Checked = true;
                    unconditionallyCheckParent(n.Parent);
                }
            }
        }

        /// <summary>
        /// Depth-first search over the descendants of n, not n itself, returning true at the first
        /// checked one; a null node or a leaf gives false.
        /// </summary>
        private bool isAnyChildChecked(System.Windows.Forms.TreeNode n)
        {
            //end of recursion, was not found by our function
            if (n == null)
                return false;

            foreach (System.Windows.Forms.TreeNode t in n.Nodes)
            {
                if (t.Checked == true)
                    return true;
                if (isAnyChildChecked(t) == true)
                    return true;
            }
            //default return value
            return false;
        }

        /// <summary>
        /// Uncheck the node path if there is no other child checked
        /// </summary>
        /// <param name="n"></param>
        private void conditionallyUncheckParent(System.Windows.Forms.TreeNode n)
        {
            // Walks up from n. A checked parent with no checked descendant is cleared, a checked
            // parent that still has one ends the walk, and an unchecked parent is passed over.
            // Example: clearing the last checked child of B under A clears B, then A too if
            // nothing else under A is checked.
            if (n == null)
                return;
            if (n.Parent == null)
                return;

            if (n.Parent.Checked == true)
            {
                if (isAnyChildChecked(n.Parent) == true)
                    return;
                n.Parent.Checked = false;
            }
            conditionallyUncheckParent(n.Parent);
        }

        /// <summary>
        /// Korrigiere eventuelles falsches Verhalten der TreeView aufgrund nicht
        /// verwendeter Event-Properties von TreeNode als Ergänzung zu TreeView.AfterCheck
        /// </summary>
        /// <param name="n"></param>
        private void correctForFalseCheckedParent(System.Windows.Forms.TreeNode n)
        {
            //Prüfe auch Kinder des Parents, da die TreeView ca nach ca 22 Aufrufen das
            //Falsche verhalten zeigt
            if (n.Checked == true && n.Nodes.Count > 0)
            {
                foreach (System.Windows.Forms.TreeNode child in n.Nodes)
                {
                    if (child.Checked == false && child.Nodes.Count > 0)
                        correctForFalseCheckedParent(child);
                }
            }
        }

        /// <summary>
        /// Checkes ond unchecked Nodes are supported with this TreeViewEvent
        /// </summary>
        private void node_AfterCheck(object sender, TreeViewEventArgs e)
        {
            //Tielweise möglicher Endlosschleifen vermeiden: vermeiden, dass das Ereigniss
            //rekursiv aufgerufen wird
            treeView1.AfterCheck -= new TreeViewEventHandler(node_AfterCheck);

            // Looked up by the Name key set in _initMenuForm. Clearing the file menu itself is
            // undone at once, so it stays checked.
            TreeNode fileMenu = treeView1.Nodes["fileToolStripMenuItem"];
            if (e.Node.Equals(fileMenu) == true && fileMenu.Checked == false)
            {
                fileMenu.Checked = true;
            }
            else if (e.Node.Equals(fileMenu.Nodes["preferencesToolStripMenuItem"]) == true && e.Node.Checked == false)
            {
                // The preferences entry under the file menu is kept checked in the same way; since
                // the handler is detached, these resets and the cascades below do not re-enter it.
                e.Node.Checked = true;
            }
            else if (e.Node.Checked == false)
            {
                // Unchecking clears the subtree, then clears ancestors left with no checked
                // descendant.
                this.checkChilds(e.Node, false);
                this.conditionallyUncheckParent(e.Node);
            }
            else if (e.Node.Checked == true)
            {
                this.checkChilds(e.Node, true);
                // Checking sets the subtree, then every unchecked ancestor up to the first checked
                // one.
                this.unconditionallyCheckParent(e.Node);
            }

            // Re-attached only after all changes, so one user click runs the handler once.
            treeView1.AfterCheck += new TreeViewEventHandler(node_AfterCheck);
        }
        /// <summary>
        /// CheckAll AppMenu pressed. All Menu Items are checked. Buttons an Toolbars were updated.
        /// </summary>
        private void buttonCheckAll_Click(object sender, System.EventArgs e)
        {
            // Each top-level assignment already raises node_AfterCheck, which sets the subtree,
            // and checkChilds then repeats it; nodes named checkForUpgradesToolStripMenuItem below
            // the top level still end up unchecked. From the mode combo box during Load the tree
            // is still empty, so nothing changes.
            for (int i = 0; i < treeView1.Nodes.Count; i++)
            {
                treeView1.Nodes[i].Checked = true;
                if (treeView1.Nodes[i].Nodes.Count > 0)
                {
                    checkChilds(treeView1.Nodes[i], true);
                }
            }
            treeView1.Visible = true;
            treeView1.ExpandAll();
        }
        //Reads out the node childs recursively
        private void readNodes(System.Windows.Forms.TreeNodeCollection aNodeCollection, List<WBMenuItem> menus)
        {
            // Pairs tree nodes with menu entries by position, so each tree level must keep the
            // order of the matching menus list; visible and enabled both follow the check box.
            for (int i = 0; i < aNodeCollection.Count; i++)
            {
                System.Windows.Forms.TreeNode aNode = aNodeCollection[i];
                menus[i].visible = aNode.Checked;
                menus[i].enabled = aNode.Checked;
                if (aNode.Nodes.Count > 0)
                {
                    readNodes(aNode.Nodes, menus[i].menus);
                }
            }
        }
        //Read out the Applicationmenu
        private void readMenuSettings()
        {
            // Same pairing by position at top level, into myAppSettings.menus; the tree is read
            // even while its tab is hidden.
            for (int i = 0; i < treeView1.Nodes.Count; i++)
            {
                TreeNode aNode = treeView1.Nodes[i];
                myAppSettings.menus[i].visible = aNode.Checked;
                myAppSettings.menus[i].enabled = aNode.Checked;
                if (aNode.Nodes.Count > 0)
                {
                    readNodes(aNode.Nodes, myAppSettings.menus[i].menus);
                }
            }
        }
        #endregion Feature Management

        #region Key Bindings
        /// <summary>
        /// The shortcuts listview was modified, so the hotkeys must modify, too. This
        /// can be achieved by pressing space or doubleclick the hotkey (if valid
        /// action has been performed).
        /// </summary>
        private void listViewShortCuts_DoubleClick(object sender, System.EventArgs e)
        {
            // Only the first selected row is used; MultiSelect is off.
            if (this.listViewShortCuts.SelectedItems.Count > 0)
            {
                System.Windows.Forms.ListViewItem item = this.listViewShortCuts.SelectedItems[0];

                //some keys are not really changeable !!!
                string str;   //hilfsvariable für den cast-safe operator bei den tooltips
                // Falls back to an empty string when the row has no Name.
                str = (item.Name != null && item.Name.GetType().Equals(typeof(string))) ? item.Name : "";
                // These two entries are read-only: a message is shown and the row is left
                // unchanged.
                if (str.Equals("pageBreakToolStripMenuItem1") ||
                    str.Equals("lineBreakToolStripMenuItem")
                   )
                {
                    MessageBox.Show(
                        WBGlobalSettings.GetString("OPTIONS_The_shortcut_is_readonly_and_cannot_be_changed"),
                        "VelbeRia",
                        MessageBoxButtons.OK
                    );
                    return;
                }

                // FormShortcuts receives the whole list view along with the current shortcut text
                // of the row.
                FormShortcuts form = new FormShortcuts(this.listViewShortCuts, (string)item.SubItems[1].Text);

                DialogResult buttonId = form.ShowDialog();
                if (buttonId == DialogResult.OK)
                {
                    KeysConverter converter = new KeysConverter();
                    // On OK the typed text is parsed into Keys and formatted again, so the row
                    // holds the converter's own spelling of the shortcut; text it cannot parse
                    // makes the converter throw.
                    item.SubItems[1].Text = (string)converter.ConvertToString(converter.ConvertFromString(form.hotkeyControl1.Text));
                }
            }
        }

        /// <summary>
        /// A pressed key has been hit while the listview has the focus. We aren't
        /// interested in most keys, but when the key is space, we have to call the
        /// Double_click event handler.
        /// </summary>
        private void listViewShortCuts_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //ok, this time, the user has pressed the space key
            if (e.KeyData == Keys.Space)
            {
                // Space runs the same path as a double click; other keys are ignored.
                listViewShortCuts_DoubleClick(sender, e);
            }
        }

        private void addListViewItem(WBMenuItem aMenuItem)
        {
            // A separator is skipped together with any children, since the return comes before the
            // recursion.
            if (aMenuItem.separator)
            {
                return;
            }

            ListViewItem lvItem = new ListViewItem(aMenuItem.title);

            System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CurrentUICulture;
            KeysConverter converter = new KeysConverter();

            // The shortcut is formatted with the current UI culture's key names.
            string strHotkeyFormatted = (string)converter.ConvertToString(null, ci, aMenuItem.shortcut);

            // Columns hold title, formatted shortcut and menu name; the row Name is also the menu
            // name, used by the read-only check on double click.
            lvItem.SubItems.Add(strHotkeyFormatted);
            lvItem.SubItems.Add(aMenuItem.name);
            lvItem.Name = aMenuItem.name;
            this.listViewShortCuts.Items.Add(lvItem);
            //sind childs vorhanden ? dann diese auch parsen

            if (aMenuItem.menus.Count > 0)
            {
                // Rows are appended depth-first, parent before its children.
                for (int i = 0; i < aMenuItem.menus.Count; i++)
                {
                    addListViewItem(aMenuItem.menus[i]);
                }
            }
        }

        /// <summary>
        /// Fill the shortcut list after construction
        /// </summary>
        private void _initShortcutsForm()
        {
            // Header texts are saved because ListView.Clear removes the columns as well as the
            // items.
            string strColumnHeader0 = this.listViewShortCuts.Columns[0].Text;
            string strColumnHeader1 = this.listViewShortCuts.Columns[1].Text;
            string strColumnHeader2 = this.listViewShortCuts.Columns[2].Text;

            this.listViewShortCuts.Clear();
            for (int i = 0; i < myAppSettings.menus.Count; i++)
            {
                addListViewItem(myAppSettings.menus[i]);
            }
            //autosize für text
            //spalte 1 ausdehnen
            this.listViewShortCuts.Columns.Add(strColumnHeader0, -1);
            // Column 0 at width -1 sizes to its longest item; column 1 takes the rest, e.g. a list
            // 400 wide with column 0 at 150 gives 250. Column 2 at width 0 hides the menu names
            // kept for reading back.
            this.listViewShortCuts.Columns.Add(
                strColumnHeader1, this.listViewShortCuts.Size.Width - this.listViewShortCuts.Columns[0].Width
            );
            this.listViewShortCuts.Columns.Add(strColumnHeader2, 0);

            //set context sensitive help
            helpProvider1.HelpNamespace = "VelbeRia5.chm";
            helpProvider1.SetHelpKeyword(this.tabPageShortcuts, "1380");
            helpProvider1.SetHelpNavigator(this.tabPageShortcuts, HelpNavigator.TopicId);

        }

        private void updateMenuItemListWithShortcut(string Name, string Shortcut)
        {
            // Goes over every row, taking the menu name from the hidden third column and the
            // shortcut text from the second, so each call brings all menu items in line with the
            // whole list.
            for (int j = 0; j < this.listViewShortCuts.Items.Count; j++)
            {

                string name = listViewShortCuts.Items[j].SubItems[2].Text;
                string sHotkeyFormatted = listViewShortCuts.Items[j].SubItems[1].Text;
                //hole Originalliste an Schlüssel-/Tastenkombinationspaaren

                WBMenuList menus = myAppSettings.menus;

                // Rows whose name matches no menu item are skipped.
                WBMenuItem aMenuItem = menus.findMenuItem(name);
                if (aMenuItem != null)
                {
                    KeysConverter converter = new KeysConverter();
                    System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CurrentUICulture;
                    // Parsed with CurrentUICulture, the culture addListViewItem formatted with; in
                    // an English UI "Ctrl+S" becomes Keys.Control | Keys.S.
                    Keys shortcut = (Keys)converter.ConvertFromString(null, ci, sHotkeyFormatted);

                    aMenuItem.shortcut = shortcut;
                }

            }
        }

        //only read out the settings, don't call the myAppSettings.Save();
        private void readShortcutsSettings()
        {
            // Runs once per row, and each call already covers every row, so the result equals a
            // single full pass.
            for (int i = 0; i < listViewShortCuts.Items.Count; i++)
            {
                ListViewItem item = listViewShortCuts.Items[i];
                updateMenuItemListWithShortcut(item.Name, item.SubItems[1].Text);
            }
        }
        #endregion Key Bindings

        #region Path Sections

        private void _initTemplateForm()
        {
            // After Clear no row is selected, so the change button starts disabled.
            this.listViewTemplatePath.Items.Clear();
            if (this.listViewTemplatePath.SelectedItems.Count == 0)
                buttonChangeTemplatePath.Enabled = false;
            else
                buttonChangeTemplatePath.Enabled = true;

            defaultTemplateTextBox.Text = myAppSettings.template.defaultTemplate;
            // Moves the caret to the end so the tail of a long path, with the file name, is
            // visible.
            defaultTemplateTextBox.SelectionStart = defaultTemplateTextBox.Text.Length;
            defaultTemplateTextBox.SelectionLength = 0;
            defaultTemplateTextBox.ScrollToCaret();
            for (int i = 0; i < myAppSettings.template.paths.Count; i++)
            {
                WBTemplate template = myAppSettings.template.paths[i];
                ListViewItem lvItem = new ListViewItem(template.strNickName);
                lvItem.SubItems.Add(template.strPath);
                this.listViewTemplatePath.Items.Add(lvItem);

            }
            // Width -1 sizes each column to its longest entry.
            listViewTemplatePath.Columns[0].Width = -1;
            listViewTemplatePath.Columns[1].Width = -1;

            //set context sensitive help
            helpProvider1.HelpNamespace = "VelbeRia5.chm";
            helpProvider1.SetHelpKeyword(this.tabPageTemplates, "1370");
            helpProvider1.SetHelpNavigator(this.tabPageTemplates, HelpNavigator.TopicId);

        }

        private void listViewTemplatePath_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.listViewTemplatePath.SelectedItems.Count == 0)
                buttonChangeTemplatePath.Enabled = false;
            else
                buttonChangeTemplatePath.Enabled = true;

        }

        /// <summary>
        /// creates the form for changing template values (attention, this code was
        /// copied from listViewShortCuts_DoubleClick</summary>
        private void ShowFormTemplatePath()
        {
            // Needs exactly one selected row; the edit changes only the list row, which
            // readTemplateSettings writes into the settings on OK.
            if (this.listViewTemplatePath.SelectedItems.Count == 1)
            {
                System.Windows.Forms.ListViewItem item = this.listViewTemplatePath.SelectedItems[0];
                FormTemplatePath form = new FormTemplatePath(item.Text, (string)item.SubItems[1].Text);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    item.Text = form.textBoxNickName.Text;
                    item.SubItems[1].Text = form.textBoxPath.Text;
                }
            }
        }

        private void buttonChangeTemplatePath_Click(object sender, System.EventArgs e)
        {
            ShowFormTemplatePath();
        }

        private void listViewTemplatePath_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Return opens the editor; other keys are ignored.
            if (e.KeyData == Keys.Return)
            {
                ShowFormTemplatePath();
            }
        }
        private void listViewTemplatePath_DoubleClick(object sender, System.EventArgs e)
        {
            ShowFormTemplatePath();
        }

        private void buttonBrowseForTemplate_Click(object sender, System.EventArgs e)
        {
            // Start folder, places and start file come from WBGlobalSettings.Settings, not from
            // myAppSettings or the unsaved rows of the list.
            WBSelectFileDialog SelectTemplateFileDialog = new WBSelectFileDialog(frmMain);

            SelectTemplateFileDialog.InitialDir = WBGlobalSettings.Settings.template.UserTemplateFolder;
            //füge beliebige Ordner als Shortcuts hinzu
            //1. HomeDrive
            SelectTemplateFileDialog.Places.Add(Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            //2. Arbeitsplatz
            SelectTemplateFileDialog.Places.Add(0);
            //3. Netzwerkordner
            SelectTemplateFileDialog.Places.Add(17);

            //Alle Pfade im Reiter Vorlagen
            for (int i = 0; i < WBGlobalSettings.Settings.template.paths.Count; i++)
            {
                SelectTemplateFileDialog.Places.Add(WBGlobalSettings.Settings.template.paths[i].strPath);
            }

            SelectTemplateFileDialog.Filter = DocumentType.GetWBRTFilter();
            SelectTemplateFileDialog.Title = WBGlobalSettings.GetString("OPTIONS_Select_Default_Template"); ;
            SelectTemplateFileDialog.DefaultExt = DocumentType.GetExtensionWithoutDotFromSaveFilters(DocumentType.xDocType.FILETYPE_WBRT);
            SelectTemplateFileDialog.FileName = WBGlobalSettings.Settings.template.defaultTemplate;
            if (SelectTemplateFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The extension is lowercased before the check, so "Doc.WBRT" passes as ".wbrt";
                // any other extension shows a message and leaves the text box unchanged.
                string strFileExt = Path.GetExtension(SelectTemplateFileDialog.FileName);

                //bereite file extension auf für vergleich: muss kleingeschrieben bleiben
                strFileExt = strFileExt.ToLower();

                if (!strFileExt.Equals(".wbrt"))
                {
                    MessageBox.Show(WBGlobalSettings.GetString("OPTIONS_Only_VelbeRia_documents_can_be_selected!"));
                    return;
                }

                // Only the text box changes here; the value reaches the settings on OK.
                defaultTemplateTextBox.Text = SelectTemplateFileDialog.FileName;
            }
        }

        private void readTemplateSettings()
        {
            myAppSettings.template.defaultTemplate = defaultTemplateTextBox.Text;
            // Row i is written to paths[i]; the count comes from the settings, and the list was
            // built from the same paths at Load with no rows added or removed afterwards.
            for (int i = 0; i < myAppSettings.template.paths.Count; i++)
            {
                myAppSettings.template.paths[i].strNickName =
                    listViewTemplatePath.Items[i].Text;
                myAppSettings.template.paths[i].strPath =
                    listViewTemplatePath.Items[i].SubItems[1].Text;
            }
        }
        #endregion Path Sections

        #region Software
        private void _initSoftwareForm()
        {
            //Software
            checkBoxCheckForvelbeRiaUpdate.Checked = myAppSettings.CheckForUpdates;

            //set context sensitive help
            helpProvider1.HelpNamespace = "VelbeRia5.chm";
            helpProvider1.SetHelpKeyword(this.tabPageSoftware, "1390");
            helpProvider1.SetHelpNavigator(this.tabPageSoftware, HelpNavigator.TopicId);
        }

        private void readSoftwareSettings()
        {
            myAppSettings.CheckForUpdates = checkBoxCheckForvelbeRiaUpdate.Checked;
        }
        #endregion Software

        #region Paste Operation
        private void _initPasteOperationForm()
        {
            //Paste Opeartion
            checkBoxExchangeStyles.Checked = myAppSettings.ExchangeStylesInPasteOperation;
        }
        private void readPasteOperationSettings()
        {
            myAppSettings.ExchangeStylesInPasteOperation = checkBoxExchangeStyles.Checked;
        }
        #endregion Paste Operation

        private void listViewShortCuts_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Different items are displayed when the user select the different Velberia modes.
        /// </summary>
        private void comboBoxVelbeRiaMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Removing all pages and adding them back in order rebuilds the tab strip: Free shows
            // General, Templates and Software, PRO shows all six. Controls on removed pages are
            // still read on OK.
            this.tabControl.TabPages.Clear();

            // Compared with the string "Free"; any other item, that is "PRO", takes the else
            // branch.
            if (this.comboBoxVelbeRiaMode.SelectedItem.Equals("Free"))
            {
                this.tabControl.TabPages.Add(tabPageGeneral);
                this.tabControl.TabPages.Add(tabPageTemplates);
                this.tabControl.TabPages.Add(tabPageSoftware);

                //for crement in FREE mode, replace in menu tree, for shortcut table, initialisation step is reached
                this.myAppSettings.menus = myAppSettings.factoryMenus.copy();
                // In Free the menu list is replaced by a copy of the factory menus and the tree
                // and main menu are rebuilt at once, also at Load; Cancel does not undo this.
                _initMenuForm();

                //Remember changes in Main and show branding items, disable functions
                this.frmMain.initMainMenu(myAppSettings);
                this.frmMain.setApplicationTitle();
                // Hidden in Free, where readGeneralSettings stores SDI once the mode is Light.
                this.checkBoxMDI.Visible = false;
            }
            else
            {
                this.tabControl.TabPages.Add(tabPageGeneral);
                this.tabControl.TabPages.Add(tabPageTemplates);
                this.tabControl.TabPages.Add(tabPageMenus);
                this.tabControl.TabPages.Add(tabPageShortcuts);
                this.tabControl.TabPages.Add(tabPageSoftware);
                this.tabControl.TabPages.Add(tabPagePasting);

                //for less crement in PRO mode, tick all checkboxes of menu items, start 60 day trial period
                this.buttonCheckAll_Click(this.comboBoxVelbeRiaMode, System.EventArgs.Empty);

                // Check All has just ticked every menu node. The trial starts only when PRO is
                // picked while in Light mode with a trial allowed, and it starts immediately, not
                // on OK; at Load PRO is selected only in Professional mode, so no trial starts
                // there.
                if (frmMain.mode.CouldTest60DaysProVersionTrial() && frmMain.mode.Mode.Equals(VelbeRiaModes.Light))
                {
                    frmMain.mode.Start60DaysProVersion();
                }
                // Forced on for each PRO selection; during Load the last line of _initGeneralForm
                // then sets it from the stored setting.
                this.checkBoxMDI.Checked = true;
                this.checkBoxMDI.Visible = true;
            }

        }

        private void checkBoxMDI_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxAllowMultipleInstances_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxBraille_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void comboBoxMenuLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// start form for installation of velbeRia addin for office components
        /// </summary>
        private void buttonOfficeAddIn_Click(object sender, EventArgs e)
        {
            // Modal, so the options form waits until the add-in form closes.
            FormOfficeAddin _formOfficeAddin = new FormOfficeAddin();
            _formOfficeAddin.ShowDialog();
        }

        /// <summary>
        /// Win32 button message that turns the elevation shield icon on or off.
        /// </summary>
        private const uint BCM_SETSHIELD = 0x0000160C;

        private void EnableElevateIcon_BCM_SETSHIELD(Button ThisButton)
        {
            if (ThisButton != null)
            {
                // FlatStyle.System lets the system draw the button, which the shield needs;
                // reading Handle creates the window handle if needed, and lParam 1 turns the
                // shield on. A null button is left alone.
                ThisButton.FlatStyle = FlatStyle.System;
                SendMessage(new HandleRef(ThisButton, ThisButton.Handle), BCM_SETSHIELD, new IntPtr(0), new IntPtr(1));
            }
        }

        private void checkBoxExchangeStyles_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

    }
}
