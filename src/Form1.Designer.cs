namespace ZalleDor
{
    using ZalleDor;

    partial class Form1
    {
        private void InitializeComponent()
        {

            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStartANewContestUsingTheCurrentDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuStartANewContestWithANewDatabaseFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.archiveLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuImportAdif = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExportADIF = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.transferViaAPIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem42 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuRemoveDuplicates = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.sortLogOnDateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripSeparator();
            this.writeCabrilloFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.resetCounterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripSeparator();
            this.copyListedItemsToClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuBackupOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.showFileLocationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuDownloadCountryFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.resetPointsForCurrentContestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem32 = new System.Windows.Forms.ToolStripSeparator();
            this.endToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.appearanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.formSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
            this.colorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
            this.resetColorsToLightThemeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem49 = new System.Windows.Forms.ToolStripSeparator();
            this.resetColorsToDarkThemeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.dXSpottingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripSeparator();
            this.viewSpectrumMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem45 = new System.Windows.Forms.ToolStripSeparator();
            this.jumpToNextSpotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem46 = new System.Windows.Forms.ToolStripSeparator();
            this.bandMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem47 = new System.Windows.Forms.ToolStripSeparator();
            this.largeDXSpotsFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.transmitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cWSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.phoneSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.digitalSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuShowRigInterface = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuShowFormNetwork = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.voiceNavigationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.listPreviousContactsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
            this.fillFieldsWhenTabbingFromCallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripSeparator();
            this.allowDuplicatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.postContestModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshRateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripSeparator();
            this.rSTDefaultsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recordRSTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem30 = new System.Windows.Forms.ToolStripSeparator();
            this.leapOverRSTFieldToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem31 = new System.Windows.Forms.ToolStripSeparator();
            this.cWToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem28 = new System.Windows.Forms.ToolStripSeparator();
            this.phoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem29 = new System.Windows.Forms.ToolStripSeparator();
            this.digitalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem27 = new System.Windows.Forms.ToolStripSeparator();
            this.resetColumnsToDefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.widthsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem38 = new System.Windows.Forms.ToolStripSeparator();
            this.orderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem36 = new System.Windows.Forms.ToolStripSeparator();
            this.qSOsHrRateThisPCOnlyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem35 = new System.Windows.Forms.ToolStripSeparator();
            this.superCheckPartialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem37 = new System.Windows.Forms.ToolStripSeparator();
            this.historyFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem41 = new System.Windows.Forms.ToolStripSeparator();
            this.webUploadContestStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.n3FJPHTMLFormattedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem44 = new System.Windows.Forms.ToolStripSeparator();
            this.otherOnlineScoreSitesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem34 = new System.Windows.Forms.ToolStripSeparator();
            this.applicationProgramInterfaceAPIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem40 = new System.Windows.Forms.ToolStripSeparator();
            this.registerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statisticsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripSeparator();
            this.graphToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem23 = new System.Windows.Forms.ToolStripSeparator();
            this.mapToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem25 = new System.Windows.Forms.ToolStripSeparator();
            this.countryListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem43 = new System.Windows.Forms.ToolStripSeparator();
            this.dXSpotsSummaryGraphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem50 = new System.Windows.Forms.ToolStripSeparator();
            this.grayLineMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBand160 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBand80 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBand60 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBand40 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBand30 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBand20 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBand17 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBand15 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBand12 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBand10 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBand6 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBand2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBand125 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBand70 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBand33 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBand23 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBand13 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBand9 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBand6cm = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBand3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBandSat = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBandOther = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem24 = new System.Windows.Forms.ToolStripSeparator();
            this.frequencyPrivilegesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuModeCW = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuModePH = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuModeDIG = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.askJulietChatbotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem52 = new System.Windows.Forms.ToolStripSeparator();
            this.veiwOnlineHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem26 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem33 = new System.Windows.Forms.ToolStripSeparator();
            this.donateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem39 = new System.Windows.Forms.ToolStripSeparator();
            this.preContestChecklistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem48 = new System.Windows.Forms.ToolStripSeparator();
            this.shortcutListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem51 = new System.Windows.Forms.ToolStripSeparator();
            this.thirdPartyAcknowledgementsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OperatortoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeQTHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listView1 = new System.Windows.Forms.ListView();
            this.lblDialogue = new System.Windows.Forms.Label();
            this.txtEntryCall = new System.Windows.Forms.TextBox();
            this.txtEntryClass = new System.Windows.Forms.TextBox();
            this.txtEntrySection = new System.Windows.Forms.TextBox();
            this.lblEntryCall = new System.Windows.Forms.Label();
            this.lblEntry3 = new System.Windows.Forms.Label();
            this.lblEntry2 = new System.Windows.Forms.Label();
            this.lblPossibleDuplicates = new System.Windows.Forms.Label();
            this.lblSmallDialogue = new System.Windows.Forms.Label();
            this.txtEntryAge = new System.Windows.Forms.TextBox();
            this.txtEntryARCI = new System.Windows.Forms.TextBox();
            this.txtEntryBand = new System.Windows.Forms.TextBox();
            this.txtEntryCategory = new System.Windows.Forms.TextBox();
            this.txtEntryCheck = new System.Windows.Forms.TextBox();
            this.txtEntryComments = new System.Windows.Forms.TextBox();
            this.txtEntryContinent = new System.Windows.Forms.TextBox();
            this.txtEntryCountryWorked = new System.Windows.Forms.TextBox();
            this.txtEntryCountyR = new System.Windows.Forms.TextBox();
            this.txtEntryCQZone = new System.Windows.Forms.TextBox();
            this.txtEntryOther1 = new System.Windows.Forms.TextBox();
            this.txtEntryNameR = new System.Windows.Forms.TextBox();
            this.txtEntryMode = new System.Windows.Forms.TextBox();
            this.txtEntryLightHouse = new System.Windows.Forms.TextBox();
            this.txtEntryITUz = new System.Windows.Forms.TextBox();
            this.txtEntryIOTA = new System.Windows.Forms.TextBox();
            this.txtEntryIARUzone = new System.Windows.Forms.TextBox();
            this.txtEntryGrid = new System.Windows.Forms.TextBox();
            this.txtEntryFrequency = new System.Windows.Forms.TextBox();
            this.txtEntryFists = new System.Windows.Forms.TextBox();
            this.txtEntryPrecedence = new System.Windows.Forms.TextBox();
            this.txtEntryPower = new System.Windows.Forms.TextBox();
            this.txtEntryPoints = new System.Windows.Forms.TextBox();
            this.txtEntryOther8 = new System.Windows.Forms.TextBox();
            this.txtEntryOther7 = new System.Windows.Forms.TextBox();
            this.txtEntryOther6 = new System.Windows.Forms.TextBox();
            this.txtEntryOther5 = new System.Windows.Forms.TextBox();
            this.txtEntryOther4 = new System.Windows.Forms.TextBox();
            this.txtEntryOther3 = new System.Windows.Forms.TextBox();
            this.txtEntryOther2 = new System.Windows.Forms.TextBox();
            this.txtEntrySatName = new System.Windows.Forms.TextBox();
            this.txtEntryRSTS = new System.Windows.Forms.TextBox();
            this.txtEntryRSTR = new System.Windows.Forms.TextBox();
            this.txtEntryQTHGroup = new System.Windows.Forms.TextBox();
            this.txtEntryQSLS = new System.Windows.Forms.TextBox();
            this.txtEntryQSLR = new System.Windows.Forms.TextBox();
            this.txtEntryQSLConfByS = new System.Windows.Forms.TextBox();
            this.txtEntryQSLConfByR = new System.Windows.Forms.TextBox();
            this.txtEntryPropMode = new System.Windows.Forms.TextBox();
            this.txtEntryPrefix = new System.Windows.Forms.TextBox();
            this.txtEntryTimeOff = new System.Windows.Forms.TextBox();
            this.txtEntryTimeOn = new System.Windows.Forms.TextBox();
            this.txtEntryState = new System.Windows.Forms.TextBox();
            this.txtEntry1010 = new System.Windows.Forms.TextBox();
            this.txtEntrySpcNum = new System.Windows.Forms.TextBox();
            this.txtEntrySPC = new System.Windows.Forms.TextBox();
            this.txtEntrySerialNoR = new System.Windows.Forms.TextBox();
            this.fileTimer = new System.Windows.Forms.Timer(this.components);
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.lblRecentContacts = new System.Windows.Forms.Label();
            this.lblScore = new System.Windows.Forms.Label();
            this.radioButtonAl = new System.Windows.Forms.RadioButton();
            this.radioButtonLast20 = new System.Windows.Forms.RadioButton();
            this.lblBand = new System.Windows.Forms.Label();
            this.lblMode = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.chkAnyPortionOfCall = new System.Windows.Forms.CheckBox();
            this.lblTimeRegular = new System.Windows.Forms.Label();
            this.lblTimeUTC = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblAMPM = new System.Windows.Forms.Label();
            this.tmrSecond = new System.Windows.Forms.Timer(this.components);
            this.lblUrCall = new System.Windows.Forms.Label();
            this.lblUrClass = new System.Windows.Forms.Label();
            this.lblUrSec = new System.Windows.Forms.Label();
            this.labelSectionBottom = new System.Windows.Forms.Label();
            this.labelSectionTop = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblQSO2 = new System.Windows.Forms.Label();
            this.lblQSO1 = new System.Windows.Forms.Label();
            this.lblQSO3 = new System.Windows.Forms.Label();
            this.lblQSO4 = new System.Windows.Forms.Label();
            this.lblQSO20 = new System.Windows.Forms.Label();
            this.lblQSO60 = new System.Windows.Forms.Label();
            this.lblScorePoints = new System.Windows.Forms.Label();
            this.lbl6 = new System.Windows.Forms.Label();
            this.lbl2 = new System.Windows.Forms.Label();
            this.lbl125 = new System.Windows.Forms.Label();
            this.lbl70 = new System.Windows.Forms.Label();
            this.lbl33 = new System.Windows.Forms.Label();
            this.tmrMinute = new System.Windows.Forms.Timer(this.components);
            this.lvDXSpot = new System.Windows.Forms.ListView();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.btnFind = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.tmrOnStartAfterLoad = new System.Windows.Forms.Timer(this.components);
            this.LooptimerDelay = new System.Windows.Forms.Timer(this.components);
            this.txtEntryDate = new System.Windows.Forms.TextBox();
            this.lblEntryDate = new System.Windows.Forms.Label();
            this.lblEntryTimeOn = new System.Windows.Forms.Label();
            this.tmrTest = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.lblFormBearing = new System.Windows.Forms.Label();
            this.lblFormMiles = new System.Windows.Forms.Label();
            this.lblFormContinent = new System.Windows.Forms.Label();
            this.lblUserFrequency = new System.Windows.Forms.Label();
            this.lblOperatingTime = new System.Windows.Forms.Label();
            this.btnOpTime = new System.Windows.Forms.Button();
            this.lblSerialNext = new System.Windows.Forms.Label();
            this.lblEntry5 = new System.Windows.Forms.Label();
            this.lblEntry4 = new System.Windows.Forms.Label();
            this.lblDXList = new System.Windows.Forms.Label();
            this.lblNew = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnClear = new System.Windows.Forms.Button();
            this.tmrWinkeyStatus = new System.Windows.Forms.Timer(this.components);
            this.lstGridW6 = new System.Windows.Forms.ListBox();
            this.lbl23 = new System.Windows.Forms.Label();
            this.lstGridW2 = new System.Windows.Forms.ListBox();
            this.lstGridW125 = new System.Windows.Forms.ListBox();
            this.lstGridW70 = new System.Windows.Forms.ListBox();
            this.lstGridW33 = new System.Windows.Forms.ListBox();
            this.lstGridW23 = new System.Windows.Forms.ListBox();
            this.btnWest = new System.Windows.Forms.Button();
            this.btnEast = new System.Windows.Forms.Button();
            this.btnNorth = new System.Windows.Forms.Button();
            this.btnSouth = new System.Windows.Forms.Button();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.lstGridW13 = new System.Windows.Forms.ListBox();
            this.lstGridW9 = new System.Windows.Forms.ListBox();
            this.lstGridW6cm = new System.Windows.Forms.ListBox();
            this.lstGridW3 = new System.Windows.Forms.ListBox();
            this.lbl13 = new System.Windows.Forms.Label();
            this.lbl9 = new System.Windows.Forms.Label();
            this.lbl6cm = new System.Windows.Forms.Label();
            this.lbl3 = new System.Windows.Forms.Label();
            this.lblStatus6 = new System.Windows.Forms.Label();
            this.lblStatus2 = new System.Windows.Forms.Label();
            this.lblStatus125 = new System.Windows.Forms.Label();
            this.lblStatus70 = new System.Windows.Forms.Label();
            this.lblStatus33 = new System.Windows.Forms.Label();
            this.lblStatus23 = new System.Windows.Forms.Label();
            this.lblStatus13 = new System.Windows.Forms.Label();
            this.lblStatus9 = new System.Windows.Forms.Label();
            this.lblStatus6cm = new System.Windows.Forms.Label();
            this.lblStatus3 = new System.Windows.Forms.Label();
            this.tmrTCPCheckRequest = new System.Windows.Forms.Timer(this.components);
            this.lblMilesForFormulaNotUsed = new System.Windows.Forms.Label();
            this.lblFormPoints = new System.Windows.Forms.Label();
            this.rtbSuperCP = new System.Windows.Forms.RichTextBox();
            this.btnSpotLast = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            //
            // menuStrip1
            //
            this.menuStrip1.AutoSize = false;
            this.menuStrip1.Font = new System.Drawing.Font("Arial", 12F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.bandToolStripMenuItem,
            this.modeToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.recallToolStripMenuItem,
            this.OperatortoolStripMenuItem,
            this.changeQTHToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            menuStrip1.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.menuStrip1.Size = new System.Drawing.Size(1904, 32);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            //
            // fileToolStripMenuItem
            //
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.toolStripMenuItem1,
            this.openToolStripMenuItem,
            this.toolStripSeparator8,
            this.archiveLogToolStripMenuItem,
            this.toolStripMenuItem2,
            this.mnuImportAdif,
            this.toolStripMenuItem3,
            this.mnuExportADIF,
            this.toolStripMenuItem5,
            this.transferViaAPIToolStripMenuItem,
            this.toolStripMenuItem42,
            this.mnuRemoveDuplicates,
            this.toolStripSeparator9,
            this.sortLogOnDateToolStripMenuItem,
            this.toolStripMenuItem19,
            this.writeCabrilloFileToolStripMenuItem,
            this.toolStripMenuItem4,
            this.resetCounterToolStripMenuItem,
            this.toolStripMenuItem18,
            this.copyListedItemsToClipboardToolStripMenuItem,
            this.toolStripMenuItem6,
            this.mnuBackupOptionsToolStripMenuItem,
            this.toolStripSeparator5,
            this.showFileLocationsToolStripMenuItem,
            this.toolStripSeparator10,
            this.mnuDownloadCountryFiles,
            this.toolStripSeparator11,
            this.resetPointsForCurrentContestToolStripMenuItem,
            this.toolStripMenuItem32,
            this.endToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(46, 32);
            this.fileToolStripMenuItem.Text = "&File";
            //
            // newToolStripMenuItem
            //
            this.newToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuStartANewContestUsingTheCurrentDatabaseToolStripMenuItem,
            this.toolStripSeparator7,
            this.mnuStartANewContestWithANewDatabaseFileToolStripMenuItem});
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(350, 22);
            this.newToolStripMenuItem.Text = "&New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            //
            // mnuStartANewContestUsingTheCurrentDatabaseToolStripMenuItem
            //
            this.mnuStartANewContestUsingTheCurrentDatabaseToolStripMenuItem.Name = "mnuStartANewContestUsingTheCurrentDatabaseToolStripMenuItem";
            this.mnuStartANewContestUsingTheCurrentDatabaseToolStripMenuItem.Size = new System.Drawing.Size(1129, 22);
            this.mnuStartANewContestUsingTheCurrentDatabaseToolStripMenuItem.Text = "Start a New Contest with the &Current Database File...";
            this.mnuStartANewContestUsingTheCurrentDatabaseToolStripMenuItem.Click += new System.EventHandler(this.mnuStartANewContestUsingTheCurrentDatabaseToolStripMenuItem_Click);
            //
            // toolStripSeparator7
            //
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(1126, 6);
            //
            // mnuStartANewContestWithANewDatabaseFileToolStripMenuItem
            //
            this.mnuStartANewContestWithANewDatabaseFileToolStripMenuItem.Name = "mnuStartANewContestWithANewDatabaseFileToolStripMenuItem";
            this.mnuStartANewContestWithANewDatabaseFileToolStripMenuItem.Size = new System.Drawing.Size(1129, 22);
            this.mnuStartANewContestWithANewDatabaseFileToolStripMenuItem.Text = "Start a New Contest with a &New Database File or New File Location...   (If you select an existing file name and location, you will erase any data in that file!)";
            this.mnuStartANewContestWithANewDatabaseFileToolStripMenuItem.Click += new System.EventHandler(this.mnuStartANewContestWithANewDatabaseFileToolStripMenuItem_Click);
            //
            // toolStripMenuItem1
            //
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(347, 6);
            //
            // openToolStripMenuItem
            //
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(350, 22);
            this.openToolStripMenuItem.Text = "Open...";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            //
            // toolStripSeparator8
            //
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(347, 6);
            //
            // archiveLogToolStripMenuItem
            //
            this.archiveLogToolStripMenuItem.Name = "archiveLogToolStripMenuItem";
            this.archiveLogToolStripMenuItem.Size = new System.Drawing.Size(350, 22);
            this.archiveLogToolStripMenuItem.Text = "&Save As...";
            this.archiveLogToolStripMenuItem.Click += new System.EventHandler(this.archiveLogToolStripMenuItem_Click);
            //
            // toolStripMenuItem2
            //
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(347, 6);
            //
            // mnuImportAdif
            //
            this.mnuImportAdif.Name = "mnuImportAdif";
            this.mnuImportAdif.Size = new System.Drawing.Size(350, 22);
            this.mnuImportAdif.Text = "&Import ADIF...";
            this.mnuImportAdif.Click += new System.EventHandler(this.mnuImportAdif_Click);
            //
            // toolStripMenuItem3
            //
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(347, 6);
            //
            // mnuExportADIF
            //
            this.mnuExportADIF.Name = "mnuExportADIF";
            this.mnuExportADIF.Size = new System.Drawing.Size(350, 22);
            this.mnuExportADIF.Text = "&Export ADIF...";
            this.mnuExportADIF.Click += new System.EventHandler(this.mnuExportADIF_Click);
            //
            // toolStripMenuItem5
            //
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(347, 6);
            //
            // transferViaAPIToolStripMenuItem
            //
            this.transferViaAPIToolStripMenuItem.Name = "transferViaAPIToolStripMenuItem";
            this.transferViaAPIToolStripMenuItem.Size = new System.Drawing.Size(350, 22);
            this.transferViaAPIToolStripMenuItem.Text = "&Transfer via API";
            this.transferViaAPIToolStripMenuItem.Click += new System.EventHandler(this.transferViaAPIToolStripMenuItem_Click);
            //
            // toolStripMenuItem42
            //
            this.toolStripMenuItem42.Name = "toolStripMenuItem42";
            this.toolStripMenuItem42.Size = new System.Drawing.Size(347, 6);
            //
            // mnuRemoveDuplicates
            //
            this.mnuRemoveDuplicates.Name = "mnuRemoveDuplicates";
            this.mnuRemoveDuplicates.Size = new System.Drawing.Size(350, 22);
            this.mnuRemoveDuplicates.Text = "&Remove Duplicates...";
            this.mnuRemoveDuplicates.Click += new System.EventHandler(this.mnuRemoveDuplicates_Click);
            //
            // toolStripSeparator9
            //
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(347, 6);
            //
            // sortLogOnDateToolStripMenuItem
            //
            this.sortLogOnDateToolStripMenuItem.Name = "sortLogOnDateToolStripMenuItem";
            this.sortLogOnDateToolStripMenuItem.Size = new System.Drawing.Size(350, 22);
            this.sortLogOnDateToolStripMenuItem.Text = "Sort Log on &Date...";
            this.sortLogOnDateToolStripMenuItem.Click += new System.EventHandler(this.sortLogOnDateToolStripMenuItem_Click);
            //
            // toolStripMenuItem19
            //
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(347, 6);
            //
            // writeCabrilloFileToolStripMenuItem
            //
            this.writeCabrilloFileToolStripMenuItem.Name = "writeCabrilloFileToolStripMenuItem";
            this.writeCabrilloFileToolStripMenuItem.Size = new System.Drawing.Size(350, 22);
            this.writeCabrilloFileToolStripMenuItem.Text = "&Write Cabrillo (Contest Submittal) File...";
            this.writeCabrilloFileToolStripMenuItem.Click += new System.EventHandler(this.writeCabrilloFileToolStripMenuItem_Click);
            //
            // toolStripMenuItem4
            //
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(347, 6);
            //
            // resetCounterToolStripMenuItem
            //
            this.resetCounterToolStripMenuItem.Name = "resetCounterToolStripMenuItem";
            this.resetCounterToolStripMenuItem.Size = new System.Drawing.Size(350, 22);
            this.resetCounterToolStripMenuItem.Text = "Reset Counter...";
            this.resetCounterToolStripMenuItem.Click += new System.EventHandler(this.resetCounterToolStripMenuItem_Click);
            //
            // toolStripMenuItem18
            //
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(347, 6);
            //
            // copyListedItemsToClipboardToolStripMenuItem
            //
            this.copyListedItemsToClipboardToolStripMenuItem.Name = "copyListedItemsToClipboardToolStripMenuItem";
            this.copyListedItemsToClipboardToolStripMenuItem.Size = new System.Drawing.Size(350, 22);
            this.copyListedItemsToClipboardToolStripMenuItem.Text = "&Copy Listed Items to Clipboard";
            this.copyListedItemsToClipboardToolStripMenuItem.Click += new System.EventHandler(this.copyListedItemsToClipboardToolStripMenuItem_Click);
            //
            // toolStripMenuItem6
            //
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(347, 6);
            //
            // mnuBackupOptionsToolStripMenuItem
            //
            this.mnuBackupOptionsToolStripMenuItem.Name = "mnuBackupOptionsToolStripMenuItem";
            this.mnuBackupOptionsToolStripMenuItem.Size = new System.Drawing.Size(350, 22);
            this.mnuBackupOptionsToolStripMenuItem.Text = "&Backup Options...";
            this.mnuBackupOptionsToolStripMenuItem.Click += new System.EventHandler(this.mnuBackupOptionsToolStripMenuItem_Click);
            //
            // toolStripSeparator5
            //
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(347, 6);
            //
            // showFileLocationsToolStripMenuItem
            //
            this.showFileLocationsToolStripMenuItem.Name = "showFileLocationsToolStripMenuItem";
            this.showFileLocationsToolStripMenuItem.Size = new System.Drawing.Size(350, 22);
            this.showFileLocationsToolStripMenuItem.Text = "&Show File Locations...";
            this.showFileLocationsToolStripMenuItem.Click += new System.EventHandler(this.showFileLocationsToolStripMenuItem_Click);
            //
            // toolStripSeparator10
            //
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(347, 6);
            //
            // mnuDownloadCountryFiles
            //
            this.mnuDownloadCountryFiles.Name = "mnuDownloadCountryFiles";
            this.mnuDownloadCountryFiles.Size = new System.Drawing.Size(350, 22);
            this.mnuDownloadCountryFiles.Text = "Download Country Files from AD1C";
            this.mnuDownloadCountryFiles.Click += new System.EventHandler(this.mnuDownloadCountryFiles_Click);
            //
            // toolStripSeparator11
            //
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(347, 6);
            //
            // resetPointsForCurrentContestToolStripMenuItem
            //
            this.resetPointsForCurrentContestToolStripMenuItem.Name = "resetPointsForCurrentContestToolStripMenuItem";
            this.resetPointsForCurrentContestToolStripMenuItem.Size = new System.Drawing.Size(350, 22);
            this.resetPointsForCurrentContestToolStripMenuItem.Text = "Reset Points for Current Contest...";
            this.resetPointsForCurrentContestToolStripMenuItem.Click += new System.EventHandler(this.resetPointsForCurrentContestToolStripMenuItem_Click);
            //
            // toolStripMenuItem32
            //
            this.toolStripMenuItem32.Name = "toolStripMenuItem32";
            this.toolStripMenuItem32.Size = new System.Drawing.Size(347, 6);
            //
            // endToolStripMenuItem
            //
            this.endToolStripMenuItem.Name = "endToolStripMenuItem";
            this.endToolStripMenuItem.Size = new System.Drawing.Size(350, 22);
            this.endToolStripMenuItem.Text = "&Exit";
            this.endToolStripMenuItem.Click += new System.EventHandler(this.endToolStripMenuItem_Click);
            //
            // settingsToolStripMenuItem
            //
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setupToolStripMenuItem,
            this.toolStripSeparator2,
            this.appearanceToolStripMenuItem,
            this.toolStripMenuItem7,
            this.dXSpottingToolStripMenuItem,
            this.toolStripMenuItem10,
            this.transmitToolStripMenuItem,
            this.toolStripMenuItem8,
            this.mnuShowRigInterface,
            this.toolStripMenuItem9,
            this.mnuShowFormNetwork,
            this.toolStripSeparator6,
            this.voiceNavigationToolStripMenuItem,
            this.toolStripMenuItem11,
            this.listPreviousContactsToolStripMenuItem,
            this.toolStripMenuItem13,
            this.fillFieldsWhenTabbingFromCallToolStripMenuItem,
            this.toolStripMenuItem20,
            this.allowDuplicatesToolStripMenuItem,
            this.toolStripMenuItem12,
            this.postContestModeToolStripMenuItem,
            this.toolStripMenuItem17,
            this.refreshRateToolStripMenuItem,
            this.toolStripMenuItem21,
            this.rSTDefaultsToolStripMenuItem,         
            this.toolStripMenuItem27,
            this.resetColumnsToDefaultToolStripMenuItem,
            this.toolStripMenuItem36,
            this.qSOsHrRateThisPCOnlyToolStripMenuItem,
            this.toolStripMenuItem35,
            this.superCheckPartialToolStripMenuItem,
            this.toolStripMenuItem37,
            this.historyFileToolStripMenuItem,
            this.toolStripMenuItem41,
            this.webUploadContestStatusToolStripMenuItem,
            this.toolStripMenuItem34,
            this.applicationProgramInterfaceAPIToolStripMenuItem,
            this.toolStripMenuItem40,
            this.registerToolStripMenuItem});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(77, 32);
            this.settingsToolStripMenuItem.Text = "&Settings";
            //
            // setupToolStripMenuItem
            //
            this.setupToolStripMenuItem.Name = "setupToolStripMenuItem";
            this.setupToolStripMenuItem.Size = new System.Drawing.Size(440, 22);
            this.setupToolStripMenuItem.Text = "&Setup...";
            this.setupToolStripMenuItem.Click += new System.EventHandler(this.setupToolStripMenuItem_Click);
            //
            // toolStripSeparator2
            //
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(437, 6);
            //
            // appearanceToolStripMenuItem
            //
            this.appearanceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.formSizeToolStripMenuItem,
            this.toolStripMenuItem14,
            this.colorsToolStripMenuItem,
            this.toolStripMenuItem15,
            this.resetColorsToLightThemeToolStripMenuItem,
            this.toolStripMenuItem49,
            this.resetColorsToDarkThemeToolStripMenuItem});
            this.appearanceToolStripMenuItem.Name = "appearanceToolStripMenuItem";
            this.appearanceToolStripMenuItem.Size = new System.Drawing.Size(440, 22);
            this.appearanceToolStripMenuItem.Text = "&Appearance";
            //
            // formSizeToolStripMenuItem
            //
            this.formSizeToolStripMenuItem.Name = "formSizeToolStripMenuItem";
            this.formSizeToolStripMenuItem.Size = new System.Drawing.Size(274, 22);
            this.formSizeToolStripMenuItem.Text = "&Form Size...";
            this.formSizeToolStripMenuItem.Click += new System.EventHandler(this.formSizeToolStripMenuItem_Click);
            //
            // toolStripMenuItem14
            //
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(271, 6);
            //
            // colorsToolStripMenuItem
            //
            this.colorsToolStripMenuItem.Name = "colorsToolStripMenuItem";
            this.colorsToolStripMenuItem.Size = new System.Drawing.Size(274, 22);
            this.colorsToolStripMenuItem.Text = "&Colors and Fonts...";
            this.colorsToolStripMenuItem.Click += new System.EventHandler(this.colorsToolStripMenuItem_Click);
            //
            // toolStripMenuItem15
            //
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(271, 6);
            //
            // resetColorsToLightThemeToolStripMenuItem
            //
            this.resetColorsToLightThemeToolStripMenuItem.Name = "resetColorsToLightThemeToolStripMenuItem";
            this.resetColorsToLightThemeToolStripMenuItem.Size = new System.Drawing.Size(274, 22);
            this.resetColorsToLightThemeToolStripMenuItem.Text = "Reset Colors to Light Theme";            
            this.resetColorsToLightThemeToolStripMenuItem.Click += new System.EventHandler(this.resetColorsToLightThemeToolStripMenuItem_Click);
            this.toolStripMenuItem49.Name = "toolStripMenuItem49";
            this.toolStripMenuItem49.Size = new System.Drawing.Size(271, 6);          
            this.resetColorsToDarkThemeToolStripMenuItem.Name = "resetColorsToDarkThemeToolStripMenuItem";
            this.resetColorsToDarkThemeToolStripMenuItem.Size = new System.Drawing.Size(274, 22);
            this.resetColorsToDarkThemeToolStripMenuItem.Text = "Reset Colors to Dark Theme";           
            this.resetColorsToDarkThemeToolStripMenuItem.Click += new System.EventHandler(this.resetColorsToDarkThemeToolStripMenuItem_Click);
            //
            // toolStripMenuItem7
            //
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(437, 6);
            //
            // dXSpottingToolStripMenuItem
            //
            this.dXSpottingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configureToolStripMenuItem,
            this.toolStripMenuItem16,
            this.viewSpectrumMapToolStripMenuItem,
            this.spotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem,
            this.toolStripMenuItem45,
            this.jumpToNextSpotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem,
            this.toolStripMenuItem46,
            this.bandMapToolStripMenuItem,
            this.toolStripMenuItem47,
            this.largeDXSpotsFormToolStripMenuItem});
            this.dXSpottingToolStripMenuItem.Name = "dXSpottingToolStripMenuItem";
            this.dXSpottingToolStripMenuItem.Size = new System.Drawing.Size(440, 22);
            this.dXSpottingToolStripMenuItem.Text = "&DX Spotting...";
            this.dXSpottingToolStripMenuItem.Click += new System.EventHandler(this.dXSpottingToolStripMenuItem_Click);
            //
            // configureToolStripMenuItem
            //
            this.configureToolStripMenuItem.Name = "configureToolStripMenuItem";
            this.configureToolStripMenuItem.Size = new System.Drawing.Size(513, 22);
            this.configureToolStripMenuItem.Text = "&Configure...";
            this.configureToolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            //
            // toolStripMenuItem16
            //
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(510, 6);
            //
            // viewSpectrumMapToolStripMenuItem
            //
            this.viewSpectrumMapToolStripMenuItem.Name = "viewSpectrumMapToolStripMenuItem";
            this.viewSpectrumMapToolStripMenuItem.Size = new System.Drawing.Size(513, 22);
            this.viewSpectrumMapToolStripMenuItem.Text = "&View Spectrum Map";
            this.viewSpectrumMapToolStripMenuItem.Visible = false;
            //
            // spotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem
            //
            this.spotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem.Name = "spotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem";
            this.spotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem.Size = new System.Drawing.Size(513, 22);
            this.spotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem.Text = "&Spot on Entry  (Disable when running a frequency)";
            this.spotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem.Click += new System.EventHandler(this.spotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem_Click);
            //
            // toolStripMenuItem45
            //
            this.toolStripMenuItem45.Name = "toolStripMenuItem45";
            this.toolStripMenuItem45.Size = new System.Drawing.Size(510, 6);
            //
            // jumpToNextSpotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem
            //
            this.jumpToNextSpotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem.Name = "jumpToNextSpotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem";
            this.jumpToNextSpotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem.Size = new System.Drawing.Size(513, 22);
            this.jumpToNextSpotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem.Text = "&Jump to Next Spot on Entry  (Disable when running a frequency)";
            this.jumpToNextSpotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem.Click += new System.EventHandler(this.jumpToNextSpotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem_Click);
            //
            // toolStripMenuItem46
            //
            this.toolStripMenuItem46.Name = "toolStripMenuItem46";
            this.toolStripMenuItem46.Size = new System.Drawing.Size(510, 6);
            //
            // bandMapToolStripMenuItem
            //
            this.bandMapToolStripMenuItem.Name = "bandMapToolStripMenuItem";
            this.bandMapToolStripMenuItem.Size = new System.Drawing.Size(513, 22);
            this.bandMapToolStripMenuItem.Text = "&Band Map";
            this.bandMapToolStripMenuItem.Click += new System.EventHandler(this.bandMapToolStripMenuItem_Click);
            //
            // toolStripMenuItem47
            //
            this.toolStripMenuItem47.Name = "toolStripMenuItem47";
            this.toolStripMenuItem47.Size = new System.Drawing.Size(510, 6);
            //
            // largeDXSpotsFormToolStripMenuItem
            //
            this.largeDXSpotsFormToolStripMenuItem.Name = "largeDXSpotsFormToolStripMenuItem";
            this.largeDXSpotsFormToolStripMenuItem.Size = new System.Drawing.Size(513, 22);
            this.largeDXSpotsFormToolStripMenuItem.Text = "&Large DX Spots Form";
            this.largeDXSpotsFormToolStripMenuItem.Click += new System.EventHandler(this.largeDXSpotsFormToolStripMenuItem_Click);
            //
            // toolStripMenuItem10
            //
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(437, 6);
            //
            // transmitToolStripMenuItem
            //
            this.transmitToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cWSetupToolStripMenuItem,
            this.toolStripSeparator3,
            this.phoneSetupToolStripMenuItem,
            this.toolStripSeparator4,
            this.digitalSetupToolStripMenuItem});
            this.transmitToolStripMenuItem.Name = "transmitToolStripMenuItem";
            this.transmitToolStripMenuItem.Size = new System.Drawing.Size(440, 22);
            this.transmitToolStripMenuItem.Text = "&Transmit";
            //
            // cWSetupToolStripMenuItem
            //
            this.cWSetupToolStripMenuItem.Name = "cWSetupToolStripMenuItem";
            this.cWSetupToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.cWSetupToolStripMenuItem.Text = "&CW Setup...";
            this.cWSetupToolStripMenuItem.Click += new System.EventHandler(this.cWSetupToolStripMenuItem_Click);
            //
            // toolStripSeparator3
            //
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(175, 6);
            //
            // phoneSetupToolStripMenuItem
            //
            this.phoneSetupToolStripMenuItem.Name = "phoneSetupToolStripMenuItem";
            this.phoneSetupToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.phoneSetupToolStripMenuItem.Text = "&Phone Setup...";
            this.phoneSetupToolStripMenuItem.Click += new System.EventHandler(this.phoneSetupToolStripMenuItem_Click);
            //
            // toolStripSeparator4
            //
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(175, 6);
            this.toolStripSeparator4.Visible = false;
            //
            // digitalSetupToolStripMenuItem
            //
            this.digitalSetupToolStripMenuItem.Name = "digitalSetupToolStripMenuItem";
            this.digitalSetupToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.digitalSetupToolStripMenuItem.Text = "&Digital Setup...";
            this.digitalSetupToolStripMenuItem.Visible = false;
            //
            // toolStripMenuItem8
            //
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(437, 6);
            //
            // mnuShowRigInterface
            //
            this.mnuShowRigInterface.Name = "mnuShowRigInterface";
            this.mnuShowRigInterface.Size = new System.Drawing.Size(440, 22);
            this.mnuShowRigInterface.Text = "&Rig Interface...";
            this.mnuShowRigInterface.Click += new System.EventHandler(this.mnuShowRigInterface_Click);
            //
            // toolStripMenuItem9
            //
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(437, 6);
            //
            // mnuShowFormNetwork
            //
            this.mnuShowFormNetwork.Name = "mnuShowFormNetwork";
            this.mnuShowFormNetwork.Size = new System.Drawing.Size(440, 22);
            this.mnuShowFormNetwork.Text = "&Network...";
            this.mnuShowFormNetwork.Click += new System.EventHandler(this.mnuShowFormNetwork_Click);
            //
            // toolStripSeparator6
            //
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(437, 6);
            //
            // voiceNavigationToolStripMenuItem
            //
            this.voiceNavigationToolStripMenuItem.Name = "voiceNavigationToolStripMenuItem";
            this.voiceNavigationToolStripMenuItem.Size = new System.Drawing.Size(440, 22);
            this.voiceNavigationToolStripMenuItem.Text = "&Voice Navigation...";
            this.voiceNavigationToolStripMenuItem.Click += new System.EventHandler(this.voiceNavigationToolStripMenuItem_Click);
            //
            // toolStripMenuItem11
            //
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(437, 6);
            //
            // listPreviousContactsToolStripMenuItem
            //
            this.listPreviousContactsToolStripMenuItem.Name = "listPreviousContactsToolStripMenuItem";
            this.listPreviousContactsToolStripMenuItem.Size = new System.Drawing.Size(440, 22);
            this.listPreviousContactsToolStripMenuItem.Text = "&List Previous Contacts When Tabbing from Call Field";            
            this.listPreviousContactsToolStripMenuItem.Click += new System.EventHandler(this.listPreviousContactsToolStripMenuItem_Click);
            //
            // toolStripMenuItem13
            //
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(437, 6);
            //
            // fillFieldsWhenTabbingFromCallToolStripMenuItem
            //
            this.fillFieldsWhenTabbingFromCallToolStripMenuItem.Name = "fillFieldsWhenTabbingFromCallToolStripMenuItem";
            this.fillFieldsWhenTabbingFromCallToolStripMenuItem.Size = new System.Drawing.Size(440, 22);
            this.fillFieldsWhenTabbingFromCallToolStripMenuItem.Text = "Fill Fields &When Tabbing from Call";
            this.fillFieldsWhenTabbingFromCallToolStripMenuItem.Visible = false;
            this.fillFieldsWhenTabbingFromCallToolStripMenuItem.Click += new System.EventHandler(this.fillFieldsWhenTabbingFromCallToolStripMenuItem_Click);
            //
            // toolStripMenuItem20
            //
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(437, 6);
            this.toolStripMenuItem20.Visible = false;
            //
            // allowDuplicatesToolStripMenuItem
            //
            this.allowDuplicatesToolStripMenuItem.Name = "allowDuplicatesToolStripMenuItem";
            this.allowDuplicatesToolStripMenuItem.Size = new System.Drawing.Size(440, 22);
            this.allowDuplicatesToolStripMenuItem.Text = "Allow Duplicates";
            this.allowDuplicatesToolStripMenuItem.Click += new System.EventHandler(this.allowDuplicatesToolStripMenuItem_Click);
            //
            // toolStripMenuItem12
            //
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(437, 6);
            //
            // postContestModeToolStripMenuItem
            //
            this.postContestModeToolStripMenuItem.Name = "postContestModeToolStripMenuItem";
            this.postContestModeToolStripMenuItem.Size = new System.Drawing.Size(440, 22);
            this.postContestModeToolStripMenuItem.Text = "&Post Contest Mode";
            this.postContestModeToolStripMenuItem.Click += new System.EventHandler(this.postContestModeToolStripMenuItem_Click);
            //
            // toolStripMenuItem17
            //
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(437, 6);
            //
            // refreshRateToolStripMenuItem
            //
            this.refreshRateToolStripMenuItem.Name = "refreshRateToolStripMenuItem";
            this.refreshRateToolStripMenuItem.Size = new System.Drawing.Size(440, 22);
            this.refreshRateToolStripMenuItem.Text = "Re&fresh Rate...";
            this.refreshRateToolStripMenuItem.Click += new System.EventHandler(this.refreshRateToolStripMenuItem_Click);
            //
            // toolStripMenuItem21
            //
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Size = new System.Drawing.Size(437, 6);
            //
            // rSTDefaultsToolStripMenuItem
            //
            this.rSTDefaultsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.recordRSTToolStripMenuItem,
            this.toolStripMenuItem30,
            this.leapOverRSTFieldToolStripMenuItem,           
            this.toolStripMenuItem31,
            this.cWToolStripMenuItem,
            this.toolStripMenuItem28,
            this.phoneToolStripMenuItem,
            this.toolStripMenuItem29,
            this.digitalToolStripMenuItem});
            this.rSTDefaultsToolStripMenuItem.Name = "rSTDefaultsToolStripMenuItem";
            this.rSTDefaultsToolStripMenuItem.Size = new System.Drawing.Size(440, 22);
            this.rSTDefaultsToolStripMenuItem.Text = "RS(T) Settings and Defa&ults";
            //
            // recordRSTToolStripMenuItem
            //
            this.recordRSTToolStripMenuItem.Name = "recordRSTToolStripMenuItem";
            this.recordRSTToolStripMenuItem.Size = new System.Drawing.Size(458, 22);
            this.recordRSTToolStripMenuItem.Text = "Record RST";
            this.recordRSTToolStripMenuItem.Click += new System.EventHandler(this.recordRSTToolStripMenuItem_Click);
            //
            // toolStripMenuItem30
            //
            this.toolStripMenuItem30.Name = "toolStripMenuItem30";
            this.toolStripMenuItem30.Size = new System.Drawing.Size(455, 6);
            //
            // leapOverRSTFieldToolStripMenuItem
            //
            this.leapOverRSTFieldToolStripMenuItem.Name = "leapOverRSTFieldToolStripMenuItem";
            this.leapOverRSTFieldToolStripMenuItem.Size = new System.Drawing.Size(458, 22);
            this.leapOverRSTFieldToolStripMenuItem.Text = "Leap Over RST Fields and Automatically Enter Defaults";
            this.leapOverRSTFieldToolStripMenuItem.Click += new System.EventHandler(this.leapOverRSTFieldToolStripMenuItem_Click);
            //
            // toolStripMenuItem31
            //
            this.toolStripMenuItem31.Name = "toolStripMenuItem31";
            this.toolStripMenuItem31.Size = new System.Drawing.Size(455, 6);
            //
            // cWToolStripMenuItem
            //
            this.cWToolStripMenuItem.Name = "cWToolStripMenuItem";
            this.cWToolStripMenuItem.Size = new System.Drawing.Size(458, 22);
            this.cWToolStripMenuItem.Text = "Set CW Default RST...";
            this.cWToolStripMenuItem.Click += new System.EventHandler(this.cWToolStripMenuItem_Click);
            //
            // toolStripMenuItem28
            //
            this.toolStripMenuItem28.Name = "toolStripMenuItem28";
            this.toolStripMenuItem28.Size = new System.Drawing.Size(455, 6);
            //
            // phoneToolStripMenuItem
            //
            this.phoneToolStripMenuItem.Name = "phoneToolStripMenuItem";
            this.phoneToolStripMenuItem.Size = new System.Drawing.Size(458, 22);
            this.phoneToolStripMenuItem.Text = "Set Phone Default RS...";
            this.phoneToolStripMenuItem.Click += new System.EventHandler(this.phoneToolStripMenuItem_Click);
            //
            // toolStripMenuItem29
            //
            this.toolStripMenuItem29.Name = "toolStripMenuItem29";
            this.toolStripMenuItem29.Size = new System.Drawing.Size(455, 6);
            //
            // digitalToolStripMenuItem
            //
            this.digitalToolStripMenuItem.Name = "digitalToolStripMenuItem";
            this.digitalToolStripMenuItem.Size = new System.Drawing.Size(458, 22);
            this.digitalToolStripMenuItem.Text = "Set Digital Default RST...";
            this.digitalToolStripMenuItem.Click += new System.EventHandler(this.digitalToolStripMenuItem_Click);
            //
            // toolStripMenuItem27
            //
            this.toolStripMenuItem27.Name = "toolStripMenuItem27";
            this.toolStripMenuItem27.Size = new System.Drawing.Size(437, 6);
            //
            // resetColumnsToDefaultToolStripMenuItem
            //
            this.resetColumnsToDefaultToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.widthsToolStripMenuItem,
            this.toolStripMenuItem38,
            this.orderToolStripMenuItem});
            this.resetColumnsToDefaultToolStripMenuItem.Name = "resetColumnsToDefaultToolStripMenuItem";
            this.resetColumnsToDefaultToolStripMenuItem.Size = new System.Drawing.Size(440, 22);
            this.resetColumnsToDefaultToolStripMenuItem.Text = "Reset Columns to Default";
            //
            // widthsToolStripMenuItem
            //
            this.widthsToolStripMenuItem.Name = "widthsToolStripMenuItem";
            this.widthsToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.widthsToolStripMenuItem.Text = "Widths";
            this.widthsToolStripMenuItem.Click += new System.EventHandler(this.widthsToolStripMenuItem_Click);
            //
            // toolStripMenuItem38
            //
            this.toolStripMenuItem38.Name = "toolStripMenuItem38";
            this.toolStripMenuItem38.Size = new System.Drawing.Size(121, 6);
            //
            // orderToolStripMenuItem
            //
            this.orderToolStripMenuItem.Name = "orderToolStripMenuItem";
            this.orderToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.orderToolStripMenuItem.Text = "Order";
            this.orderToolStripMenuItem.Click += new System.EventHandler(this.orderToolStripMenuItem_Click);
            //
            // toolStripMenuItem36
            //
            this.toolStripMenuItem36.Name = "toolStripMenuItem36";
            this.toolStripMenuItem36.Size = new System.Drawing.Size(437, 6);
            //
            // qSOsHrRateThisPCOnlyToolStripMenuItem
            //
            this.qSOsHrRateThisPCOnlyToolStripMenuItem.Name = "qSOsHrRateThisPCOnlyToolStripMenuItem";
            this.qSOsHrRateThisPCOnlyToolStripMenuItem.Size = new System.Drawing.Size(440, 22);
            this.qSOsHrRateThisPCOnlyToolStripMenuItem.Text = "&QSOs / Hr Rate This PC Only";
            this.qSOsHrRateThisPCOnlyToolStripMenuItem.Click += new System.EventHandler(this.qSOsHrRateThisPCOnlyToolStripMenuItem_Click);
            //
            // toolStripMenuItem35
            //
            this.toolStripMenuItem35.Name = "toolStripMenuItem35";
            this.toolStripMenuItem35.Size = new System.Drawing.Size(437, 6);
            //
            // superCheckPartialToolStripMenuItem
            //
            this.superCheckPartialToolStripMenuItem.Name = "superCheckPartialToolStripMenuItem";
            this.superCheckPartialToolStripMenuItem.Size = new System.Drawing.Size(440, 22);
            this.superCheckPartialToolStripMenuItem.Text = "Super Check Partial...";
            this.superCheckPartialToolStripMenuItem.Click += new System.EventHandler(this.superCheckPartialToolStripMenuItem_Click);
            //
            // toolStripMenuItem37
            //
            this.toolStripMenuItem37.Name = "toolStripMenuItem37";
            this.toolStripMenuItem37.Size = new System.Drawing.Size(437, 6);
            //
            // historyFileToolStripMenuItem
            //
            this.historyFileToolStripMenuItem.Name = "historyFileToolStripMenuItem";
            this.historyFileToolStripMenuItem.Size = new System.Drawing.Size(440, 22);
            this.historyFileToolStripMenuItem.Text = "&History File... ";
            this.historyFileToolStripMenuItem.Click += new System.EventHandler(this.historyFileToolStripMenuItem_Click);
            //
            // toolStripMenuItem41
            //
            this.toolStripMenuItem41.Name = "toolStripMenuItem41";
            this.toolStripMenuItem41.Size = new System.Drawing.Size(437, 6);
            //
            // webUploadContestStatusToolStripMenuItem
            //
            this.webUploadContestStatusToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.n3FJPHTMLFormattedToolStripMenuItem,
            this.toolStripMenuItem44,
            this.otherOnlineScoreSitesToolStripMenuItem});
            this.webUploadContestStatusToolStripMenuItem.Name = "webUploadContestStatusToolStripMenuItem";
            this.webUploadContestStatusToolStripMenuItem.Size = new System.Drawing.Size(440, 22);
            this.webUploadContestStatusToolStripMenuItem.Text = "Web Upload Contest Status...";
            this.webUploadContestStatusToolStripMenuItem.Click += new System.EventHandler(this.webUploadContestStatusToolStripMenuItem_Click);
            //
            // n3FJPHTMLFormattedToolStripMenuItem
            //
            this.n3FJPHTMLFormattedToolStripMenuItem.Name = "n3FJPHTMLFormattedToolStripMenuItem";
            this.n3FJPHTMLFormattedToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.n3FJPHTMLFormattedToolStripMenuItem.Text = "FENVIDEX HTML Formatted";
            this.n3FJPHTMLFormattedToolStripMenuItem.Visible = false;
            this.n3FJPHTMLFormattedToolStripMenuItem.Click += new System.EventHandler(this.n3FJPHTMLFormattedToolStripMenuItem_Click);
            //
            // toolStripMenuItem44
            //
            this.toolStripMenuItem44.Name = "toolStripMenuItem44";
            this.toolStripMenuItem44.Size = new System.Drawing.Size(245, 6);
            this.toolStripMenuItem44.Visible = false;
            //
            // otherOnlineScoreSitesToolStripMenuItem
            //
            this.otherOnlineScoreSitesToolStripMenuItem.Name = "otherOnlineScoreSitesToolStripMenuItem";
            this.otherOnlineScoreSitesToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.otherOnlineScoreSitesToolStripMenuItem.Text = "Other Online Score Sites";
            this.otherOnlineScoreSitesToolStripMenuItem.Visible = false;
            this.otherOnlineScoreSitesToolStripMenuItem.Click += new System.EventHandler(this.otherOnlineScoreSitesToolStripMenuItem_Click);
            //
            // toolStripMenuItem34
            //
            this.toolStripMenuItem34.Name = "toolStripMenuItem34";
            this.toolStripMenuItem34.Size = new System.Drawing.Size(437, 6);
            //
            // applicationProgramInterfaceAPIToolStripMenuItem
            //
            this.applicationProgramInterfaceAPIToolStripMenuItem.Name = "applicationProgramInterfaceAPIToolStripMenuItem";
            this.applicationProgramInterfaceAPIToolStripMenuItem.Size = new System.Drawing.Size(440, 22);
            this.applicationProgramInterfaceAPIToolStripMenuItem.Text = "Application Program Interface (API)...";
            this.applicationProgramInterfaceAPIToolStripMenuItem.Click += new System.EventHandler(this.applicationProgramInterfaceAPIToolStripMenuItem_Click);
            //
            // toolStripMenuItem40
            //
            this.toolStripMenuItem40.Name = "toolStripMenuItem40";
            this.toolStripMenuItem40.Size = new System.Drawing.Size(437, 6);
            //
            // registerToolStripMenuItem
            //
            this.registerToolStripMenuItem.Name = "registerToolStripMenuItem";
            this.registerToolStripMenuItem.Size = new System.Drawing.Size(440, 22);
            this.registerToolStripMenuItem.Text = "Re&gister...";
            this.registerToolStripMenuItem.Click += new System.EventHandler(this.registerToolStripMenuItem_Click);
            //
            // viewToolStripMenuItem
            //
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statisticsToolStripMenuItem,
            this.toolStripMenuItem22,
            this.graphToolStripMenuItem1,
            this.toolStripMenuItem23,
            this.mapToolStripMenuItem1,
            this.toolStripMenuItem25,
            this.countryListToolStripMenuItem,
            this.toolStripMenuItem43,
            this.dXSpotsSummaryGraphToolStripMenuItem,
            this.toolStripMenuItem50,
            this.grayLineMapToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(55, 32);
            this.viewToolStripMenuItem.Text = "&View";
            //
            // statisticsToolStripMenuItem
            //
            this.statisticsToolStripMenuItem.Name = "statisticsToolStripMenuItem";
            this.statisticsToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.statisticsToolStripMenuItem.Text = "&Statistics...";
            this.statisticsToolStripMenuItem.Click += new System.EventHandler(this.statisticsToolStripMenuItem_Click);
            //
            // toolStripMenuItem22
            //
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            this.toolStripMenuItem22.Size = new System.Drawing.Size(258, 6);
            //
            // graphToolStripMenuItem1
            //
            this.graphToolStripMenuItem1.Name = "graphToolStripMenuItem1";
            this.graphToolStripMenuItem1.Size = new System.Drawing.Size(261, 22);
            this.graphToolStripMenuItem1.Text = "&Graph...";
            this.graphToolStripMenuItem1.Click += new System.EventHandler(this.graphToolStripMenuItem1_Click);
            //
            // toolStripMenuItem23
            //
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            this.toolStripMenuItem23.Size = new System.Drawing.Size(258, 6);
            //
            // mapToolStripMenuItem1
            //
            this.mapToolStripMenuItem1.Name = "mapToolStripMenuItem1";
            this.mapToolStripMenuItem1.Size = new System.Drawing.Size(261, 22);
            this.mapToolStripMenuItem1.Text = "&Map...";
            this.mapToolStripMenuItem1.Visible = false;
            this.mapToolStripMenuItem1.Click += new System.EventHandler(this.mapToolStripMenuItem1_Click);
            //
            // toolStripMenuItem25
            //
            this.toolStripMenuItem25.Name = "toolStripMenuItem25";
            this.toolStripMenuItem25.Size = new System.Drawing.Size(258, 6);
            this.toolStripMenuItem25.Visible = false;
            //
            // countryListToolStripMenuItem
            //
            this.countryListToolStripMenuItem.Name = "countryListToolStripMenuItem";
            this.countryListToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.countryListToolStripMenuItem.Text = "&Country List...";
            this.countryListToolStripMenuItem.Click += new System.EventHandler(this.countryListToolStripMenuItem_Click);
            //
            // toolStripMenuItem43
            //
            this.toolStripMenuItem43.Name = "toolStripMenuItem43";
            this.toolStripMenuItem43.Size = new System.Drawing.Size(258, 6);
            //
            // dXSpotsSummaryGraphToolStripMenuItem
            //
            this.dXSpotsSummaryGraphToolStripMenuItem.Name = "dXSpotsSummaryGraphToolStripMenuItem";
            this.dXSpotsSummaryGraphToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.dXSpotsSummaryGraphToolStripMenuItem.Text = "&DX Spots Summary Graph";
            this.dXSpotsSummaryGraphToolStripMenuItem.Click += new System.EventHandler(this.dXSpotsSummaryGraphToolStripMenuItem_Click);
            //
            // toolStripMenuItem50
            //
            this.toolStripMenuItem50.Name = "toolStripMenuItem50";
            this.toolStripMenuItem50.Size = new System.Drawing.Size(258, 6);
            //
            // grayLineMapToolStripMenuItem
            //
            this.grayLineMapToolStripMenuItem.Name = "grayLineMapToolStripMenuItem";
            this.grayLineMapToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.grayLineMapToolStripMenuItem.Text = "Gray &Line Map...";
            this.grayLineMapToolStripMenuItem.Click += new System.EventHandler(this.grayLineMapToolStripMenuItem_Click);
            //
            // bandToolStripMenuItem
            //
            this.bandToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBand160,
            this.mnuBand80,
            this.mnuBand60,
            this.mnuBand40,
            this.mnuBand30,
            this.mnuBand20,
            this.mnuBand17,
            this.mnuBand15,
            this.mnuBand12,
            this.mnuBand10,
            this.mnuBand6,
            this.mnuBand2,
            this.mnuBand125,
            this.mnuBand70,
            this.mnuBand33,
            this.mnuBand23,
            this.mnuBand13,
            this.mnuBand9,
            this.mnuBand6cm,
            this.mnuBand3,
            this.mnuBandSat,
            this.mnuBandOther,
            this.toolStripMenuItem24,
            this.frequencyPrivilegesToolStripMenuItem});
            this.bandToolStripMenuItem.Name = "bandToolStripMenuItem";
            this.bandToolStripMenuItem.Size = new System.Drawing.Size(57, 32);
            this.bandToolStripMenuItem.Text = "&Band";
            this.bandToolStripMenuItem.Visible = false;
            //
            // mnuBand160
            //
            this.mnuBand160.Name = "mnuBand160";
            this.mnuBand160.Size = new System.Drawing.Size(234, 22);
            this.mnuBand160.Text = "160";
            this.mnuBand160.Visible = false;
            this.mnuBand160.Click += new System.EventHandler(this.mnuBand160_Click);
            //
            // mnuBand80
            //
            this.mnuBand80.Name = "mnuBand80";
            this.mnuBand80.Size = new System.Drawing.Size(234, 22);
            this.mnuBand80.Text = "80";
            this.mnuBand80.Visible = false;
            this.mnuBand80.Click += new System.EventHandler(this.mnuBand80_Click);
            //
            // mnuBand60
            //
            this.mnuBand60.Name = "mnuBand60";
            this.mnuBand60.Size = new System.Drawing.Size(234, 22);
            this.mnuBand60.Text = "60";
            this.mnuBand60.Visible = false;
            this.mnuBand60.Click += new System.EventHandler(this.mnuBand60_Click);
            //
            // mnuBand40
            //
            this.mnuBand40.Name = "mnuBand40";
            this.mnuBand40.Size = new System.Drawing.Size(234, 22);
            this.mnuBand40.Text = "40";
            this.mnuBand40.Visible = false;
            this.mnuBand40.Click += new System.EventHandler(this.mnuBand40_Click);
            //
            // mnuBand30
            //
            this.mnuBand30.Name = "mnuBand30";
            this.mnuBand30.Size = new System.Drawing.Size(234, 22);
            this.mnuBand30.Text = "30";
            this.mnuBand30.Visible = false;
            this.mnuBand30.Click += new System.EventHandler(this.mnuBand30_Click);
            //
            // mnuBand20
            //
            this.mnuBand20.Name = "mnuBand20";
            this.mnuBand20.Size = new System.Drawing.Size(234, 22);
            this.mnuBand20.Text = "20";
            this.mnuBand20.Visible = false;
            this.mnuBand20.Click += new System.EventHandler(this.mnuBand20_Click);
            //
            // mnuBand17
            //
            this.mnuBand17.Name = "mnuBand17";
            this.mnuBand17.Size = new System.Drawing.Size(234, 22);
            this.mnuBand17.Text = "17";
            this.mnuBand17.Visible = false;
            this.mnuBand17.Click += new System.EventHandler(this.mnuBand17_Click);
            //
            // mnuBand15
            //
            this.mnuBand15.Name = "mnuBand15";
            this.mnuBand15.Size = new System.Drawing.Size(234, 22);
            this.mnuBand15.Text = "15";
            this.mnuBand15.Visible = false;
            this.mnuBand15.Click += new System.EventHandler(this.mnuBand15_Click);
            //
            // mnuBand12
            //
            this.mnuBand12.Name = "mnuBand12";
            this.mnuBand12.Size = new System.Drawing.Size(234, 22);
            this.mnuBand12.Text = "12";
            this.mnuBand12.Visible = false;
            this.mnuBand12.Click += new System.EventHandler(this.mnuBand12_Click);
            //
            // mnuBand10
            //
            this.mnuBand10.Name = "mnuBand10";
            this.mnuBand10.Size = new System.Drawing.Size(234, 22);
            this.mnuBand10.Text = "10";
            this.mnuBand10.Visible = false;
            this.mnuBand10.Click += new System.EventHandler(this.mnuBand10_Click);
            //
            // mnuBand6
            //
            this.mnuBand6.Name = "mnuBand6";
            this.mnuBand6.Size = new System.Drawing.Size(234, 22);
            this.mnuBand6.Text = "6 (50 MHz)";
            this.mnuBand6.Click += new System.EventHandler(this.mnuBand6_Click);
            //
            // mnuBand2
            //
            this.mnuBand2.Name = "mnuBand2";
            this.mnuBand2.Size = new System.Drawing.Size(234, 22);
            this.mnuBand2.Text = "2 (144 MHz)";
            this.mnuBand2.Click += new System.EventHandler(this.mnuBand2_Click);
            //
            // mnuBand125
            //
            this.mnuBand125.Name = "mnuBand125";
            this.mnuBand125.Size = new System.Drawing.Size(234, 22);
            this.mnuBand125.Text = "1.25 (222 MHz)";
            this.mnuBand125.Click += new System.EventHandler(this.mnuBand125_Click);
            //
            // mnuBand70
            //
            this.mnuBand70.Name = "mnuBand70";
            this.mnuBand70.Size = new System.Drawing.Size(234, 22);
            this.mnuBand70.Text = "70 cm (432 MHz)";
            this.mnuBand70.Click += new System.EventHandler(this.mnuBand70_Click);
            //
            // mnuBand33
            //
            this.mnuBand33.Name = "mnuBand33";
            this.mnuBand33.Size = new System.Drawing.Size(234, 22);
            this.mnuBand33.Text = "33 cm (902 MHz)";
            this.mnuBand33.Click += new System.EventHandler(this.mnuBand33_Click);
            //
            // mnuBand23
            //
            this.mnuBand23.Name = "mnuBand23";
            this.mnuBand23.Size = new System.Drawing.Size(234, 22);
            this.mnuBand23.Text = "23 cm (1.3 GHz)";
            this.mnuBand23.Click += new System.EventHandler(this.mnuBand23_Click);
            //
            // mnuBand13
            //
            this.mnuBand13.Name = "mnuBand13";
            this.mnuBand13.Size = new System.Drawing.Size(234, 22);
            this.mnuBand13.Text = "13 cm (2.3 GHz)";
            this.mnuBand13.Click += new System.EventHandler(this.mnuBand13_Click);
            //
            // mnuBand9
            //
            this.mnuBand9.Name = "mnuBand9";
            this.mnuBand9.Size = new System.Drawing.Size(234, 22);
            this.mnuBand9.Text = "9 cm (3.5 GHz)";
            this.mnuBand9.Click += new System.EventHandler(this.mnuBand9_Click);
            //
            // mnuBand6cm
            //
            this.mnuBand6cm.Name = "mnuBand6cm";
            this.mnuBand6cm.Size = new System.Drawing.Size(234, 22);
            this.mnuBand6cm.Text = "6 cm (5.8 GHz)";
            this.mnuBand6cm.Click += new System.EventHandler(this.mnuBand6cm_Click);
            //
            // mnuBand3
            //
            this.mnuBand3.Name = "mnuBand3";
            this.mnuBand3.Size = new System.Drawing.Size(234, 22);
            this.mnuBand3.Text = "3 cm (10 GHz)";
            this.mnuBand3.Click += new System.EventHandler(this.mnuBand3_Click);
            //
            // mnuBandSat
            //
            this.mnuBandSat.Name = "mnuBandSat";
            this.mnuBandSat.Size = new System.Drawing.Size(234, 22);
            this.mnuBandSat.Text = "Satellite";
            this.mnuBandSat.Visible = false;
            this.mnuBandSat.Click += new System.EventHandler(this.mnuBandSat_Click);
            //
            // mnuBandOther
            //
            this.mnuBandOther.Name = "mnuBandOther";
            this.mnuBandOther.Size = new System.Drawing.Size(234, 22);
            this.mnuBandOther.Text = "Other";
            this.mnuBandOther.Visible = false;
            this.mnuBandOther.Click += new System.EventHandler(this.mnuBandOther_Click);
            //
            // toolStripMenuItem24
            //
            this.toolStripMenuItem24.Name = "toolStripMenuItem24";
            this.toolStripMenuItem24.Size = new System.Drawing.Size(231, 6);
            //
            // frequencyPrivilegesToolStripMenuItem
            //
            this.frequencyPrivilegesToolStripMenuItem.Name = "frequencyPrivilegesToolStripMenuItem";
            this.frequencyPrivilegesToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.frequencyPrivilegesToolStripMenuItem.Text = "&Frequency Privileges...";
            this.frequencyPrivilegesToolStripMenuItem.Click += new System.EventHandler(this.frequencyPrivilegesToolStripMenuItem_Click);
            //
            // modeToolStripMenuItem
            //
            this.modeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuModeCW,
            this.mnuModePH,
            this.mnuModeDIG});
            this.modeToolStripMenuItem.Name = "modeToolStripMenuItem";
            this.modeToolStripMenuItem.Size = new System.Drawing.Size(60, 32);
            this.modeToolStripMenuItem.Text = "&Mode";
            this.modeToolStripMenuItem.Visible = false;
            //
            // mnuModeCW
            //
            this.mnuModeCW.Name = "mnuModeCW";
            this.mnuModeCW.Size = new System.Drawing.Size(121, 22);
            this.mnuModeCW.Text = "&CW";
            this.mnuModeCW.Click += new System.EventHandler(this.mnuModeCW_Click);
            //
            // mnuModePH
            //
            this.mnuModePH.Name = "mnuModePH";
            this.mnuModePH.Size = new System.Drawing.Size(121, 22);
            this.mnuModePH.Text = "&Phone";
            this.mnuModePH.Click += new System.EventHandler(this.mnuModePH_Click);
            //
            // mnuModeDIG
            //
            this.mnuModeDIG.Name = "mnuModeDIG";
            this.mnuModeDIG.Size = new System.Drawing.Size(121, 22);
            this.mnuModeDIG.Text = "&Digital";
            this.mnuModeDIG.Click += new System.EventHandler(this.mnuModeDIG_Click);
            //
            // helpToolStripMenuItem
            //
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.askJulietChatbotToolStripMenuItem,
            this.toolStripMenuItem52,
            this.veiwOnlineHelpToolStripMenuItem,
            this.toolStripMenuItem26,
            this.aboutToolStripMenuItem,
            this.toolStripMenuItem33,
            this.donateToolStripMenuItem,
            this.toolStripMenuItem39,
            this.preContestChecklistToolStripMenuItem,
            this.toolStripMenuItem48,
            this.shortcutListToolStripMenuItem,
            this.toolStripMenuItem51,
            this.thirdPartyAcknowledgementsToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(52, 32);
            this.helpToolStripMenuItem.Text = "&Help";
            //
            // askJulietChatbotToolStripMenuItem
            //
            this.askJulietChatbotToolStripMenuItem.Name = "askJulietChatbotToolStripMenuItem";
            this.askJulietChatbotToolStripMenuItem.Size = new System.Drawing.Size(302, 22);
            this.askJulietChatbotToolStripMenuItem.Text = "Ask &Juliet (Chatbot)...";
            this.askJulietChatbotToolStripMenuItem.Click += new System.EventHandler(this.askJulietChatbotToolStripMenuItem_Click);
            //
            // toolStripMenuItem52
            //
            this.toolStripMenuItem52.Name = "toolStripMenuItem52";
            this.toolStripMenuItem52.Size = new System.Drawing.Size(299, 6);
            //
            // veiwOnlineHelpToolStripMenuItem
            //
            this.veiwOnlineHelpToolStripMenuItem.Name = "veiwOnlineHelpToolStripMenuItem";
            this.veiwOnlineHelpToolStripMenuItem.Size = new System.Drawing.Size(302, 22);
            this.veiwOnlineHelpToolStripMenuItem.Text = "&View Online Help...";
            this.veiwOnlineHelpToolStripMenuItem.Click += new System.EventHandler(this.veiwOnlineHelpToolStripMenuItem_Click);
            //
            // toolStripMenuItem26
            //
            this.toolStripMenuItem26.Name = "toolStripMenuItem26";
            this.toolStripMenuItem26.Size = new System.Drawing.Size(299, 6);
            //
            // aboutToolStripMenuItem
            //
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(302, 22);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            //
            // toolStripMenuItem33
            //
            this.toolStripMenuItem33.Name = "toolStripMenuItem33";
            this.toolStripMenuItem33.Size = new System.Drawing.Size(299, 6);
            //
            // donateToolStripMenuItem
            //
            this.donateToolStripMenuItem.Name = "donateToolStripMenuItem";
            this.donateToolStripMenuItem.Size = new System.Drawing.Size(302, 22);
            this.donateToolStripMenuItem.Text = "&Donate!...";
            this.donateToolStripMenuItem.Click += new System.EventHandler(this.donateToolStripMenuItem_Click);
            //
            // toolStripMenuItem39
            //
            this.toolStripMenuItem39.Name = "toolStripMenuItem39";
            this.toolStripMenuItem39.Size = new System.Drawing.Size(299, 6);
            //
            // preContestChecklistToolStripMenuItem
            //
            this.preContestChecklistToolStripMenuItem.Name = "preContestChecklistToolStripMenuItem";
            this.preContestChecklistToolStripMenuItem.Size = new System.Drawing.Size(302, 22);
            this.preContestChecklistToolStripMenuItem.Text = "&Pre-Contest Checklist";
            this.preContestChecklistToolStripMenuItem.Click += new System.EventHandler(this.preContestChecklistToolStripMenuItem_Click);
            //
            // toolStripMenuItem48
            //
            this.toolStripMenuItem48.Name = "toolStripMenuItem48";
            this.toolStripMenuItem48.Size = new System.Drawing.Size(299, 6);
            //
            // shortcutListToolStripMenuItem
            //
            this.shortcutListToolStripMenuItem.Name = "shortcutListToolStripMenuItem";
            this.shortcutListToolStripMenuItem.Size = new System.Drawing.Size(302, 22);
            this.shortcutListToolStripMenuItem.Text = "Sh&ortcut List";
            this.shortcutListToolStripMenuItem.Click += new System.EventHandler(this.shortcutListToolStripMenuItem_Click);
            //
            // toolStripMenuItem51
            //
            this.toolStripMenuItem51.Name = "toolStripMenuItem51";
            this.toolStripMenuItem51.Size = new System.Drawing.Size(299, 6);
            //
            // thirdPartyAcknowledgementsToolStripMenuItem
            //
            this.thirdPartyAcknowledgementsToolStripMenuItem.Name = "thirdPartyAcknowledgementsToolStripMenuItem";
            this.thirdPartyAcknowledgementsToolStripMenuItem.Size = new System.Drawing.Size(302, 22);
            this.thirdPartyAcknowledgementsToolStripMenuItem.Text = "Third Party Acknowledgements...";
            this.thirdPartyAcknowledgementsToolStripMenuItem.Click += new System.EventHandler(this.thirdPartyAcknowledgementsToolStripMenuItem_Click);
            //
            // recallToolStripMenuItem
            //
            this.recallToolStripMenuItem.Name = "recallToolStripMenuItem";
            this.recallToolStripMenuItem.Size = new System.Drawing.Size(63, 32);
            this.recallToolStripMenuItem.Text = "&Recall";
            this.recallToolStripMenuItem.Visible = false;
            //
            // OperatortoolStripMenuItem
            //
            this.OperatortoolStripMenuItem.Name = "OperatortoolStripMenuItem";
            this.OperatortoolStripMenuItem.Size = new System.Drawing.Size(82, 32);
            this.OperatortoolStripMenuItem.Text = "&Operator";
            this.OperatortoolStripMenuItem.Visible = false;
            //
            // changeQTHToolStripMenuItem
            //
            this.changeQTHToolStripMenuItem.Name = "changeQTHToolStripMenuItem";
            this.changeQTHToolStripMenuItem.Size = new System.Drawing.Size(111, 32);
            this.changeQTHToolStripMenuItem.Text = "&Change QTH";
            this.changeQTHToolStripMenuItem.Visible = false;
            //
            // listView1
            //
            this.listView1.AllowColumnReorder = true;
            this.listView1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.listView1.Font = new System.Drawing.Font("Arial", 14.25F);
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(9, 69);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(1329, 310);
            this.listView1.TabIndex = 99;
            this.listView1.TabStop = false;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView1_ColumnClick);
            this.listView1.ColumnReordered += new System.Windows.Forms.ColumnReorderedEventHandler(this.listView1_ColumnReordered);
            this.listView1.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.listView1_ColumnWidthChanged);
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            this.listView1.Click += new System.EventHandler(this.listView1_Click);
            this.listView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDown);
            //
            // lblDialogue
            //
            this.lblDialogue.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.lblDialogue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDialogue.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.lblDialogue.Location = new System.Drawing.Point(9, 495);
            this.lblDialogue.Name = "lblDialogue";
            this.lblDialogue.Size = new System.Drawing.Size(670, 181);
            this.lblDialogue.TabIndex = 3;
            this.lblDialogue.Text = "Ready to begin!  Select a band and mode from the menu options.";
            this.lblDialogue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDialogue.Click += new System.EventHandler(this.lblDialogue_Click);
            //
            // txtEntryCall
            //
            this.txtEntryCall.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryCall.Location = new System.Drawing.Point(9, 438);
            this.txtEntryCall.Name = "txtEntryCall";
            this.txtEntryCall.Size = new System.Drawing.Size(180, 35);
            this.txtEntryCall.TabIndex = 0;
            this.txtEntryCall.Text = "Call";
            this.txtEntryCall.TextChanged += new System.EventHandler(this.txtEntryCall_TextChanged);
            this.txtEntryCall.Enter += new System.EventHandler(this.txtEntryCall_Enter);
            this.txtEntryCall.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryCall_KeyPress);
            this.txtEntryCall.Leave += new System.EventHandler(this.txtEntryCall_Leave);
            //
            // txtEntryClass
            //
            this.txtEntryClass.Enabled = false;
            this.txtEntryClass.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryClass.Location = new System.Drawing.Point(615, 82);
            this.txtEntryClass.Name = "txtEntryClass";
            this.txtEntryClass.Size = new System.Drawing.Size(74, 35);
            this.txtEntryClass.TabIndex = 8;
            this.txtEntryClass.Text = "Class";
            this.txtEntryClass.Visible = false;
            this.txtEntryClass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryClass_KeyPress);
            this.txtEntryClass.Leave += new System.EventHandler(this.txtEntryClass_Leave);
            //
            // txtEntrySection
            //
            this.txtEntrySection.Enabled = false;
            this.txtEntrySection.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntrySection.Location = new System.Drawing.Point(622, 203);
            this.txtEntrySection.Name = "txtEntrySection";
            this.txtEntrySection.Size = new System.Drawing.Size(109, 35);
            this.txtEntrySection.TabIndex = 9;
            this.txtEntrySection.Text = "Section";
            this.txtEntrySection.Visible = false;
            this.txtEntrySection.TextChanged += new System.EventHandler(this.txtEntrySection_TextChanged);
            this.txtEntrySection.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntrySection_KeyPress);
            //
            // lblEntryCall
            //
            this.lblEntryCall.BackColor = System.Drawing.Color.Navy;
            this.lblEntryCall.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblEntryCall.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.lblEntryCall.ForeColor = System.Drawing.Color.White;
            this.lblEntryCall.Location = new System.Drawing.Point(9, 399);
            this.lblEntryCall.Name = "lblEntryCall";
            this.lblEntryCall.Size = new System.Drawing.Size(180, 40);
            this.lblEntryCall.TabIndex = 0;
            this.lblEntryCall.Text = "Call";
            this.lblEntryCall.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEntryCall.Click += new System.EventHandler(this.lblEntryCall_Click);
            //
            // lblEntry3
            //
            this.lblEntry3.BackColor = System.Drawing.Color.Navy;
            this.lblEntry3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblEntry3.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.lblEntry3.ForeColor = System.Drawing.Color.White;
            this.lblEntry3.Location = new System.Drawing.Point(346, 399);
            this.lblEntry3.Name = "lblEntry3";
            this.lblEntry3.Size = new System.Drawing.Size(182, 40);
            this.lblEntry3.TabIndex = 2;
            this.lblEntry3.Text = "Grid";
            this.lblEntry3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lblEntry2
            //
            this.lblEntry2.BackColor = System.Drawing.Color.Navy;
            this.lblEntry2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblEntry2.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.lblEntry2.ForeColor = System.Drawing.Color.White;
            this.lblEntry2.Location = new System.Drawing.Point(195, 399);
            this.lblEntry2.Name = "lblEntry2";
            this.lblEntry2.Size = new System.Drawing.Size(145, 40);
            this.lblEntry2.TabIndex = 1;
            this.lblEntry2.Text = "Rec";
            this.lblEntry2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lblPossibleDuplicates
            //
            this.lblPossibleDuplicates.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.lblPossibleDuplicates.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPossibleDuplicates.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.lblPossibleDuplicates.Location = new System.Drawing.Point(9, 756);
            this.lblPossibleDuplicates.Name = "lblPossibleDuplicates";
            this.lblPossibleDuplicates.Size = new System.Drawing.Size(670, 107);
            this.lblPossibleDuplicates.TabIndex = 14;
            //
            // lblSmallDialogue
            //
            this.lblSmallDialogue.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblSmallDialogue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSmallDialogue.Font = new System.Drawing.Font("Arial", 12F);
            this.lblSmallDialogue.Location = new System.Drawing.Point(1025, 242);
            this.lblSmallDialogue.Name = "lblSmallDialogue";
            this.lblSmallDialogue.Size = new System.Drawing.Size(278, 108);
            this.lblSmallDialogue.TabIndex = 15;
            this.lblSmallDialogue.Text = "Press F12 to exit keyboard CW.";
            this.lblSmallDialogue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSmallDialogue.Visible = false;
            //
            // txtEntryAge
            //
            this.txtEntryAge.Enabled = false;
            this.txtEntryAge.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryAge.Location = new System.Drawing.Point(36, 82);
            this.txtEntryAge.Name = "txtEntryAge";
            this.txtEntryAge.Size = new System.Drawing.Size(109, 35);
            this.txtEntryAge.TabIndex = 18;
            this.txtEntryAge.Text = "Age";
            this.txtEntryAge.Visible = false;
            this.txtEntryAge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryAge_KeyPress);
            //
            // txtEntryARCI
            //
            this.txtEntryARCI.Enabled = false;
            this.txtEntryARCI.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryARCI.Location = new System.Drawing.Point(151, 82);
            this.txtEntryARCI.Name = "txtEntryARCI";
            this.txtEntryARCI.Size = new System.Drawing.Size(109, 35);
            this.txtEntryARCI.TabIndex = 19;
            this.txtEntryARCI.Text = "ARCI";
            this.txtEntryARCI.Visible = false;
            this.txtEntryARCI.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryARCI_KeyPress);
            //
            // txtEntryBand
            //
            this.txtEntryBand.Enabled = false;
            this.txtEntryBand.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryBand.Location = new System.Drawing.Point(266, 82);
            this.txtEntryBand.Name = "txtEntryBand";
            this.txtEntryBand.Size = new System.Drawing.Size(109, 35);
            this.txtEntryBand.TabIndex = 20;
            this.txtEntryBand.Text = "Band";
            this.txtEntryBand.Visible = false;
            this.txtEntryBand.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryBand_KeyPress);
            //
            // txtEntryCategory
            //
            this.txtEntryCategory.Enabled = false;
            this.txtEntryCategory.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryCategory.Location = new System.Drawing.Point(381, 82);
            this.txtEntryCategory.Name = "txtEntryCategory";
            this.txtEntryCategory.Size = new System.Drawing.Size(109, 35);
            this.txtEntryCategory.TabIndex = 21;
            this.txtEntryCategory.Text = "Category";
            this.txtEntryCategory.Visible = false;
            this.txtEntryCategory.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryCategory_KeyPress);
            //
            // txtEntryCheck
            //
            this.txtEntryCheck.Enabled = false;
            this.txtEntryCheck.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryCheck.Location = new System.Drawing.Point(496, 82);
            this.txtEntryCheck.Name = "txtEntryCheck";
            this.txtEntryCheck.Size = new System.Drawing.Size(109, 35);
            this.txtEntryCheck.TabIndex = 22;
            this.txtEntryCheck.Text = "Check";
            this.txtEntryCheck.Visible = false;
            this.txtEntryCheck.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryCheck_KeyPress);
            //
            // txtEntryComments
            //
            this.txtEntryComments.Enabled = false;
            this.txtEntryComments.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryComments.Location = new System.Drawing.Point(702, 82);
            this.txtEntryComments.Multiline = true;
            this.txtEntryComments.Name = "txtEntryComments";
            this.txtEntryComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtEntryComments.Size = new System.Drawing.Size(136, 37);
            this.txtEntryComments.TabIndex = 23;
            this.txtEntryComments.Text = "Comments";
            this.txtEntryComments.Visible = false;
            this.txtEntryComments.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryComments_KeyPress);
            //
            // txtEntryContinent
            //
            this.txtEntryContinent.Enabled = false;
            this.txtEntryContinent.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryContinent.Location = new System.Drawing.Point(861, 82);
            this.txtEntryContinent.Name = "txtEntryContinent";
            this.txtEntryContinent.Size = new System.Drawing.Size(109, 35);
            this.txtEntryContinent.TabIndex = 24;
            this.txtEntryContinent.Text = "Cont";
            this.txtEntryContinent.Visible = false;
            this.txtEntryContinent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryContinent_KeyPress);
            //
            // txtEntryCountryWorked
            //
            this.txtEntryCountryWorked.Enabled = false;
            this.txtEntryCountryWorked.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryCountryWorked.Location = new System.Drawing.Point(831, 250);
            this.txtEntryCountryWorked.Name = "txtEntryCountryWorked";
            this.txtEntryCountryWorked.Size = new System.Drawing.Size(172, 35);
            this.txtEntryCountryWorked.TabIndex = 4;
            this.txtEntryCountryWorked.Text = "CountryWorked";
            this.txtEntryCountryWorked.Visible = false;
            this.txtEntryCountryWorked.TextChanged += new System.EventHandler(this.txtEntryCountryWorked_TextChanged);
            this.txtEntryCountryWorked.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryCountryWorked_KeyPress);
            //
            // txtEntryCountyR
            //
            this.txtEntryCountyR.Enabled = false;
            this.txtEntryCountyR.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryCountyR.Location = new System.Drawing.Point(976, 82);
            this.txtEntryCountyR.Name = "txtEntryCountyR";
            this.txtEntryCountyR.Size = new System.Drawing.Size(109, 35);
            this.txtEntryCountyR.TabIndex = 26;
            this.txtEntryCountyR.Text = "CountyR";
            this.txtEntryCountyR.Visible = false;
            this.txtEntryCountyR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryCountyR_KeyPress);
            //
            // txtEntryCQZone
            //
            this.txtEntryCQZone.Enabled = false;
            this.txtEntryCQZone.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryCQZone.Location = new System.Drawing.Point(1098, 82);
            this.txtEntryCQZone.Name = "txtEntryCQZone";
            this.txtEntryCQZone.Size = new System.Drawing.Size(109, 35);
            this.txtEntryCQZone.TabIndex = 27;
            this.txtEntryCQZone.Text = "CQz";
            this.txtEntryCQZone.Visible = false;
            this.txtEntryCQZone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryCQZone_KeyPress);
            //
            // txtEntryOther1
            //
            this.txtEntryOther1.Enabled = false;
            this.txtEntryOther1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryOther1.Location = new System.Drawing.Point(1098, 114);
            this.txtEntryOther1.Name = "txtEntryOther1";
            this.txtEntryOther1.Size = new System.Drawing.Size(109, 35);
            this.txtEntryOther1.TabIndex = 37;
            this.txtEntryOther1.Text = "Other1";
            this.txtEntryOther1.Visible = false;
            this.txtEntryOther1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryOther1_KeyPress);
            //
            // txtEntryNameR
            //
            this.txtEntryNameR.Enabled = false;
            this.txtEntryNameR.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryNameR.Location = new System.Drawing.Point(976, 114);
            this.txtEntryNameR.Name = "txtEntryNameR";
            this.txtEntryNameR.Size = new System.Drawing.Size(116, 35);
            this.txtEntryNameR.TabIndex = 1;
            this.txtEntryNameR.Text = "NameR";
            this.txtEntryNameR.Visible = false;
            this.txtEntryNameR.TextChanged += new System.EventHandler(this.txtEntryNameR_TextChanged);
            this.txtEntryNameR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryNameR_KeyPress);
            //
            // txtEntryMode
            //
            this.txtEntryMode.Enabled = false;
            this.txtEntryMode.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryMode.Location = new System.Drawing.Point(861, 114);
            this.txtEntryMode.Name = "txtEntryMode";
            this.txtEntryMode.Size = new System.Drawing.Size(109, 35);
            this.txtEntryMode.TabIndex = 35;
            this.txtEntryMode.Text = "Mode";
            this.txtEntryMode.Visible = false;
            this.txtEntryMode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryMode_KeyPress);
            //
            // txtEntryLightHouse
            //
            this.txtEntryLightHouse.Enabled = false;
            this.txtEntryLightHouse.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryLightHouse.Location = new System.Drawing.Point(746, 114);
            this.txtEntryLightHouse.Name = "txtEntryLightHouse";
            this.txtEntryLightHouse.Size = new System.Drawing.Size(109, 35);
            this.txtEntryLightHouse.TabIndex = 34;
            this.txtEntryLightHouse.Text = "LightH";
            this.txtEntryLightHouse.Visible = false;
            this.txtEntryLightHouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryLightHouse_KeyPress);
            //
            // txtEntryITUz
            //
            this.txtEntryITUz.Enabled = false;
            this.txtEntryITUz.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryITUz.Location = new System.Drawing.Point(622, 114);
            this.txtEntryITUz.Name = "txtEntryITUz";
            this.txtEntryITUz.Size = new System.Drawing.Size(109, 35);
            this.txtEntryITUz.TabIndex = 33;
            this.txtEntryITUz.Text = "ITUz";
            this.txtEntryITUz.Visible = false;
            this.txtEntryITUz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryITUz_KeyPress);
            //
            // txtEntryIOTA
            //
            this.txtEntryIOTA.Enabled = false;
            this.txtEntryIOTA.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryIOTA.Location = new System.Drawing.Point(496, 114);
            this.txtEntryIOTA.Name = "txtEntryIOTA";
            this.txtEntryIOTA.Size = new System.Drawing.Size(109, 35);
            this.txtEntryIOTA.TabIndex = 32;
            this.txtEntryIOTA.Text = "IOTA";
            this.txtEntryIOTA.Visible = false;
            this.txtEntryIOTA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryIOTA_KeyPress);
            //
            // txtEntryIARUzone
            //
            this.txtEntryIARUzone.Enabled = false;
            this.txtEntryIARUzone.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryIARUzone.Location = new System.Drawing.Point(381, 114);
            this.txtEntryIARUzone.Name = "txtEntryIARUzone";
            this.txtEntryIARUzone.Size = new System.Drawing.Size(109, 35);
            this.txtEntryIARUzone.TabIndex = 31;
            this.txtEntryIARUzone.Text = "IARUz";
            this.txtEntryIARUzone.Visible = false;
            this.txtEntryIARUzone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryIARUzone_KeyPress);
            //
            // txtEntryGrid
            //
            this.txtEntryGrid.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryGrid.Location = new System.Drawing.Point(346, 438);
            this.txtEntryGrid.Name = "txtEntryGrid";
            this.txtEntryGrid.Size = new System.Drawing.Size(182, 35);
            this.txtEntryGrid.TabIndex = 2;
            this.txtEntryGrid.Text = "Grid";
            this.txtEntryGrid.TextChanged += new System.EventHandler(this.txtEntryGrid_TextChanged);
            this.txtEntryGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryGrid_KeyPress);
            //
            // txtEntryFrequency
            //
            this.txtEntryFrequency.Enabled = false;
            this.txtEntryFrequency.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryFrequency.Location = new System.Drawing.Point(151, 114);
            this.txtEntryFrequency.Name = "txtEntryFrequency";
            this.txtEntryFrequency.Size = new System.Drawing.Size(109, 35);
            this.txtEntryFrequency.TabIndex = 29;
            this.txtEntryFrequency.Text = "Freq";
            this.txtEntryFrequency.Visible = false;
            this.txtEntryFrequency.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryFrequency_KeyPress);
            //
            // txtEntryFists
            //
            this.txtEntryFists.Enabled = false;
            this.txtEntryFists.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryFists.Location = new System.Drawing.Point(36, 114);
            this.txtEntryFists.Name = "txtEntryFists";
            this.txtEntryFists.Size = new System.Drawing.Size(109, 35);
            this.txtEntryFists.TabIndex = 28;
            this.txtEntryFists.Text = "Fists";
            this.txtEntryFists.Visible = false;
            this.txtEntryFists.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryFists_KeyPress);
            //
            // txtEntryPrecedence
            //
            this.txtEntryPrecedence.Enabled = false;
            this.txtEntryPrecedence.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryPrecedence.Location = new System.Drawing.Point(1098, 146);
            this.txtEntryPrecedence.Name = "txtEntryPrecedence";
            this.txtEntryPrecedence.Size = new System.Drawing.Size(109, 35);
            this.txtEntryPrecedence.TabIndex = 47;
            this.txtEntryPrecedence.Text = "Precedence";
            this.txtEntryPrecedence.Visible = false;
            this.txtEntryPrecedence.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryPrecedence_KeyPress);
            //
            // txtEntryPower
            //
            this.txtEntryPower.Enabled = false;
            this.txtEntryPower.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryPower.Location = new System.Drawing.Point(986, 146);
            this.txtEntryPower.Name = "txtEntryPower";
            this.txtEntryPower.Size = new System.Drawing.Size(109, 35);
            this.txtEntryPower.TabIndex = 2;
            this.txtEntryPower.Text = "Power";
            this.txtEntryPower.Visible = false;
            this.txtEntryPower.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryPower_KeyPress);
            //
            // txtEntryPoints
            //
            this.txtEntryPoints.Enabled = false;
            this.txtEntryPoints.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryPoints.Location = new System.Drawing.Point(861, 146);
            this.txtEntryPoints.Name = "txtEntryPoints";
            this.txtEntryPoints.Size = new System.Drawing.Size(109, 35);
            this.txtEntryPoints.TabIndex = 45;
            this.txtEntryPoints.Text = "Points";
            this.txtEntryPoints.Visible = false;
            this.txtEntryPoints.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryPoints_KeyPress);
            //
            // txtEntryOther8
            //
            this.txtEntryOther8.Enabled = false;
            this.txtEntryOther8.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryOther8.Location = new System.Drawing.Point(746, 146);
            this.txtEntryOther8.Name = "txtEntryOther8";
            this.txtEntryOther8.Size = new System.Drawing.Size(109, 35);
            this.txtEntryOther8.TabIndex = 44;
            this.txtEntryOther8.Text = "Other8";
            this.txtEntryOther8.Visible = false;
            this.txtEntryOther8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryOther8_KeyPress);
            //
            // txtEntryOther7
            //
            this.txtEntryOther7.Enabled = false;
            this.txtEntryOther7.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryOther7.Location = new System.Drawing.Point(622, 146);
            this.txtEntryOther7.Name = "txtEntryOther7";
            this.txtEntryOther7.Size = new System.Drawing.Size(109, 35);
            this.txtEntryOther7.TabIndex = 43;
            this.txtEntryOther7.Text = "Other7";
            this.txtEntryOther7.Visible = false;
            this.txtEntryOther7.TextChanged += new System.EventHandler(this.txtEntryOther7_TextChanged);
            this.txtEntryOther7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryOther7_KeyPress);
            //
            // txtEntryOther6
            //
            this.txtEntryOther6.Enabled = false;
            this.txtEntryOther6.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryOther6.Location = new System.Drawing.Point(496, 146);
            this.txtEntryOther6.Name = "txtEntryOther6";
            this.txtEntryOther6.Size = new System.Drawing.Size(109, 35);
            this.txtEntryOther6.TabIndex = 42;
            this.txtEntryOther6.Text = "Other6";
            this.txtEntryOther6.Visible = false;
            this.txtEntryOther6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryOther6_KeyPress);
            //
            // txtEntryOther5
            //
            this.txtEntryOther5.Enabled = false;
            this.txtEntryOther5.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryOther5.Location = new System.Drawing.Point(381, 146);
            this.txtEntryOther5.Name = "txtEntryOther5";
            this.txtEntryOther5.Size = new System.Drawing.Size(109, 35);
            this.txtEntryOther5.TabIndex = 41;
            this.txtEntryOther5.Text = "Other5";
            this.txtEntryOther5.Visible = false;
            this.txtEntryOther5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryOther5_KeyPress);
            //
            // txtEntryOther4
            //
            this.txtEntryOther4.Enabled = false;
            this.txtEntryOther4.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryOther4.Location = new System.Drawing.Point(266, 146);
            this.txtEntryOther4.Name = "txtEntryOther4";
            this.txtEntryOther4.Size = new System.Drawing.Size(109, 35);
            this.txtEntryOther4.TabIndex = 40;
            this.txtEntryOther4.Text = "Other4";
            this.txtEntryOther4.Visible = false;
            this.txtEntryOther4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryOther4_KeyPress);
            //
            // txtEntryOther3
            //
            this.txtEntryOther3.Enabled = false;
            this.txtEntryOther3.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryOther3.Location = new System.Drawing.Point(151, 146);
            this.txtEntryOther3.Name = "txtEntryOther3";
            this.txtEntryOther3.Size = new System.Drawing.Size(109, 35);
            this.txtEntryOther3.TabIndex = 39;
            this.txtEntryOther3.Text = "Other3";
            this.txtEntryOther3.Visible = false;
            this.txtEntryOther3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryOther3_KeyPress);
            //
            // txtEntryOther2
            //
            this.txtEntryOther2.Enabled = false;
            this.txtEntryOther2.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryOther2.Location = new System.Drawing.Point(36, 146);
            this.txtEntryOther2.Name = "txtEntryOther2";
            this.txtEntryOther2.Size = new System.Drawing.Size(109, 35);
            this.txtEntryOther2.TabIndex = 38;
            this.txtEntryOther2.Text = "Other2";
            this.txtEntryOther2.Visible = false;
            this.txtEntryOther2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryOther2_KeyPress);
            //
            // txtEntrySatName
            //
            this.txtEntrySatName.Enabled = false;
            this.txtEntrySatName.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntrySatName.Location = new System.Drawing.Point(1101, 174);
            this.txtEntrySatName.Name = "txtEntrySatName";
            this.txtEntrySatName.Size = new System.Drawing.Size(109, 35);
            this.txtEntrySatName.TabIndex = 57;
            this.txtEntrySatName.Text = "SatName";
            this.txtEntrySatName.Visible = false;
            this.txtEntrySatName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntrySatName_KeyPress);
            //
            // txtEntryRSTS
            //
            this.txtEntryRSTS.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryRSTS.Location = new System.Drawing.Point(534, 438);
            this.txtEntryRSTS.Name = "txtEntryRSTS";
            this.txtEntryRSTS.Size = new System.Drawing.Size(145, 35);
            this.txtEntryRSTS.TabIndex = 3;
            this.txtEntryRSTS.Text = "RSTS";
            this.txtEntryRSTS.TextChanged += new System.EventHandler(this.txtEntryRSTS_TextChanged);
            this.txtEntryRSTS.Enter += new System.EventHandler(this.txtEntryRSTS_Enter);
            this.txtEntryRSTS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryRSTS_KeyPress);
            //
            // txtEntryRSTR
            //
            this.txtEntryRSTR.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryRSTR.Location = new System.Drawing.Point(195, 438);
            this.txtEntryRSTR.Name = "txtEntryRSTR";
            this.txtEntryRSTR.Size = new System.Drawing.Size(145, 35);
            this.txtEntryRSTR.TabIndex = 1;
            this.txtEntryRSTR.Text = "RSTR";
            this.txtEntryRSTR.Enter += new System.EventHandler(this.txtEntryRSTR_Enter);
            this.txtEntryRSTR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryRSTR_KeyPress);
            //
            // txtEntryQTHGroup
            //
            this.txtEntryQTHGroup.Enabled = false;
            this.txtEntryQTHGroup.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryQTHGroup.Location = new System.Drawing.Point(746, 174);
            this.txtEntryQTHGroup.Name = "txtEntryQTHGroup";
            this.txtEntryQTHGroup.Size = new System.Drawing.Size(109, 35);
            this.txtEntryQTHGroup.TabIndex = 54;
            this.txtEntryQTHGroup.Text = "QTHGroup";
            this.txtEntryQTHGroup.Visible = false;
            this.txtEntryQTHGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryQTHGroup_KeyPress);
            //
            // txtEntryQSLS
            //
            this.txtEntryQSLS.Enabled = false;
            this.txtEntryQSLS.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryQSLS.Location = new System.Drawing.Point(622, 174);
            this.txtEntryQSLS.Name = "txtEntryQSLS";
            this.txtEntryQSLS.Size = new System.Drawing.Size(109, 35);
            this.txtEntryQSLS.TabIndex = 53;
            this.txtEntryQSLS.Text = "QSLS";
            this.txtEntryQSLS.Visible = false;
            this.txtEntryQSLS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryQSLS_KeyPress);
            //
            // txtEntryQSLR
            //
            this.txtEntryQSLR.Enabled = false;
            this.txtEntryQSLR.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryQSLR.Location = new System.Drawing.Point(496, 174);
            this.txtEntryQSLR.Name = "txtEntryQSLR";
            this.txtEntryQSLR.Size = new System.Drawing.Size(109, 35);
            this.txtEntryQSLR.TabIndex = 52;
            this.txtEntryQSLR.Text = "QSLR";
            this.txtEntryQSLR.Visible = false;
            this.txtEntryQSLR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryQSLR_KeyPress);
            //
            // txtEntryQSLConfByS
            //
            this.txtEntryQSLConfByS.Enabled = false;
            this.txtEntryQSLConfByS.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryQSLConfByS.Location = new System.Drawing.Point(381, 174);
            this.txtEntryQSLConfByS.Name = "txtEntryQSLConfByS";
            this.txtEntryQSLConfByS.Size = new System.Drawing.Size(109, 35);
            this.txtEntryQSLConfByS.TabIndex = 51;
            this.txtEntryQSLConfByS.Text = "QSLConfByS";
            this.txtEntryQSLConfByS.Visible = false;
            this.txtEntryQSLConfByS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryQSLConfByS_KeyPress);
            //
            // txtEntryQSLConfByR
            //
            this.txtEntryQSLConfByR.Enabled = false;
            this.txtEntryQSLConfByR.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryQSLConfByR.Location = new System.Drawing.Point(266, 174);
            this.txtEntryQSLConfByR.Name = "txtEntryQSLConfByR";
            this.txtEntryQSLConfByR.Size = new System.Drawing.Size(109, 35);
            this.txtEntryQSLConfByR.TabIndex = 50;
            this.txtEntryQSLConfByR.Text = "QSLConfByR";
            this.txtEntryQSLConfByR.Visible = false;
            this.txtEntryQSLConfByR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryQSLConfByR_KeyPress);
            //
            // txtEntryPropMode
            //
            this.txtEntryPropMode.Enabled = false;
            this.txtEntryPropMode.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryPropMode.Location = new System.Drawing.Point(151, 174);
            this.txtEntryPropMode.Name = "txtEntryPropMode";
            this.txtEntryPropMode.Size = new System.Drawing.Size(109, 35);
            this.txtEntryPropMode.TabIndex = 49;
            this.txtEntryPropMode.Text = "Prop Mode";
            this.txtEntryPropMode.Visible = false;
            this.txtEntryPropMode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryPropMode_KeyPress);
            //
            // txtEntryPrefix
            //
            this.txtEntryPrefix.Enabled = false;
            this.txtEntryPrefix.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryPrefix.Location = new System.Drawing.Point(36, 174);
            this.txtEntryPrefix.Name = "txtEntryPrefix";
            this.txtEntryPrefix.Size = new System.Drawing.Size(109, 35);
            this.txtEntryPrefix.TabIndex = 48;
            this.txtEntryPrefix.Text = "Prefix";
            this.txtEntryPrefix.Visible = false;
            this.txtEntryPrefix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryPrefix_KeyPress);
            //
            // txtEntryTimeOff
            //
            this.txtEntryTimeOff.Enabled = false;
            this.txtEntryTimeOff.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryTimeOff.Location = new System.Drawing.Point(749, 203);
            this.txtEntryTimeOff.Name = "txtEntryTimeOff";
            this.txtEntryTimeOff.Size = new System.Drawing.Size(109, 35);
            this.txtEntryTimeOff.TabIndex = 65;
            this.txtEntryTimeOff.Text = "TimeOff";
            this.txtEntryTimeOff.Visible = false;
            this.txtEntryTimeOff.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryTimeOff_KeyPress);
            //
            // txtEntryTimeOn
            //
            this.txtEntryTimeOn.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryTimeOn.Location = new System.Drawing.Point(189, 622);
            this.txtEntryTimeOn.Name = "txtEntryTimeOn";
            this.txtEntryTimeOn.Size = new System.Drawing.Size(141, 35);
            this.txtEntryTimeOn.TabIndex = 64;
            this.txtEntryTimeOn.Text = "TimeOn";
            this.txtEntryTimeOn.Visible = false;
            this.txtEntryTimeOn.TextChanged += new System.EventHandler(this.txtEntryTimeOn_TextChanged);
            this.txtEntryTimeOn.Enter += new System.EventHandler(this.txtEntryTimeOn_Enter);
            this.txtEntryTimeOn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryTimeOn_KeyPress);
            this.txtEntryTimeOn.Leave += new System.EventHandler(this.txtEntryTimeOn_Leave);
            //
            // txtEntryState
            //
            this.txtEntryState.Enabled = false;
            this.txtEntryState.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryState.Location = new System.Drawing.Point(507, 203);
            this.txtEntryState.Name = "txtEntryState";
            this.txtEntryState.Size = new System.Drawing.Size(109, 35);
            this.txtEntryState.TabIndex = 63;
            this.txtEntryState.Text = "State";
            this.txtEntryState.Visible = false;
            this.txtEntryState.TextChanged += new System.EventHandler(this.txtEntryState_TextChanged);
            this.txtEntryState.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryState_KeyPress);
            //
            // txtEntry1010
            //
            this.txtEntry1010.Enabled = false;
            this.txtEntry1010.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntry1010.Location = new System.Drawing.Point(381, 203);
            this.txtEntry1010.Name = "txtEntry1010";
            this.txtEntry1010.Size = new System.Drawing.Size(109, 35);
            this.txtEntry1010.TabIndex = 62;
            this.txtEntry1010.Text = "1010";
            this.txtEntry1010.Visible = false;
            this.txtEntry1010.TextChanged += new System.EventHandler(this.txtEntry1010_TextChanged);
            this.txtEntry1010.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntry1010_KeyPress);
            //
            // txtEntrySpcNum
            //
            this.txtEntrySpcNum.Enabled = false;
            this.txtEntrySpcNum.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntrySpcNum.Location = new System.Drawing.Point(266, 203);
            this.txtEntrySpcNum.Name = "txtEntrySpcNum";
            this.txtEntrySpcNum.Size = new System.Drawing.Size(109, 35);
            this.txtEntrySpcNum.TabIndex = 2;
            this.txtEntrySpcNum.Text = "SPCor#";
            this.txtEntrySpcNum.Visible = false;
            this.txtEntrySpcNum.TextChanged += new System.EventHandler(this.txtEntrySpcNum_TextChanged);
            this.txtEntrySpcNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntrySpcNum_KeyPress);
            //
            // txtEntrySPC
            //
            this.txtEntrySPC.Enabled = false;
            this.txtEntrySPC.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntrySPC.Location = new System.Drawing.Point(151, 203);
            this.txtEntrySPC.Name = "txtEntrySPC";
            this.txtEntrySPC.Size = new System.Drawing.Size(109, 35);
            this.txtEntrySPC.TabIndex = 60;
            this.txtEntrySPC.Text = "SPC";
            this.txtEntrySPC.Visible = false;
            this.txtEntrySPC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntrySPC_KeyPress);
            //
            // txtEntrySerialNoR
            //
            this.txtEntrySerialNoR.Enabled = false;
            this.txtEntrySerialNoR.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntrySerialNoR.Location = new System.Drawing.Point(36, 203);
            this.txtEntrySerialNoR.Name = "txtEntrySerialNoR";
            this.txtEntrySerialNoR.Size = new System.Drawing.Size(109, 35);
            this.txtEntrySerialNoR.TabIndex = 58;
            this.txtEntrySerialNoR.Text = "SerialNoR";
            this.txtEntrySerialNoR.Visible = false;
            this.txtEntrySerialNoR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntrySerialNoR_KeyPress);
            //
            // fileTimer
            //
            this.fileTimer.Interval = 15000;
            this.fileTimer.Tick += new System.EventHandler(this.fileTimer_Tick);
            //
            // btnEdit
            //
            this.btnEdit.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.btnEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnEdit.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.Location = new System.Drawing.Point(317, 215);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(123, 70);
            this.btnEdit.TabIndex = 100;
            this.btnEdit.Text = "&Edit";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Visible = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            //
            // btnDelete
            //
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDelete.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Location = new System.Drawing.Point(482, 215);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(123, 70);
            this.btnDelete.TabIndex = 101;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            //
            // lblRecentContacts
            //
            this.lblRecentContacts.BackColor = System.Drawing.Color.Navy;
            this.lblRecentContacts.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRecentContacts.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.lblRecentContacts.ForeColor = System.Drawing.Color.White;
            this.lblRecentContacts.Location = new System.Drawing.Point(9, 32);
            this.lblRecentContacts.Name = "lblRecentContacts";
            this.lblRecentContacts.Size = new System.Drawing.Size(1329, 40);
            this.lblRecentContacts.TabIndex = 99;
            this.lblRecentContacts.Text = "Recent Contacts";
            this.lblRecentContacts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRecentContacts.Click += new System.EventHandler(this.lblRecentContacts_Click);
            //
            // lblScore
            //
            this.lblScore.BackColor = System.Drawing.Color.Navy;
            this.lblScore.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblScore.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.lblScore.ForeColor = System.Drawing.Color.White;
            this.lblScore.Location = new System.Drawing.Point(1363, 32);
            this.lblScore.Name = "lblScore";
            this.lblScore.Size = new System.Drawing.Size(529, 40);
            this.lblScore.TabIndex = 69;
            this.lblScore.Text = "Score Statistics";
            this.lblScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblScore.Click += new System.EventHandler(this.label3_Click);
            //
            // radioButtonAl
            //
            this.radioButtonAl.AutoSize = true;
            this.radioButtonAl.BackColor = System.Drawing.Color.Navy;
            this.radioButtonAl.Font = new System.Drawing.Font("Arial", 11.25F);
            this.radioButtonAl.ForeColor = System.Drawing.Color.White;
            this.radioButtonAl.Location = new System.Drawing.Point(1117, 41);
            this.radioButtonAl.Name = "radioButtonAl";
            this.radioButtonAl.Size = new System.Drawing.Size(41, 21);
            this.radioButtonAl.TabIndex = 70;
            this.radioButtonAl.Text = "All";
            this.radioButtonAl.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.radioButtonAl.UseVisualStyleBackColor = false;
            this.radioButtonAl.CheckedChanged += new System.EventHandler(this.radioButtonAl_CheckedChanged);
            this.radioButtonAl.Enter += new System.EventHandler(this.radioButtonAl_Enter);
            //
            // radioButtonLast20
            //
            this.radioButtonLast20.AutoSize = true;
            this.radioButtonLast20.BackColor = System.Drawing.Color.Navy;
            this.radioButtonLast20.Checked = true;
            this.radioButtonLast20.Font = new System.Drawing.Font("Arial", 11.25F);
            this.radioButtonLast20.ForeColor = System.Drawing.Color.White;
            this.radioButtonLast20.Location = new System.Drawing.Point(1001, 41);
            this.radioButtonLast20.Name = "radioButtonLast20";
            this.radioButtonLast20.Size = new System.Drawing.Size(74, 21);
            this.radioButtonLast20.TabIndex = 72;
            this.radioButtonLast20.TabStop = true;
            this.radioButtonLast20.Text = "Last 20";
            this.radioButtonLast20.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.radioButtonLast20.UseVisualStyleBackColor = false;
            this.radioButtonLast20.Enter += new System.EventHandler(this.radioButtonLast20_Enter);
            //
            // lblBand
            //
            this.lblBand.BackColor = System.Drawing.Color.Navy;
            this.lblBand.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBand.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.lblBand.ForeColor = System.Drawing.Color.White;
            this.lblBand.Location = new System.Drawing.Point(734, 729);
            this.lblBand.Name = "lblBand";
            this.lblBand.Size = new System.Drawing.Size(140, 40);
            this.lblBand.TabIndex = 75;
            this.lblBand.Text = "Band";
            this.lblBand.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBand.Visible = false;
            this.lblBand.Click += new System.EventHandler(this.lblBand_Click);
            this.lblBand.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblBand_MouseClick);
            //
            // lblMode
            //
            this.lblMode.BackColor = System.Drawing.Color.Navy;
            this.lblMode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMode.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.lblMode.ForeColor = System.Drawing.Color.White;
            this.lblMode.Location = new System.Drawing.Point(746, 832);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(140, 40);
            this.lblMode.TabIndex = 76;
            this.lblMode.Text = "Mode";
            this.lblMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMode.Visible = false;
            this.lblMode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblMode_MouseDown);
            //
            // label1
            //
            this.label1.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(750, 676);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 29);
            this.label1.TabIndex = 77;
            this.label1.Text = "Band:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label1.Visible = false;
            //
            // label2
            //
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(769, 790);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 29);
            this.label2.TabIndex = 78;
            this.label2.Text = "Mode:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label2.Visible = false;
            //
            // label4
            //
            this.label4.BackColor = System.Drawing.Color.Navy;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(9, 719);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(670, 40);
            this.label4.TabIndex = 79;
            this.label4.Text = "Possible Duplicates";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // chkAnyPortionOfCall
            //
            this.chkAnyPortionOfCall.AutoSize = true;
            this.chkAnyPortionOfCall.BackColor = System.Drawing.Color.Navy;
            this.chkAnyPortionOfCall.Checked = true;
            this.chkAnyPortionOfCall.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAnyPortionOfCall.Font = new System.Drawing.Font("Arial", 11.25F);
            this.chkAnyPortionOfCall.ForeColor = System.Drawing.Color.White;
            this.chkAnyPortionOfCall.Location = new System.Drawing.Point(516, 729);
            this.chkAnyPortionOfCall.Name = "chkAnyPortionOfCall";
            this.chkAnyPortionOfCall.Size = new System.Drawing.Size(101, 21);
            this.chkAnyPortionOfCall.TabIndex = 80;
            this.chkAnyPortionOfCall.TabStop = false;
            this.chkAnyPortionOfCall.Text = "Any Portion";
            this.chkAnyPortionOfCall.UseVisualStyleBackColor = false;
            this.chkAnyPortionOfCall.Enter += new System.EventHandler(this.chkAnyPortionOfCall_Enter);
            //
            // lblTimeRegular
            //
            this.lblTimeRegular.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular);
            this.lblTimeRegular.Location = new System.Drawing.Point(1632, 957);
            this.lblTimeRegular.Name = "lblTimeRegular";
            this.lblTimeRegular.Size = new System.Drawing.Size(171, 27);
            this.lblTimeRegular.TabIndex = 81;
            this.lblTimeRegular.Text = "12:00:00";
            this.lblTimeRegular.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblTimeUTC
            //
            this.lblTimeUTC.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular);
            this.lblTimeUTC.Location = new System.Drawing.Point(1632, 984);
            this.lblTimeUTC.Name = "lblTimeUTC";
            this.lblTimeUTC.Size = new System.Drawing.Size(171, 27);
            this.lblTimeUTC.TabIndex = 82;
            this.lblTimeUTC.Text = "13:00:00";
            this.lblTimeUTC.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label5
            //
            this.label5.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(1809, 984);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 27);
            this.label5.TabIndex = 83;
            this.label5.Text = "UTC";
            //
            // lblAMPM
            //
            this.lblAMPM.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular);
            this.lblAMPM.Location = new System.Drawing.Point(1809, 957);
            this.lblAMPM.Name = "lblAMPM";
            this.lblAMPM.Size = new System.Drawing.Size(95, 27);
            this.lblAMPM.TabIndex = 84;
            this.lblAMPM.Text = "AM";
            //
            // tmrSecond
            //
            this.tmrSecond.Enabled = true;
            this.tmrSecond.Interval = 1000;
            this.tmrSecond.Tick += new System.EventHandler(this.tmrSecond_Tick);
            //
            // lblUrCall
            //
            this.lblUrCall.BackColor = System.Drawing.Color.Navy;
            this.lblUrCall.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblUrCall.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.lblUrCall.ForeColor = System.Drawing.Color.White;
            this.lblUrCall.Location = new System.Drawing.Point(965, 957);
            this.lblUrCall.Name = "lblUrCall";
            this.lblUrCall.Size = new System.Drawing.Size(156, 40);
            this.lblUrCall.TabIndex = 85;
            this.lblUrCall.Text = "UrCall";
            this.lblUrCall.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lblUrClass
            //
            this.lblUrClass.BackColor = System.Drawing.Color.Navy;
            this.lblUrClass.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblUrClass.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.lblUrClass.ForeColor = System.Drawing.Color.White;
            this.lblUrClass.Location = new System.Drawing.Point(1127, 957);
            this.lblUrClass.Name = "lblUrClass";
            this.lblUrClass.Size = new System.Drawing.Size(118, 40);
            this.lblUrClass.TabIndex = 86;
            this.lblUrClass.Text = "RS(T)";
            this.lblUrClass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lblUrSec
            //
            this.lblUrSec.BackColor = System.Drawing.Color.Navy;
            this.lblUrSec.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblUrSec.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.lblUrSec.ForeColor = System.Drawing.Color.White;
            this.lblUrSec.Location = new System.Drawing.Point(1251, 957);
            this.lblUrSec.Name = "lblUrSec";
            this.lblUrSec.Size = new System.Drawing.Size(167, 40);
            this.lblUrSec.TabIndex = 87;
            this.lblUrSec.Text = "UrSPC";
            this.lblUrSec.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // labelSectionBottom
            //
            this.labelSectionBottom.BackColor = System.Drawing.Color.Black;
            this.labelSectionBottom.Location = new System.Drawing.Point(696, 932);
            this.labelSectionBottom.Name = "labelSectionBottom";
            this.labelSectionBottom.Size = new System.Drawing.Size(1193, 1);
            this.labelSectionBottom.TabIndex = 88;
            //
            // labelSectionTop
            //
            this.labelSectionTop.BackColor = System.Drawing.Color.Black;
            this.labelSectionTop.Location = new System.Drawing.Point(696, 391);
            this.labelSectionTop.Name = "labelSectionTop";
            this.labelSectionTop.Size = new System.Drawing.Size(1193, 1);
            this.labelSectionTop.TabIndex = 89;
            //
            // label8
            //
            this.label8.BackColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(696, 392);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(1, 540);
            this.label8.TabIndex = 90;
            //
            // label9
            //
            this.label9.BackColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(1889, 392);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(1, 541);
            this.label9.TabIndex = 91;
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(1358, 92);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(155, 24);
            this.label10.TabIndex = 92;
            this.label10.Text = "Total Contacts";
            //
            // label11
            //
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(1358, 213);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(118, 24);
            this.label11.TabIndex = 93;
            this.label11.Text = "Total Grids";
            //
            // label12
            //
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(1358, 235);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(123, 24);
            this.label12.TabIndex = 94;
            this.label12.Text = "Total Score";
            this.label12.Visible = false;
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(1358, 274);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(245, 24);
            this.label13.TabIndex = 95;
            this.label13.Text = "QSOs / Hr (Last 20 min)";
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.label14.Location = new System.Drawing.Point(1358, 332);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(245, 24);
            this.label14.TabIndex = 96;
            this.label14.Text = "QSOs / Hr (Last 60 min)";
            //
            // lblQSO2
            //
            this.lblQSO2.BackColor = System.Drawing.Color.Navy;
            this.lblQSO2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblQSO2.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.lblQSO2.ForeColor = System.Drawing.Color.White;
            this.lblQSO2.Location = new System.Drawing.Point(1747, 142);
            this.lblQSO2.Name = "lblQSO2";
            this.lblQSO2.Size = new System.Drawing.Size(145, 40);
            this.lblQSO2.TabIndex = 97;
            this.lblQSO2.Text = "0";
            this.lblQSO2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblQSO1
            //
            this.lblQSO1.BackColor = System.Drawing.Color.Navy;
            this.lblQSO1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblQSO1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.lblQSO1.ForeColor = System.Drawing.Color.White;
            this.lblQSO1.Location = new System.Drawing.Point(1747, 82);
            this.lblQSO1.Name = "lblQSO1";
            this.lblQSO1.Size = new System.Drawing.Size(145, 40);
            this.lblQSO1.TabIndex = 98;
            this.lblQSO1.Text = "0";
            this.lblQSO1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblQSO3
            //
            this.lblQSO3.BackColor = System.Drawing.Color.Navy;
            this.lblQSO3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblQSO3.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.lblQSO3.ForeColor = System.Drawing.Color.White;
            this.lblQSO3.Location = new System.Drawing.Point(1747, 203);
            this.lblQSO3.Name = "lblQSO3";
            this.lblQSO3.Size = new System.Drawing.Size(145, 40);
            this.lblQSO3.TabIndex = 99;
            this.lblQSO3.Text = "0";
            this.lblQSO3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblQSO4
            //
            this.lblQSO4.BackColor = System.Drawing.Color.Navy;
            this.lblQSO4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblQSO4.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.lblQSO4.ForeColor = System.Drawing.Color.White;
            this.lblQSO4.Location = new System.Drawing.Point(1747, 225);
            this.lblQSO4.Name = "lblQSO4";
            this.lblQSO4.Size = new System.Drawing.Size(145, 40);
            this.lblQSO4.TabIndex = 100;
            this.lblQSO4.Text = "0";
            this.lblQSO4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblQSO4.Visible = false;
            //
            // lblQSO20
            //
            this.lblQSO20.BackColor = System.Drawing.Color.Navy;
            this.lblQSO20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblQSO20.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.lblQSO20.ForeColor = System.Drawing.Color.White;
            this.lblQSO20.Location = new System.Drawing.Point(1747, 264);
            this.lblQSO20.Name = "lblQSO20";
            this.lblQSO20.Size = new System.Drawing.Size(145, 40);
            this.lblQSO20.TabIndex = 101;
            this.lblQSO20.Text = "0";
            this.lblQSO20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblQSO60
            //
            this.lblQSO60.BackColor = System.Drawing.Color.Navy;
            this.lblQSO60.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblQSO60.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.lblQSO60.ForeColor = System.Drawing.Color.White;
            this.lblQSO60.Location = new System.Drawing.Point(1747, 322);
            this.lblQSO60.Name = "lblQSO60";
            this.lblQSO60.Size = new System.Drawing.Size(145, 40);
            this.lblQSO60.TabIndex = 102;
            this.lblQSO60.Text = "0";
            this.lblQSO60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblScorePoints
            //
            this.lblScorePoints.AutoSize = true;
            this.lblScorePoints.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblScorePoints.Location = new System.Drawing.Point(1359, 152);
            this.lblScorePoints.Name = "lblScorePoints";
            this.lblScorePoints.Size = new System.Drawing.Size(180, 24);
            this.lblScorePoints.TabIndex = 103;
            this.lblScorePoints.Text = "Total QSO Points";
            //
            // lbl6
            //
            this.lbl6.BackColor = System.Drawing.Color.Navy;
            this.lbl6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl6.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lbl6.ForeColor = System.Drawing.Color.White;
            this.lbl6.Location = new System.Drawing.Point(703, 399);
            this.lbl6.Name = "lbl6";
            this.lbl6.Size = new System.Drawing.Size(112, 40);
            this.lbl6.TabIndex = 226;
            this.lbl6.Text = "6";
            this.lbl6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl6.Visible = false;
            this.lbl6.Click += new System.EventHandler(this.lbl6_Click);
            this.lbl6.MouseHover += new System.EventHandler(this.lbl6_MouseHover);
            //
            // lbl2
            //
            this.lbl2.BackColor = System.Drawing.Color.Navy;
            this.lbl2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lbl2.ForeColor = System.Drawing.Color.White;
            this.lbl2.Location = new System.Drawing.Point(821, 399);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(112, 40);
            this.lbl2.TabIndex = 229;
            this.lbl2.Text = "2";
            this.lbl2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl2.Visible = false;
            this.lbl2.Click += new System.EventHandler(this.lbl2_Click);
            this.lbl2.MouseHover += new System.EventHandler(this.lbl2_MouseHover);
            //
            // lbl125
            //
            this.lbl125.BackColor = System.Drawing.Color.Navy;
            this.lbl125.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl125.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lbl125.ForeColor = System.Drawing.Color.White;
            this.lbl125.Location = new System.Drawing.Point(939, 399);
            this.lbl125.Name = "lbl125";
            this.lbl125.Size = new System.Drawing.Size(112, 40);
            this.lbl125.TabIndex = 230;
            this.lbl125.Text = "1.25";
            this.lbl125.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl125.Visible = false;
            this.lbl125.Click += new System.EventHandler(this.lbl125_Click);
            this.lbl125.MouseHover += new System.EventHandler(this.lbl125_MouseHover);
            //
            // lbl70
            //
            this.lbl70.BackColor = System.Drawing.Color.Navy;
            this.lbl70.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl70.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lbl70.ForeColor = System.Drawing.Color.White;
            this.lbl70.Location = new System.Drawing.Point(1057, 399);
            this.lbl70.Name = "lbl70";
            this.lbl70.Size = new System.Drawing.Size(112, 40);
            this.lbl70.TabIndex = 231;
            this.lbl70.Text = "70 cm";
            this.lbl70.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl70.Visible = false;
            this.lbl70.Click += new System.EventHandler(this.lbl70_Click);
            this.lbl70.MouseHover += new System.EventHandler(this.lbl70_MouseHover);
            //
            // lbl33
            //
            this.lbl33.BackColor = System.Drawing.Color.Navy;
            this.lbl33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl33.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lbl33.ForeColor = System.Drawing.Color.White;
            this.lbl33.Location = new System.Drawing.Point(1175, 399);
            this.lbl33.Name = "lbl33";
            this.lbl33.Size = new System.Drawing.Size(112, 40);
            this.lbl33.TabIndex = 232;
            this.lbl33.Text = "33 cm";
            this.lbl33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl33.Visible = false;
            this.lbl33.Click += new System.EventHandler(this.lbl33_Click);
            this.lbl33.MouseHover += new System.EventHandler(this.lbl33_MouseHover);
            //
            // tmrMinute
            //
            this.tmrMinute.Enabled = true;
            this.tmrMinute.Interval = 60000;
            this.tmrMinute.Tick += new System.EventHandler(this.tmrMinute_Tick);
            //
            // lvDXSpot
            //
            this.lvDXSpot.AllowColumnReorder = true;
            this.lvDXSpot.BackColor = System.Drawing.Color.MidnightBlue;
            this.lvDXSpot.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lvDXSpot.ForeColor = System.Drawing.Color.White;
            this.lvDXSpot.FullRowSelect = true;
            this.lvDXSpot.GridLines = true;
            this.lvDXSpot.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvDXSpot.HideSelection = false;
            this.lvDXSpot.Location = new System.Drawing.Point(85, 254);
            this.lvDXSpot.MultiSelect = false;
            this.lvDXSpot.Name = "lvDXSpot";
            this.lvDXSpot.Size = new System.Drawing.Size(95, 109);
            this.lvDXSpot.TabIndex = 203;
            this.lvDXSpot.TabStop = false;
            this.lvDXSpot.UseCompatibleStateImageBehavior = false;
            this.lvDXSpot.View = System.Windows.Forms.View.Details;
            this.lvDXSpot.Visible = false;
            this.lvDXSpot.SelectedIndexChanged += new System.EventHandler(this.lvDXSpot_SelectedIndexChanged);
            this.lvDXSpot.Click += new System.EventHandler(this.lvDXSpot_Click);
            this.lvDXSpot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lvDXSpot_KeyPress);
            //
            // checkBox1
            //
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = System.Drawing.Color.Navy;
            this.checkBox1.Font = new System.Drawing.Font("Arial", 11.25F);
            this.checkBox1.ForeColor = System.Drawing.Color.White;
            this.checkBox1.Location = new System.Drawing.Point(36, 42);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(167, 21);
            this.checkBox1.TabIndex = 204;
            this.checkBox1.TabStop = false;
            this.checkBox1.Text = "Current Band && Mode";
            this.checkBox1.UseVisualStyleBackColor = false;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            //
            // btnFind
            //
            this.btnFind.BackColor = System.Drawing.SystemColors.Control;
            this.btnFind.Font = new System.Drawing.Font("Arial", 9.75F);
            this.btnFind.ForeColor = System.Drawing.Color.Black;
            this.btnFind.Location = new System.Drawing.Point(300, 39);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 25);
            this.btnFind.TabIndex = 205;
            this.btnFind.TabStop = false;
            this.btnFind.Text = "Fin&d";
            this.btnFind.UseVisualStyleBackColor = false;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            //
            // progressBar1
            //
            this.progressBar1.Location = new System.Drawing.Point(9, 28);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1880, 14);
            this.progressBar1.TabIndex = 206;
            this.progressBar1.Visible = false;
            //
            // tmrOnStartAfterLoad
            //
            this.tmrOnStartAfterLoad.Interval = 300;
            this.tmrOnStartAfterLoad.Tick += new System.EventHandler(this.tmrOnStartAfterLoad_Tick);
            //
            // LooptimerDelay
            //
            this.LooptimerDelay.Tick += new System.EventHandler(this.CWtimerDelay_Tick);
            //
            // txtEntryDate
            //
            this.txtEntryDate.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.txtEntryDate.Location = new System.Drawing.Point(507, 622);
            this.txtEntryDate.Name = "txtEntryDate";
            this.txtEntryDate.Size = new System.Drawing.Size(154, 35);
            this.txtEntryDate.TabIndex = 65;
            this.txtEntryDate.Text = "Date";
            this.txtEntryDate.Visible = false;
            this.txtEntryDate.TextChanged += new System.EventHandler(this.txtEntryDate_TextChanged);
            this.txtEntryDate.Enter += new System.EventHandler(this.txtEntryDate_Enter);
            this.txtEntryDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEntryDate_KeyPress);
            this.txtEntryDate.Leave += new System.EventHandler(this.txtEntryDate_Leave);
            //
            // lblEntryDate
            //
            this.lblEntryDate.BackColor = System.Drawing.Color.Navy;
            this.lblEntryDate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblEntryDate.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.lblEntryDate.ForeColor = System.Drawing.Color.White;
            this.lblEntryDate.Location = new System.Drawing.Point(367, 619);
            this.lblEntryDate.Name = "lblEntryDate";
            this.lblEntryDate.Size = new System.Drawing.Size(123, 40);
            this.lblEntryDate.TabIndex = 65;
            this.lblEntryDate.Text = "Date";
            this.lblEntryDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEntryDate.Visible = false;
            //
            // lblEntryTimeOn
            //
            this.lblEntryTimeOn.BackColor = System.Drawing.Color.Navy;
            this.lblEntryTimeOn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblEntryTimeOn.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.lblEntryTimeOn.ForeColor = System.Drawing.Color.White;
            this.lblEntryTimeOn.Location = new System.Drawing.Point(36, 619);
            this.lblEntryTimeOn.Name = "lblEntryTimeOn";
            this.lblEntryTimeOn.Size = new System.Drawing.Size(138, 40);
            this.lblEntryTimeOn.TabIndex = 64;
            this.lblEntryTimeOn.Text = "Time On";
            this.lblEntryTimeOn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEntryTimeOn.Visible = false;
            //
            // tmrTest
            //
            this.tmrTest.Interval = 20;
            this.tmrTest.Tick += new System.EventHandler(this.tmrTest_Tick);
            //
            // backgroundWorker1
            //
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            //
            // lblFormBearing
            //
            this.lblFormBearing.AutoSize = true;
            this.lblFormBearing.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblFormBearing.Location = new System.Drawing.Point(5, 876);
            this.lblFormBearing.Name = "lblFormBearing";
            this.lblFormBearing.Size = new System.Drawing.Size(101, 24);
            this.lblFormBearing.TabIndex = 211;
            this.lblFormBearing.Text = "Bearing: ";
            this.lblFormBearing.TextChanged += new System.EventHandler(this.lblFormBearing_TextChanged);
            this.lblFormBearing.Click += new System.EventHandler(this.lblFormBearing_Click);
            //
            // lblFormMiles
            //
            this.lblFormMiles.AutoSize = true;
            this.lblFormMiles.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblFormMiles.Location = new System.Drawing.Point(234, 876);
            this.lblFormMiles.Name = "lblFormMiles";
            this.lblFormMiles.Size = new System.Drawing.Size(131, 24);
            this.lblFormMiles.TabIndex = 212;
            this.lblFormMiles.Text = "Kilometers: ";
            //
            // lblFormContinent
            //
            this.lblFormContinent.AutoSize = true;
            this.lblFormContinent.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblFormContinent.Location = new System.Drawing.Point(5, 914);
            this.lblFormContinent.Name = "lblFormContinent";
            this.lblFormContinent.Size = new System.Drawing.Size(71, 24);
            this.lblFormContinent.TabIndex = 213;
            this.lblFormContinent.Text = "Cont: ";
            //
            // lblUserFrequency
            //
            this.lblUserFrequency.BackColor = System.Drawing.Color.Navy;
            this.lblUserFrequency.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblUserFrequency.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblUserFrequency.ForeColor = System.Drawing.Color.White;
            this.lblUserFrequency.Location = new System.Drawing.Point(699, 957);
            this.lblUserFrequency.Name = "lblUserFrequency";
            this.lblUserFrequency.Size = new System.Drawing.Size(175, 40);
            this.lblUserFrequency.TabIndex = 214;
            this.lblUserFrequency.Text = "0.000";
            this.lblUserFrequency.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblUserFrequency.Visible = false;
            //
            // lblOperatingTime
            //
            this.lblOperatingTime.BackColor = System.Drawing.Color.Navy;
            this.lblOperatingTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblOperatingTime.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblOperatingTime.ForeColor = System.Drawing.Color.White;
            this.lblOperatingTime.Location = new System.Drawing.Point(415, 957);
            this.lblOperatingTime.Name = "lblOperatingTime";
            this.lblOperatingTime.Size = new System.Drawing.Size(140, 40);
            this.lblOperatingTime.TabIndex = 215;
            this.lblOperatingTime.Text = "00:00:00";
            this.lblOperatingTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblOperatingTime.Click += new System.EventHandler(this.lblOperatingTime_Click);
            //
            // btnOpTime
            //
            this.btnOpTime.Font = new System.Drawing.Font("Arial", 9.75F);
            this.btnOpTime.Location = new System.Drawing.Point(121, 957);
            this.btnOpTime.Name = "btnOpTime";
            this.btnOpTime.Size = new System.Drawing.Size(200, 31);
            this.btnOpTime.TabIndex = 216;
            this.btnOpTime.Text = "Start tracking op time";
            this.btnOpTime.UseVisualStyleBackColor = true;
            this.btnOpTime.Click += new System.EventHandler(this.btnOpTime_Click);
            //
            // lblSerialNext
            //
            this.lblSerialNext.BackColor = System.Drawing.Color.Navy;
            this.lblSerialNext.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSerialNext.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.lblSerialNext.ForeColor = System.Drawing.Color.White;
            this.lblSerialNext.Location = new System.Drawing.Point(1046, 914);
            this.lblSerialNext.Name = "lblSerialNext";
            this.lblSerialNext.Size = new System.Drawing.Size(98, 40);
            this.lblSerialNext.TabIndex = 218;
            this.lblSerialNext.Text = "001";
            this.lblSerialNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSerialNext.Visible = false;
            //
            // lblEntry5
            //
            this.lblEntry5.BackColor = System.Drawing.Color.Navy;
            this.lblEntry5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblEntry5.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.lblEntry5.ForeColor = System.Drawing.Color.White;
            this.lblEntry5.Location = new System.Drawing.Point(857, 200);
            this.lblEntry5.Name = "lblEntry5";
            this.lblEntry5.Size = new System.Drawing.Size(173, 40);
            this.lblEntry5.TabIndex = 219;
            this.lblEntry5.Text = "Country";
            this.lblEntry5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEntry5.Visible = false;
            //
            // lblEntry4
            //
            this.lblEntry4.BackColor = System.Drawing.Color.Navy;
            this.lblEntry4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblEntry4.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.lblEntry4.ForeColor = System.Drawing.Color.White;
            this.lblEntry4.Location = new System.Drawing.Point(534, 399);
            this.lblEntry4.Name = "lblEntry4";
            this.lblEntry4.Size = new System.Drawing.Size(145, 40);
            this.lblEntry4.TabIndex = 3;
            this.lblEntry4.Text = "Snt";
            this.lblEntry4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lblDXList
            //
            this.lblDXList.BackColor = System.Drawing.Color.Navy;
            this.lblDXList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDXList.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblDXList.ForeColor = System.Drawing.Color.White;
            this.lblDXList.Location = new System.Drawing.Point(1054, 202);
            this.lblDXList.Name = "lblDXList";
            this.lblDXList.Size = new System.Drawing.Size(156, 40);
            this.lblDXList.TabIndex = 221;
            this.lblDXList.Text = "DX";
            this.lblDXList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDXList.Visible = false;
            //
            // lblNew
            //
            this.lblNew.BackColor = System.Drawing.Color.Crimson;
            this.lblNew.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNew.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblNew.ForeColor = System.Drawing.Color.White;
            this.lblNew.Location = new System.Drawing.Point(457, 404);
            this.lblNew.Name = "lblNew";
            this.lblNew.Size = new System.Drawing.Size(62, 30);
            this.lblNew.TabIndex = 222;
            this.lblNew.Text = "New!";
            this.lblNew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNew.Visible = false;
            //
            // label3
            //
            this.label3.Font = new System.Drawing.Font("Arial", 9.75F);
            this.label3.Location = new System.Drawing.Point(715, 291);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(530, 22);
            this.label3.TabIndex = 224;
            this.label3.Text = "Multipliers on current band (current band also displayed on map).";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.Visible = false;
            //
            // btnClear
            //
            this.btnClear.Font = new System.Drawing.Font("Arial", 12F);
            this.btnClear.Location = new System.Drawing.Point(8, 676);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(336, 40);
            this.btnClear.TabIndex = 225;
            this.btnClear.TabStop = false;
            this.btnClear.Text = "&Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            //
            // tmrWinkeyStatus
            //
            this.tmrWinkeyStatus.Tick += new System.EventHandler(this.tmrWinkeyStatus_Tick);
            //
            // lstGridW6
            //
            this.lstGridW6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lstGridW6.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lstGridW6.ForeColor = System.Drawing.Color.Blue;
            this.lstGridW6.FormattingEnabled = true;
            this.lstGridW6.ItemHeight = 22;
            this.lstGridW6.Location = new System.Drawing.Point(703, 476);
            this.lstGridW6.Name = "lstGridW6";
            this.lstGridW6.Size = new System.Drawing.Size(112, 444);
            this.lstGridW6.Sorted = true;
            this.lstGridW6.TabIndex = 226;
            this.lstGridW6.Visible = false;
            this.lstGridW6.Click += new System.EventHandler(this.lstGridW6_Click);
            this.lstGridW6.SelectedIndexChanged += new System.EventHandler(this.lstGridW6_SelectedIndexChanged);
            //
            // lbl23
            //
            this.lbl23.BackColor = System.Drawing.Color.Navy;
            this.lbl23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl23.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lbl23.ForeColor = System.Drawing.Color.White;
            this.lbl23.Location = new System.Drawing.Point(1293, 399);
            this.lbl23.Name = "lbl23";
            this.lbl23.Size = new System.Drawing.Size(112, 40);
            this.lbl23.TabIndex = 233;
            this.lbl23.Text = "23 cm";
            this.lbl23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl23.Visible = false;
            this.lbl23.Click += new System.EventHandler(this.lbl23_Click);
            this.lbl23.MouseHover += new System.EventHandler(this.lbl23_MouseHover);
            //
            // lstGridW2
            //
            this.lstGridW2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lstGridW2.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lstGridW2.ForeColor = System.Drawing.Color.Blue;
            this.lstGridW2.FormattingEnabled = true;
            this.lstGridW2.ItemHeight = 22;
            this.lstGridW2.Location = new System.Drawing.Point(821, 476);
            this.lstGridW2.Name = "lstGridW2";
            this.lstGridW2.Size = new System.Drawing.Size(112, 444);
            this.lstGridW2.Sorted = true;
            this.lstGridW2.TabIndex = 229;
            this.lstGridW2.Visible = false;
            this.lstGridW2.Click += new System.EventHandler(this.lstGridW2_Click);
            //
            // lstGridW125
            //
            this.lstGridW125.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lstGridW125.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lstGridW125.ForeColor = System.Drawing.Color.Blue;
            this.lstGridW125.FormattingEnabled = true;
            this.lstGridW125.ItemHeight = 22;
            this.lstGridW125.Location = new System.Drawing.Point(939, 476);
            this.lstGridW125.Name = "lstGridW125";
            this.lstGridW125.Size = new System.Drawing.Size(112, 444);
            this.lstGridW125.Sorted = true;
            this.lstGridW125.TabIndex = 230;
            this.lstGridW125.Visible = false;
            this.lstGridW125.Click += new System.EventHandler(this.lstGridW125_Click);
            //
            // lstGridW70
            //
            this.lstGridW70.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lstGridW70.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lstGridW70.ForeColor = System.Drawing.Color.Blue;
            this.lstGridW70.FormattingEnabled = true;
            this.lstGridW70.ItemHeight = 22;
            this.lstGridW70.Location = new System.Drawing.Point(1057, 476);
            this.lstGridW70.Name = "lstGridW70";
            this.lstGridW70.Size = new System.Drawing.Size(112, 444);
            this.lstGridW70.Sorted = true;
            this.lstGridW70.TabIndex = 231;
            this.lstGridW70.Visible = false;
            this.lstGridW70.Click += new System.EventHandler(this.lstGridW70_Click);
            //
            // lstGridW33
            //
            this.lstGridW33.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lstGridW33.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lstGridW33.ForeColor = System.Drawing.Color.Blue;
            this.lstGridW33.FormattingEnabled = true;
            this.lstGridW33.ItemHeight = 22;
            this.lstGridW33.Location = new System.Drawing.Point(1175, 476);
            this.lstGridW33.Name = "lstGridW33";
            this.lstGridW33.Size = new System.Drawing.Size(112, 444);
            this.lstGridW33.Sorted = true;
            this.lstGridW33.TabIndex = 232;
            this.lstGridW33.Visible = false;
            this.lstGridW33.Click += new System.EventHandler(this.lstGridW33_Click);
            //
            // lstGridW23
            //
            this.lstGridW23.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lstGridW23.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lstGridW23.ForeColor = System.Drawing.Color.Blue;
            this.lstGridW23.FormattingEnabled = true;
            this.lstGridW23.ItemHeight = 22;
            this.lstGridW23.Location = new System.Drawing.Point(1293, 476);
            this.lstGridW23.Name = "lstGridW23";
            this.lstGridW23.Size = new System.Drawing.Size(112, 444);
            this.lstGridW23.Sorted = true;
            this.lstGridW23.TabIndex = 233;
            this.lstGridW23.Visible = false;
            this.lstGridW23.Click += new System.EventHandler(this.lstGridW23_Click);
            //
            // btnWest
            //
            this.btnWest.Image = ((System.Drawing.Image)(resources.GetObject("btnWest.Image")));
            this.btnWest.Location = new System.Drawing.Point(1561, 958);
            this.btnWest.Name = "btnWest";
            this.btnWest.Size = new System.Drawing.Size(52, 23);
            this.btnWest.TabIndex = 234;
            this.btnWest.UseVisualStyleBackColor = true;
            this.btnWest.Click += new System.EventHandler(this.btnWest_Click);
            //
            // btnEast
            //
            this.btnEast.Image = ((System.Drawing.Image)(resources.GetObject("btnEast.Image")));
            this.btnEast.Location = new System.Drawing.Point(1609, 958);
            this.btnEast.Name = "btnEast";
            this.btnEast.Size = new System.Drawing.Size(52, 23);
            this.btnEast.TabIndex = 235;
            this.btnEast.UseVisualStyleBackColor = true;
            this.btnEast.Click += new System.EventHandler(this.btnEast_Click);
            //
            // btnNorth
            //
            this.btnNorth.Image = ((System.Drawing.Image)(resources.GetObject("btnNorth.Image")));
            this.btnNorth.Location = new System.Drawing.Point(1585, 936);
            this.btnNorth.Name = "btnNorth";
            this.btnNorth.Size = new System.Drawing.Size(52, 23);
            this.btnNorth.TabIndex = 236;
            this.btnNorth.UseVisualStyleBackColor = true;
            this.btnNorth.Click += new System.EventHandler(this.btnNorth_Click);
            //
            // btnSouth
            //
            this.btnSouth.Image = ((System.Drawing.Image)(resources.GetObject("btnSouth.Image")));
            this.btnSouth.Location = new System.Drawing.Point(1585, 980);
            this.btnSouth.Name = "btnSouth";
            this.btnSouth.Size = new System.Drawing.Size(52, 23);
            this.btnSouth.TabIndex = 237;
            this.btnSouth.UseVisualStyleBackColor = true;
            this.btnSouth.Click += new System.EventHandler(this.btnSouth_Click);
            //
            // checkBox2
            //
            this.checkBox2.Font = new System.Drawing.Font("Arial", 11.25F);
            this.checkBox2.Location = new System.Drawing.Point(1437, 951);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(118, 57);
            this.checkBox2.TabIndex = 238;
            this.checkBox2.TabStop = false;
            this.checkBox2.Text = "View Bands";
            this.checkBox2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Visible = false;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            //
            // lstGridW13
            //
            this.lstGridW13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lstGridW13.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lstGridW13.ForeColor = System.Drawing.Color.Blue;
            this.lstGridW13.FormattingEnabled = true;
            this.lstGridW13.ItemHeight = 22;
            this.lstGridW13.Location = new System.Drawing.Point(1411, 476);
            this.lstGridW13.Name = "lstGridW13";
            this.lstGridW13.Size = new System.Drawing.Size(112, 444);
            this.lstGridW13.Sorted = true;
            this.lstGridW13.TabIndex = 239;
            this.lstGridW13.Visible = false;
            this.lstGridW13.Click += new System.EventHandler(this.lstGridW13_Click);
            //
            // lstGridW9
            //
            this.lstGridW9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lstGridW9.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lstGridW9.ForeColor = System.Drawing.Color.Blue;
            this.lstGridW9.FormattingEnabled = true;
            this.lstGridW9.ItemHeight = 22;
            this.lstGridW9.Location = new System.Drawing.Point(1529, 476);
            this.lstGridW9.Name = "lstGridW9";
            this.lstGridW9.Size = new System.Drawing.Size(112, 444);
            this.lstGridW9.Sorted = true;
            this.lstGridW9.TabIndex = 240;
            this.lstGridW9.Visible = false;
            this.lstGridW9.Click += new System.EventHandler(this.lstGridW9_Click);
            //
            // lstGridW6cm
            //
            this.lstGridW6cm.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lstGridW6cm.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lstGridW6cm.ForeColor = System.Drawing.Color.Blue;
            this.lstGridW6cm.FormattingEnabled = true;
            this.lstGridW6cm.ItemHeight = 22;
            this.lstGridW6cm.Location = new System.Drawing.Point(1647, 476);
            this.lstGridW6cm.Name = "lstGridW6cm";
            this.lstGridW6cm.Size = new System.Drawing.Size(112, 444);
            this.lstGridW6cm.Sorted = true;
            this.lstGridW6cm.TabIndex = 241;
            this.lstGridW6cm.Visible = false;
            this.lstGridW6cm.Click += new System.EventHandler(this.lstGridW6cm_Click);
            //
            // lstGridW3
            //
            this.lstGridW3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lstGridW3.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lstGridW3.ForeColor = System.Drawing.Color.Blue;
            this.lstGridW3.FormattingEnabled = true;
            this.lstGridW3.ItemHeight = 22;
            this.lstGridW3.Location = new System.Drawing.Point(1765, 476);
            this.lstGridW3.Name = "lstGridW3";
            this.lstGridW3.Size = new System.Drawing.Size(112, 444);
            this.lstGridW3.Sorted = true;
            this.lstGridW3.TabIndex = 242;
            this.lstGridW3.Visible = false;
            this.lstGridW3.Click += new System.EventHandler(this.lstGridW3_Click);
            //
            // lbl13
            //
            this.lbl13.BackColor = System.Drawing.Color.Navy;
            this.lbl13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl13.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lbl13.ForeColor = System.Drawing.Color.White;
            this.lbl13.Location = new System.Drawing.Point(1411, 399);
            this.lbl13.Name = "lbl13";
            this.lbl13.Size = new System.Drawing.Size(112, 40);
            this.lbl13.TabIndex = 239;
            this.lbl13.Text = "13 cm";
            this.lbl13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl13.Visible = false;
            this.lbl13.Click += new System.EventHandler(this.lbl13_Click);
            this.lbl13.MouseHover += new System.EventHandler(this.lbl13_MouseHover);
            //
            // lbl9
            //
            this.lbl9.BackColor = System.Drawing.Color.Navy;
            this.lbl9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl9.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lbl9.ForeColor = System.Drawing.Color.White;
            this.lbl9.Location = new System.Drawing.Point(1529, 399);
            this.lbl9.Name = "lbl9";
            this.lbl9.Size = new System.Drawing.Size(112, 40);
            this.lbl9.TabIndex = 240;
            this.lbl9.Text = "9 cm";
            this.lbl9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl9.Visible = false;
            this.lbl9.Click += new System.EventHandler(this.lbl9_Click);
            this.lbl9.MouseHover += new System.EventHandler(this.lbl9_MouseHover);
            //
            // lbl6cm
            //
            this.lbl6cm.BackColor = System.Drawing.Color.Navy;
            this.lbl6cm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl6cm.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lbl6cm.ForeColor = System.Drawing.Color.White;
            this.lbl6cm.Location = new System.Drawing.Point(1647, 399);
            this.lbl6cm.Name = "lbl6cm";
            this.lbl6cm.Size = new System.Drawing.Size(112, 40);
            this.lbl6cm.TabIndex = 241;
            this.lbl6cm.Text = "6 cm";
            this.lbl6cm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl6cm.Visible = false;
            this.lbl6cm.Click += new System.EventHandler(this.lbl6cm_Click);
            this.lbl6cm.MouseHover += new System.EventHandler(this.lbl6cm_MouseHover);
            //
            // lbl3
            //
            this.lbl3.BackColor = System.Drawing.Color.Navy;
            this.lbl3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl3.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lbl3.ForeColor = System.Drawing.Color.White;
            this.lbl3.Location = new System.Drawing.Point(1765, 399);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(112, 40);
            this.lbl3.TabIndex = 242;
            this.lbl3.Text = "3 cm";
            this.lbl3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl3.Visible = false;
            this.lbl3.Click += new System.EventHandler(this.lbl3_Click);
            this.lbl3.MouseHover += new System.EventHandler(this.lbl3_MouseHover);
            //
            // lblStatus6
            //
            this.lblStatus6.BackColor = System.Drawing.Color.Navy;
            this.lblStatus6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatus6.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblStatus6.ForeColor = System.Drawing.Color.White;
            this.lblStatus6.Location = new System.Drawing.Point(703, 437);
            this.lblStatus6.Name = "lblStatus6";
            this.lblStatus6.Size = new System.Drawing.Size(112, 40);
            this.lblStatus6.TabIndex = 247;
            this.lblStatus6.Text = "0 / 0";
            this.lblStatus6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStatus6.Visible = false;
            //
            // lblStatus2
            //
            this.lblStatus2.BackColor = System.Drawing.Color.Navy;
            this.lblStatus2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatus2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblStatus2.ForeColor = System.Drawing.Color.White;
            this.lblStatus2.Location = new System.Drawing.Point(821, 437);
            this.lblStatus2.Name = "lblStatus2";
            this.lblStatus2.Size = new System.Drawing.Size(112, 40);
            this.lblStatus2.TabIndex = 248;
            this.lblStatus2.Text = "0 / 0";
            this.lblStatus2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStatus2.Visible = false;
            //
            // lblStatus125
            //
            this.lblStatus125.BackColor = System.Drawing.Color.Navy;
            this.lblStatus125.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatus125.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblStatus125.ForeColor = System.Drawing.Color.White;
            this.lblStatus125.Location = new System.Drawing.Point(939, 437);
            this.lblStatus125.Name = "lblStatus125";
            this.lblStatus125.Size = new System.Drawing.Size(112, 40);
            this.lblStatus125.TabIndex = 249;
            this.lblStatus125.Text = "0 / 0";
            this.lblStatus125.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStatus125.Visible = false;
            //
            // lblStatus70
            //
            this.lblStatus70.BackColor = System.Drawing.Color.Navy;
            this.lblStatus70.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatus70.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblStatus70.ForeColor = System.Drawing.Color.White;
            this.lblStatus70.Location = new System.Drawing.Point(1057, 437);
            this.lblStatus70.Name = "lblStatus70";
            this.lblStatus70.Size = new System.Drawing.Size(112, 40);
            this.lblStatus70.TabIndex = 250;
            this.lblStatus70.Text = "0 / 0";
            this.lblStatus70.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStatus70.Visible = false;
            //
            // lblStatus33
            //
            this.lblStatus33.BackColor = System.Drawing.Color.Navy;
            this.lblStatus33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatus33.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblStatus33.ForeColor = System.Drawing.Color.White;
            this.lblStatus33.Location = new System.Drawing.Point(1175, 437);
            this.lblStatus33.Name = "lblStatus33";
            this.lblStatus33.Size = new System.Drawing.Size(112, 40);
            this.lblStatus33.TabIndex = 251;
            this.lblStatus33.Text = "0 / 0";
            this.lblStatus33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStatus33.Visible = false;
            //
            // lblStatus23
            //
            this.lblStatus23.BackColor = System.Drawing.Color.Navy;
            this.lblStatus23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatus23.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblStatus23.ForeColor = System.Drawing.Color.White;
            this.lblStatus23.Location = new System.Drawing.Point(1293, 437);
            this.lblStatus23.Name = "lblStatus23";
            this.lblStatus23.Size = new System.Drawing.Size(112, 40);
            this.lblStatus23.TabIndex = 252;
            this.lblStatus23.Text = "0 / 0";
            this.lblStatus23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStatus23.Visible = false;
            //
            // lblStatus13
            //
            this.lblStatus13.BackColor = System.Drawing.Color.Navy;
            this.lblStatus13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatus13.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblStatus13.ForeColor = System.Drawing.Color.White;
            this.lblStatus13.Location = new System.Drawing.Point(1411, 437);
            this.lblStatus13.Name = "lblStatus13";
            this.lblStatus13.Size = new System.Drawing.Size(112, 40);
            this.lblStatus13.TabIndex = 253;
            this.lblStatus13.Text = "0 / 0";
            this.lblStatus13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStatus13.Visible = false;
            //
            // lblStatus9
            //
            this.lblStatus9.BackColor = System.Drawing.Color.Navy;
            this.lblStatus9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatus9.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblStatus9.ForeColor = System.Drawing.Color.White;
            this.lblStatus9.Location = new System.Drawing.Point(1529, 437);
            this.lblStatus9.Name = "lblStatus9";
            this.lblStatus9.Size = new System.Drawing.Size(112, 40);
            this.lblStatus9.TabIndex = 254;
            this.lblStatus9.Text = "0 / 0";
            this.lblStatus9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStatus9.Visible = false;
            //
            // lblStatus6cm
            //
            this.lblStatus6cm.BackColor = System.Drawing.Color.Navy;
            this.lblStatus6cm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatus6cm.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblStatus6cm.ForeColor = System.Drawing.Color.White;
            this.lblStatus6cm.Location = new System.Drawing.Point(1647, 437);
            this.lblStatus6cm.Name = "lblStatus6cm";
            this.lblStatus6cm.Size = new System.Drawing.Size(112, 40);
            this.lblStatus6cm.TabIndex = 255;
            this.lblStatus6cm.Text = "0 / 0";
            this.lblStatus6cm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStatus6cm.Visible = false;
            //
            // lblStatus3
            //
            this.lblStatus3.BackColor = System.Drawing.Color.Navy;
            this.lblStatus3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatus3.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblStatus3.ForeColor = System.Drawing.Color.White;
            this.lblStatus3.Location = new System.Drawing.Point(1765, 437);
            this.lblStatus3.Name = "lblStatus3";
            this.lblStatus3.Size = new System.Drawing.Size(112, 40);
            this.lblStatus3.TabIndex = 256;
            this.lblStatus3.Text = "0 / 0";
            this.lblStatus3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStatus3.Visible = false;
            //
            // tmrTCPCheckRequest
            //
            this.tmrTCPCheckRequest.Interval = 29000;
            this.tmrTCPCheckRequest.Tick += new System.EventHandler(this.tmrTCPCheckRequest_Tick);
            //
            // lblMilesForFormulaNotUsed
            //
            this.lblMilesForFormulaNotUsed.AutoSize = true;
            this.lblMilesForFormulaNotUsed.Location = new System.Drawing.Point(12, 996);
            this.lblMilesForFormulaNotUsed.Name = "lblMilesForFormulaNotUsed";
            this.lblMilesForFormulaNotUsed.Size = new System.Drawing.Size(162, 15);
            this.lblMilesForFormulaNotUsed.TabIndex = 257;
            this.lblMilesForFormulaNotUsed.Text = "lblMilesForFormulaNotUsed";
            this.lblMilesForFormulaNotUsed.Visible = false;
            //
            // lblFormPoints
            //
            this.lblFormPoints.AutoSize = true;
            this.lblFormPoints.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblFormPoints.Location = new System.Drawing.Point(234, 914);
            this.lblFormPoints.Name = "lblFormPoints";
            this.lblFormPoints.Size = new System.Drawing.Size(87, 24);
            this.lblFormPoints.TabIndex = 258;
            this.lblFormPoints.Text = "Points: ";
            //
            // rtbSuperCP
            //
            this.rtbSuperCP.BackColor = System.Drawing.Color.Gainsboro;
            this.rtbSuperCP.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.rtbSuperCP.Location = new System.Drawing.Point(97, 762);
            this.rtbSuperCP.Name = "rtbSuperCP";
            this.rtbSuperCP.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtbSuperCP.Size = new System.Drawing.Size(492, 96);
            this.rtbSuperCP.TabIndex = 1001;
            this.rtbSuperCP.TabStop = false;
            this.rtbSuperCP.Text = "";
            this.rtbSuperCP.Visible = false;
            //
            // btnSpotLast
            //
            this.btnSpotLast.Font = new System.Drawing.Font("Arial", 12F);
            this.btnSpotLast.Location = new System.Drawing.Point(343, 676);
            this.btnSpotLast.Name = "btnSpotLast";
            this.btnSpotLast.Size = new System.Drawing.Size(336, 40);
            this.btnSpotLast.TabIndex = 1070;
            this.btnSpotLast.TabStop = false;
            this.btnSpotLast.Text = "S&pot Last";
            this.btnSpotLast.UseVisualStyleBackColor = true;
            this.btnSpotLast.Click += new System.EventHandler(this.btnSpotLast_Click);
            //
            // Form1
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1904, 1014);
            this.Controls.Add(this.btnSpotLast);
            this.Controls.Add(this.rtbSuperCP);
            this.Controls.Add(this.lblFormPoints);
            this.Controls.Add(this.lblMilesForFormulaNotUsed);
            this.Controls.Add(this.lblStatus3);
            this.Controls.Add(this.lblStatus6cm);
            this.Controls.Add(this.lblStatus9);
            this.Controls.Add(this.lblStatus13);
            this.Controls.Add(this.lblStatus23);
            this.Controls.Add(this.lblStatus33);
            this.Controls.Add(this.lblStatus70);
            this.Controls.Add(this.lblStatus125);
            this.Controls.Add(this.lblStatus2);
            this.Controls.Add(this.lblStatus6);
            this.Controls.Add(this.lbl3);
            this.Controls.Add(this.lstGridW3);
            this.Controls.Add(this.lbl6cm);
            this.Controls.Add(this.lstGridW6cm);
            this.Controls.Add(this.lbl9);
            this.Controls.Add(this.lstGridW9);
            this.Controls.Add(this.lbl13);
            this.Controls.Add(this.lstGridW13);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.btnSouth);
            this.Controls.Add(this.btnNorth);
            this.Controls.Add(this.btnEast);
            this.Controls.Add(this.btnWest);
            this.Controls.Add(this.lbl23);
            this.Controls.Add(this.lstGridW23);
            this.Controls.Add(this.lbl33);
            this.Controls.Add(this.lstGridW33);
            this.Controls.Add(this.lbl70);
            this.Controls.Add(this.lstGridW70);
            this.Controls.Add(this.lbl125);
            this.Controls.Add(this.lstGridW125);
            this.Controls.Add(this.lbl2);
            this.Controls.Add(this.lstGridW2);
            this.Controls.Add(this.lbl6);
            this.Controls.Add(this.lstGridW6);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblNew);
            this.Controls.Add(this.lblDXList);
            this.Controls.Add(this.lblEntry5);
            this.Controls.Add(this.lblSerialNext);
            this.Controls.Add(this.btnOpTime);
            this.Controls.Add(this.lblOperatingTime);
            this.Controls.Add(this.lblUserFrequency);
            this.Controls.Add(this.lblFormContinent);
            this.Controls.Add(this.lblFormMiles);
            this.Controls.Add(this.lblFormBearing);
            this.Controls.Add(this.lblEntryTimeOn);
            this.Controls.Add(this.lblEntryDate);
            this.Controls.Add(this.txtEntryDate);
            this.Controls.Add(this.lblSmallDialogue);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.lvDXSpot);
            this.Controls.Add(this.lblScorePoints);
            this.Controls.Add(this.lblQSO60);
            this.Controls.Add(this.lblQSO20);
            this.Controls.Add(this.lblQSO4);
            this.Controls.Add(this.lblQSO3);
            this.Controls.Add(this.lblQSO1);
            this.Controls.Add(this.lblQSO2);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.labelSectionTop);
            this.Controls.Add(this.labelSectionBottom);
            this.Controls.Add(this.lblUrSec);
            this.Controls.Add(this.lblUrClass);
            this.Controls.Add(this.lblUrCall);
            this.Controls.Add(this.lblAMPM);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblTimeUTC);
            this.Controls.Add(this.lblTimeRegular);
            this.Controls.Add(this.chkAnyPortionOfCall);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblMode);
            this.Controls.Add(this.lblBand);
            this.Controls.Add(this.radioButtonLast20);
            this.Controls.Add(this.radioButtonAl);
            this.Controls.Add(this.lblScore);
            this.Controls.Add(this.lblRecentContacts);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.txtEntryTimeOff);
            this.Controls.Add(this.txtEntryTimeOn);
            this.Controls.Add(this.txtEntryState);
            this.Controls.Add(this.txtEntry1010);
            this.Controls.Add(this.txtEntrySpcNum);
            this.Controls.Add(this.txtEntrySPC);
            this.Controls.Add(this.txtEntrySerialNoR);
            this.Controls.Add(this.txtEntrySatName);
            this.Controls.Add(this.lblEntry4);
            this.Controls.Add(this.txtEntryRSTS);
            this.Controls.Add(this.lblEntry2);
            this.Controls.Add(this.txtEntryRSTR);
            this.Controls.Add(this.txtEntryQTHGroup);
            this.Controls.Add(this.txtEntryQSLS);
            this.Controls.Add(this.txtEntryQSLR);
            this.Controls.Add(this.txtEntryQSLConfByS);
            this.Controls.Add(this.txtEntryQSLConfByR);
            this.Controls.Add(this.txtEntryPropMode);
            this.Controls.Add(this.txtEntryPrefix);
            this.Controls.Add(this.txtEntryPrecedence);
            this.Controls.Add(this.txtEntryPower);
            this.Controls.Add(this.txtEntryPoints);
            this.Controls.Add(this.txtEntryOther8);
            this.Controls.Add(this.txtEntryOther7);
            this.Controls.Add(this.txtEntryOther6);
            this.Controls.Add(this.txtEntryOther5);
            this.Controls.Add(this.txtEntryOther4);
            this.Controls.Add(this.txtEntryOther3);
            this.Controls.Add(this.txtEntryOther2);
            this.Controls.Add(this.txtEntryOther1);
            this.Controls.Add(this.txtEntryNameR);
            this.Controls.Add(this.txtEntryMode);
            this.Controls.Add(this.txtEntryLightHouse);
            this.Controls.Add(this.txtEntryITUz);
            this.Controls.Add(this.txtEntryIOTA);
            this.Controls.Add(this.txtEntryIARUzone);
            this.Controls.Add(this.lblEntry3);
            this.Controls.Add(this.txtEntryGrid);
            this.Controls.Add(this.txtEntryFrequency);
            this.Controls.Add(this.txtEntryFists);
            this.Controls.Add(this.txtEntryCQZone);
            this.Controls.Add(this.txtEntryCountyR);
            this.Controls.Add(this.txtEntryCountryWorked);
            this.Controls.Add(this.txtEntryContinent);
            this.Controls.Add(this.txtEntryComments);
            this.Controls.Add(this.txtEntryCheck);
            this.Controls.Add(this.txtEntryCategory);
            this.Controls.Add(this.txtEntryBand);
            this.Controls.Add(this.txtEntryARCI);
            this.Controls.Add(this.txtEntryAge);
            this.Controls.Add(this.lblPossibleDuplicates);
            this.Controls.Add(this.lblEntryCall);
            this.Controls.Add(this.txtEntrySection);
            this.Controls.Add(this.txtEntryClass);
            this.Controls.Add(this.txtEntryCall);
            this.Controls.Add(this.lblDialogue);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "Stew Perry";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResizeBegin += new System.EventHandler(this.Form1_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.Form1_ResizeEnd);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form1_KeyPress);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
