namespace velbeRia
{
    public partial class FormMain 
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openTemplateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recentFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.templateWizardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsTemplateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.pageSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pageSetupSourceDocumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pageSetupBrailleDocumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.embossToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.preferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEditSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEditSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEditSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.findToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.replaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findNextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findPreviousToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.replaceToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEditSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.listLevelPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.increaseIndentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.decreaseIndentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gotoPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuViewSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.sourceDocumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.translatedDocumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.brailleViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuViewSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.zoomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuViewSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.paragraphMarkerWhiteSpacesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuViewSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.horizontalRulerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verticalRulerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertMathEquationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuInsertSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.nonBreakingSpaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nonBreakingDashToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionalHyphenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuInsertSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.pageBreakToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lineBreakToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuInsertSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bulletListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.numberedListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tableOfContentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.formatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.brailleDocumentToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sourceDocumentToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.brailleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.translateDocumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.brailleToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dotKeyEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spellingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dictionaryLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mergeCellsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitCellsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTableSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.insertToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.insertTableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.columnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteCellsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.columnToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.rowToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cellsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.positionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.heightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.headerRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.keepRowTogetherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textFlowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cellPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.widthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.borderWidthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.borderColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shadingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.colorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verticalAlignToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rotateTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTableSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.gridlinesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTableSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.windowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arrangeIconsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cascadeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arrangeHorizontalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arrangeVerticalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.maximizeAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.minimizeAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nextWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.previousWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpgradesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shortcutsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stylesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.italicToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.underlineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.boldToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.leftAlignmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.centeredAlignmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rightAlignmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applyTheNormalStyleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applyHeading1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applyHeading2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applyHeading3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearFormattingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toggleBrailleDocumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelHeaderFooter = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelTable = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelPage = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelLine = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelCol = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelZoom = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelInsertKey = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelBrailleKeyboard = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelRuleFile = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelProgressBar = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabelCaret = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelCursor = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.printToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.cutToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.copyToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.pasteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonSpellCheck = new System.Windows.Forms.ToolStripButton();
            this.helpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripComboBoxStyle = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripComboBoxFont = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripComboBoxFontSize = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonBold = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonItalic = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonUnderline = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAlignmentLeft = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAlignmentCenter = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAlignmentRight = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonListNumbered = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonListBulleted = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonListIncreaseIndent = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonListDecreaseIndent = new System.Windows.Forms.ToolStripButton();
            this.wordDictionary = new NetSpell.SpellChecker.Dictionary.WordDictionary(this.components);
            this.uiCultureChangerFormMain = new Troschuetz.UICultureChanger();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.insertToolStripMenuItem,
            this.formatToolStripMenuItem,
            this.brailleToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.tableToolStripMenuItem,
            this.windowToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.shortcutsToolStripMenuItem});
            this.menuStrip1.MdiWindowListItem = this.windowToolStripMenuItem;
            this.menuStrip1.Name = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem1,
            this.openToolStripMenuItem,
            this.openTemplateToolStripMenuItem,
            this.recentFilesToolStripMenuItem,
            this.menuFileSeparator1,
            this.templateWizardToolStripMenuItem,
            this.menuFileSeparator2,
            this.saveAsToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsTemplateToolStripMenuItem,
            this.menuFileSeparator3,
            this.closeToolStripMenuItem,
            this.closeAllToolStripMenuItem,
            this.menuFileSeparator4,
            this.pageSetupToolStripMenuItem,
            this.menuFileSeparator5,
            this.embossToolStripMenuItem,
            this.printToolStripMenuItem,
            this.menuFileSeparator6,
            this.preferencesToolStripMenuItem,
            this.menuFileSeparator7,
            this.exitToolStripMenuItem,
            this.menuFileSeparator8});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            this.fileToolStripMenuItem.Tag = "static";
            // 
            // newToolStripMenuItem1
            // 
            this.newToolStripMenuItem1.Name = "newToolStripMenuItem1";
            resources.ApplyResources(this.newToolStripMenuItem1, "newToolStripMenuItem1");
            this.newToolStripMenuItem1.Tag = "static";
            this.newToolStripMenuItem1.Click += new System.EventHandler(this.newToolStripMenuItem1_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            resources.ApplyResources(this.openToolStripMenuItem, "openToolStripMenuItem");
            this.openToolStripMenuItem.Tag = "static";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // openTemplateToolStripMenuItem
            // 
            this.openTemplateToolStripMenuItem.Name = "openTemplateToolStripMenuItem";
            resources.ApplyResources(this.openTemplateToolStripMenuItem, "openTemplateToolStripMenuItem");
            this.openTemplateToolStripMenuItem.Tag = "static";
            this.openTemplateToolStripMenuItem.Click += new System.EventHandler(this.openTemplateToolStripMenuItem_Click);
            // 
            // recentFilesToolStripMenuItem
            // 
            this.recentFilesToolStripMenuItem.Name = "recentFilesToolStripMenuItem";
            resources.ApplyResources(this.recentFilesToolStripMenuItem, "recentFilesToolStripMenuItem");
            this.recentFilesToolStripMenuItem.Tag = "static";
            this.recentFilesToolStripMenuItem.Click += new System.EventHandler(this.recentFilesToolStripMenuItem_Click);
            // 
            // menuFileSeparator1
            // 
            this.menuFileSeparator1.Name = "menuFileSeparator1";
            resources.ApplyResources(this.menuFileSeparator1, "menuFileSeparator1");
            this.menuFileSeparator1.Tag = "static";
            // 
            // templateWizardToolStripMenuItem
            // 
            this.templateWizardToolStripMenuItem.Name = "templateWizardToolStripMenuItem";
            resources.ApplyResources(this.templateWizardToolStripMenuItem, "templateWizardToolStripMenuItem");
            this.templateWizardToolStripMenuItem.Tag = "static";
            this.templateWizardToolStripMenuItem.Click += new System.EventHandler(this.templateWizardToolStripMenuItem_Click);
            // 
            // menuFileSeparator2
            // 
            this.menuFileSeparator2.Name = "menuFileSeparator2";
            resources.ApplyResources(this.menuFileSeparator2, "menuFileSeparator2");
            this.menuFileSeparator2.Tag = "static";
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            resources.ApplyResources(this.saveAsToolStripMenuItem, "saveAsToolStripMenuItem");
            this.saveAsToolStripMenuItem.Tag = "static";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            resources.ApplyResources(this.saveToolStripMenuItem, "saveToolStripMenuItem");
            this.saveToolStripMenuItem.Tag = "static";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsTemplateToolStripMenuItem
            // 
            resources.ApplyResources(this.saveAsTemplateToolStripMenuItem, "saveAsTemplateToolStripMenuItem");
            this.saveAsTemplateToolStripMenuItem.Name = "saveAsTemplateToolStripMenuItem";
            this.saveAsTemplateToolStripMenuItem.Tag = "static";
            this.saveAsTemplateToolStripMenuItem.Click += new System.EventHandler(this.saveAsTemplateToolStripMenuItem_Click);
            // 
            // menuFileSeparator3
            // 
            this.menuFileSeparator3.Name = "menuFileSeparator3";
            resources.ApplyResources(this.menuFileSeparator3, "menuFileSeparator3");
            this.menuFileSeparator3.Tag = "static";
            // 
            // closeToolStripMenuItem
            // 
            resources.ApplyResources(this.closeToolStripMenuItem, "closeToolStripMenuItem");
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Tag = "static";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // closeAllToolStripMenuItem
            // 
            resources.ApplyResources(this.closeAllToolStripMenuItem, "closeAllToolStripMenuItem");
            this.closeAllToolStripMenuItem.Name = "closeAllToolStripMenuItem";
            this.closeAllToolStripMenuItem.Tag = "static";
            this.closeAllToolStripMenuItem.Click += new System.EventHandler(this.closeAllToolStripMenuItem_Click);
            // 
            // menuFileSeparator4
            // 
            this.menuFileSeparator4.Name = "menuFileSeparator4";
            resources.ApplyResources(this.menuFileSeparator4, "menuFileSeparator4");
            this.menuFileSeparator4.Tag = "static";
            // 
            // pageSetupToolStripMenuItem
            // 
            this.pageSetupToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pageSetupSourceDocumentToolStripMenuItem,
            this.pageSetupBrailleDocumentToolStripMenuItem});
            resources.ApplyResources(this.pageSetupToolStripMenuItem, "pageSetupToolStripMenuItem");
            this.pageSetupToolStripMenuItem.Name = "pageSetupToolStripMenuItem";
            this.pageSetupToolStripMenuItem.Tag = "static";
            // 
            // pageSetupSourceDocumentToolStripMenuItem
            // 
            this.pageSetupSourceDocumentToolStripMenuItem.Name = "pageSetupSourceDocumentToolStripMenuItem";
            resources.ApplyResources(this.pageSetupSourceDocumentToolStripMenuItem, "pageSetupSourceDocumentToolStripMenuItem");
            this.pageSetupSourceDocumentToolStripMenuItem.Tag = "static";
            this.pageSetupSourceDocumentToolStripMenuItem.Click += new System.EventHandler(this.pageSetupSourceDocumentToolStripMenuItem_Click);
            // 
            // pageSetupBrailleDocumentToolStripMenuItem
            // 
            this.pageSetupBrailleDocumentToolStripMenuItem.Name = "pageSetupBrailleDocumentToolStripMenuItem";
            resources.ApplyResources(this.pageSetupBrailleDocumentToolStripMenuItem, "pageSetupBrailleDocumentToolStripMenuItem");
            this.pageSetupBrailleDocumentToolStripMenuItem.Tag = "static";
            this.pageSetupBrailleDocumentToolStripMenuItem.Click += new System.EventHandler(this.pageSetupBrailleDocumentToolStripMenuItem_Click);
            // 
            // menuFileSeparator5
            // 
            this.menuFileSeparator5.Name = "menuFileSeparator5";
            resources.ApplyResources(this.menuFileSeparator5, "menuFileSeparator5");
            this.menuFileSeparator5.Tag = "static";
            // 
            // embossToolStripMenuItem
            // 
            this.embossToolStripMenuItem.Name = "embossToolStripMenuItem";
            resources.ApplyResources(this.embossToolStripMenuItem, "embossToolStripMenuItem");
            this.embossToolStripMenuItem.Tag = "static";
            this.embossToolStripMenuItem.Click += new System.EventHandler(this.embossToolStripMenuItem_Click);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            resources.ApplyResources(this.printToolStripMenuItem, "printToolStripMenuItem");
            this.printToolStripMenuItem.Tag = "static";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // menuFileSeparator6
            // 
            this.menuFileSeparator6.Name = "menuFileSeparator6";
            resources.ApplyResources(this.menuFileSeparator6, "menuFileSeparator6");
            this.menuFileSeparator6.Tag = "static";
            // 
            // preferencesToolStripMenuItem
            // 
            this.preferencesToolStripMenuItem.Name = "preferencesToolStripMenuItem";
            resources.ApplyResources(this.preferencesToolStripMenuItem, "preferencesToolStripMenuItem");
            this.preferencesToolStripMenuItem.Tag = "static";
            this.preferencesToolStripMenuItem.Click += new System.EventHandler(this.preferencesToolStripMenuItem_Click);
            // 
            // menuFileSeparator7
            // 
            this.menuFileSeparator7.Name = "menuFileSeparator7";
            resources.ApplyResources(this.menuFileSeparator7, "menuFileSeparator7");
            this.menuFileSeparator7.Tag = "static";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Tag = "static";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // menuFileSeparator8
            // 
            this.menuFileSeparator8.Name = "menuFileSeparator8";
            resources.ApplyResources(this.menuFileSeparator8, "menuFileSeparator8");
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoToolStripMenuItem,
            this.redoToolStripMenuItem,
            this.menuEditSeparator1,
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.menuEditSeparator2,
            this.selectAllToolStripMenuItem,
            this.menuEditSeparator3,
            this.findToolStripMenuItem,
            this.replaceToolStripMenuItem,
            this.findNextToolStripMenuItem,
            this.findPreviousToolStripMenuItem,
            this.replaceToolStripMenuItem1,
            this.menuEditSeparator4,
            this.listLevelPropertiesToolStripMenuItem,
            this.increaseIndentToolStripMenuItem,
            this.decreaseIndentToolStripMenuItem,
            this.gotoPageToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            resources.ApplyResources(this.editToolStripMenuItem, "editToolStripMenuItem");
            this.editToolStripMenuItem.Tag = "static";
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            resources.ApplyResources(this.undoToolStripMenuItem, "undoToolStripMenuItem");
            this.undoToolStripMenuItem.Tag = "static";
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            resources.ApplyResources(this.redoToolStripMenuItem, "redoToolStripMenuItem");
            this.redoToolStripMenuItem.Tag = "static";
            this.redoToolStripMenuItem.Click += new System.EventHandler(this.redoToolStripMenuItem_Click);
            // 
            // menuEditSeparator1
            // 
            this.menuEditSeparator1.Name = "menuEditSeparator1";
            resources.ApplyResources(this.menuEditSeparator1, "menuEditSeparator1");
            this.menuEditSeparator1.Tag = "static";
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            resources.ApplyResources(this.cutToolStripMenuItem, "cutToolStripMenuItem");
            this.cutToolStripMenuItem.Tag = "static";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            resources.ApplyResources(this.copyToolStripMenuItem, "copyToolStripMenuItem");
            this.copyToolStripMenuItem.Tag = "static";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            resources.ApplyResources(this.pasteToolStripMenuItem, "pasteToolStripMenuItem");
            this.pasteToolStripMenuItem.Tag = "static";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // menuEditSeparator2
            // 
            this.menuEditSeparator2.Name = "menuEditSeparator2";
            resources.ApplyResources(this.menuEditSeparator2, "menuEditSeparator2");
            this.menuEditSeparator2.Tag = "static";
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            resources.ApplyResources(this.selectAllToolStripMenuItem, "selectAllToolStripMenuItem");
            this.selectAllToolStripMenuItem.Tag = "static";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // menuEditSeparator3
            // 
            this.menuEditSeparator3.Name = "menuEditSeparator3";
            resources.ApplyResources(this.menuEditSeparator3, "menuEditSeparator3");
            this.menuEditSeparator3.Tag = "static";
            // 
            // findToolStripMenuItem
            // 
            this.findToolStripMenuItem.Name = "findToolStripMenuItem";
            resources.ApplyResources(this.findToolStripMenuItem, "findToolStripMenuItem");
            this.findToolStripMenuItem.Tag = "static";
            this.findToolStripMenuItem.Click += new System.EventHandler(this.findToolStripMenuItem_Click);
            // 
            // replaceToolStripMenuItem
            // 
            this.replaceToolStripMenuItem.Name = "replaceToolStripMenuItem";
            resources.ApplyResources(this.replaceToolStripMenuItem, "replaceToolStripMenuItem");
            this.replaceToolStripMenuItem.Tag = "static";
            this.replaceToolStripMenuItem.Click += new System.EventHandler(this.replaceToolStripMenuItem_Click);
            // 
            // findNextToolStripMenuItem
            // 
            this.findNextToolStripMenuItem.Name = "findNextToolStripMenuItem";
            resources.ApplyResources(this.findNextToolStripMenuItem, "findNextToolStripMenuItem");
            this.findNextToolStripMenuItem.Tag = "static";
            this.findNextToolStripMenuItem.Click += new System.EventHandler(this.findNextToolStripMenuItem_Click);
            // 
            // findPreviousToolStripMenuItem
            // 
            this.findPreviousToolStripMenuItem.Name = "findPreviousToolStripMenuItem";
            resources.ApplyResources(this.findPreviousToolStripMenuItem, "findPreviousToolStripMenuItem");
            this.findPreviousToolStripMenuItem.Tag = "static";
            this.findPreviousToolStripMenuItem.Click += new System.EventHandler(this.findPreviousToolStripMenuItem_Click);
            // 
            // replaceToolStripMenuItem1
            // 
            this.replaceToolStripMenuItem1.Name = "replaceToolStripMenuItem1";
            resources.ApplyResources(this.replaceToolStripMenuItem1, "replaceToolStripMenuItem1");
            this.replaceToolStripMenuItem1.Tag = "static";
            this.replaceToolStripMenuItem1.Click += new System.EventHandler(this.replaceToolStripMenuItem1_Click);
            // 
            // menuEditSeparator4
            // 
            this.menuEditSeparator4.Name = "menuEditSeparator4";
            resources.ApplyResources(this.menuEditSeparator4, "menuEditSeparator4");
            this.menuEditSeparator4.Tag = "static";
            // 
            // listLevelPropertiesToolStripMenuItem
            // 
            this.listLevelPropertiesToolStripMenuItem.Name = "listLevelPropertiesToolStripMenuItem";
            resources.ApplyResources(this.listLevelPropertiesToolStripMenuItem, "listLevelPropertiesToolStripMenuItem");
            this.listLevelPropertiesToolStripMenuItem.Tag = "static";
            this.listLevelPropertiesToolStripMenuItem.Click += new System.EventHandler(this.listLevelPropertiesToolStripMenuItem_Click);
            // 
            // increaseIndentToolStripMenuItem
            // 
            this.increaseIndentToolStripMenuItem.Name = "increaseIndentToolStripMenuItem";
            resources.ApplyResources(this.increaseIndentToolStripMenuItem, "increaseIndentToolStripMenuItem");
            this.increaseIndentToolStripMenuItem.Tag = "static";
            this.increaseIndentToolStripMenuItem.Click += new System.EventHandler(this.increaseIndentToolStripMenuItem_Click);
            // 
            // decreaseIndentToolStripMenuItem
            // 
            this.decreaseIndentToolStripMenuItem.Name = "decreaseIndentToolStripMenuItem";
            resources.ApplyResources(this.decreaseIndentToolStripMenuItem, "decreaseIndentToolStripMenuItem");
            this.decreaseIndentToolStripMenuItem.Tag = "static";
            this.decreaseIndentToolStripMenuItem.Click += new System.EventHandler(this.decreaseIndentToolStripMenuItem_Click);
            // 
            // gotoPageToolStripMenuItem
            // 
            resources.ApplyResources(this.gotoPageToolStripMenuItem, "gotoPageToolStripMenuItem");
            this.gotoPageToolStripMenuItem.Name = "gotoPageToolStripMenuItem";
            this.gotoPageToolStripMenuItem.Tag = "static";
            this.gotoPageToolStripMenuItem.Click += new System.EventHandler(this.gotoPageToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printLayoutToolStripMenuItem,
            this.menuViewSeparator1,
            this.sourceDocumentToolStripMenuItem,
            this.translatedDocumentToolStripMenuItem,
            this.brailleViewToolStripMenuItem,
            this.splitToolStripMenuItem,
            this.menuViewSeparator2,
            this.zoomToolStripMenuItem,
            this.menuViewSeparator3,
            this.paragraphMarkerWhiteSpacesToolStripMenuItem,
            this.menuViewSeparator4,
            this.horizontalRulerToolStripMenuItem,
            this.verticalRulerToolStripMenuItem,
            this.statusBarToolStripMenuItem,
            this.toolBarToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            resources.ApplyResources(this.viewToolStripMenuItem, "viewToolStripMenuItem");
            this.viewToolStripMenuItem.Tag = "static";
            // 
            // printLayoutToolStripMenuItem
            // 
            this.printLayoutToolStripMenuItem.Name = "printLayoutToolStripMenuItem";
            resources.ApplyResources(this.printLayoutToolStripMenuItem, "printLayoutToolStripMenuItem");
            this.printLayoutToolStripMenuItem.Tag = "static";
            this.printLayoutToolStripMenuItem.Click += new System.EventHandler(this.printLayoutToolStripMenuItem_Click);
            // 
            // menuViewSeparator1
            // 
            this.menuViewSeparator1.Name = "menuViewSeparator1";
            resources.ApplyResources(this.menuViewSeparator1, "menuViewSeparator1");
            this.menuViewSeparator1.Tag = "static";
            // 
            // sourceDocumentToolStripMenuItem
            // 
            this.sourceDocumentToolStripMenuItem.Name = "sourceDocumentToolStripMenuItem";
            resources.ApplyResources(this.sourceDocumentToolStripMenuItem, "sourceDocumentToolStripMenuItem");
            this.sourceDocumentToolStripMenuItem.Tag = "static";
            this.sourceDocumentToolStripMenuItem.Click += new System.EventHandler(this.sourceDocumentToolStripMenuItem_Click);
            // 
            // translatedDocumentToolStripMenuItem
            // 
            this.translatedDocumentToolStripMenuItem.Checked = true;
            this.translatedDocumentToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.translatedDocumentToolStripMenuItem, "translatedDocumentToolStripMenuItem");
            this.translatedDocumentToolStripMenuItem.Name = "translatedDocumentToolStripMenuItem";
            this.translatedDocumentToolStripMenuItem.Tag = "static";
            this.translatedDocumentToolStripMenuItem.Click += new System.EventHandler(this.translatedDocumentToolStripMenuItem_Click);
            // 
            // brailleViewToolStripMenuItem
            // 
            resources.ApplyResources(this.brailleViewToolStripMenuItem, "brailleViewToolStripMenuItem");
            this.brailleViewToolStripMenuItem.Name = "brailleViewToolStripMenuItem";
            this.brailleViewToolStripMenuItem.Tag = "static";
            this.brailleViewToolStripMenuItem.Click += new System.EventHandler(this.brailleViewToolStripMenuItem_Click);
            // 
            // splitToolStripMenuItem
            // 
            resources.ApplyResources(this.splitToolStripMenuItem, "splitToolStripMenuItem");
            this.splitToolStripMenuItem.Name = "splitToolStripMenuItem";
            this.splitToolStripMenuItem.Tag = "static";
            this.splitToolStripMenuItem.Click += new System.EventHandler(this.splitToolStripMenuItem_Click);
            // 
            // menuViewSeparator2
            // 
            this.menuViewSeparator2.Name = "menuViewSeparator2";
            resources.ApplyResources(this.menuViewSeparator2, "menuViewSeparator2");
            this.menuViewSeparator2.Tag = "static";
            // 
            // zoomToolStripMenuItem
            // 
            this.zoomToolStripMenuItem.Name = "zoomToolStripMenuItem";
            resources.ApplyResources(this.zoomToolStripMenuItem, "zoomToolStripMenuItem");
            this.zoomToolStripMenuItem.Tag = "static";
            this.zoomToolStripMenuItem.Click += new System.EventHandler(this.zoomToolStripMenuItem_Click);
            // 
            // menuViewSeparator3
            // 
            this.menuViewSeparator3.Name = "menuViewSeparator3";
            resources.ApplyResources(this.menuViewSeparator3, "menuViewSeparator3");
            this.menuViewSeparator3.Tag = "static";
            // 
            // paragraphMarkerWhiteSpacesToolStripMenuItem
            // 
            resources.ApplyResources(this.paragraphMarkerWhiteSpacesToolStripMenuItem, "paragraphMarkerWhiteSpacesToolStripMenuItem");
            this.paragraphMarkerWhiteSpacesToolStripMenuItem.Name = "paragraphMarkerWhiteSpacesToolStripMenuItem";
            this.paragraphMarkerWhiteSpacesToolStripMenuItem.Tag = "static";
            this.paragraphMarkerWhiteSpacesToolStripMenuItem.Click += new System.EventHandler(this.paragraphMarkerWhiteSpacesToolStripMenuItem_Click);
            // 
            // menuViewSeparator4
            // 
            this.menuViewSeparator4.Name = "menuViewSeparator4";
            resources.ApplyResources(this.menuViewSeparator4, "menuViewSeparator4");
            this.menuViewSeparator4.Tag = "static";
            // 
            // horizontalRulerToolStripMenuItem
            // 
            resources.ApplyResources(this.horizontalRulerToolStripMenuItem, "horizontalRulerToolStripMenuItem");
            this.horizontalRulerToolStripMenuItem.Name = "horizontalRulerToolStripMenuItem";
            this.horizontalRulerToolStripMenuItem.Tag = "static";
            this.horizontalRulerToolStripMenuItem.Click += new System.EventHandler(this.horizontalRulerToolStripMenuItem_Click);
            // 
            // verticalRulerToolStripMenuItem
            // 
            resources.ApplyResources(this.verticalRulerToolStripMenuItem, "verticalRulerToolStripMenuItem");
            this.verticalRulerToolStripMenuItem.Name = "verticalRulerToolStripMenuItem";
            this.verticalRulerToolStripMenuItem.Tag = "static";
            this.verticalRulerToolStripMenuItem.Click += new System.EventHandler(this.verticalRulerToolStripMenuItem_Click);
            // 
            // statusBarToolStripMenuItem
            // 
            this.statusBarToolStripMenuItem.Checked = true;
            this.statusBarToolStripMenuItem.CheckOnClick = true;
            this.statusBarToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.statusBarToolStripMenuItem, "statusBarToolStripMenuItem");
            this.statusBarToolStripMenuItem.Name = "statusBarToolStripMenuItem";
            this.statusBarToolStripMenuItem.Tag = "static";
            this.statusBarToolStripMenuItem.Click += new System.EventHandler(this.statusBarToolStripMenuItem_Click);
            // 
            // toolBarToolStripMenuItem
            // 
            this.toolBarToolStripMenuItem.Checked = true;
            this.toolBarToolStripMenuItem.CheckOnClick = true;
            this.toolBarToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.toolBarToolStripMenuItem, "toolBarToolStripMenuItem");
            this.toolBarToolStripMenuItem.Name = "toolBarToolStripMenuItem";
            this.toolBarToolStripMenuItem.Tag = "static";
            this.toolBarToolStripMenuItem.Click += new System.EventHandler(this.toolBarToolStripMenuItem_Click);
            // 
            // insertToolStripMenuItem
            // 
            this.insertToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.insertMathEquationToolStripMenuItem,
            this.insertImageToolStripMenuItem,
            this.menuInsertSeparator1,
            this.nonBreakingSpaceToolStripMenuItem,
            this.nonBreakingDashToolStripMenuItem,
            this.optionalHyphenToolStripMenuItem,
            this.menuInsertSeparator2,
            this.pageBreakToolStripMenuItem1,
            this.lineBreakToolStripMenuItem,
            this.dateToolStripMenuItem,
            this.menuInsertSeparator3,
            this.bulletListToolStripMenuItem,
            this.numberedListToolStripMenuItem,
            this.toolStripSeparator7,
            this.tableOfContentsToolStripMenuItem});
            this.insertToolStripMenuItem.Name = "insertToolStripMenuItem";
            resources.ApplyResources(this.insertToolStripMenuItem, "insertToolStripMenuItem");
            this.insertToolStripMenuItem.Tag = "static";
            // 
            // insertMathEquationToolStripMenuItem
            // 
            resources.ApplyResources(this.insertMathEquationToolStripMenuItem, "insertMathEquationToolStripMenuItem");
            this.insertMathEquationToolStripMenuItem.Name = "insertMathEquationToolStripMenuItem";
            this.insertMathEquationToolStripMenuItem.Tag = "static";
            this.insertMathEquationToolStripMenuItem.Click += new System.EventHandler(this.insertMathEquationToolStripMenuItem_Click);
            // 
            // insertImageToolStripMenuItem
            // 
            resources.ApplyResources(this.insertImageToolStripMenuItem, "insertImageToolStripMenuItem");
            this.insertImageToolStripMenuItem.Name = "insertImageToolStripMenuItem";
            this.insertImageToolStripMenuItem.Tag = "static";
            this.insertImageToolStripMenuItem.Click += new System.EventHandler(this.insertImageToolStripMenuItem_Click);
            // 
            // menuInsertSeparator1
            // 
            this.menuInsertSeparator1.Name = "menuInsertSeparator1";
            resources.ApplyResources(this.menuInsertSeparator1, "menuInsertSeparator1");
            this.menuInsertSeparator1.Tag = "static";
            // 
            // nonBreakingSpaceToolStripMenuItem
            // 
            resources.ApplyResources(this.nonBreakingSpaceToolStripMenuItem, "nonBreakingSpaceToolStripMenuItem");
            this.nonBreakingSpaceToolStripMenuItem.Name = "nonBreakingSpaceToolStripMenuItem";
            this.nonBreakingSpaceToolStripMenuItem.Tag = "static";
            this.nonBreakingSpaceToolStripMenuItem.Click += new System.EventHandler(this.nonBreakingSpaceToolStripMenuItem_Click);
            // 
            // nonBreakingDashToolStripMenuItem
            // 
            resources.ApplyResources(this.nonBreakingDashToolStripMenuItem, "nonBreakingDashToolStripMenuItem");
            this.nonBreakingDashToolStripMenuItem.Name = "nonBreakingDashToolStripMenuItem";
            this.nonBreakingDashToolStripMenuItem.Tag = "static";
            this.nonBreakingDashToolStripMenuItem.Click += new System.EventHandler(this.nonBreakingDashToolStripMenuItem_Click);
            // 
            // optionalHyphenToolStripMenuItem
            // 
            resources.ApplyResources(this.optionalHyphenToolStripMenuItem, "optionalHyphenToolStripMenuItem");
            this.optionalHyphenToolStripMenuItem.Name = "optionalHyphenToolStripMenuItem";
            this.optionalHyphenToolStripMenuItem.Tag = "static";
            this.optionalHyphenToolStripMenuItem.Click += new System.EventHandler(this.optionalHyphenToolStripMenuItem_Click);
            // 
            // menuInsertSeparator2
            // 
            this.menuInsertSeparator2.Name = "menuInsertSeparator2";
            resources.ApplyResources(this.menuInsertSeparator2, "menuInsertSeparator2");
            this.menuInsertSeparator2.Tag = "static";
            // 
            // pageBreakToolStripMenuItem1
            // 
            this.pageBreakToolStripMenuItem1.Name = "pageBreakToolStripMenuItem1";
            resources.ApplyResources(this.pageBreakToolStripMenuItem1, "pageBreakToolStripMenuItem1");
            this.pageBreakToolStripMenuItem1.Tag = "static";
            this.pageBreakToolStripMenuItem1.Click += new System.EventHandler(this.pageBreakToolStripMenuItem1_Click);
            // 
            // lineBreakToolStripMenuItem
            // 
            this.lineBreakToolStripMenuItem.Name = "lineBreakToolStripMenuItem";
            resources.ApplyResources(this.lineBreakToolStripMenuItem, "lineBreakToolStripMenuItem");
            this.lineBreakToolStripMenuItem.Tag = "static";
            this.lineBreakToolStripMenuItem.Click += new System.EventHandler(this.lineBreakToolStripMenuItem_Click);
            // 
            // dateToolStripMenuItem
            // 
            this.dateToolStripMenuItem.Name = "dateToolStripMenuItem";
            resources.ApplyResources(this.dateToolStripMenuItem, "dateToolStripMenuItem");
            this.dateToolStripMenuItem.Tag = "static";
            this.dateToolStripMenuItem.Click += new System.EventHandler(this.dateToolStripMenuItem_Click);
            // 
            // menuInsertSeparator3
            // 
            this.menuInsertSeparator3.Name = "menuInsertSeparator3";
            resources.ApplyResources(this.menuInsertSeparator3, "menuInsertSeparator3");
            this.menuInsertSeparator3.Tag = "static";
            // 
            // bulletListToolStripMenuItem
            // 
            resources.ApplyResources(this.bulletListToolStripMenuItem, "bulletListToolStripMenuItem");
            this.bulletListToolStripMenuItem.Name = "bulletListToolStripMenuItem";
            this.bulletListToolStripMenuItem.Tag = "static";
            this.bulletListToolStripMenuItem.Click += new System.EventHandler(this.bulletListToolStripMenuItem_Click);
            // 
            // numberedListToolStripMenuItem
            // 
            resources.ApplyResources(this.numberedListToolStripMenuItem, "numberedListToolStripMenuItem");
            this.numberedListToolStripMenuItem.Name = "numberedListToolStripMenuItem";
            this.numberedListToolStripMenuItem.Tag = "static";
            this.numberedListToolStripMenuItem.Click += new System.EventHandler(this.numberedListToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // tableOfContentsToolStripMenuItem
            // 
            resources.ApplyResources(this.tableOfContentsToolStripMenuItem, "tableOfContentsToolStripMenuItem");
            this.tableOfContentsToolStripMenuItem.Name = "tableOfContentsToolStripMenuItem";
            this.tableOfContentsToolStripMenuItem.Tag = "static";
            this.tableOfContentsToolStripMenuItem.Click += new System.EventHandler(this.tableOfContentsToolStripMenuItem_Click);
            // 
            // formatToolStripMenuItem
            // 
            this.formatToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.brailleDocumentToolStripMenuItem1,
            this.sourceDocumentToolStripMenuItem2});
            resources.ApplyResources(this.formatToolStripMenuItem, "formatToolStripMenuItem");
            this.formatToolStripMenuItem.Name = "formatToolStripMenuItem";
            this.formatToolStripMenuItem.Tag = "static";
            // 
            // brailleDocumentToolStripMenuItem1
            // 
            this.brailleDocumentToolStripMenuItem1.Name = "brailleDocumentToolStripMenuItem1";
            resources.ApplyResources(this.brailleDocumentToolStripMenuItem1, "brailleDocumentToolStripMenuItem1");
            this.brailleDocumentToolStripMenuItem1.Tag = "static";
            this.brailleDocumentToolStripMenuItem1.Click += new System.EventHandler(this.brailleDocumentToolStripMenuItem1_Click);
            // 
            // sourceDocumentToolStripMenuItem2
            // 
            this.sourceDocumentToolStripMenuItem2.Name = "sourceDocumentToolStripMenuItem2";
            resources.ApplyResources(this.sourceDocumentToolStripMenuItem2, "sourceDocumentToolStripMenuItem2");
            this.sourceDocumentToolStripMenuItem2.Tag = "static";
            this.sourceDocumentToolStripMenuItem2.Click += new System.EventHandler(this.sourceDocumentToolStripMenuItem2_Click);
            // 
            // brailleToolStripMenuItem
            // 
            this.brailleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.translateDocumentToolStripMenuItem,
            this.brailleToolStripMenuItem1,
            this.dotKeyEntryToolStripMenuItem});
            this.brailleToolStripMenuItem.Name = "brailleToolStripMenuItem";
            resources.ApplyResources(this.brailleToolStripMenuItem, "brailleToolStripMenuItem");
            this.brailleToolStripMenuItem.Tag = "static";
            // 
            // translateDocumentToolStripMenuItem
            // 
            this.translateDocumentToolStripMenuItem.Name = "translateDocumentToolStripMenuItem";
            resources.ApplyResources(this.translateDocumentToolStripMenuItem, "translateDocumentToolStripMenuItem");
            this.translateDocumentToolStripMenuItem.Tag = "static";
            this.translateDocumentToolStripMenuItem.Click += new System.EventHandler(this.translateDocumentToolStripMenuItem_Click);
            // 
            // brailleToolStripMenuItem1
            // 
            this.brailleToolStripMenuItem1.Name = "brailleToolStripMenuItem1";
            resources.ApplyResources(this.brailleToolStripMenuItem1, "brailleToolStripMenuItem1");
            this.brailleToolStripMenuItem1.Tag = "static";
            this.brailleToolStripMenuItem1.Click += new System.EventHandler(this.brailleToolStripMenuItem1_Click);
            // 
            // dotKeyEntryToolStripMenuItem
            // 
            this.dotKeyEntryToolStripMenuItem.Checked = true;
            this.dotKeyEntryToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dotKeyEntryToolStripMenuItem.Name = "dotKeyEntryToolStripMenuItem";
            resources.ApplyResources(this.dotKeyEntryToolStripMenuItem, "dotKeyEntryToolStripMenuItem");
            this.dotKeyEntryToolStripMenuItem.Tag = "static";
            this.dotKeyEntryToolStripMenuItem.Click += new System.EventHandler(this.dotKeyEntryToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.spellingToolStripMenuItem,
            this.dictionaryLanguageToolStripMenuItem});
            resources.ApplyResources(this.toolsToolStripMenuItem, "toolsToolStripMenuItem");
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Tag = "static";
            // 
            // spellingToolStripMenuItem
            // 
            this.spellingToolStripMenuItem.Name = "spellingToolStripMenuItem";
            resources.ApplyResources(this.spellingToolStripMenuItem, "spellingToolStripMenuItem");
            this.spellingToolStripMenuItem.Tag = "static";
            this.spellingToolStripMenuItem.Click += new System.EventHandler(this.spellingToolStripMenuItem_Click);
            // 
            // dictionaryLanguageToolStripMenuItem
            // 
            this.dictionaryLanguageToolStripMenuItem.Name = "dictionaryLanguageToolStripMenuItem";
            resources.ApplyResources(this.dictionaryLanguageToolStripMenuItem, "dictionaryLanguageToolStripMenuItem");
            this.dictionaryLanguageToolStripMenuItem.Tag = "static";
            this.dictionaryLanguageToolStripMenuItem.Click += new System.EventHandler(this.dictionaryLanguageToolStripMenuItem_Click);
            // 
            // tableToolStripMenuItem
            // 
            this.tableToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mergeCellsToolStripMenuItem,
            this.splitCellsToolStripMenuItem,
            this.menuTableSeparator1,
            this.insertToolStripMenuItem1,
            this.deleteToolStripMenuItem,
            this.selectToolStripMenuItem,
            this.propertiesToolStripMenuItem,
            this.cellPropertiesToolStripMenuItem,
            this.menuTableSeparator2,
            this.gridlinesToolStripMenuItem,
            this.menuTableSeparator3});
            resources.ApplyResources(this.tableToolStripMenuItem, "tableToolStripMenuItem");
            this.tableToolStripMenuItem.Name = "tableToolStripMenuItem";
            this.tableToolStripMenuItem.Tag = "static";
            // 
            // mergeCellsToolStripMenuItem
            // 
            this.mergeCellsToolStripMenuItem.Name = "mergeCellsToolStripMenuItem";
            resources.ApplyResources(this.mergeCellsToolStripMenuItem, "mergeCellsToolStripMenuItem");
            this.mergeCellsToolStripMenuItem.Tag = "static";
            this.mergeCellsToolStripMenuItem.Click += new System.EventHandler(this.mergeCellsToolStripMenuItem_Click);
            // 
            // splitCellsToolStripMenuItem
            // 
            this.splitCellsToolStripMenuItem.Name = "splitCellsToolStripMenuItem";
            resources.ApplyResources(this.splitCellsToolStripMenuItem, "splitCellsToolStripMenuItem");
            this.splitCellsToolStripMenuItem.Tag = "static";
            this.splitCellsToolStripMenuItem.Click += new System.EventHandler(this.splitCellsToolStripMenuItem_Click);
            // 
            // menuTableSeparator1
            // 
            this.menuTableSeparator1.Name = "menuTableSeparator1";
            resources.ApplyResources(this.menuTableSeparator1, "menuTableSeparator1");
            this.menuTableSeparator1.Tag = "static";
            // 
            // insertToolStripMenuItem1
            // 
            this.insertToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.insertTableToolStripMenuItem,
            this.insertColumnToolStripMenuItem,
            this.insertRowToolStripMenuItem});
            this.insertToolStripMenuItem1.Name = "insertToolStripMenuItem1";
            resources.ApplyResources(this.insertToolStripMenuItem1, "insertToolStripMenuItem1");
            this.insertToolStripMenuItem1.Tag = "static";
            // 
            // insertTableToolStripMenuItem
            // 
            this.insertTableToolStripMenuItem.Name = "insertTableToolStripMenuItem";
            resources.ApplyResources(this.insertTableToolStripMenuItem, "insertTableToolStripMenuItem");
            this.insertTableToolStripMenuItem.Tag = "static";
            this.insertTableToolStripMenuItem.Click += new System.EventHandler(this.insertTableToolStripMenuItem_Click);
            // 
            // insertColumnToolStripMenuItem
            // 
            this.insertColumnToolStripMenuItem.Name = "insertColumnToolStripMenuItem";
            resources.ApplyResources(this.insertColumnToolStripMenuItem, "insertColumnToolStripMenuItem");
            this.insertColumnToolStripMenuItem.Tag = "static";
            this.insertColumnToolStripMenuItem.Click += new System.EventHandler(this.insertColumnToolStripMenuItem_Click);
            // 
            // insertRowToolStripMenuItem
            // 
            this.insertRowToolStripMenuItem.Name = "insertRowToolStripMenuItem";
            resources.ApplyResources(this.insertRowToolStripMenuItem, "insertRowToolStripMenuItem");
            this.insertRowToolStripMenuItem.Tag = "static";
            this.insertRowToolStripMenuItem.Click += new System.EventHandler(this.insertRowToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.columnToolStripMenuItem,
            this.rowToolStripMenuItem,
            this.deleteCellsToolStripMenuItem});
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            resources.ApplyResources(this.deleteToolStripMenuItem, "deleteToolStripMenuItem");
            this.deleteToolStripMenuItem.Tag = "static";
            // 
            // columnToolStripMenuItem
            // 
            this.columnToolStripMenuItem.Name = "columnToolStripMenuItem";
            resources.ApplyResources(this.columnToolStripMenuItem, "columnToolStripMenuItem");
            this.columnToolStripMenuItem.Tag = "static";
            this.columnToolStripMenuItem.Click += new System.EventHandler(this.columnToolStripMenuItem_Click);
            // 
            // rowToolStripMenuItem
            // 
            this.rowToolStripMenuItem.Name = "rowToolStripMenuItem";
            resources.ApplyResources(this.rowToolStripMenuItem, "rowToolStripMenuItem");
            this.rowToolStripMenuItem.Tag = "static";
            this.rowToolStripMenuItem.Click += new System.EventHandler(this.rowToolStripMenuItem_Click);
            // 
            // deleteCellsToolStripMenuItem
            // 
            this.deleteCellsToolStripMenuItem.Name = "deleteCellsToolStripMenuItem";
            resources.ApplyResources(this.deleteCellsToolStripMenuItem, "deleteCellsToolStripMenuItem");
            this.deleteCellsToolStripMenuItem.Tag = "static";
            this.deleteCellsToolStripMenuItem.Click += new System.EventHandler(this.deleteCellsToolStripMenuItem_Click);
            // 
            // selectToolStripMenuItem
            // 
            this.selectToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tableToolStripMenuItem1,
            this.columnToolStripMenuItem1,
            this.rowToolStripMenuItem1,
            this.cellsToolStripMenuItem});
            this.selectToolStripMenuItem.Name = "selectToolStripMenuItem";
            resources.ApplyResources(this.selectToolStripMenuItem, "selectToolStripMenuItem");
            this.selectToolStripMenuItem.Tag = "static";
            // 
            // tableToolStripMenuItem1
            // 
            this.tableToolStripMenuItem1.Name = "tableToolStripMenuItem1";
            resources.ApplyResources(this.tableToolStripMenuItem1, "tableToolStripMenuItem1");
            this.tableToolStripMenuItem1.Tag = "static";
            this.tableToolStripMenuItem1.Click += new System.EventHandler(this.tableToolStripMenuItem1_Click);
            // 
            // columnToolStripMenuItem1
            // 
            this.columnToolStripMenuItem1.Name = "columnToolStripMenuItem1";
            resources.ApplyResources(this.columnToolStripMenuItem1, "columnToolStripMenuItem1");
            this.columnToolStripMenuItem1.Tag = "static";
            this.columnToolStripMenuItem1.Click += new System.EventHandler(this.columnToolStripMenuItem1_Click);
            // 
            // rowToolStripMenuItem1
            // 
            this.rowToolStripMenuItem1.Name = "rowToolStripMenuItem1";
            resources.ApplyResources(this.rowToolStripMenuItem1, "rowToolStripMenuItem1");
            this.rowToolStripMenuItem1.Tag = "static";
            this.rowToolStripMenuItem1.Click += new System.EventHandler(this.rowToolStripMenuItem1_Click);
            // 
            // cellsToolStripMenuItem
            // 
            this.cellsToolStripMenuItem.Name = "cellsToolStripMenuItem";
            resources.ApplyResources(this.cellsToolStripMenuItem, "cellsToolStripMenuItem");
            this.cellsToolStripMenuItem.Tag = "static";
            this.cellsToolStripMenuItem.Click += new System.EventHandler(this.cellsToolStripMenuItem_Click);
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.positionToolStripMenuItem,
            this.heightToolStripMenuItem,
            this.headerRowToolStripMenuItem,
            this.keepRowTogetherToolStripMenuItem,
            this.textFlowToolStripMenuItem});
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            resources.ApplyResources(this.propertiesToolStripMenuItem, "propertiesToolStripMenuItem");
            this.propertiesToolStripMenuItem.Tag = "static";
            // 
            // positionToolStripMenuItem
            // 
            this.positionToolStripMenuItem.Name = "positionToolStripMenuItem";
            resources.ApplyResources(this.positionToolStripMenuItem, "positionToolStripMenuItem");
            this.positionToolStripMenuItem.Tag = "static";
            this.positionToolStripMenuItem.Click += new System.EventHandler(this.positionToolStripMenuItem_Click);
            // 
            // heightToolStripMenuItem
            // 
            this.heightToolStripMenuItem.Name = "heightToolStripMenuItem";
            resources.ApplyResources(this.heightToolStripMenuItem, "heightToolStripMenuItem");
            this.heightToolStripMenuItem.Tag = "static";
            this.heightToolStripMenuItem.Click += new System.EventHandler(this.heightToolStripMenuItem_Click);
            // 
            // headerRowToolStripMenuItem
            // 
            this.headerRowToolStripMenuItem.Name = "headerRowToolStripMenuItem";
            resources.ApplyResources(this.headerRowToolStripMenuItem, "headerRowToolStripMenuItem");
            this.headerRowToolStripMenuItem.Tag = "static";
            this.headerRowToolStripMenuItem.Click += new System.EventHandler(this.headerRowToolStripMenuItem_Click);
            // 
            // keepRowTogetherToolStripMenuItem
            // 
            this.keepRowTogetherToolStripMenuItem.CheckOnClick = true;
            this.keepRowTogetherToolStripMenuItem.Name = "keepRowTogetherToolStripMenuItem";
            resources.ApplyResources(this.keepRowTogetherToolStripMenuItem, "keepRowTogetherToolStripMenuItem");
            this.keepRowTogetherToolStripMenuItem.Tag = "static";
            this.keepRowTogetherToolStripMenuItem.Click += new System.EventHandler(this.keepRowTogetherToolStripMenuItem_Click);
            // 
            // textFlowToolStripMenuItem
            // 
            this.textFlowToolStripMenuItem.Name = "textFlowToolStripMenuItem";
            resources.ApplyResources(this.textFlowToolStripMenuItem, "textFlowToolStripMenuItem");
            this.textFlowToolStripMenuItem.Tag = "static";
            this.textFlowToolStripMenuItem.Click += new System.EventHandler(this.textFlowToolStripMenuItem_Click);
            // 
            // cellPropertiesToolStripMenuItem
            // 
            this.cellPropertiesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.widthToolStripMenuItem,
            this.borderWidthToolStripMenuItem,
            this.borderColorToolStripMenuItem,
            this.shadingToolStripMenuItem,
            this.colorToolStripMenuItem,
            this.verticalAlignToolStripMenuItem,
            this.rotateTextToolStripMenuItem});
            this.cellPropertiesToolStripMenuItem.Name = "cellPropertiesToolStripMenuItem";
            resources.ApplyResources(this.cellPropertiesToolStripMenuItem, "cellPropertiesToolStripMenuItem");
            this.cellPropertiesToolStripMenuItem.Tag = "static";
            // 
            // widthToolStripMenuItem
            // 
            this.widthToolStripMenuItem.Name = "widthToolStripMenuItem";
            resources.ApplyResources(this.widthToolStripMenuItem, "widthToolStripMenuItem");
            this.widthToolStripMenuItem.Tag = "static";
            this.widthToolStripMenuItem.Click += new System.EventHandler(this.widthToolStripMenuItem_Click);
            // 
            // borderWidthToolStripMenuItem
            // 
            this.borderWidthToolStripMenuItem.Name = "borderWidthToolStripMenuItem";
            resources.ApplyResources(this.borderWidthToolStripMenuItem, "borderWidthToolStripMenuItem");
            this.borderWidthToolStripMenuItem.Tag = "static";
            this.borderWidthToolStripMenuItem.Click += new System.EventHandler(this.borderWidthToolStripMenuItem_Click);
            // 
            // borderColorToolStripMenuItem
            // 
            this.borderColorToolStripMenuItem.Name = "borderColorToolStripMenuItem";
            resources.ApplyResources(this.borderColorToolStripMenuItem, "borderColorToolStripMenuItem");
            this.borderColorToolStripMenuItem.Tag = "static";
            this.borderColorToolStripMenuItem.Click += new System.EventHandler(this.borderColorToolStripMenuItem_Click);
            // 
            // shadingToolStripMenuItem
            // 
            this.shadingToolStripMenuItem.Name = "shadingToolStripMenuItem";
            resources.ApplyResources(this.shadingToolStripMenuItem, "shadingToolStripMenuItem");
            this.shadingToolStripMenuItem.Tag = "static";
            this.shadingToolStripMenuItem.Click += new System.EventHandler(this.shadingToolStripMenuItem_Click);
            // 
            // colorToolStripMenuItem
            // 
            this.colorToolStripMenuItem.Name = "colorToolStripMenuItem";
            resources.ApplyResources(this.colorToolStripMenuItem, "colorToolStripMenuItem");
            this.colorToolStripMenuItem.Tag = "static";
            this.colorToolStripMenuItem.Click += new System.EventHandler(this.colorToolStripMenuItem_Click);
            // 
            // verticalAlignToolStripMenuItem
            // 
            this.verticalAlignToolStripMenuItem.Name = "verticalAlignToolStripMenuItem";
            resources.ApplyResources(this.verticalAlignToolStripMenuItem, "verticalAlignToolStripMenuItem");
            this.verticalAlignToolStripMenuItem.Tag = "static";
            this.verticalAlignToolStripMenuItem.Click += new System.EventHandler(this.verticalAlignToolStripMenuItem_Click);
            // 
            // rotateTextToolStripMenuItem
            // 
            this.rotateTextToolStripMenuItem.Name = "rotateTextToolStripMenuItem";
            resources.ApplyResources(this.rotateTextToolStripMenuItem, "rotateTextToolStripMenuItem");
            this.rotateTextToolStripMenuItem.Tag = "static";
            this.rotateTextToolStripMenuItem.Click += new System.EventHandler(this.rotateTextToolStripMenuItem_Click);
            // 
            // menuTableSeparator2
            // 
            this.menuTableSeparator2.Name = "menuTableSeparator2";
            resources.ApplyResources(this.menuTableSeparator2, "menuTableSeparator2");
            this.menuTableSeparator2.Tag = "static";
            // 
            // gridlinesToolStripMenuItem
            // 
            this.gridlinesToolStripMenuItem.Name = "gridlinesToolStripMenuItem";
            resources.ApplyResources(this.gridlinesToolStripMenuItem, "gridlinesToolStripMenuItem");
            this.gridlinesToolStripMenuItem.Tag = "static";
            this.gridlinesToolStripMenuItem.Click += new System.EventHandler(this.gridlinesToolStripMenuItem_Click);
            // 
            // menuTableSeparator3
            // 
            this.menuTableSeparator3.Name = "menuTableSeparator3";
            resources.ApplyResources(this.menuTableSeparator3, "menuTableSeparator3");
            this.menuTableSeparator3.Tag = "static";
            // 
            // windowToolStripMenuItem
            // 
            this.windowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.arrangeIconsToolStripMenuItem,
            this.cascadeToolStripMenuItem,
            this.arrangeHorizontalToolStripMenuItem,
            this.arrangeVerticalToolStripMenuItem,
            this.maximizeAllToolStripMenuItem,
            this.minimizeAllToolStripMenuItem,
            this.nextWindowToolStripMenuItem,
            this.previousWindowToolStripMenuItem});
            resources.ApplyResources(this.windowToolStripMenuItem, "windowToolStripMenuItem");
            this.windowToolStripMenuItem.Name = "windowToolStripMenuItem";
            this.windowToolStripMenuItem.Tag = "static";
            // 
            // arrangeIconsToolStripMenuItem
            // 
            this.arrangeIconsToolStripMenuItem.Name = "arrangeIconsToolStripMenuItem";
            resources.ApplyResources(this.arrangeIconsToolStripMenuItem, "arrangeIconsToolStripMenuItem");
            this.arrangeIconsToolStripMenuItem.Tag = "static";
            this.arrangeIconsToolStripMenuItem.Click += new System.EventHandler(this.arrangeIconsToolStripMenuItem_Click);
            // 
            // cascadeToolStripMenuItem
            // 
            this.cascadeToolStripMenuItem.Name = "cascadeToolStripMenuItem";
            resources.ApplyResources(this.cascadeToolStripMenuItem, "cascadeToolStripMenuItem");
            this.cascadeToolStripMenuItem.Tag = "static";
            this.cascadeToolStripMenuItem.Click += new System.EventHandler(this.cascadeToolStripMenuItem_Click);
            // 
            // arrangeHorizontalToolStripMenuItem
            // 
            this.arrangeHorizontalToolStripMenuItem.Name = "arrangeHorizontalToolStripMenuItem";
            resources.ApplyResources(this.arrangeHorizontalToolStripMenuItem, "arrangeHorizontalToolStripMenuItem");
            this.arrangeHorizontalToolStripMenuItem.Tag = "static";
            this.arrangeHorizontalToolStripMenuItem.Click += new System.EventHandler(this.arrangeHorizontalToolStripMenuItem_Click);
            // 
            // arrangeVerticalToolStripMenuItem
            // 
            this.arrangeVerticalToolStripMenuItem.Name = "arrangeVerticalToolStripMenuItem";
            resources.ApplyResources(this.arrangeVerticalToolStripMenuItem, "arrangeVerticalToolStripMenuItem");
            this.arrangeVerticalToolStripMenuItem.Tag = "static";
            this.arrangeVerticalToolStripMenuItem.Click += new System.EventHandler(this.arrangeVerticalToolStripMenuItem_Click);
            // 
            // maximizeAllToolStripMenuItem
            // 
            this.maximizeAllToolStripMenuItem.Name = "maximizeAllToolStripMenuItem";
            resources.ApplyResources(this.maximizeAllToolStripMenuItem, "maximizeAllToolStripMenuItem");
            this.maximizeAllToolStripMenuItem.Tag = "static";
            this.maximizeAllToolStripMenuItem.Click += new System.EventHandler(this.maximizeAllToolStripMenuItem_Click);
            // 
            // minimizeAllToolStripMenuItem
            // 
            this.minimizeAllToolStripMenuItem.Name = "minimizeAllToolStripMenuItem";
            resources.ApplyResources(this.minimizeAllToolStripMenuItem, "minimizeAllToolStripMenuItem");
            this.minimizeAllToolStripMenuItem.Tag = "static";
            this.minimizeAllToolStripMenuItem.Click += new System.EventHandler(this.minimizeAllToolStripMenuItem_Click);
            // 
            // nextWindowToolStripMenuItem
            // 
            this.nextWindowToolStripMenuItem.Name = "nextWindowToolStripMenuItem";
            resources.ApplyResources(this.nextWindowToolStripMenuItem, "nextWindowToolStripMenuItem");
            this.nextWindowToolStripMenuItem.Tag = "static";
            this.nextWindowToolStripMenuItem.Click += new System.EventHandler(this.nextWindowToolStripMenuItem_Click);
            // 
            // previousWindowToolStripMenuItem
            // 
            this.previousWindowToolStripMenuItem.Name = "previousWindowToolStripMenuItem";
            resources.ApplyResources(this.previousWindowToolStripMenuItem, "previousWindowToolStripMenuItem");
            this.previousWindowToolStripMenuItem.Tag = "static";
            this.previousWindowToolStripMenuItem.Click += new System.EventHandler(this.previousWindowToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.aboutToolStripMenuItem,
            this.checkForUpgradesToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            this.helpToolStripMenuItem.Tag = "static";
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            resources.ApplyResources(this.helpToolStripMenuItem1, "helpToolStripMenuItem1");
            this.helpToolStripMenuItem1.Tag = "static";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Tag = "static";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // checkForUpgradesToolStripMenuItem
            // 
            this.checkForUpgradesToolStripMenuItem.Name = "checkForUpgradesToolStripMenuItem";
            resources.ApplyResources(this.checkForUpgradesToolStripMenuItem, "checkForUpgradesToolStripMenuItem");
            this.checkForUpgradesToolStripMenuItem.Tag = "static";
            this.checkForUpgradesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpgradesToolStripMenuItem_Click);
            // 
            // shortcutsToolStripMenuItem
            // 
            this.shortcutsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stylesToolStripMenuItem,
            this.italicToolStripMenuItem,
            this.underlineToolStripMenuItem,
            this.boldToolStripMenuItem,
            this.leftAlignmentToolStripMenuItem,
            this.centeredAlignmentToolStripMenuItem,
            this.rightAlignmentToolStripMenuItem,
            this.applyTheNormalStyleToolStripMenuItem,
            this.applyHeading1ToolStripMenuItem,
            this.applyHeading2ToolStripMenuItem,
            this.applyHeading3ToolStripMenuItem,
            this.clearFormattingToolStripMenuItem,
            this.newToolStripMenuItem,
            this.toggleBrailleDocumentToolStripMenuItem});
            this.shortcutsToolStripMenuItem.Name = "shortcutsToolStripMenuItem";
            resources.ApplyResources(this.shortcutsToolStripMenuItem, "shortcutsToolStripMenuItem");
            this.shortcutsToolStripMenuItem.Tag = "hidden";
            // 
            // stylesToolStripMenuItem
            // 
            this.stylesToolStripMenuItem.Name = "stylesToolStripMenuItem";
            resources.ApplyResources(this.stylesToolStripMenuItem, "stylesToolStripMenuItem");
            this.stylesToolStripMenuItem.Tag = "hidden";
            this.stylesToolStripMenuItem.Click += new System.EventHandler(this.stylesToolStripMenuItem_Click);
            // 
            // italicToolStripMenuItem
            // 
            this.italicToolStripMenuItem.Name = "italicToolStripMenuItem";
            resources.ApplyResources(this.italicToolStripMenuItem, "italicToolStripMenuItem");
            this.italicToolStripMenuItem.Tag = "hidden";
            this.italicToolStripMenuItem.Click += new System.EventHandler(this.italicToolStripMenuItem_Click);
            // 
            // underlineToolStripMenuItem
            // 
            this.underlineToolStripMenuItem.Name = "underlineToolStripMenuItem";
            resources.ApplyResources(this.underlineToolStripMenuItem, "underlineToolStripMenuItem");
            this.underlineToolStripMenuItem.Tag = "hidden";
            this.underlineToolStripMenuItem.Click += new System.EventHandler(this.underlineToolStripMenuItem_Click);
            // 
            // boldToolStripMenuItem
            // 
            this.boldToolStripMenuItem.Name = "boldToolStripMenuItem";
            resources.ApplyResources(this.boldToolStripMenuItem, "boldToolStripMenuItem");
            this.boldToolStripMenuItem.Tag = "hidden";
            this.boldToolStripMenuItem.Click += new System.EventHandler(this.boldToolStripMenuItem_Click);
            // 
            // leftAlignmentToolStripMenuItem
            // 
            this.leftAlignmentToolStripMenuItem.Name = "leftAlignmentToolStripMenuItem";
            resources.ApplyResources(this.leftAlignmentToolStripMenuItem, "leftAlignmentToolStripMenuItem");
            this.leftAlignmentToolStripMenuItem.Tag = "hidden";
            this.leftAlignmentToolStripMenuItem.Click += new System.EventHandler(this.leftAlignmentToolStripMenuItem_Click);
            // 
            // centeredAlignmentToolStripMenuItem
            // 
            this.centeredAlignmentToolStripMenuItem.Name = "centeredAlignmentToolStripMenuItem";
            resources.ApplyResources(this.centeredAlignmentToolStripMenuItem, "centeredAlignmentToolStripMenuItem");
            this.centeredAlignmentToolStripMenuItem.Tag = "hidden";
            this.centeredAlignmentToolStripMenuItem.Click += new System.EventHandler(this.centeredAlignmentToolStripMenuItem_Click);
            // 
            // rightAlignmentToolStripMenuItem
            // 
            this.rightAlignmentToolStripMenuItem.Name = "rightAlignmentToolStripMenuItem";
            resources.ApplyResources(this.rightAlignmentToolStripMenuItem, "rightAlignmentToolStripMenuItem");
            this.rightAlignmentToolStripMenuItem.Tag = "hidden";
            this.rightAlignmentToolStripMenuItem.Click += new System.EventHandler(this.rightAlignmentToolStripMenuItem_Click);
            // 
            // applyTheNormalStyleToolStripMenuItem
            // 
            this.applyTheNormalStyleToolStripMenuItem.Name = "applyTheNormalStyleToolStripMenuItem";
            resources.ApplyResources(this.applyTheNormalStyleToolStripMenuItem, "applyTheNormalStyleToolStripMenuItem");
            this.applyTheNormalStyleToolStripMenuItem.Tag = "hidden";
            this.applyTheNormalStyleToolStripMenuItem.Click += new System.EventHandler(this.applyTheNormalStyleToolStripMenuItem_Click);
            // 
            // applyHeading1ToolStripMenuItem
            // 
            this.applyHeading1ToolStripMenuItem.Name = "applyHeading1ToolStripMenuItem";
            resources.ApplyResources(this.applyHeading1ToolStripMenuItem, "applyHeading1ToolStripMenuItem");
            this.applyHeading1ToolStripMenuItem.Tag = "hidden";
            this.applyHeading1ToolStripMenuItem.Click += new System.EventHandler(this.applyHeading1ToolStripMenuItem_Click);
            // 
            // applyHeading2ToolStripMenuItem
            // 
            this.applyHeading2ToolStripMenuItem.Name = "applyHeading2ToolStripMenuItem";
            resources.ApplyResources(this.applyHeading2ToolStripMenuItem, "applyHeading2ToolStripMenuItem");
            this.applyHeading2ToolStripMenuItem.Tag = "hidden";
            this.applyHeading2ToolStripMenuItem.Click += new System.EventHandler(this.applyHeading2ToolStripMenuItem_Click);
            // 
            // applyHeading3ToolStripMenuItem
            // 
            this.applyHeading3ToolStripMenuItem.Name = "applyHeading3ToolStripMenuItem";
            resources.ApplyResources(this.applyHeading3ToolStripMenuItem, "applyHeading3ToolStripMenuItem");
            this.applyHeading3ToolStripMenuItem.Tag = "hidden";
            this.applyHeading3ToolStripMenuItem.Click += new System.EventHandler(this.applyHeading3ToolStripMenuItem_Click);
            // 
            // clearFormattingToolStripMenuItem
            // 
            this.clearFormattingToolStripMenuItem.Name = "clearFormattingToolStripMenuItem";
            resources.ApplyResources(this.clearFormattingToolStripMenuItem, "clearFormattingToolStripMenuItem");
            this.clearFormattingToolStripMenuItem.Tag = "hidden";
            this.clearFormattingToolStripMenuItem.Click += new System.EventHandler(this.clearFormattingToolStripMenuItem_Click);
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            resources.ApplyResources(this.newToolStripMenuItem, "newToolStripMenuItem");
            this.newToolStripMenuItem.Tag = "hidden";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // toggleBrailleDocumentToolStripMenuItem
            // 
            this.toggleBrailleDocumentToolStripMenuItem.Name = "toggleBrailleDocumentToolStripMenuItem";
            resources.ApplyResources(this.toggleBrailleDocumentToolStripMenuItem, "toggleBrailleDocumentToolStripMenuItem");
            this.toggleBrailleDocumentToolStripMenuItem.Tag = "hidden";
            this.toggleBrailleDocumentToolStripMenuItem.Click += new System.EventHandler(this.toggleBrailleDocumentToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelHeaderFooter,
            this.toolStripStatusLabelTable,
            this.toolStripStatusLabelPage,
            this.toolStripStatusLabelLine,
            this.toolStripStatusLabelCol,
            this.toolStripStatusLabelZoom,
            this.toolStripStatusLabelInsertKey,
            this.toolStripStatusLabelBrailleKeyboard,
            this.toolStripStatusLabel1,
            this.toolStripStatusLabelRuleFile,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabelProgressBar,
            this.toolStripProgressBar});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.statusStrip1_ItemClicked);
            // 
            // toolStripStatusLabelHeaderFooter
            // 
            this.toolStripStatusLabelHeaderFooter.BorderSides = global::System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabelHeaderFooter.BorderStyle = global::System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabelHeaderFooter.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabelHeaderFooter.Name = "toolStripStatusLabelHeaderFooter";
            resources.ApplyResources(this.toolStripStatusLabelHeaderFooter, "toolStripStatusLabelHeaderFooter");
            // 
            // toolStripStatusLabelTable
            // 
            this.toolStripStatusLabelTable.BorderSides = global::System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabelTable.BorderStyle = global::System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabelTable.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabelTable.Name = "toolStripStatusLabelTable";
            resources.ApplyResources(this.toolStripStatusLabelTable, "toolStripStatusLabelTable");
            // 
            // toolStripStatusLabelPage
            // 
            resources.ApplyResources(this.toolStripStatusLabelPage, "toolStripStatusLabelPage");
            this.toolStripStatusLabelPage.BorderSides = global::System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabelPage.BorderStyle = global::System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabelPage.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabelPage.Name = "toolStripStatusLabelPage";
            // 
            // toolStripStatusLabelLine
            // 
            resources.ApplyResources(this.toolStripStatusLabelLine, "toolStripStatusLabelLine");
            this.toolStripStatusLabelLine.BorderSides = global::System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabelLine.BorderStyle = global::System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabelLine.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabelLine.Name = "toolStripStatusLabelLine";
            // 
            // toolStripStatusLabelCol
            // 
            resources.ApplyResources(this.toolStripStatusLabelCol, "toolStripStatusLabelCol");
            this.toolStripStatusLabelCol.BorderSides = global::System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabelCol.BorderStyle = global::System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabelCol.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabelCol.Name = "toolStripStatusLabelCol";
            // 
            // toolStripStatusLabelZoom
            // 
            resources.ApplyResources(this.toolStripStatusLabelZoom, "toolStripStatusLabelZoom");
            this.toolStripStatusLabelZoom.BorderSides = global::System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabelZoom.BorderStyle = global::System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabelZoom.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabelZoom.Name = "toolStripStatusLabelZoom";
            // 
            // toolStripStatusLabelInsertKey
            // 
            this.toolStripStatusLabelInsertKey.BorderSides = global::System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabelInsertKey.BorderStyle = global::System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabelInsertKey.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabelInsertKey.Name = "toolStripStatusLabelInsertKey";
            resources.ApplyResources(this.toolStripStatusLabelInsertKey, "toolStripStatusLabelInsertKey");
            // 
            // toolStripStatusLabelBrailleKeyboard
            // 
            this.toolStripStatusLabelBrailleKeyboard.BorderSides = global::System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabelBrailleKeyboard.BorderStyle = global::System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabelBrailleKeyboard.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabelBrailleKeyboard.Name = "toolStripStatusLabelBrailleKeyboard";
            resources.ApplyResources(this.toolStripStatusLabelBrailleKeyboard, "toolStripStatusLabelBrailleKeyboard");
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BorderSides = global::System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel1.BorderStyle = global::System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel1.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            this.toolStripStatusLabel1.Click += new System.EventHandler(this.toolStripStatusLabel1_Click);
            // 
            // toolStripStatusLabelRuleFile
            // 
            this.toolStripStatusLabelRuleFile.BorderSides = global::System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabelRuleFile.BorderStyle = global::System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabelRuleFile.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabelRuleFile.Name = "toolStripStatusLabelRuleFile";
            resources.ApplyResources(this.toolStripStatusLabelRuleFile, "toolStripStatusLabelRuleFile");
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.BorderSides = global::System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel2.BorderStyle = global::System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabel2.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
            // 
            // toolStripStatusLabelProgressBar
            // 
            resources.ApplyResources(this.toolStripStatusLabelProgressBar, "toolStripStatusLabelProgressBar");
            this.toolStripStatusLabelProgressBar.BorderSides = ((global::System.Windows.Forms.ToolStripStatusLabelBorderSides)(((global::System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | global::System.Windows.Forms.ToolStripStatusLabelBorderSides.Left) 
            | global::System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)));
            this.toolStripStatusLabelProgressBar.BorderStyle = global::System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabelProgressBar.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabelProgressBar.Name = "toolStripStatusLabelProgressBar";
            // 
            // toolStripProgressBar
            // 
            resources.ApplyResources(this.toolStripProgressBar, "toolStripProgressBar");
            this.toolStripProgressBar.ForeColor = global::System.Drawing.SystemColors.GradientActiveCaption;
            this.toolStripProgressBar.Name = "toolStripProgressBar";
            this.toolStripProgressBar.Step = 1;
            this.toolStripProgressBar.Style = global::System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // toolStripStatusLabelCaret
            // 
            resources.ApplyResources(this.toolStripStatusLabelCaret, "toolStripStatusLabelCaret");
            this.toolStripStatusLabelCaret.BorderSides = global::System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabelCaret.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabelCaret.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabelCaret.Name = "toolStripStatusLabelCaret";
            // 
            // toolStripStatusLabelCursor
            // 
            resources.ApplyResources(this.toolStripStatusLabelCursor, "toolStripStatusLabelCursor");
            this.toolStripStatusLabelCursor.BorderSides = global::System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabelCursor.BorderStyle = global::System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabelCursor.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabelCursor.Name = "toolStripStatusLabelCursor";
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = global::System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton,
            this.openToolStripButton,
            this.saveToolStripButton,
            this.printToolStripButton,
            this.toolStripSeparator,
            this.cutToolStripButton,
            this.copyToolStripButton,
            this.pasteToolStripButton,
            this.toolStripSeparator1,
            this.toolStripButtonSpellCheck,
            this.helpToolStripButton,
            this.toolStripComboBoxStyle,
            this.toolStripComboBoxFont,
            this.toolStripComboBoxFontSize,
            this.toolStripSeparator2,
            this.toolStripButtonBold,
            this.toolStripButtonItalic,
            this.toolStripButtonUnderline,
            this.toolStripSeparator4,
            this.toolStripButtonAlignmentLeft,
            this.toolStripButtonAlignmentCenter,
            this.toolStripButtonAlignmentRight,
            this.toolStripSeparator3,
            this.toolStripButtonListNumbered,
            this.toolStripButtonListBulleted,
            this.toolStripButtonListIncreaseIndent,
            this.toolStripButtonListDecreaseIndent});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = global::System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // newToolStripButton
            // 
            resources.ApplyResources(this.newToolStripButton, "newToolStripButton");
            this.newToolStripButton.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Click += new System.EventHandler(this.newToolStripButton_Click);
            // 
            // openToolStripButton
            // 
            resources.ApplyResources(this.openToolStripButton, "openToolStripButton");
            this.openToolStripButton.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Click += new System.EventHandler(this.openToolStripButton_Click);
            // 
            // saveToolStripButton
            // 
            resources.ApplyResources(this.saveToolStripButton, "saveToolStripButton");
            this.saveToolStripButton.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
            // 
            // printToolStripButton
            // 
            resources.ApplyResources(this.printToolStripButton, "printToolStripButton");
            this.printToolStripButton.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.printToolStripButton.Name = "printToolStripButton";
            this.printToolStripButton.Click += new System.EventHandler(this.printToolStripButton_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            // 
            // cutToolStripButton
            // 
            resources.ApplyResources(this.cutToolStripButton, "cutToolStripButton");
            this.cutToolStripButton.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cutToolStripButton.Name = "cutToolStripButton";
            this.cutToolStripButton.Click += new System.EventHandler(this.cutToolStripButton_Click);
            // 
            // copyToolStripButton
            // 
            resources.ApplyResources(this.copyToolStripButton, "copyToolStripButton");
            this.copyToolStripButton.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.copyToolStripButton.Name = "copyToolStripButton";
            this.copyToolStripButton.Click += new System.EventHandler(this.copyToolStripButton_Click);
            // 
            // pasteToolStripButton
            // 
            resources.ApplyResources(this.pasteToolStripButton, "pasteToolStripButton");
            this.pasteToolStripButton.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pasteToolStripButton.Name = "pasteToolStripButton";
            this.pasteToolStripButton.Click += new System.EventHandler(this.pasteToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripButtonSpellCheck
            // 
            resources.ApplyResources(this.toolStripButtonSpellCheck, "toolStripButtonSpellCheck");
            this.toolStripButtonSpellCheck.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSpellCheck.Name = "toolStripButtonSpellCheck";
            this.toolStripButtonSpellCheck.Click += new System.EventHandler(this.toolStripButtonSpellCheck_Click);
            // 
            // helpToolStripButton
            // 
            resources.ApplyResources(this.helpToolStripButton, "helpToolStripButton");
            this.helpToolStripButton.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.helpToolStripButton.Name = "helpToolStripButton";
            this.helpToolStripButton.Click += new System.EventHandler(this.helpToolStripButton_Click);
            // 
            // toolStripComboBoxStyle
            // 
            this.toolStripComboBoxStyle.DropDownHeight = 200;
            this.toolStripComboBoxStyle.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.toolStripComboBoxStyle, "toolStripComboBoxStyle");
            this.toolStripComboBoxStyle.Name = "toolStripComboBoxStyle";
            this.toolStripComboBoxStyle.Sorted = true;
            this.toolStripComboBoxStyle.Click += new System.EventHandler(this.toolStripComboBoxStyle_Click);
            // 
            // toolStripComboBoxFont
            // 
            this.toolStripComboBoxFont.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.toolStripComboBoxFont, "toolStripComboBoxFont");
            this.toolStripComboBoxFont.Name = "toolStripComboBoxFont";
            this.toolStripComboBoxFont.Click += new System.EventHandler(this.toolStripComboBoxFont_Click);
            // 
            // toolStripComboBoxFontSize
            // 
            this.toolStripComboBoxFontSize.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.toolStripComboBoxFontSize, "toolStripComboBoxFontSize");
            this.toolStripComboBoxFontSize.Name = "toolStripComboBoxFontSize";
            this.toolStripComboBoxFontSize.Click += new System.EventHandler(this.toolStripComboBoxFontSize_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // toolStripButtonBold
            // 
            resources.ApplyResources(this.toolStripButtonBold, "toolStripButtonBold");
            this.toolStripButtonBold.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonBold.Name = "toolStripButtonBold";
            this.toolStripButtonBold.Click += new System.EventHandler(this.toolStripButtonBold_Click);
            // 
            // toolStripButtonItalic
            // 
            resources.ApplyResources(this.toolStripButtonItalic, "toolStripButtonItalic");
            this.toolStripButtonItalic.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonItalic.Name = "toolStripButtonItalic";
            this.toolStripButtonItalic.Click += new System.EventHandler(this.toolStripButtonItalic_Click);
            // 
            // toolStripButtonUnderline
            // 
            resources.ApplyResources(this.toolStripButtonUnderline, "toolStripButtonUnderline");
            this.toolStripButtonUnderline.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonUnderline.Name = "toolStripButtonUnderline";
            this.toolStripButtonUnderline.Click += new System.EventHandler(this.toolStripButtonUnderline_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // toolStripButtonAlignmentLeft
            // 
            resources.ApplyResources(this.toolStripButtonAlignmentLeft, "toolStripButtonAlignmentLeft");
            this.toolStripButtonAlignmentLeft.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAlignmentLeft.Name = "toolStripButtonAlignmentLeft";
            this.toolStripButtonAlignmentLeft.Click += new System.EventHandler(this.toolStripButtonAlignmentLeft_Click);
            // 
            // toolStripButtonAlignmentCenter
            // 
            resources.ApplyResources(this.toolStripButtonAlignmentCenter, "toolStripButtonAlignmentCenter");
            this.toolStripButtonAlignmentCenter.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAlignmentCenter.Name = "toolStripButtonAlignmentCenter";
            this.toolStripButtonAlignmentCenter.Click += new System.EventHandler(this.toolStripButtonAlignmentCenter_Click);
            // 
            // toolStripButtonAlignmentRight
            // 
            resources.ApplyResources(this.toolStripButtonAlignmentRight, "toolStripButtonAlignmentRight");
            this.toolStripButtonAlignmentRight.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAlignmentRight.Name = "toolStripButtonAlignmentRight";
            this.toolStripButtonAlignmentRight.Click += new System.EventHandler(this.toolStripButtonAlignmentRight_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // toolStripButtonListNumbered
            // 
            resources.ApplyResources(this.toolStripButtonListNumbered, "toolStripButtonListNumbered");
            this.toolStripButtonListNumbered.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonListNumbered.Name = "toolStripButtonListNumbered";
            this.toolStripButtonListNumbered.Click += new System.EventHandler(this.toolStripButtonListNumbered_Click);
            // 
            // toolStripButtonListBulleted
            // 
            resources.ApplyResources(this.toolStripButtonListBulleted, "toolStripButtonListBulleted");
            this.toolStripButtonListBulleted.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonListBulleted.Name = "toolStripButtonListBulleted";
            this.toolStripButtonListBulleted.Click += new System.EventHandler(this.toolStripButtonListBulleted_Click);
            // 
            // toolStripButtonListIncreaseIndent
            // 
            resources.ApplyResources(this.toolStripButtonListIncreaseIndent, "toolStripButtonListIncreaseIndent");
            this.toolStripButtonListIncreaseIndent.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonListIncreaseIndent.Name = "toolStripButtonListIncreaseIndent";
            this.toolStripButtonListIncreaseIndent.Click += new System.EventHandler(this.toolStripButtonListIncreaseIndent_Click);
            // 
            // toolStripButtonListDecreaseIndent
            // 
            resources.ApplyResources(this.toolStripButtonListDecreaseIndent, "toolStripButtonListDecreaseIndent");
            this.toolStripButtonListDecreaseIndent.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonListDecreaseIndent.Name = "toolStripButtonListDecreaseIndent";
            this.toolStripButtonListDecreaseIndent.Click += new System.EventHandler(this.toolStripButtonListDecreaseIndent_Click);
            // 
            // wordDictionary
            // 
            this.wordDictionary.DictionaryFile = "sv-SE.dic";
            // 
            // uiCultureChangerFormMain
            // 
            this.uiCultureChangerFormMain.AddForm(this);
            // 
            // FormMain
            // 
            this.AllowDrop = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormMain";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.FormMain_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FormMain_DragEnter);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
