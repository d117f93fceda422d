namespace velbeRia
{
    partial class FormTranslate
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTranslate));
            this.buttonClose = new System.Windows.Forms.Button();
            this.tabPageBrailleDocumentOptions = new System.Windows.Forms.TabPage();
            this.checkBoxEx2KeepEmptyLines = new velbeRia.CheckBoxEx();
            this.checkBoxEx1KeepPageBreaks = new velbeRia.CheckBoxEx();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownExListsBulletIndent = new velbeRia.NumericUpDownEx();
            this.numericUpDownExListsSpaceBetween = new velbeRia.NumericUpDownEx();
            this.textBoxExListsBulletChar = new velbeRia.TextBoxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxTranslatedLinespacing = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.buttonTablesApplyDoc = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBoxExTableTranslation = new velbeRia.comboBoxEx();
            this.pictureBoxTables = new System.Windows.Forms.PictureBox();
            this.comboBoxExHyphenation = new velbeRia.comboBoxEx();
            this.comboBoxExMathTranslationFile = new velbeRia.comboBoxEx();
            this.checkBoxGraphicsInclude = new velbeRia.CheckBoxEx();
            this.tabPageBraillePageLayout = new System.Windows.Forms.TabPage();
            this.buttonApplyDoc = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.numericUpDownLinesPerPage = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownExCharsPerLine = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownBindingMargin = new System.Windows.Forms.NumericUpDown();
            this.comboBoxEmbosser = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBoxPreview = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.numericUpDownMarginsTop = new velbeRia.NumericUpDownEx();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.numericUpDownPageHeight = new velbeRia.NumericUpDownEx();
            this.numericUpDownPageWidth = new velbeRia.NumericUpDownEx();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.comboBoxPageSize = new velbeRia.comboBoxEx();
            this.label20 = new System.Windows.Forms.Label();
            this.tabPageBrailleCharacterProperties = new System.Windows.Forms.TabPage();
            this.labelRuleFileInfo = new System.Windows.Forms.Label();
            this.buttonApplyCharacterTranslateToParagraph = new System.Windows.Forms.Button();
            this.buttonException = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBoxRuleFile = new velbeRia.comboBoxEx();
            this.buttonRuleFileProperties = new System.Windows.Forms.Button();
            this.label42 = new System.Windows.Forms.Label();
            this.buttonCharacterDeleteStyle = new System.Windows.Forms.Button();
            this.buttonCharacterAddStyle = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.buttonHideExceptions = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.comboBoxException = new velbeRia.comboBoxEx();
            this.buttonDeleteException = new System.Windows.Forms.Button();
            this.buttonNewException = new System.Windows.Forms.Button();
            this.buttonEditException = new System.Windows.Forms.Button();
            this.buttonApplyCharacterTranslate = new System.Windows.Forms.Button();
            this.buttonUpdateTranslateCharacter = new System.Windows.Forms.Button();
            this.label43 = new System.Windows.Forms.Label();
            this.listBoxCharacterStyle = new System.Windows.Forms.ListBox();
            this.tabPageBrailleParagraphProperties = new System.Windows.Forms.TabPage();
            this.comboBoxExTopOfPageRange = new velbeRia.comboBoxEx();
            this.checkBoxWidowControl = new velbeRia.CheckBoxEx();
            this.ParagraphPreview = new System.Windows.Forms.RichTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.labelStyle = new System.Windows.Forms.Label();
            this.buttonParagraphDeleteStyle = new System.Windows.Forms.Button();
            this.buttonParagraphAddStyle = new System.Windows.Forms.Button();
            this.groupBoxSeparatorBelowParagraph = new System.Windows.Forms.GroupBox();
            this.numericUpDownExPositionBelowParagraph = new velbeRia.NumericUpDownEx();
            this.comboBoxSeparatorBelow = new velbeRia.comboBoxEx();
            this.labelSeparatorLineBelow = new System.Windows.Forms.Label();
            this.labelSeparatorLineBelowPositionText = new System.Windows.Forms.Label();
            this.labelSeparatorLineBelowText = new System.Windows.Forms.Label();
            this.textBoxSeparatorBelowParagraph = new velbeRia.TextBoxEx();
            this.groupBoxSeparatorAboveParagraph = new System.Windows.Forms.GroupBox();
            this.numericUpDownExPositionAboveParagraph = new velbeRia.NumericUpDownEx();
            this.comboBoxSeparatorAbove = new velbeRia.comboBoxEx();
            this.labelSeparatorLineAbove = new System.Windows.Forms.Label();
            this.labelSeparatorLineAbovePositionText = new System.Windows.Forms.Label();
            this.labelSeparatorLineAboveText = new System.Windows.Forms.Label();
            this.textBoxSeparatorAboveParagraph = new velbeRia.TextBoxEx();
            this.buttonApplyParagraphTranslate = new System.Windows.Forms.Button();
            this.buttonUpdateTranslateParagraph = new System.Windows.Forms.Button();
            this.groupBoxSpaceTranslation = new System.Windows.Forms.GroupBox();
            this.buttonHideMoreParagraph = new System.Windows.Forms.Button();
            this.numericUpDownExReplaceTabs = new velbeRia.NumericUpDownEx();
            this.buttonMore = new System.Windows.Forms.Button();
            this.checkBoxJoinParagraph = new velbeRia.CheckBoxEx();
            this.checkBoxCompactText = new velbeRia.CheckBoxEx();
            this.labelReplaceTabs = new System.Windows.Forms.Label();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.numericUpDownSpaceBetweenParagraphsBelow = new velbeRia.NumericUpDownEx();
            this.numericUpDownSpaceBetweenParagraphsAbove = new velbeRia.NumericUpDownEx();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.numericUpDownParagraphIndentF = new velbeRia.NumericUpDownEx();
            this.numericUpDownParagraphIndentR = new velbeRia.NumericUpDownEx();
            this.numericUpDownParagraphIndentL = new velbeRia.NumericUpDownEx();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.numericUpDownLineSpacing = new velbeRia.NumericUpDownEx();
            this.comboBoxTextAlignment = new velbeRia.comboBoxEx();
            this.checkBoxClipLinesEqual = new velbeRia.CheckBoxEx();
            this.checkBoxStartParagraphOnNewPage = new velbeRia.CheckBoxEx();
            this.listBoxParagraphStyle = new System.Windows.Forms.ListBox();
            this.FormatDesignerTabControl = new System.Windows.Forms.TabControl();
            this.tabPageHeaderFooter = new System.Windows.Forms.TabPage();
            this.groupBoxHeader = new System.Windows.Forms.GroupBox();
            this.textBoxOH = new velbeRia.TextBoxEx();
            this.comboBoxStyleOH = new velbeRia.comboBoxEx();
            this.textBoxEH = new velbeRia.TextBoxEx();
            this.checkBoxUseOH = new velbeRia.CheckBoxEx();
            this.buttonEditHeaderOdd = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.comboBoxStyleEH = new velbeRia.comboBoxEx();
            this.label46 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.checkBoxUseEH = new velbeRia.CheckBoxEx();
            this.buttonEditHeaderEven = new System.Windows.Forms.Button();
            this.textBoxFH = new velbeRia.TextBoxEx();
            this.label32 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.comboBoxStyleFH = new velbeRia.comboBoxEx();
            this.checkBoxUseFH = new velbeRia.CheckBoxEx();
            this.buttonEditHeaderFirst = new System.Windows.Forms.Button();
            this.label49 = new System.Windows.Forms.Label();
            this.groupBoxFooter = new System.Windows.Forms.GroupBox();
            this.textBoxOF = new velbeRia.TextBoxEx();
            this.comboBoxStyleOF = new velbeRia.comboBoxEx();
            this.textBoxEF = new velbeRia.TextBoxEx();
            this.checkBoxUseOF = new velbeRia.CheckBoxEx();
            this.buttonEditFooterOdd = new System.Windows.Forms.Button();
            this.label47 = new System.Windows.Forms.Label();
            this.comboBoxStyleEF = new velbeRia.comboBoxEx();
            this.label30 = new System.Windows.Forms.Label();
            this.textBoxFF = new velbeRia.TextBoxEx();
            this.checkBoxUseEF = new velbeRia.CheckBoxEx();
            this.buttonEditFooterEven = new System.Windows.Forms.Button();
            this.label44 = new System.Windows.Forms.Label();
            this.comboBoxStyleFF = new velbeRia.comboBoxEx();
            this.label19 = new System.Windows.Forms.Label();
            this.checkBoxUseFF = new velbeRia.CheckBoxEx();
            this.buttonEditFooterFirst = new System.Windows.Forms.Button();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.buttonApplyHeaderFooter = new System.Windows.Forms.Button();
            this.tabPageBrailleStyleProperties = new System.Windows.Forms.TabPage();
            this.checkBoxDefaultBrailleStyle = new velbeRia.CheckBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonStyleDeleteStyle = new System.Windows.Forms.Button();
            this.buttonStyleAddStyle = new System.Windows.Forms.Button();
            this.buttonUpdateStyle = new System.Windows.Forms.Button();
            this.listBoxStyle = new System.Windows.Forms.ListBox();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.checkBoxAdvancedTranslationProperties = new velbeRia.CheckBoxEx();
            this.tabPageBrailleDocumentOptions.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownExListsBulletIndent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownExListsSpaceBetween)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTables)).BeginInit();
            this.tabPageBraillePageLayout.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLinesPerPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownExCharsPerLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBindingMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMarginsTop)).BeginInit();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPageHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPageWidth)).BeginInit();
            this.tabPageBrailleCharacterProperties.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPageBrailleParagraphProperties.SuspendLayout();
            this.groupBoxSeparatorBelowParagraph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownExPositionBelowParagraph)).BeginInit();
            this.groupBoxSeparatorAboveParagraph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownExPositionAboveParagraph)).BeginInit();
            this.groupBoxSpaceTranslation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownExReplaceTabs)).BeginInit();
            this.groupBox17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpaceBetweenParagraphsBelow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpaceBetweenParagraphsAbove)).BeginInit();
            this.groupBox18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownParagraphIndentF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownParagraphIndentR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownParagraphIndentL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLineSpacing)).BeginInit();
            this.FormatDesignerTabControl.SuspendLayout();
            this.tabPageHeaderFooter.SuspendLayout();
            this.groupBoxHeader.SuspendLayout();
            this.groupBoxFooter.SuspendLayout();
            this.tabPageBrailleStyleProperties.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Name = "buttonClose";
            this.helpProvider1.SetShowHelp(this.buttonClose, ((bool)(resources.GetObject("buttonClose.ShowHelp"))));
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // tabPageBrailleDocumentOptions
            // 
            resources.ApplyResources(this.tabPageBrailleDocumentOptions, "tabPageBrailleDocumentOptions");
            this.tabPageBrailleDocumentOptions.Controls.Add(this.checkBoxEx2KeepEmptyLines);
            this.tabPageBrailleDocumentOptions.Controls.Add(this.checkBoxEx1KeepPageBreaks);
            this.tabPageBrailleDocumentOptions.Controls.Add(this.groupBox2);
            this.tabPageBrailleDocumentOptions.Controls.Add(this.comboBoxTranslatedLinespacing);
            this.tabPageBrailleDocumentOptions.Controls.Add(this.label7);
            this.tabPageBrailleDocumentOptions.Controls.Add(this.label5);
            this.tabPageBrailleDocumentOptions.Controls.Add(this.label16);
            this.tabPageBrailleDocumentOptions.Controls.Add(this.buttonTablesApplyDoc);
            this.tabPageBrailleDocumentOptions.Controls.Add(this.groupBox7);
            this.tabPageBrailleDocumentOptions.Controls.Add(this.comboBoxExHyphenation);
            this.tabPageBrailleDocumentOptions.Controls.Add(this.comboBoxExMathTranslationFile);
            this.tabPageBrailleDocumentOptions.Controls.Add(this.checkBoxGraphicsInclude);
            this.tabPageBrailleDocumentOptions.Name = "tabPageBrailleDocumentOptions";
            this.helpProvider1.SetShowHelp(this.tabPageBrailleDocumentOptions, ((bool)(resources.GetObject("tabPageBrailleDocumentOptions.ShowHelp"))));
            this.tabPageBrailleDocumentOptions.UseVisualStyleBackColor = true;
            // 
            // checkBoxEx2KeepEmptyLines
            // 
            resources.ApplyResources(this.checkBoxEx2KeepEmptyLines, "checkBoxEx2KeepEmptyLines");
            this.checkBoxEx2KeepEmptyLines.Name = "checkBoxEx2KeepEmptyLines";
            this.helpProvider1.SetShowHelp(this.checkBoxEx2KeepEmptyLines, ((bool)(resources.GetObject("checkBoxEx2KeepEmptyLines.ShowHelp"))));
            this.checkBoxEx2KeepEmptyLines.UseVisualStyleBackColor = true;
            // 
            // checkBoxEx1KeepPageBreaks
            // 
            resources.ApplyResources(this.checkBoxEx1KeepPageBreaks, "checkBoxEx1KeepPageBreaks");
            this.checkBoxEx1KeepPageBreaks.Name = "checkBoxEx1KeepPageBreaks";
            this.helpProvider1.SetShowHelp(this.checkBoxEx1KeepPageBreaks, ((bool)(resources.GetObject("checkBoxEx1KeepPageBreaks.ShowHelp"))));
            this.checkBoxEx1KeepPageBreaks.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.numericUpDownExListsBulletIndent);
            this.groupBox2.Controls.Add(this.numericUpDownExListsSpaceBetween);
            this.groupBox2.Controls.Add(this.textBoxExListsBulletChar);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Name = "groupBox2";
            this.helpProvider1.SetShowHelp(this.groupBox2, ((bool)(resources.GetObject("groupBox2.ShowHelp"))));
            this.groupBox2.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.helpProvider1.SetShowHelp(this.label1, ((bool)(resources.GetObject("label1.ShowHelp"))));
            // 
            // numericUpDownExListsBulletIndent
            // 
            resources.ApplyResources(this.numericUpDownExListsBulletIndent, "numericUpDownExListsBulletIndent");
            this.numericUpDownExListsBulletIndent.DecimalPlaces = 1;
            this.numericUpDownExListsBulletIndent.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownExListsBulletIndent.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownExListsBulletIndent.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownExListsBulletIndent.Name = "numericUpDownExListsBulletIndent";
            this.helpProvider1.SetShowHelp(this.numericUpDownExListsBulletIndent, ((bool)(resources.GetObject("numericUpDownExListsBulletIndent.ShowHelp"))));
            this.numericUpDownExListsBulletIndent.TwipsValue = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.numericUpDownExListsBulletIndent.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numericUpDownExListsSpaceBetween
            // 
            resources.ApplyResources(this.numericUpDownExListsSpaceBetween, "numericUpDownExListsSpaceBetween");
            this.numericUpDownExListsSpaceBetween.DecimalPlaces = 1;
            this.numericUpDownExListsSpaceBetween.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownExListsSpaceBetween.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownExListsSpaceBetween.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownExListsSpaceBetween.Name = "numericUpDownExListsSpaceBetween";
            this.helpProvider1.SetShowHelp(this.numericUpDownExListsSpaceBetween, ((bool)(resources.GetObject("numericUpDownExListsSpaceBetween.ShowHelp"))));
            this.numericUpDownExListsSpaceBetween.TwipsValue = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.numericUpDownExListsSpaceBetween.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // textBoxExListsBulletChar
            // 
            resources.ApplyResources(this.textBoxExListsBulletChar, "textBoxExListsBulletChar");
            this.textBoxExListsBulletChar.Name = "textBoxExListsBulletChar";
            this.textBoxExListsBulletChar.SelectedAttribute = null;
            this.helpProvider1.SetShowHelp(this.textBoxExListsBulletChar, ((bool)(resources.GetObject("textBoxExListsBulletChar.ShowHelp"))));
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.helpProvider1.SetShowHelp(this.label3, ((bool)(resources.GetObject("label3.ShowHelp"))));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.helpProvider1.SetShowHelp(this.label2, ((bool)(resources.GetObject("label2.ShowHelp"))));
            // 
            // comboBoxTranslatedLinespacing
            // 
            resources.ApplyResources(this.comboBoxTranslatedLinespacing, "comboBoxTranslatedLinespacing");
            this.comboBoxTranslatedLinespacing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTranslatedLinespacing.FormattingEnabled = true;
            this.comboBoxTranslatedLinespacing.Items.AddRange(new object[] {
            resources.GetString("comboBoxTranslatedLinespacing.Items"),
            resources.GetString("comboBoxTranslatedLinespacing.Items1")});
            this.comboBoxTranslatedLinespacing.Name = "comboBoxTranslatedLinespacing";
            this.helpProvider1.SetShowHelp(this.comboBoxTranslatedLinespacing, ((bool)(resources.GetObject("comboBoxTranslatedLinespacing.ShowHelp"))));
            this.comboBoxTranslatedLinespacing.SelectedIndexChanged += new System.EventHandler(this.comboBoxTranslatedLinespacing_SelectedIndexChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            this.helpProvider1.SetShowHelp(this.label7, ((bool)(resources.GetObject("label7.ShowHelp"))));
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.helpProvider1.SetShowHelp(this.label5, ((bool)(resources.GetObject("label5.ShowHelp"))));
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            this.helpProvider1.SetShowHelp(this.label16, ((bool)(resources.GetObject("label16.ShowHelp"))));
            // 
            // buttonTablesApplyDoc
            // 
            resources.ApplyResources(this.buttonTablesApplyDoc, "buttonTablesApplyDoc");
            this.buttonTablesApplyDoc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonTablesApplyDoc.Name = "buttonTablesApplyDoc";
            this.helpProvider1.SetShowHelp(this.buttonTablesApplyDoc, ((bool)(resources.GetObject("buttonTablesApplyDoc.ShowHelp"))));
            this.buttonTablesApplyDoc.UseVisualStyleBackColor = true;
            this.buttonTablesApplyDoc.Click += new System.EventHandler(this.buttonTablesApplyDoc_Click);
            // 
            // groupBox7
            // 
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Controls.Add(this.label6);
            this.groupBox7.Controls.Add(this.comboBoxExTableTranslation);
            this.groupBox7.Controls.Add(this.pictureBoxTables);
            this.groupBox7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox7.Name = "groupBox7";
            this.helpProvider1.SetShowHelp(this.groupBox7, ((bool)(resources.GetObject("groupBox7.ShowHelp"))));
            this.groupBox7.TabStop = false;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.helpProvider1.SetShowHelp(this.label6, ((bool)(resources.GetObject("label6.ShowHelp"))));
            // 
            // comboBoxExTableTranslation
            // 
            resources.ApplyResources(this.comboBoxExTableTranslation, "comboBoxExTableTranslation");
            this.comboBoxExTableTranslation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExTableTranslation.FormattingEnabled = true;
            this.comboBoxExTableTranslation.Name = "comboBoxExTableTranslation";
            this.comboBoxExTableTranslation.SelectedAttribute = null;
            this.helpProvider1.SetShowHelp(this.comboBoxExTableTranslation, ((bool)(resources.GetObject("comboBoxExTableTranslation.ShowHelp"))));
            this.comboBoxExTableTranslation.SelectedIndexChanged += new System.EventHandler(this.comboBoxExTableTranslation_SelectedIndexChanged);
            // 
            // pictureBoxTables
            // 
            resources.ApplyResources(this.pictureBoxTables, "pictureBoxTables");
            this.pictureBoxTables.Image = global::velbeRia.Properties.Resources.asinsource;
            this.pictureBoxTables.InitialImage = null;
            this.pictureBoxTables.Name = "pictureBoxTables";
            this.helpProvider1.SetShowHelp(this.pictureBoxTables, ((bool)(resources.GetObject("pictureBoxTables.ShowHelp"))));
            this.pictureBoxTables.TabStop = false;
            // 
            // comboBoxExHyphenation
            // 
            resources.ApplyResources(this.comboBoxExHyphenation, "comboBoxExHyphenation");
            this.comboBoxExHyphenation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExHyphenation.FormattingEnabled = true;
            this.comboBoxExHyphenation.Name = "comboBoxExHyphenation";
            this.comboBoxExHyphenation.SelectedAttribute = null;
            this.helpProvider1.SetShowHelp(this.comboBoxExHyphenation, ((bool)(resources.GetObject("comboBoxExHyphenation.ShowHelp"))));
            // 
            // comboBoxExMathTranslationFile
            // 
            resources.ApplyResources(this.comboBoxExMathTranslationFile, "comboBoxExMathTranslationFile");
            this.comboBoxExMathTranslationFile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExMathTranslationFile.FormattingEnabled = true;
            this.comboBoxExMathTranslationFile.Name = "comboBoxExMathTranslationFile";
            this.comboBoxExMathTranslationFile.SelectedAttribute = null;
            this.helpProvider1.SetShowHelp(this.comboBoxExMathTranslationFile, ((bool)(resources.GetObject("comboBoxExMathTranslationFile.ShowHelp"))));
            // 
            // checkBoxGraphicsInclude
            // 
            resources.ApplyResources(this.checkBoxGraphicsInclude, "checkBoxGraphicsInclude");
            this.checkBoxGraphicsInclude.Name = "checkBoxGraphicsInclude";
            this.helpProvider1.SetShowHelp(this.checkBoxGraphicsInclude, ((bool)(resources.GetObject("checkBoxGraphicsInclude.ShowHelp"))));
            this.checkBoxGraphicsInclude.UseVisualStyleBackColor = true;
            // 
            // tabPageBraillePageLayout
            // 
            resources.ApplyResources(this.tabPageBraillePageLayout, "tabPageBraillePageLayout");
            this.tabPageBraillePageLayout.Controls.Add(this.buttonApplyDoc);
            this.tabPageBraillePageLayout.Controls.Add(this.groupBox11);
            this.tabPageBraillePageLayout.Controls.Add(this.groupBox9);
            this.tabPageBraillePageLayout.Name = "tabPageBraillePageLayout";
            this.helpProvider1.SetShowHelp(this.tabPageBraillePageLayout, ((bool)(resources.GetObject("tabPageBraillePageLayout.ShowHelp"))));
            this.tabPageBraillePageLayout.UseVisualStyleBackColor = true;
            // 
            // buttonApplyDoc
            // 
            resources.ApplyResources(this.buttonApplyDoc, "buttonApplyDoc");
            this.buttonApplyDoc.Name = "buttonApplyDoc";
            this.helpProvider1.SetShowHelp(this.buttonApplyDoc, ((bool)(resources.GetObject("buttonApplyDoc.ShowHelp"))));
            this.buttonApplyDoc.UseVisualStyleBackColor = true;
            this.buttonApplyDoc.Click += new System.EventHandler(this.buttonApplyDoc_Click);
            // 
            // groupBox11
            // 
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Controls.Add(this.numericUpDownLinesPerPage);
            this.groupBox11.Controls.Add(this.numericUpDownExCharsPerLine);
            this.groupBox11.Controls.Add(this.numericUpDownBindingMargin);
            this.groupBox11.Controls.Add(this.comboBoxEmbosser);
            this.groupBox11.Controls.Add(this.label12);
            this.groupBox11.Controls.Add(this.label11);
            this.groupBox11.Controls.Add(this.groupBoxPreview);
            this.groupBox11.Controls.Add(this.label8);
            this.groupBox11.Controls.Add(this.numericUpDownMarginsTop);
            this.groupBox11.Controls.Add(this.label23);
            this.groupBox11.Controls.Add(this.label24);
            this.groupBox11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox11.Name = "groupBox11";
            this.helpProvider1.SetShowHelp(this.groupBox11, ((bool)(resources.GetObject("groupBox11.ShowHelp"))));
            this.groupBox11.TabStop = false;
            // 
            // numericUpDownLinesPerPage
            // 
            resources.ApplyResources(this.numericUpDownLinesPerPage, "numericUpDownLinesPerPage");
            this.numericUpDownLinesPerPage.Name = "numericUpDownLinesPerPage";
            this.numericUpDownLinesPerPage.ValueChanged += new System.EventHandler(this.numericUpDownLinesPerPage_ValueChanged);
            // 
            // numericUpDownExCharsPerLine
            // 
            resources.ApplyResources(this.numericUpDownExCharsPerLine, "numericUpDownExCharsPerLine");
            this.numericUpDownExCharsPerLine.Name = "numericUpDownExCharsPerLine";
            this.helpProvider1.SetShowHelp(this.numericUpDownExCharsPerLine, ((bool)(resources.GetObject("numericUpDownExCharsPerLine.ShowHelp"))));
            this.numericUpDownExCharsPerLine.ValueChanged += new System.EventHandler(this.numericUpDownExCharsPerLine_ValueChanged);
            // 
            // numericUpDownBindingMargin
            // 
            resources.ApplyResources(this.numericUpDownBindingMargin, "numericUpDownBindingMargin");
            this.numericUpDownBindingMargin.Name = "numericUpDownBindingMargin";
            this.helpProvider1.SetShowHelp(this.numericUpDownBindingMargin, ((bool)(resources.GetObject("numericUpDownBindingMargin.ShowHelp"))));
            this.numericUpDownBindingMargin.ValueChanged += new System.EventHandler(this.numericUpDownBindingMargin_ValueChanged);
            // 
            // comboBoxEmbosser
            // 
            this.comboBoxEmbosser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEmbosser.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxEmbosser, "comboBoxEmbosser");
            this.comboBoxEmbosser.Name = "comboBoxEmbosser";
            this.helpProvider1.SetShowHelp(this.comboBoxEmbosser, ((bool)(resources.GetObject("comboBoxEmbosser.ShowHelp"))));
            this.comboBoxEmbosser.SelectedIndexChanged += new System.EventHandler(this.comboBoxEmbosser_SelectedIndexChanged);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            this.helpProvider1.SetShowHelp(this.label12, ((bool)(resources.GetObject("label12.ShowHelp"))));
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            this.helpProvider1.SetShowHelp(this.label11, ((bool)(resources.GetObject("label11.ShowHelp"))));
            // 
            // groupBoxPreview
            // 
            resources.ApplyResources(this.groupBoxPreview, "groupBoxPreview");
            this.groupBoxPreview.Name = "groupBoxPreview";
            this.helpProvider1.SetShowHelp(this.groupBoxPreview, ((bool)(resources.GetObject("groupBoxPreview.ShowHelp"))));
            this.groupBoxPreview.TabStop = false;
            this.groupBoxPreview.Enter += new System.EventHandler(this.groupBoxPreview_Enter);
            this.groupBoxPreview.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBoxPreview_Paint);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            this.helpProvider1.SetShowHelp(this.label8, ((bool)(resources.GetObject("label8.ShowHelp"))));
            // 
            // numericUpDownMarginsTop
            // 
            resources.ApplyResources(this.numericUpDownMarginsTop, "numericUpDownMarginsTop");
            this.numericUpDownMarginsTop.DecimalPlaces = 1;
            this.numericUpDownMarginsTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownMarginsTop.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownMarginsTop.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownMarginsTop.Name = "numericUpDownMarginsTop";
            this.helpProvider1.SetShowHelp(this.numericUpDownMarginsTop, ((bool)(resources.GetObject("numericUpDownMarginsTop.ShowHelp"))));
            this.numericUpDownMarginsTop.TwipsValue = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.numericUpDownMarginsTop.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownMarginsTop.ValueChanged += new System.EventHandler(this.numericUpDownMarginsTop_ValueChanged);
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            this.helpProvider1.SetShowHelp(this.label23, ((bool)(resources.GetObject("label23.ShowHelp"))));
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            this.helpProvider1.SetShowHelp(this.label24, ((bool)(resources.GetObject("label24.ShowHelp"))));
            // 
            // groupBox9
            // 
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Controls.Add(this.label13);
            this.groupBox9.Controls.Add(this.numericUpDownPageHeight);
            this.groupBox9.Controls.Add(this.numericUpDownPageWidth);
            this.groupBox9.Controls.Add(this.label22);
            this.groupBox9.Controls.Add(this.label21);
            this.groupBox9.Controls.Add(this.comboBoxPageSize);
            this.groupBox9.Controls.Add(this.label20);
            this.groupBox9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox9.Name = "groupBox9";
            this.helpProvider1.SetShowHelp(this.groupBox9, ((bool)(resources.GetObject("groupBox9.ShowHelp"))));
            this.groupBox9.TabStop = false;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            this.helpProvider1.SetShowHelp(this.label13, ((bool)(resources.GetObject("label13.ShowHelp"))));
            // 
            // numericUpDownPageHeight
            // 
            resources.ApplyResources(this.numericUpDownPageHeight, "numericUpDownPageHeight");
            this.numericUpDownPageHeight.DecimalPlaces = 1;
            this.numericUpDownPageHeight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownPageHeight.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownPageHeight.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownPageHeight.Name = "numericUpDownPageHeight";
            this.helpProvider1.SetShowHelp(this.numericUpDownPageHeight, ((bool)(resources.GetObject("numericUpDownPageHeight.ShowHelp"))));
            this.numericUpDownPageHeight.TwipsValue = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.numericUpDownPageHeight.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownPageHeight.ValueChanged += new System.EventHandler(this.numericUpDownPageHeight_ValueChanged);
            // 
            // numericUpDownPageWidth
            // 
            resources.ApplyResources(this.numericUpDownPageWidth, "numericUpDownPageWidth");
            this.numericUpDownPageWidth.DecimalPlaces = 1;
            this.numericUpDownPageWidth.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownPageWidth.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownPageWidth.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownPageWidth.Name = "numericUpDownPageWidth";
            this.helpProvider1.SetShowHelp(this.numericUpDownPageWidth, ((bool)(resources.GetObject("numericUpDownPageWidth.ShowHelp"))));
            this.numericUpDownPageWidth.TwipsValue = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.numericUpDownPageWidth.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownPageWidth.ValueChanged += new System.EventHandler(this.numericUpDownPageWidth_ValueChanged);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            this.helpProvider1.SetShowHelp(this.label22, ((bool)(resources.GetObject("label22.ShowHelp"))));
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            this.helpProvider1.SetShowHelp(this.label21, ((bool)(resources.GetObject("label21.ShowHelp"))));
            // 
            // comboBoxPageSize
            // 
            resources.ApplyResources(this.comboBoxPageSize, "comboBoxPageSize");
            this.comboBoxPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPageSize.FormattingEnabled = true;
            this.comboBoxPageSize.Name = "comboBoxPageSize";
            this.comboBoxPageSize.SelectedAttribute = null;
            this.helpProvider1.SetShowHelp(this.comboBoxPageSize, ((bool)(resources.GetObject("comboBoxPageSize.ShowHelp"))));
            this.comboBoxPageSize.SelectedIndexChanged += new System.EventHandler(this.comboBoxPageSize_SelectedIndexChanged);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            this.helpProvider1.SetShowHelp(this.label20, ((bool)(resources.GetObject("label20.ShowHelp"))));
            // 
            // tabPageBrailleCharacterProperties
            // 
            resources.ApplyResources(this.tabPageBrailleCharacterProperties, "tabPageBrailleCharacterProperties");
            this.tabPageBrailleCharacterProperties.Controls.Add(this.labelRuleFileInfo);
            this.tabPageBrailleCharacterProperties.Controls.Add(this.buttonApplyCharacterTranslateToParagraph);
            this.tabPageBrailleCharacterProperties.Controls.Add(this.buttonException);
            this.tabPageBrailleCharacterProperties.Controls.Add(this.groupBox1);
            this.tabPageBrailleCharacterProperties.Controls.Add(this.buttonCharacterDeleteStyle);
            this.tabPageBrailleCharacterProperties.Controls.Add(this.buttonCharacterAddStyle);
            this.tabPageBrailleCharacterProperties.Controls.Add(this.groupBox5);
            this.tabPageBrailleCharacterProperties.Controls.Add(this.buttonApplyCharacterTranslate);
            this.tabPageBrailleCharacterProperties.Controls.Add(this.buttonUpdateTranslateCharacter);
            this.tabPageBrailleCharacterProperties.Controls.Add(this.label43);
            this.tabPageBrailleCharacterProperties.Controls.Add(this.listBoxCharacterStyle);
            this.tabPageBrailleCharacterProperties.Name = "tabPageBrailleCharacterProperties";
            this.helpProvider1.SetShowHelp(this.tabPageBrailleCharacterProperties, ((bool)(resources.GetObject("tabPageBrailleCharacterProperties.ShowHelp"))));
            this.tabPageBrailleCharacterProperties.UseVisualStyleBackColor = true;
            this.tabPageBrailleCharacterProperties.Click += new System.EventHandler(this.tabPageBrailleCharacterProperties_Click);
            // 
            // labelRuleFileInfo
            // 
            resources.ApplyResources(this.labelRuleFileInfo, "labelRuleFileInfo");
            this.labelRuleFileInfo.Name = "labelRuleFileInfo";
            this.helpProvider1.SetShowHelp(this.labelRuleFileInfo, ((bool)(resources.GetObject("labelRuleFileInfo.ShowHelp"))));
            // 
            // buttonApplyCharacterTranslateToParagraph
            // 
            resources.ApplyResources(this.buttonApplyCharacterTranslateToParagraph, "buttonApplyCharacterTranslateToParagraph");
            this.buttonApplyCharacterTranslateToParagraph.Name = "buttonApplyCharacterTranslateToParagraph";
            this.helpProvider1.SetShowHelp(this.buttonApplyCharacterTranslateToParagraph, ((bool)(resources.GetObject("buttonApplyCharacterTranslateToParagraph.ShowHelp"))));
            this.buttonApplyCharacterTranslateToParagraph.UseVisualStyleBackColor = true;
            this.buttonApplyCharacterTranslateToParagraph.Click += new System.EventHandler(this.buttonApplyCharacterTranslateToParagraph_Click);
            // 
            // buttonException
            // 
            resources.ApplyResources(this.buttonException, "buttonException");
            this.buttonException.Name = "buttonException";
            this.helpProvider1.SetShowHelp(this.buttonException, ((bool)(resources.GetObject("buttonException.ShowHelp"))));
            this.buttonException.UseVisualStyleBackColor = true;
            this.buttonException.Click += new System.EventHandler(this.buttonException_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.comboBoxRuleFile);
            this.groupBox1.Controls.Add(this.buttonRuleFileProperties);
            this.groupBox1.Controls.Add(this.label42);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Name = "groupBox1";
            this.helpProvider1.SetShowHelp(this.groupBox1, ((bool)(resources.GetObject("groupBox1.ShowHelp"))));
            this.groupBox1.TabStop = false;
            // 
            // comboBoxRuleFile
            // 
            resources.ApplyResources(this.comboBoxRuleFile, "comboBoxRuleFile");
            this.comboBoxRuleFile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRuleFile.FormattingEnabled = true;
            this.comboBoxRuleFile.Name = "comboBoxRuleFile";
            this.comboBoxRuleFile.SelectedAttribute = null;
            this.helpProvider1.SetShowHelp(this.comboBoxRuleFile, ((bool)(resources.GetObject("comboBoxRuleFile.ShowHelp"))));
            this.comboBoxRuleFile.SelectedIndexChanged += new System.EventHandler(this.comboBoxRuleFile_SelectedIndexChanged);
            // 
            // buttonRuleFileProperties
            // 
            resources.ApplyResources(this.buttonRuleFileProperties, "buttonRuleFileProperties");
            this.buttonRuleFileProperties.Name = "buttonRuleFileProperties";
            this.helpProvider1.SetShowHelp(this.buttonRuleFileProperties, ((bool)(resources.GetObject("buttonRuleFileProperties.ShowHelp"))));
            this.buttonRuleFileProperties.UseVisualStyleBackColor = true;
            this.buttonRuleFileProperties.Click += new System.EventHandler(this.buttonRuleFileProperties_Click);
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            this.helpProvider1.SetShowHelp(this.label42, ((bool)(resources.GetObject("label42.ShowHelp"))));
            // 
            // buttonCharacterDeleteStyle
            // 
            resources.ApplyResources(this.buttonCharacterDeleteStyle, "buttonCharacterDeleteStyle");
            this.buttonCharacterDeleteStyle.Name = "buttonCharacterDeleteStyle";
            this.helpProvider1.SetShowHelp(this.buttonCharacterDeleteStyle, ((bool)(resources.GetObject("buttonCharacterDeleteStyle.ShowHelp"))));
            this.buttonCharacterDeleteStyle.UseVisualStyleBackColor = true;
            this.buttonCharacterDeleteStyle.Click += new System.EventHandler(this.buttonCharacterDeleteStyle_Click);
            // 
            // buttonCharacterAddStyle
            // 
            resources.ApplyResources(this.buttonCharacterAddStyle, "buttonCharacterAddStyle");
            this.buttonCharacterAddStyle.Name = "buttonCharacterAddStyle";
            this.helpProvider1.SetShowHelp(this.buttonCharacterAddStyle, ((bool)(resources.GetObject("buttonCharacterAddStyle.ShowHelp"))));
            this.buttonCharacterAddStyle.UseVisualStyleBackColor = true;
            this.buttonCharacterAddStyle.Click += new System.EventHandler(this.buttonCharacterAddStyle_Click);
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this.buttonHideExceptions);
            this.groupBox5.Controls.Add(this.label33);
            this.groupBox5.Controls.Add(this.comboBoxException);
            this.groupBox5.Controls.Add(this.buttonDeleteException);
            this.groupBox5.Controls.Add(this.buttonNewException);
            this.groupBox5.Controls.Add(this.buttonEditException);
            this.groupBox5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox5.Name = "groupBox5";
            this.helpProvider1.SetShowHelp(this.groupBox5, ((bool)(resources.GetObject("groupBox5.ShowHelp"))));
            this.groupBox5.TabStop = false;
            // 
            // buttonHideExceptions
            // 
            resources.ApplyResources(this.buttonHideExceptions, "buttonHideExceptions");
            this.buttonHideExceptions.Name = "buttonHideExceptions";
            this.helpProvider1.SetShowHelp(this.buttonHideExceptions, ((bool)(resources.GetObject("buttonHideExceptions.ShowHelp"))));
            this.buttonHideExceptions.UseVisualStyleBackColor = true;
            this.buttonHideExceptions.Click += new System.EventHandler(this.buttonHideExceptions_Click);
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            this.helpProvider1.SetShowHelp(this.label33, ((bool)(resources.GetObject("label33.ShowHelp"))));
            // 
            // comboBoxException
            // 
            resources.ApplyResources(this.comboBoxException, "comboBoxException");
            this.comboBoxException.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxException.FormattingEnabled = true;
            this.comboBoxException.Name = "comboBoxException";
            this.comboBoxException.SelectedAttribute = null;
            this.helpProvider1.SetShowHelp(this.comboBoxException, ((bool)(resources.GetObject("comboBoxException.ShowHelp"))));
            this.comboBoxException.SelectedIndexChanged += new System.EventHandler(this.comboBoxException_SelectedIndexChanged);
            // 
            // buttonDeleteException
            // 
            resources.ApplyResources(this.buttonDeleteException, "buttonDeleteException");
            this.buttonDeleteException.Name = "buttonDeleteException";
            this.helpProvider1.SetShowHelp(this.buttonDeleteException, ((bool)(resources.GetObject("buttonDeleteException.ShowHelp"))));
            this.buttonDeleteException.UseVisualStyleBackColor = true;
            this.buttonDeleteException.Click += new System.EventHandler(this.buttonDeleteException_Click);
            // 
            // buttonNewException
            // 
            resources.ApplyResources(this.buttonNewException, "buttonNewException");
            this.buttonNewException.Name = "buttonNewException";
            this.helpProvider1.SetShowHelp(this.buttonNewException, ((bool)(resources.GetObject("buttonNewException.ShowHelp"))));
            this.buttonNewException.UseVisualStyleBackColor = true;
            this.buttonNewException.Click += new System.EventHandler(this.buttonNewException_Click);
            // 
            // buttonEditException
            // 
            resources.ApplyResources(this.buttonEditException, "buttonEditException");
            this.buttonEditException.Name = "buttonEditException";
            this.helpProvider1.SetShowHelp(this.buttonEditException, ((bool)(resources.GetObject("buttonEditException.ShowHelp"))));
            this.buttonEditException.UseVisualStyleBackColor = true;
            this.buttonEditException.Click += new System.EventHandler(this.buttonEditException_Click);
            // 
            // buttonApplyCharacterTranslate
            // 
            resources.ApplyResources(this.buttonApplyCharacterTranslate, "buttonApplyCharacterTranslate");
            this.buttonApplyCharacterTranslate.Name = "buttonApplyCharacterTranslate";
            this.helpProvider1.SetShowHelp(this.buttonApplyCharacterTranslate, ((bool)(resources.GetObject("buttonApplyCharacterTranslate.ShowHelp"))));
            this.buttonApplyCharacterTranslate.UseVisualStyleBackColor = true;
            this.buttonApplyCharacterTranslate.Click += new System.EventHandler(this.buttonApplyCharacterTranslate_Click);
            // 
            // buttonUpdateTranslateCharacter
            // 
            resources.ApplyResources(this.buttonUpdateTranslateCharacter, "buttonUpdateTranslateCharacter");
            this.buttonUpdateTranslateCharacter.Name = "buttonUpdateTranslateCharacter";
            this.helpProvider1.SetShowHelp(this.buttonUpdateTranslateCharacter, ((bool)(resources.GetObject("buttonUpdateTranslateCharacter.ShowHelp"))));
            this.buttonUpdateTranslateCharacter.UseVisualStyleBackColor = true;
            this.buttonUpdateTranslateCharacter.Click += new System.EventHandler(this.buttonUpdateTranslateCharacter_Click);
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            this.helpProvider1.SetShowHelp(this.label43, ((bool)(resources.GetObject("label43.ShowHelp"))));
            // 
            // listBoxCharacterStyle
            // 
            resources.ApplyResources(this.listBoxCharacterStyle, "listBoxCharacterStyle");
            this.listBoxCharacterStyle.FormattingEnabled = true;
            this.listBoxCharacterStyle.Name = "listBoxCharacterStyle";
            this.listBoxCharacterStyle.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.helpProvider1.SetShowHelp(this.listBoxCharacterStyle, ((bool)(resources.GetObject("listBoxCharacterStyle.ShowHelp"))));
            this.listBoxCharacterStyle.UseTabStops = false;
            this.listBoxCharacterStyle.SelectedIndexChanged += new System.EventHandler(this.listBoxCharacterStyle_SelectedIndexChanged);
            // 
            // tabPageBrailleParagraphProperties
            // 
            resources.ApplyResources(this.tabPageBrailleParagraphProperties, "tabPageBrailleParagraphProperties");
            this.tabPageBrailleParagraphProperties.Controls.Add(this.comboBoxExTopOfPageRange);
            this.tabPageBrailleParagraphProperties.Controls.Add(this.checkBoxWidowControl);
            this.tabPageBrailleParagraphProperties.Controls.Add(this.ParagraphPreview);
            this.tabPageBrailleParagraphProperties.Controls.Add(this.label10);
            this.tabPageBrailleParagraphProperties.Controls.Add(this.label9);
            this.tabPageBrailleParagraphProperties.Controls.Add(this.labelStyle);
            this.tabPageBrailleParagraphProperties.Controls.Add(this.buttonParagraphDeleteStyle);
            this.tabPageBrailleParagraphProperties.Controls.Add(this.buttonParagraphAddStyle);
            this.tabPageBrailleParagraphProperties.Controls.Add(this.groupBoxSeparatorBelowParagraph);
            this.tabPageBrailleParagraphProperties.Controls.Add(this.groupBoxSeparatorAboveParagraph);
            this.tabPageBrailleParagraphProperties.Controls.Add(this.buttonApplyParagraphTranslate);
            this.tabPageBrailleParagraphProperties.Controls.Add(this.buttonUpdateTranslateParagraph);
            this.tabPageBrailleParagraphProperties.Controls.Add(this.groupBoxSpaceTranslation);
            this.tabPageBrailleParagraphProperties.Controls.Add(this.groupBox17);
            this.tabPageBrailleParagraphProperties.Controls.Add(this.groupBox18);
            this.tabPageBrailleParagraphProperties.Controls.Add(this.numericUpDownLineSpacing);
            this.tabPageBrailleParagraphProperties.Controls.Add(this.comboBoxTextAlignment);
            this.tabPageBrailleParagraphProperties.Controls.Add(this.checkBoxClipLinesEqual);
            this.tabPageBrailleParagraphProperties.Controls.Add(this.checkBoxStartParagraphOnNewPage);
            this.tabPageBrailleParagraphProperties.Controls.Add(this.listBoxParagraphStyle);
            this.tabPageBrailleParagraphProperties.Name = "tabPageBrailleParagraphProperties";
            this.helpProvider1.SetShowHelp(this.tabPageBrailleParagraphProperties, ((bool)(resources.GetObject("tabPageBrailleParagraphProperties.ShowHelp"))));
            this.tabPageBrailleParagraphProperties.UseVisualStyleBackColor = true;
            this.tabPageBrailleParagraphProperties.Click += new System.EventHandler(this.tabPageBrailleParagraphProperties_Click);
            // 
            // comboBoxExTopOfPageRange
            // 
            resources.ApplyResources(this.comboBoxExTopOfPageRange, "comboBoxExTopOfPageRange");
            this.comboBoxExTopOfPageRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExTopOfPageRange.FormattingEnabled = true;
            this.comboBoxExTopOfPageRange.Name = "comboBoxExTopOfPageRange";
            this.comboBoxExTopOfPageRange.SelectedAttribute = null;
            this.helpProvider1.SetShowHelp(this.comboBoxExTopOfPageRange, ((bool)(resources.GetObject("comboBoxExTopOfPageRange.ShowHelp"))));
            this.comboBoxExTopOfPageRange.SelectedIndexChanged += new System.EventHandler(this.comboBoxExTopOfPageRange_SelectedIndexChanged);
            // 
            // checkBoxWidowControl
            // 
            resources.ApplyResources(this.checkBoxWidowControl, "checkBoxWidowControl");
            this.checkBoxWidowControl.Name = "checkBoxWidowControl";
            this.helpProvider1.SetShowHelp(this.checkBoxWidowControl, ((bool)(resources.GetObject("checkBoxWidowControl.ShowHelp"))));
            this.checkBoxWidowControl.UseVisualStyleBackColor = true;
            this.checkBoxWidowControl.CheckedChanged += new System.EventHandler(this.checkBoxWidowControl_CheckedChanged);
            // 
            // ParagraphPreview
            // 
            resources.ApplyResources(this.ParagraphPreview, "ParagraphPreview");
            this.ParagraphPreview.CausesValidation = false;
            this.ParagraphPreview.DetectUrls = false;
            this.ParagraphPreview.ForeColor = System.Drawing.Color.Black;
            this.ParagraphPreview.Name = "ParagraphPreview";
            this.ParagraphPreview.ReadOnly = true;
            this.helpProvider1.SetShowHelp(this.ParagraphPreview, ((bool)(resources.GetObject("ParagraphPreview.ShowHelp"))));
            this.ParagraphPreview.TabStop = false;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            this.helpProvider1.SetShowHelp(this.label10, ((bool)(resources.GetObject("label10.ShowHelp"))));
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            this.helpProvider1.SetShowHelp(this.label9, ((bool)(resources.GetObject("label9.ShowHelp"))));
            // 
            // labelStyle
            // 
            resources.ApplyResources(this.labelStyle, "labelStyle");
            this.labelStyle.Name = "labelStyle";
            this.helpProvider1.SetShowHelp(this.labelStyle, ((bool)(resources.GetObject("labelStyle.ShowHelp"))));
            // 
            // buttonParagraphDeleteStyle
            // 
            resources.ApplyResources(this.buttonParagraphDeleteStyle, "buttonParagraphDeleteStyle");
            this.buttonParagraphDeleteStyle.Name = "buttonParagraphDeleteStyle";
            this.helpProvider1.SetShowHelp(this.buttonParagraphDeleteStyle, ((bool)(resources.GetObject("buttonParagraphDeleteStyle.ShowHelp"))));
            this.buttonParagraphDeleteStyle.UseVisualStyleBackColor = true;
            this.buttonParagraphDeleteStyle.Click += new System.EventHandler(this.buttonParagraphDeleteStyle_Click);
            // 
            // buttonParagraphAddStyle
            // 
            resources.ApplyResources(this.buttonParagraphAddStyle, "buttonParagraphAddStyle");
            this.buttonParagraphAddStyle.Name = "buttonParagraphAddStyle";
            this.helpProvider1.SetShowHelp(this.buttonParagraphAddStyle, ((bool)(resources.GetObject("buttonParagraphAddStyle.ShowHelp"))));
            this.buttonParagraphAddStyle.UseVisualStyleBackColor = true;
            this.buttonParagraphAddStyle.Click += new System.EventHandler(this.buttonParagraphAddStyle_Click);
            // 
            // groupBoxSeparatorBelowParagraph
            // 
            resources.ApplyResources(this.groupBoxSeparatorBelowParagraph, "groupBoxSeparatorBelowParagraph");
            this.groupBoxSeparatorBelowParagraph.Controls.Add(this.numericUpDownExPositionBelowParagraph);
            this.groupBoxSeparatorBelowParagraph.Controls.Add(this.comboBoxSeparatorBelow);
            this.groupBoxSeparatorBelowParagraph.Controls.Add(this.labelSeparatorLineBelow);
            this.groupBoxSeparatorBelowParagraph.Controls.Add(this.labelSeparatorLineBelowPositionText);
            this.groupBoxSeparatorBelowParagraph.Controls.Add(this.labelSeparatorLineBelowText);
            this.groupBoxSeparatorBelowParagraph.Controls.Add(this.textBoxSeparatorBelowParagraph);
            this.groupBoxSeparatorBelowParagraph.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxSeparatorBelowParagraph.Name = "groupBoxSeparatorBelowParagraph";
            this.helpProvider1.SetShowHelp(this.groupBoxSeparatorBelowParagraph, ((bool)(resources.GetObject("groupBoxSeparatorBelowParagraph.ShowHelp"))));
            this.groupBoxSeparatorBelowParagraph.TabStop = false;
            // 
            // numericUpDownExPositionBelowParagraph
            // 
            resources.ApplyResources(this.numericUpDownExPositionBelowParagraph, "numericUpDownExPositionBelowParagraph");
            this.numericUpDownExPositionBelowParagraph.DecimalPlaces = 1;
            this.numericUpDownExPositionBelowParagraph.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownExPositionBelowParagraph.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownExPositionBelowParagraph.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownExPositionBelowParagraph.Name = "numericUpDownExPositionBelowParagraph";
            this.helpProvider1.SetShowHelp(this.numericUpDownExPositionBelowParagraph, ((bool)(resources.GetObject("numericUpDownExPositionBelowParagraph.ShowHelp"))));
            this.numericUpDownExPositionBelowParagraph.TwipsValue = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.numericUpDownExPositionBelowParagraph.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownExPositionBelowParagraph.ValueChanged += new System.EventHandler(this.numericUpDownExPositionBelowParagraph_ValueChanged);
            // 
            // comboBoxSeparatorBelow
            // 
            resources.ApplyResources(this.comboBoxSeparatorBelow, "comboBoxSeparatorBelow");
            this.comboBoxSeparatorBelow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSeparatorBelow.FormattingEnabled = true;
            this.comboBoxSeparatorBelow.Name = "comboBoxSeparatorBelow";
            this.comboBoxSeparatorBelow.SelectedAttribute = null;
            this.helpProvider1.SetShowHelp(this.comboBoxSeparatorBelow, ((bool)(resources.GetObject("comboBoxSeparatorBelow.ShowHelp"))));
            this.comboBoxSeparatorBelow.SelectedIndexChanged += new System.EventHandler(this.comboBoxSeparatorBelow_SelectedIndexChanged);
            // 
            // labelSeparatorLineBelow
            // 
            resources.ApplyResources(this.labelSeparatorLineBelow, "labelSeparatorLineBelow");
            this.labelSeparatorLineBelow.Name = "labelSeparatorLineBelow";
            this.helpProvider1.SetShowHelp(this.labelSeparatorLineBelow, ((bool)(resources.GetObject("labelSeparatorLineBelow.ShowHelp"))));
            // 
            // labelSeparatorLineBelowPositionText
            // 
            resources.ApplyResources(this.labelSeparatorLineBelowPositionText, "labelSeparatorLineBelowPositionText");
            this.labelSeparatorLineBelowPositionText.Name = "labelSeparatorLineBelowPositionText";
            this.helpProvider1.SetShowHelp(this.labelSeparatorLineBelowPositionText, ((bool)(resources.GetObject("labelSeparatorLineBelowPositionText.ShowHelp"))));
            // 
            // labelSeparatorLineBelowText
            // 
            resources.ApplyResources(this.labelSeparatorLineBelowText, "labelSeparatorLineBelowText");
            this.labelSeparatorLineBelowText.Name = "labelSeparatorLineBelowText";
            this.helpProvider1.SetShowHelp(this.labelSeparatorLineBelowText, ((bool)(resources.GetObject("labelSeparatorLineBelowText.ShowHelp"))));
            // 
            // textBoxSeparatorBelowParagraph
            // 
            resources.ApplyResources(this.textBoxSeparatorBelowParagraph, "textBoxSeparatorBelowParagraph");
            this.textBoxSeparatorBelowParagraph.Name = "textBoxSeparatorBelowParagraph";
            this.textBoxSeparatorBelowParagraph.SelectedAttribute = null;
            this.helpProvider1.SetShowHelp(this.textBoxSeparatorBelowParagraph, ((bool)(resources.GetObject("textBoxSeparatorBelowParagraph.ShowHelp"))));
            this.textBoxSeparatorBelowParagraph.TextChanged += new System.EventHandler(this.textBoxSeparatorBelowParagraph_TextChanged);
            // 
            // groupBoxSeparatorAboveParagraph
            // 
            resources.ApplyResources(this.groupBoxSeparatorAboveParagraph, "groupBoxSeparatorAboveParagraph");
            this.groupBoxSeparatorAboveParagraph.Controls.Add(this.numericUpDownExPositionAboveParagraph);
            this.groupBoxSeparatorAboveParagraph.Controls.Add(this.comboBoxSeparatorAbove);
            this.groupBoxSeparatorAboveParagraph.Controls.Add(this.labelSeparatorLineAbove);
            this.groupBoxSeparatorAboveParagraph.Controls.Add(this.labelSeparatorLineAbovePositionText);
            this.groupBoxSeparatorAboveParagraph.Controls.Add(this.labelSeparatorLineAboveText);
            this.groupBoxSeparatorAboveParagraph.Controls.Add(this.textBoxSeparatorAboveParagraph);
            this.groupBoxSeparatorAboveParagraph.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxSeparatorAboveParagraph.Name = "groupBoxSeparatorAboveParagraph";
            this.helpProvider1.SetShowHelp(this.groupBoxSeparatorAboveParagraph, ((bool)(resources.GetObject("groupBoxSeparatorAboveParagraph.ShowHelp"))));
            this.groupBoxSeparatorAboveParagraph.TabStop = false;
            // 
            // numericUpDownExPositionAboveParagraph
            // 
            resources.ApplyResources(this.numericUpDownExPositionAboveParagraph, "numericUpDownExPositionAboveParagraph");
            this.numericUpDownExPositionAboveParagraph.DecimalPlaces = 1;
            this.numericUpDownExPositionAboveParagraph.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownExPositionAboveParagraph.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownExPositionAboveParagraph.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownExPositionAboveParagraph.Name = "numericUpDownExPositionAboveParagraph";
            this.helpProvider1.SetShowHelp(this.numericUpDownExPositionAboveParagraph, ((bool)(resources.GetObject("numericUpDownExPositionAboveParagraph.ShowHelp"))));
            this.numericUpDownExPositionAboveParagraph.TwipsValue = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.numericUpDownExPositionAboveParagraph.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownExPositionAboveParagraph.ValueChanged += new System.EventHandler(this.numericUpDownExPositionAboveParagraph_ValueChanged);
            // 
            // comboBoxSeparatorAbove
            // 
            resources.ApplyResources(this.comboBoxSeparatorAbove, "comboBoxSeparatorAbove");
            this.comboBoxSeparatorAbove.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSeparatorAbove.FormattingEnabled = true;
            this.comboBoxSeparatorAbove.Name = "comboBoxSeparatorAbove";
            this.comboBoxSeparatorAbove.SelectedAttribute = null;
            this.helpProvider1.SetShowHelp(this.comboBoxSeparatorAbove, ((bool)(resources.GetObject("comboBoxSeparatorAbove.ShowHelp"))));
            this.comboBoxSeparatorAbove.SelectedIndexChanged += new System.EventHandler(this.comboBoxSeparatorAbove_SelectedIndexChanged);
            // 
            // labelSeparatorLineAbove
            // 
            resources.ApplyResources(this.labelSeparatorLineAbove, "labelSeparatorLineAbove");
            this.labelSeparatorLineAbove.Name = "labelSeparatorLineAbove";
            this.helpProvider1.SetShowHelp(this.labelSeparatorLineAbove, ((bool)(resources.GetObject("labelSeparatorLineAbove.ShowHelp"))));
            // 
            // labelSeparatorLineAbovePositionText
            // 
            resources.ApplyResources(this.labelSeparatorLineAbovePositionText, "labelSeparatorLineAbovePositionText");
            this.labelSeparatorLineAbovePositionText.Name = "labelSeparatorLineAbovePositionText";
            this.helpProvider1.SetShowHelp(this.labelSeparatorLineAbovePositionText, ((bool)(resources.GetObject("labelSeparatorLineAbovePositionText.ShowHelp"))));
            // 
            // labelSeparatorLineAboveText
            // 
            resources.ApplyResources(this.labelSeparatorLineAboveText, "labelSeparatorLineAboveText");
            this.labelSeparatorLineAboveText.Name = "labelSeparatorLineAboveText";
            this.helpProvider1.SetShowHelp(this.labelSeparatorLineAboveText, ((bool)(resources.GetObject("labelSeparatorLineAboveText.ShowHelp"))));
            // 
            // textBoxSeparatorAboveParagraph
            // 
            resources.ApplyResources(this.textBoxSeparatorAboveParagraph, "textBoxSeparatorAboveParagraph");
            this.textBoxSeparatorAboveParagraph.Name = "textBoxSeparatorAboveParagraph";
            this.textBoxSeparatorAboveParagraph.SelectedAttribute = null;
            this.helpProvider1.SetShowHelp(this.textBoxSeparatorAboveParagraph, ((bool)(resources.GetObject("textBoxSeparatorAboveParagraph.ShowHelp"))));
            this.textBoxSeparatorAboveParagraph.TextChanged += new System.EventHandler(this.textBoxSeparatorAboveParagraph_TextChanged);
            // 
            // buttonApplyParagraphTranslate
            // 
            resources.ApplyResources(this.buttonApplyParagraphTranslate, "buttonApplyParagraphTranslate");
            this.buttonApplyParagraphTranslate.Name = "buttonApplyParagraphTranslate";
            this.helpProvider1.SetShowHelp(this.buttonApplyParagraphTranslate, ((bool)(resources.GetObject("buttonApplyParagraphTranslate.ShowHelp"))));
            this.buttonApplyParagraphTranslate.UseVisualStyleBackColor = true;
            this.buttonApplyParagraphTranslate.Click += new System.EventHandler(this.buttonApplyParagraphTranslate_Click);
            // 
            // buttonUpdateTranslateParagraph
            // 
            resources.ApplyResources(this.buttonUpdateTranslateParagraph, "buttonUpdateTranslateParagraph");
            this.buttonUpdateTranslateParagraph.Name = "buttonUpdateTranslateParagraph";
            this.helpProvider1.SetShowHelp(this.buttonUpdateTranslateParagraph, ((bool)(resources.GetObject("buttonUpdateTranslateParagraph.ShowHelp"))));
            this.buttonUpdateTranslateParagraph.UseVisualStyleBackColor = true;
            this.buttonUpdateTranslateParagraph.Click += new System.EventHandler(this.buttonUpdateTranslateParagraph_Click);
            // 
            // groupBoxSpaceTranslation
            // 
            resources.ApplyResources(this.groupBoxSpaceTranslation, "groupBoxSpaceTranslation");
            this.groupBoxSpaceTranslation.Controls.Add(this.buttonHideMoreParagraph);
            this.groupBoxSpaceTranslation.Controls.Add(this.numericUpDownExReplaceTabs);
            this.groupBoxSpaceTranslation.Controls.Add(this.buttonMore);
            this.groupBoxSpaceTranslation.Controls.Add(this.checkBoxJoinParagraph);
            this.groupBoxSpaceTranslation.Controls.Add(this.checkBoxCompactText);
            this.groupBoxSpaceTranslation.Controls.Add(this.labelReplaceTabs);
            this.groupBoxSpaceTranslation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxSpaceTranslation.Name = "groupBoxSpaceTranslation";
            this.helpProvider1.SetShowHelp(this.groupBoxSpaceTranslation, ((bool)(resources.GetObject("groupBoxSpaceTranslation.ShowHelp"))));
            this.groupBoxSpaceTranslation.TabStop = false;
            // 
            // buttonHideMoreParagraph
            // 
            resources.ApplyResources(this.buttonHideMoreParagraph, "buttonHideMoreParagraph");
            this.buttonHideMoreParagraph.Name = "buttonHideMoreParagraph";
            this.helpProvider1.SetShowHelp(this.buttonHideMoreParagraph, ((bool)(resources.GetObject("buttonHideMoreParagraph.ShowHelp"))));
            this.buttonHideMoreParagraph.UseVisualStyleBackColor = true;
            this.buttonHideMoreParagraph.Click += new System.EventHandler(this.buttonHideMoreParagraph_Click);
            // 
            // numericUpDownExReplaceTabs
            // 
            resources.ApplyResources(this.numericUpDownExReplaceTabs, "numericUpDownExReplaceTabs");
            this.numericUpDownExReplaceTabs.DecimalPlaces = 1;
            this.numericUpDownExReplaceTabs.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownExReplaceTabs.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownExReplaceTabs.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownExReplaceTabs.Name = "numericUpDownExReplaceTabs";
            this.helpProvider1.SetShowHelp(this.numericUpDownExReplaceTabs, ((bool)(resources.GetObject("numericUpDownExReplaceTabs.ShowHelp"))));
            this.numericUpDownExReplaceTabs.TwipsValue = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.numericUpDownExReplaceTabs.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownExReplaceTabs.ValueChanged += new System.EventHandler(this.numericUpDownExReplaceTabs_ValueChanged);
            // 
            // buttonMore
            // 
            resources.ApplyResources(this.buttonMore, "buttonMore");
            this.buttonMore.Name = "buttonMore";
            this.helpProvider1.SetShowHelp(this.buttonMore, ((bool)(resources.GetObject("buttonMore.ShowHelp"))));
            this.buttonMore.UseVisualStyleBackColor = true;
            this.buttonMore.Click += new System.EventHandler(this.buttonMore_Click);
            // 
            // checkBoxJoinParagraph
            // 
            resources.ApplyResources(this.checkBoxJoinParagraph, "checkBoxJoinParagraph");
            this.checkBoxJoinParagraph.Name = "checkBoxJoinParagraph";
            this.helpProvider1.SetShowHelp(this.checkBoxJoinParagraph, ((bool)(resources.GetObject("checkBoxJoinParagraph.ShowHelp"))));
            this.checkBoxJoinParagraph.ThreeState = true;
            this.checkBoxJoinParagraph.UseVisualStyleBackColor = true;
            this.checkBoxJoinParagraph.CheckedChanged += new System.EventHandler(this.checkBoxJoinParagraph_CheckedChanged);
            // 
            // checkBoxCompactText
            // 
            resources.ApplyResources(this.checkBoxCompactText, "checkBoxCompactText");
            this.checkBoxCompactText.Name = "checkBoxCompactText";
            this.helpProvider1.SetShowHelp(this.checkBoxCompactText, ((bool)(resources.GetObject("checkBoxCompactText.ShowHelp"))));
            this.checkBoxCompactText.ThreeState = true;
            this.checkBoxCompactText.UseVisualStyleBackColor = true;
            this.checkBoxCompactText.CheckedChanged += new System.EventHandler(this.checkBoxCompactText_CheckedChanged);
            // 
            // labelReplaceTabs
            // 
            resources.ApplyResources(this.labelReplaceTabs, "labelReplaceTabs");
            this.labelReplaceTabs.Name = "labelReplaceTabs";
            this.helpProvider1.SetShowHelp(this.labelReplaceTabs, ((bool)(resources.GetObject("labelReplaceTabs.ShowHelp"))));
            // 
            // groupBox17
            // 
            resources.ApplyResources(this.groupBox17, "groupBox17");
            this.groupBox17.Controls.Add(this.numericUpDownSpaceBetweenParagraphsBelow);
            this.groupBox17.Controls.Add(this.numericUpDownSpaceBetweenParagraphsAbove);
            this.groupBox17.Controls.Add(this.label36);
            this.groupBox17.Controls.Add(this.label37);
            this.groupBox17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox17.Name = "groupBox17";
            this.helpProvider1.SetShowHelp(this.groupBox17, ((bool)(resources.GetObject("groupBox17.ShowHelp"))));
            this.groupBox17.TabStop = false;
            // 
            // numericUpDownSpaceBetweenParagraphsBelow
            // 
            resources.ApplyResources(this.numericUpDownSpaceBetweenParagraphsBelow, "numericUpDownSpaceBetweenParagraphsBelow");
            this.numericUpDownSpaceBetweenParagraphsBelow.DecimalPlaces = 1;
            this.numericUpDownSpaceBetweenParagraphsBelow.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownSpaceBetweenParagraphsBelow.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownSpaceBetweenParagraphsBelow.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownSpaceBetweenParagraphsBelow.Name = "numericUpDownSpaceBetweenParagraphsBelow";
            this.helpProvider1.SetShowHelp(this.numericUpDownSpaceBetweenParagraphsBelow, ((bool)(resources.GetObject("numericUpDownSpaceBetweenParagraphsBelow.ShowHelp"))));
            this.numericUpDownSpaceBetweenParagraphsBelow.TwipsValue = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.numericUpDownSpaceBetweenParagraphsBelow.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownSpaceBetweenParagraphsBelow.ValueChanged += new System.EventHandler(this.numericUpDownSpaceBetweenParagraphsBelow_ValueChanged);
            // 
            // numericUpDownSpaceBetweenParagraphsAbove
            // 
            resources.ApplyResources(this.numericUpDownSpaceBetweenParagraphsAbove, "numericUpDownSpaceBetweenParagraphsAbove");
            this.numericUpDownSpaceBetweenParagraphsAbove.DecimalPlaces = 1;
            this.numericUpDownSpaceBetweenParagraphsAbove.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownSpaceBetweenParagraphsAbove.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownSpaceBetweenParagraphsAbove.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownSpaceBetweenParagraphsAbove.Name = "numericUpDownSpaceBetweenParagraphsAbove";
            this.helpProvider1.SetShowHelp(this.numericUpDownSpaceBetweenParagraphsAbove, ((bool)(resources.GetObject("numericUpDownSpaceBetweenParagraphsAbove.ShowHelp"))));
            this.numericUpDownSpaceBetweenParagraphsAbove.TwipsValue = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.numericUpDownSpaceBetweenParagraphsAbove.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownSpaceBetweenParagraphsAbove.ValueChanged += new System.EventHandler(this.numericUpDownSpaceBetweenParagraphsAbove_ValueChanged);
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            this.helpProvider1.SetShowHelp(this.label36, ((bool)(resources.GetObject("label36.ShowHelp"))));
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            this.helpProvider1.SetShowHelp(this.label37, ((bool)(resources.GetObject("label37.ShowHelp"))));
            // 
            // groupBox18
            // 
            resources.ApplyResources(this.groupBox18, "groupBox18");
            this.groupBox18.Controls.Add(this.numericUpDownParagraphIndentF);
            this.groupBox18.Controls.Add(this.numericUpDownParagraphIndentR);
            this.groupBox18.Controls.Add(this.numericUpDownParagraphIndentL);
            this.groupBox18.Controls.Add(this.label38);
            this.groupBox18.Controls.Add(this.label39);
            this.groupBox18.Controls.Add(this.label40);
            this.groupBox18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox18.Name = "groupBox18";
            this.helpProvider1.SetShowHelp(this.groupBox18, ((bool)(resources.GetObject("groupBox18.ShowHelp"))));
            this.groupBox18.TabStop = false;
            // 
            // numericUpDownParagraphIndentF
            // 
            resources.ApplyResources(this.numericUpDownParagraphIndentF, "numericUpDownParagraphIndentF");
            this.numericUpDownParagraphIndentF.DecimalPlaces = 1;
            this.numericUpDownParagraphIndentF.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownParagraphIndentF.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownParagraphIndentF.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownParagraphIndentF.Name = "numericUpDownParagraphIndentF";
            this.helpProvider1.SetShowHelp(this.numericUpDownParagraphIndentF, ((bool)(resources.GetObject("numericUpDownParagraphIndentF.ShowHelp"))));
            this.numericUpDownParagraphIndentF.TwipsValue = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.numericUpDownParagraphIndentF.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownParagraphIndentF.ValueChanged += new System.EventHandler(this.numericUpDownParagraphIndentF_ValueChanged);
            // 
            // numericUpDownParagraphIndentR
            // 
            resources.ApplyResources(this.numericUpDownParagraphIndentR, "numericUpDownParagraphIndentR");
            this.numericUpDownParagraphIndentR.DecimalPlaces = 1;
            this.numericUpDownParagraphIndentR.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownParagraphIndentR.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownParagraphIndentR.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownParagraphIndentR.Name = "numericUpDownParagraphIndentR";
            this.helpProvider1.SetShowHelp(this.numericUpDownParagraphIndentR, ((bool)(resources.GetObject("numericUpDownParagraphIndentR.ShowHelp"))));
            this.numericUpDownParagraphIndentR.TwipsValue = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.numericUpDownParagraphIndentR.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownParagraphIndentR.ValueChanged += new System.EventHandler(this.numericUpDownParagraphIndentR_ValueChanged);
            // 
            // numericUpDownParagraphIndentL
            // 
            resources.ApplyResources(this.numericUpDownParagraphIndentL, "numericUpDownParagraphIndentL");
            this.numericUpDownParagraphIndentL.DecimalPlaces = 1;
            this.numericUpDownParagraphIndentL.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownParagraphIndentL.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownParagraphIndentL.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownParagraphIndentL.Name = "numericUpDownParagraphIndentL";
            this.helpProvider1.SetShowHelp(this.numericUpDownParagraphIndentL, ((bool)(resources.GetObject("numericUpDownParagraphIndentL.ShowHelp"))));
            this.numericUpDownParagraphIndentL.TwipsValue = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.numericUpDownParagraphIndentL.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownParagraphIndentL.ValueChanged += new System.EventHandler(this.numericUpDownParagraphIndentL_ValueChanged);
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            this.helpProvider1.SetShowHelp(this.label38, ((bool)(resources.GetObject("label38.ShowHelp"))));
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            this.helpProvider1.SetShowHelp(this.label39, ((bool)(resources.GetObject("label39.ShowHelp"))));
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            this.helpProvider1.SetShowHelp(this.label40, ((bool)(resources.GetObject("label40.ShowHelp"))));
            // 
            // numericUpDownLineSpacing
            // 
            resources.ApplyResources(this.numericUpDownLineSpacing, "numericUpDownLineSpacing");
            this.numericUpDownLineSpacing.DecimalPlaces = 1;
            this.numericUpDownLineSpacing.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownLineSpacing.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownLineSpacing.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownLineSpacing.Name = "numericUpDownLineSpacing";
            this.helpProvider1.SetShowHelp(this.numericUpDownLineSpacing, ((bool)(resources.GetObject("numericUpDownLineSpacing.ShowHelp"))));
            this.numericUpDownLineSpacing.TwipsValue = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.numericUpDownLineSpacing.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // comboBoxTextAlignment
            // 
            resources.ApplyResources(this.comboBoxTextAlignment, "comboBoxTextAlignment");
            this.comboBoxTextAlignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTextAlignment.FormattingEnabled = true;
            this.comboBoxTextAlignment.Name = "comboBoxTextAlignment";
            this.comboBoxTextAlignment.SelectedAttribute = null;
            this.helpProvider1.SetShowHelp(this.comboBoxTextAlignment, ((bool)(resources.GetObject("comboBoxTextAlignment.ShowHelp"))));
            this.comboBoxTextAlignment.SelectedIndexChanged += new System.EventHandler(this.comboBoxTextAlignment_SelectedIndexChanged);
            // 
            // checkBoxClipLinesEqual
            // 
            resources.ApplyResources(this.checkBoxClipLinesEqual, "checkBoxClipLinesEqual");
            this.checkBoxClipLinesEqual.Name = "checkBoxClipLinesEqual";
            this.helpProvider1.SetShowHelp(this.checkBoxClipLinesEqual, ((bool)(resources.GetObject("checkBoxClipLinesEqual.ShowHelp"))));
            this.checkBoxClipLinesEqual.ThreeState = true;
            this.checkBoxClipLinesEqual.UseVisualStyleBackColor = true;
            this.checkBoxClipLinesEqual.CheckedChanged += new System.EventHandler(this.checkBoxClipLinesEqual_CheckedChanged);
            // 
            // checkBoxStartParagraphOnNewPage
            // 
            resources.ApplyResources(this.checkBoxStartParagraphOnNewPage, "checkBoxStartParagraphOnNewPage");
            this.checkBoxStartParagraphOnNewPage.Name = "checkBoxStartParagraphOnNewPage";
            this.helpProvider1.SetShowHelp(this.checkBoxStartParagraphOnNewPage, ((bool)(resources.GetObject("checkBoxStartParagraphOnNewPage.ShowHelp"))));
            this.checkBoxStartParagraphOnNewPage.ThreeState = true;
            this.checkBoxStartParagraphOnNewPage.UseVisualStyleBackColor = true;
            this.checkBoxStartParagraphOnNewPage.CheckedChanged += new System.EventHandler(this.checkBoxStartParagraphOnNewPage_CheckedChanged);
            // 
            // listBoxParagraphStyle
            // 
            resources.ApplyResources(this.listBoxParagraphStyle, "listBoxParagraphStyle");
            this.listBoxParagraphStyle.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.listBoxParagraphStyle.FormattingEnabled = true;
            this.listBoxParagraphStyle.Name = "listBoxParagraphStyle";
            this.listBoxParagraphStyle.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.helpProvider1.SetShowHelp(this.listBoxParagraphStyle, ((bool)(resources.GetObject("listBoxParagraphStyle.ShowHelp"))));
            this.listBoxParagraphStyle.SelectedIndexChanged += new System.EventHandler(this.listBoxParagraphStyle_SelectedIndexChanged);
            // 
            // FormatDesignerTabControl
            // 
            resources.ApplyResources(this.FormatDesignerTabControl, "FormatDesignerTabControl");
            this.FormatDesignerTabControl.Controls.Add(this.tabPageBraillePageLayout);
            this.FormatDesignerTabControl.Controls.Add(this.tabPageBrailleCharacterProperties);
            this.FormatDesignerTabControl.Controls.Add(this.tabPageHeaderFooter);
            this.FormatDesignerTabControl.Controls.Add(this.tabPageBrailleParagraphProperties);
            this.FormatDesignerTabControl.Controls.Add(this.tabPageBrailleDocumentOptions);
            this.FormatDesignerTabControl.Controls.Add(this.tabPageBrailleStyleProperties);
            this.FormatDesignerTabControl.Multiline = true;
            this.FormatDesignerTabControl.Name = "FormatDesignerTabControl";
            this.FormatDesignerTabControl.SelectedIndex = 0;
            this.helpProvider1.SetShowHelp(this.FormatDesignerTabControl, ((bool)(resources.GetObject("FormatDesignerTabControl.ShowHelp"))));
            // 
            // tabPageHeaderFooter
            // 
            resources.ApplyResources(this.tabPageHeaderFooter, "tabPageHeaderFooter");
            this.tabPageHeaderFooter.Controls.Add(this.groupBoxHeader);
            this.tabPageHeaderFooter.Controls.Add(this.groupBoxFooter);
            this.tabPageHeaderFooter.Controls.Add(this.buttonApplyHeaderFooter);
            this.tabPageHeaderFooter.Name = "tabPageHeaderFooter";
            this.helpProvider1.SetShowHelp(this.tabPageHeaderFooter, ((bool)(resources.GetObject("tabPageHeaderFooter.ShowHelp"))));
            this.tabPageHeaderFooter.UseVisualStyleBackColor = true;
            // 
            // groupBoxHeader
            // 
            resources.ApplyResources(this.groupBoxHeader, "groupBoxHeader");
            this.groupBoxHeader.Controls.Add(this.textBoxOH);
            this.groupBoxHeader.Controls.Add(this.comboBoxStyleOH);
            this.groupBoxHeader.Controls.Add(this.textBoxEH);
            this.groupBoxHeader.Controls.Add(this.checkBoxUseOH);
            this.groupBoxHeader.Controls.Add(this.buttonEditHeaderOdd);
            this.groupBoxHeader.Controls.Add(this.label27);
            this.groupBoxHeader.Controls.Add(this.comboBoxStyleEH);
            this.groupBoxHeader.Controls.Add(this.label46);
            this.groupBoxHeader.Controls.Add(this.label50);
            this.groupBoxHeader.Controls.Add(this.checkBoxUseEH);
            this.groupBoxHeader.Controls.Add(this.buttonEditHeaderEven);
            this.groupBoxHeader.Controls.Add(this.textBoxFH);
            this.groupBoxHeader.Controls.Add(this.label32);
            this.groupBoxHeader.Controls.Add(this.label34);
            this.groupBoxHeader.Controls.Add(this.comboBoxStyleFH);
            this.groupBoxHeader.Controls.Add(this.checkBoxUseFH);
            this.groupBoxHeader.Controls.Add(this.buttonEditHeaderFirst);
            this.groupBoxHeader.Controls.Add(this.label49);
            this.groupBoxHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxHeader.Name = "groupBoxHeader";
            this.helpProvider1.SetShowHelp(this.groupBoxHeader, ((bool)(resources.GetObject("groupBoxHeader.ShowHelp"))));
            this.groupBoxHeader.TabStop = false;
            // 
            // textBoxOH
            // 
            resources.ApplyResources(this.textBoxOH, "textBoxOH");
            this.textBoxOH.Name = "textBoxOH";
            this.textBoxOH.SelectedAttribute = null;
            this.helpProvider1.SetShowHelp(this.textBoxOH, ((bool)(resources.GetObject("textBoxOH.ShowHelp"))));
            // 
            // comboBoxStyleOH
            // 
            resources.ApplyResources(this.comboBoxStyleOH, "comboBoxStyleOH");
            this.comboBoxStyleOH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStyleOH.FormattingEnabled = true;
            this.comboBoxStyleOH.Name = "comboBoxStyleOH";
            this.comboBoxStyleOH.SelectedAttribute = null;
            this.helpProvider1.SetShowHelp(this.comboBoxStyleOH, ((bool)(resources.GetObject("comboBoxStyleOH.ShowHelp"))));
            // 
            // textBoxEH
            // 
            resources.ApplyResources(this.textBoxEH, "textBoxEH");
            this.textBoxEH.Name = "textBoxEH";
            this.textBoxEH.SelectedAttribute = null;
            this.helpProvider1.SetShowHelp(this.textBoxEH, ((bool)(resources.GetObject("textBoxEH.ShowHelp"))));
            // 
            // checkBoxUseOH
            // 
            resources.ApplyResources(this.checkBoxUseOH, "checkBoxUseOH");
            this.checkBoxUseOH.Name = "checkBoxUseOH";
            this.helpProvider1.SetShowHelp(this.checkBoxUseOH, ((bool)(resources.GetObject("checkBoxUseOH.ShowHelp"))));
            this.checkBoxUseOH.UseVisualStyleBackColor = true;
            this.checkBoxUseOH.CheckedChanged += new System.EventHandler(this.checkBoxUseOH_CheckedChanged);
            // 
            // buttonEditHeaderOdd
            // 
            resources.ApplyResources(this.buttonEditHeaderOdd, "buttonEditHeaderOdd");
            this.buttonEditHeaderOdd.Name = "buttonEditHeaderOdd";
            this.helpProvider1.SetShowHelp(this.buttonEditHeaderOdd, ((bool)(resources.GetObject("buttonEditHeaderOdd.ShowHelp"))));
            this.buttonEditHeaderOdd.UseVisualStyleBackColor = true;
            this.buttonEditHeaderOdd.Click += new System.EventHandler(this.buttonEditHeaderOdd_Click);
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            this.helpProvider1.SetShowHelp(this.label27, ((bool)(resources.GetObject("label27.ShowHelp"))));
            // 
            // comboBoxStyleEH
            // 
            resources.ApplyResources(this.comboBoxStyleEH, "comboBoxStyleEH");
            this.comboBoxStyleEH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStyleEH.FormattingEnabled = true;
            this.comboBoxStyleEH.Name = "comboBoxStyleEH";
            this.comboBoxStyleEH.SelectedAttribute = null;
            this.helpProvider1.SetShowHelp(this.comboBoxStyleEH, ((bool)(resources.GetObject("comboBoxStyleEH.ShowHelp"))));
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            this.helpProvider1.SetShowHelp(this.label46, ((bool)(resources.GetObject("label46.ShowHelp"))));
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            this.helpProvider1.SetShowHelp(this.label50, ((bool)(resources.GetObject("label50.ShowHelp"))));
            // 
            // checkBoxUseEH
            // 
            resources.ApplyResources(this.checkBoxUseEH, "checkBoxUseEH");
            this.checkBoxUseEH.Name = "checkBoxUseEH";
            this.helpProvider1.SetShowHelp(this.checkBoxUseEH, ((bool)(resources.GetObject("checkBoxUseEH.ShowHelp"))));
            this.checkBoxUseEH.UseVisualStyleBackColor = true;
            this.checkBoxUseEH.CheckedChanged += new System.EventHandler(this.checkBoxUseEH_CheckedChanged);
            // 
            // buttonEditHeaderEven
            // 
            resources.ApplyResources(this.buttonEditHeaderEven, "buttonEditHeaderEven");
            this.buttonEditHeaderEven.Name = "buttonEditHeaderEven";
            this.helpProvider1.SetShowHelp(this.buttonEditHeaderEven, ((bool)(resources.GetObject("buttonEditHeaderEven.ShowHelp"))));
            this.buttonEditHeaderEven.UseVisualStyleBackColor = true;
            this.buttonEditHeaderEven.Click += new System.EventHandler(this.buttonEditHeaderEven_Click);
            // 
            // textBoxFH
            // 
            resources.ApplyResources(this.textBoxFH, "textBoxFH");
            this.textBoxFH.Name = "textBoxFH";
            this.textBoxFH.SelectedAttribute = null;
            this.helpProvider1.SetShowHelp(this.textBoxFH, ((bool)(resources.GetObject("textBoxFH.ShowHelp"))));
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            this.helpProvider1.SetShowHelp(this.label32, ((bool)(resources.GetObject("label32.ShowHelp"))));
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            this.helpProvider1.SetShowHelp(this.label34, ((bool)(resources.GetObject("label34.ShowHelp"))));
            // 
            // comboBoxStyleFH
            // 
            resources.ApplyResources(this.comboBoxStyleFH, "comboBoxStyleFH");
            this.comboBoxStyleFH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStyleFH.FormattingEnabled = true;
            this.comboBoxStyleFH.Name = "comboBoxStyleFH";
            this.comboBoxStyleFH.SelectedAttribute = null;
            this.helpProvider1.SetShowHelp(this.comboBoxStyleFH, ((bool)(resources.GetObject("comboBoxStyleFH.ShowHelp"))));
            // 
            // checkBoxUseFH
            // 
            resources.ApplyResources(this.checkBoxUseFH, "checkBoxUseFH");
            this.checkBoxUseFH.Name = "checkBoxUseFH";
            this.helpProvider1.SetShowHelp(this.checkBoxUseFH, ((bool)(resources.GetObject("checkBoxUseFH.ShowHelp"))));
            this.checkBoxUseFH.UseVisualStyleBackColor = true;
            this.checkBoxUseFH.CheckedChanged += new System.EventHandler(this.checkBoxUseFH_CheckedChanged);
            // 
            // buttonEditHeaderFirst
            // 
            resources.ApplyResources(this.buttonEditHeaderFirst, "buttonEditHeaderFirst");
            this.buttonEditHeaderFirst.Name = "buttonEditHeaderFirst";
            this.helpProvider1.SetShowHelp(this.buttonEditHeaderFirst, ((bool)(resources.GetObject("buttonEditHeaderFirst.ShowHelp"))));
            this.buttonEditHeaderFirst.UseVisualStyleBackColor = true;
            this.buttonEditHeaderFirst.Click += new System.EventHandler(this.buttonEditHeaderFirst_Click);
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            this.helpProvider1.SetShowHelp(this.label49, ((bool)(resources.GetObject("label49.ShowHelp"))));
            // 
            // groupBoxFooter
            // 
            resources.ApplyResources(this.groupBoxFooter, "groupBoxFooter");
            this.groupBoxFooter.Controls.Add(this.textBoxOF);
            this.groupBoxFooter.Controls.Add(this.comboBoxStyleOF);
            this.groupBoxFooter.Controls.Add(this.textBoxEF);
            this.groupBoxFooter.Controls.Add(this.checkBoxUseOF);
            this.groupBoxFooter.Controls.Add(this.buttonEditFooterOdd);
            this.groupBoxFooter.Controls.Add(this.label47);
            this.groupBoxFooter.Controls.Add(this.comboBoxStyleEF);
            this.groupBoxFooter.Controls.Add(this.label30);
            this.groupBoxFooter.Controls.Add(this.textBoxFF);
            this.groupBoxFooter.Controls.Add(this.checkBoxUseEF);
            this.groupBoxFooter.Controls.Add(this.buttonEditFooterEven);
            this.groupBoxFooter.Controls.Add(this.label44);
            this.groupBoxFooter.Controls.Add(this.comboBoxStyleFF);
            this.groupBoxFooter.Controls.Add(this.label19);
            this.groupBoxFooter.Controls.Add(this.checkBoxUseFF);
            this.groupBoxFooter.Controls.Add(this.buttonEditFooterFirst);
            this.groupBoxFooter.Controls.Add(this.label52);
            this.groupBoxFooter.Controls.Add(this.label53);
            this.groupBoxFooter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBoxFooter.Name = "groupBoxFooter";
            this.helpProvider1.SetShowHelp(this.groupBoxFooter, ((bool)(resources.GetObject("groupBoxFooter.ShowHelp"))));
            this.groupBoxFooter.TabStop = false;
            // 
            // textBoxOF
            // 
            resources.ApplyResources(this.textBoxOF, "textBoxOF");
            this.textBoxOF.Name = "textBoxOF";
            this.textBoxOF.SelectedAttribute = null;
            this.helpProvider1.SetShowHelp(this.textBoxOF, ((bool)(resources.GetObject("textBoxOF.ShowHelp"))));
            // 
            // comboBoxStyleOF
            // 
            resources.ApplyResources(this.comboBoxStyleOF, "comboBoxStyleOF");
            this.comboBoxStyleOF.FormattingEnabled = true;
            this.comboBoxStyleOF.Name = "comboBoxStyleOF";
            this.comboBoxStyleOF.SelectedAttribute = null;
            this.helpProvider1.SetShowHelp(this.comboBoxStyleOF, ((bool)(resources.GetObject("comboBoxStyleOF.ShowHelp"))));
            // 
            // textBoxEF
            // 
            resources.ApplyResources(this.textBoxEF, "textBoxEF");
            this.textBoxEF.Name = "textBoxEF";
            this.textBoxEF.SelectedAttribute = null;
            this.helpProvider1.SetShowHelp(this.textBoxEF, ((bool)(resources.GetObject("textBoxEF.ShowHelp"))));
            // 
            // checkBoxUseOF
            // 
            resources.ApplyResources(this.checkBoxUseOF, "checkBoxUseOF");
            this.checkBoxUseOF.Name = "checkBoxUseOF";
            this.helpProvider1.SetShowHelp(this.checkBoxUseOF, ((bool)(resources.GetObject("checkBoxUseOF.ShowHelp"))));
            this.checkBoxUseOF.UseVisualStyleBackColor = true;
            this.checkBoxUseOF.CheckedChanged += new System.EventHandler(this.checkBoxUseOF_CheckedChanged);
            // 
            // buttonEditFooterOdd
            // 
            resources.ApplyResources(this.buttonEditFooterOdd, "buttonEditFooterOdd");
            this.buttonEditFooterOdd.Name = "buttonEditFooterOdd";
            this.helpProvider1.SetShowHelp(this.buttonEditFooterOdd, ((bool)(resources.GetObject("buttonEditFooterOdd.ShowHelp"))));
            this.buttonEditFooterOdd.UseVisualStyleBackColor = true;
            this.buttonEditFooterOdd.Click += new System.EventHandler(this.buttonEditFooterOdd_Click);
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            this.helpProvider1.SetShowHelp(this.label47, ((bool)(resources.GetObject("label47.ShowHelp"))));
            // 
            // comboBoxStyleEF
            // 
            resources.ApplyResources(this.comboBoxStyleEF, "comboBoxStyleEF");
            this.comboBoxStyleEF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStyleEF.FormattingEnabled = true;
            this.comboBoxStyleEF.Name = "comboBoxStyleEF";
            this.comboBoxStyleEF.SelectedAttribute = null;
            this.helpProvider1.SetShowHelp(this.comboBoxStyleEF, ((bool)(resources.GetObject("comboBoxStyleEF.ShowHelp"))));
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            this.helpProvider1.SetShowHelp(this.label30, ((bool)(resources.GetObject("label30.ShowHelp"))));
            // 
            // textBoxFF
            // 
            resources.ApplyResources(this.textBoxFF, "textBoxFF");
            this.textBoxFF.Name = "textBoxFF";
            this.textBoxFF.SelectedAttribute = null;
            this.helpProvider1.SetShowHelp(this.textBoxFF, ((bool)(resources.GetObject("textBoxFF.ShowHelp"))));
            // 
            // checkBoxUseEF
            // 
            resources.ApplyResources(this.checkBoxUseEF, "checkBoxUseEF");
            this.checkBoxUseEF.Name = "checkBoxUseEF";
            this.helpProvider1.SetShowHelp(this.checkBoxUseEF, ((bool)(resources.GetObject("checkBoxUseEF.ShowHelp"))));
            this.checkBoxUseEF.UseVisualStyleBackColor = true;
            this.checkBoxUseEF.CheckedChanged += new System.EventHandler(this.checkBoxUseEF_CheckedChanged);
            // 
            // buttonEditFooterEven
            // 
            resources.ApplyResources(this.buttonEditFooterEven, "buttonEditFooterEven");
            this.buttonEditFooterEven.Name = "buttonEditFooterEven";
            this.helpProvider1.SetShowHelp(this.buttonEditFooterEven, ((bool)(resources.GetObject("buttonEditFooterEven.ShowHelp"))));
            this.buttonEditFooterEven.UseVisualStyleBackColor = true;
            this.buttonEditFooterEven.Click += new System.EventHandler(this.buttonEditFooterEven_Click);
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            this.helpProvider1.SetShowHelp(this.label44, ((bool)(resources.GetObject("label44.ShowHelp"))));
            // 
            // comboBoxStyleFF
            // 
            resources.ApplyResources(this.comboBoxStyleFF, "comboBoxStyleFF");
            this.comboBoxStyleFF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStyleFF.FormattingEnabled = true;
            this.comboBoxStyleFF.Name = "comboBoxStyleFF";
            this.comboBoxStyleFF.SelectedAttribute = null;
            this.helpProvider1.SetShowHelp(this.comboBoxStyleFF, ((bool)(resources.GetObject("comboBoxStyleFF.ShowHelp"))));
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            this.helpProvider1.SetShowHelp(this.label19, ((bool)(resources.GetObject("label19.ShowHelp"))));
            // 
            // checkBoxUseFF
            // 
            resources.ApplyResources(this.checkBoxUseFF, "checkBoxUseFF");
            this.checkBoxUseFF.Name = "checkBoxUseFF";
            this.helpProvider1.SetShowHelp(this.checkBoxUseFF, ((bool)(resources.GetObject("checkBoxUseFF.ShowHelp"))));
            this.checkBoxUseFF.UseVisualStyleBackColor = true;
            this.checkBoxUseFF.CheckedChanged += new System.EventHandler(this.checkBoxUseFF_CheckedChanged);
            // 
            // buttonEditFooterFirst
            // 
            resources.ApplyResources(this.buttonEditFooterFirst, "buttonEditFooterFirst");
            this.buttonEditFooterFirst.Name = "buttonEditFooterFirst";
            this.helpProvider1.SetShowHelp(this.buttonEditFooterFirst, ((bool)(resources.GetObject("buttonEditFooterFirst.ShowHelp"))));
            this.buttonEditFooterFirst.UseVisualStyleBackColor = true;
            this.buttonEditFooterFirst.Click += new System.EventHandler(this.buttonEditFooterFirst_Click);
            // 
            // label52
            // 
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            this.helpProvider1.SetShowHelp(this.label52, ((bool)(resources.GetObject("label52.ShowHelp"))));
            // 
            // label53
            // 
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            this.helpProvider1.SetShowHelp(this.label53, ((bool)(resources.GetObject("label53.ShowHelp"))));
            // 
            // buttonApplyHeaderFooter
            // 
            resources.ApplyResources(this.buttonApplyHeaderFooter, "buttonApplyHeaderFooter");
            this.buttonApplyHeaderFooter.Name = "buttonApplyHeaderFooter";
            this.helpProvider1.SetShowHelp(this.buttonApplyHeaderFooter, ((bool)(resources.GetObject("buttonApplyHeaderFooter.ShowHelp"))));
            this.buttonApplyHeaderFooter.UseVisualStyleBackColor = true;
            this.buttonApplyHeaderFooter.Click += new System.EventHandler(this.buttonApplyHeaderFooter_Click);
            // 
            // tabPageBrailleStyleProperties
            // 
            resources.ApplyResources(this.tabPageBrailleStyleProperties, "tabPageBrailleStyleProperties");
            this.tabPageBrailleStyleProperties.Controls.Add(this.checkBoxDefaultBrailleStyle);
            this.tabPageBrailleStyleProperties.Controls.Add(this.label4);
            this.tabPageBrailleStyleProperties.Controls.Add(this.buttonStyleDeleteStyle);
            this.tabPageBrailleStyleProperties.Controls.Add(this.buttonStyleAddStyle);
            this.tabPageBrailleStyleProperties.Controls.Add(this.buttonUpdateStyle);
            this.tabPageBrailleStyleProperties.Controls.Add(this.listBoxStyle);
            this.tabPageBrailleStyleProperties.Name = "tabPageBrailleStyleProperties";
            this.helpProvider1.SetShowHelp(this.tabPageBrailleStyleProperties, ((bool)(resources.GetObject("tabPageBrailleStyleProperties.ShowHelp"))));
            this.tabPageBrailleStyleProperties.UseVisualStyleBackColor = true;
            // 
            // checkBoxDefaultBrailleStyle
            // 
            resources.ApplyResources(this.checkBoxDefaultBrailleStyle, "checkBoxDefaultBrailleStyle");
            this.checkBoxDefaultBrailleStyle.Name = "checkBoxDefaultBrailleStyle";
            this.helpProvider1.SetShowHelp(this.checkBoxDefaultBrailleStyle, ((bool)(resources.GetObject("checkBoxDefaultBrailleStyle.ShowHelp"))));
            this.checkBoxDefaultBrailleStyle.ThreeState = true;
            this.checkBoxDefaultBrailleStyle.UseVisualStyleBackColor = true;
            this.checkBoxDefaultBrailleStyle.CheckedChanged += new System.EventHandler(this.checkBoxDefaultBrailleStyle_CheckedChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.helpProvider1.SetShowHelp(this.label4, ((bool)(resources.GetObject("label4.ShowHelp"))));
            // 
            // buttonStyleDeleteStyle
            // 
            resources.ApplyResources(this.buttonStyleDeleteStyle, "buttonStyleDeleteStyle");
            this.buttonStyleDeleteStyle.Name = "buttonStyleDeleteStyle";
            this.helpProvider1.SetShowHelp(this.buttonStyleDeleteStyle, ((bool)(resources.GetObject("buttonStyleDeleteStyle.ShowHelp"))));
            this.buttonStyleDeleteStyle.UseVisualStyleBackColor = true;
            this.buttonStyleDeleteStyle.Click += new System.EventHandler(this.buttonStyleDeleteStyle_Click);
            // 
            // buttonStyleAddStyle
            // 
            resources.ApplyResources(this.buttonStyleAddStyle, "buttonStyleAddStyle");
            this.buttonStyleAddStyle.Name = "buttonStyleAddStyle";
            this.helpProvider1.SetShowHelp(this.buttonStyleAddStyle, ((bool)(resources.GetObject("buttonStyleAddStyle.ShowHelp"))));
            this.buttonStyleAddStyle.UseVisualStyleBackColor = true;
            this.buttonStyleAddStyle.Click += new System.EventHandler(this.buttonStyleAddStyle_Click);
            // 
            // buttonUpdateStyle
            // 
            resources.ApplyResources(this.buttonUpdateStyle, "buttonUpdateStyle");
            this.buttonUpdateStyle.Name = "buttonUpdateStyle";
            this.helpProvider1.SetShowHelp(this.buttonUpdateStyle, ((bool)(resources.GetObject("buttonUpdateStyle.ShowHelp"))));
            this.buttonUpdateStyle.UseVisualStyleBackColor = true;
            this.buttonUpdateStyle.Click += new System.EventHandler(this.buttonUpdateStyle_Click);
            // 
            // listBoxStyle
            // 
            resources.ApplyResources(this.listBoxStyle, "listBoxStyle");
            this.listBoxStyle.FormattingEnabled = true;
            this.listBoxStyle.Name = "listBoxStyle";
            this.listBoxStyle.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.helpProvider1.SetShowHelp(this.listBoxStyle, ((bool)(resources.GetObject("listBoxStyle.ShowHelp"))));
            this.listBoxStyle.SelectedIndexChanged += new System.EventHandler(this.listBoxStyle_SelectedIndexChanged);
            // 
            // checkBoxAdvancedTranslationProperties
            // 
            resources.ApplyResources(this.checkBoxAdvancedTranslationProperties, "checkBoxAdvancedTranslationProperties");
            this.checkBoxAdvancedTranslationProperties.Name = "checkBoxAdvancedTranslationProperties";
            this.helpProvider1.SetShowHelp(this.checkBoxAdvancedTranslationProperties, ((bool)(resources.GetObject("checkBoxAdvancedTranslationProperties.ShowHelp"))));
            this.checkBoxAdvancedTranslationProperties.UseVisualStyleBackColor = true;
            this.checkBoxAdvancedTranslationProperties.CheckedChanged += new System.EventHandler(this.checkBoxAdvancedTranslationProperties_CheckedChanged);
            // 
            // FormTranslate
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ControlBox = false;
            this.Controls.Add(this.checkBoxAdvancedTranslationProperties);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.FormatDesignerTabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTranslate";
            this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.FormTranslate_Load);
            this.tabPageBrailleDocumentOptions.ResumeLayout(false);
            this.tabPageBrailleDocumentOptions.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownExListsBulletIndent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownExListsSpaceBetween)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTables)).EndInit();
            this.tabPageBraillePageLayout.ResumeLayout(false);
            this.tabPageBraillePageLayout.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLinesPerPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownExCharsPerLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBindingMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMarginsTop)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPageHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPageWidth)).EndInit();
            this.tabPageBrailleCharacterProperties.ResumeLayout(false);
            this.tabPageBrailleCharacterProperties.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPageBrailleParagraphProperties.ResumeLayout(false);
            this.tabPageBrailleParagraphProperties.PerformLayout();
            this.groupBoxSeparatorBelowParagraph.ResumeLayout(false);
            this.groupBoxSeparatorBelowParagraph.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownExPositionBelowParagraph)).EndInit();
            this.groupBoxSeparatorAboveParagraph.ResumeLayout(false);
            this.groupBoxSeparatorAboveParagraph.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownExPositionAboveParagraph)).EndInit();
            this.groupBoxSpaceTranslation.ResumeLayout(false);
            this.groupBoxSpaceTranslation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownExReplaceTabs)).EndInit();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpaceBetweenParagraphsBelow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpaceBetweenParagraphsAbove)).EndInit();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownParagraphIndentF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownParagraphIndentR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownParagraphIndentL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLineSpacing)).EndInit();
            this.FormatDesignerTabControl.ResumeLayout(false);
            this.tabPageHeaderFooter.ResumeLayout(false);
            this.tabPageHeaderFooter.PerformLayout();
            this.groupBoxHeader.ResumeLayout(false);
            this.groupBoxHeader.PerformLayout();
            this.groupBoxFooter.ResumeLayout(false);
            this.groupBoxFooter.PerformLayout();
            this.tabPageBrailleStyleProperties.ResumeLayout(false);
            this.tabPageBrailleStyleProperties.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
