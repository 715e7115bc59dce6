using ZalleDor;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using static ZalleDor.CW;
using static ZalleDor.DXFiltering;
using static ZalleDor.FormFunctions;
using static ZalleDor.ListviewManager;
using static ZalleDor.MainWorker;
using static ZalleDor.RigInterface;
using static ZalleDor.StringFunctions;
using static StewPerry.Constants;


namespace ZalleDor
{
    public partial class Form1 : Form
    {
        private void Form1_Load(object sender, EventArgs e)
        {
            Variables.currentBand = "160";
            Variables.currentMode = "CW";

            Text = FullTitle;

            //List Headers and Widths
            List<string> listHeader = new List<string>();
            List<int> listHeaderWidth = new List<int>();

            listHeader.Add("Rec");
            listHeaderWidth.Add(90);
            listHeader.Add("Age");
            listHeaderWidth.Add(0);
            listHeader.Add("ARCI");
            listHeaderWidth.Add(0);
            listHeader.Add("Bnd");
            listHeaderWidth.Add(90);
            listHeader.Add("Call");
            listHeaderWidth.Add(160);
            listHeader.Add("Category");
            listHeaderWidth.Add(0);
            listHeader.Add("Check");
            listHeaderWidth.Add(0);
            listHeader.Add("Class");
            listHeaderWidth.Add(0);
            listHeader.Add("Comments");
            listHeaderWidth.Add(0);
            listHeader.Add("PC Name");
            listHeaderWidth.Add(0);
            listHeader.Add("Contest ID");
            listHeaderWidth.Add(0);
            listHeader.Add("Cont");
            listHeaderWidth.Add(0);
            listHeader.Add("DXCC");
            listHeaderWidth.Add(0);
            listHeader.Add("Country");
            listHeaderWidth.Add(0);
            listHeader.Add("County R");
            listHeaderWidth.Add(0);
            listHeader.Add("County S");
            listHeaderWidth.Add(0);
            listHeader.Add("CQz");
            listHeaderWidth.Add(0);
            listHeader.Add("Date   /   Time");
            listHeaderWidth.Add(200);
            listHeader.Add("Fists");
            listHeaderWidth.Add(0);
            listHeader.Add("Frequency");
            listHeaderWidth.Add(0);
            listHeader.Add("Future1");
            listHeaderWidth.Add(0);
            listHeader.Add("Future2");
            listHeaderWidth.Add(0);
            listHeader.Add("Grid R");
            listHeaderWidth.Add(130);
            listHeader.Add("Grid S");
            listHeaderWidth.Add(130);
            listHeader.Add("IARUz");
            listHeaderWidth.Add(0);
            listHeader.Add("Init");
            listHeaderWidth.Add(0);
            listHeader.Add("IOTA");
            listHeaderWidth.Add(0);
            listHeader.Add("ITUz");
            listHeaderWidth.Add(0);
            listHeader.Add("Lighthouse");
            listHeaderWidth.Add(0);
            listHeader.Add("Mode");
            listHeaderWidth.Add(0);
            listHeader.Add("Mode ");
            listHeaderWidth.Add(90);
            listHeader.Add("Name R");
            listHeaderWidth.Add(0);
            listHeader.Add("Name S");
            listHeaderWidth.Add(0);
            listHeader.Add("Operator");
            listHeaderWidth.Add(0);
            listHeader.Add("Other 1");
            listHeaderWidth.Add(0);
            listHeader.Add("Other 2");
            listHeaderWidth.Add(0);
            listHeader.Add("Other 3");
            listHeaderWidth.Add(0);
            listHeader.Add("Other 4");
            listHeaderWidth.Add(0);
            listHeader.Add("Other 5");
            listHeaderWidth.Add(0);
            listHeader.Add("Other 6");
            listHeaderWidth.Add(0);
            listHeader.Add("Other 7");
            listHeaderWidth.Add(0);
            listHeader.Add("Other 8");
            listHeaderWidth.Add(0);
            listHeader.Add("Pnts");
            listHeaderWidth.Add(90);
            listHeader.Add("Pwr");
            listHeaderWidth.Add(0);
            listHeader.Add("Prec");
            listHeaderWidth.Add(0);
            listHeader.Add("Pfx");
            listHeaderWidth.Add(0);
            listHeader.Add("Prop Mode");
            listHeaderWidth.Add(0);
            listHeader.Add("R Conf By");
            listHeaderWidth.Add(0);
            listHeader.Add("S Conf By");
            listHeaderWidth.Add(0);
            listHeader.Add("R");
            listHeaderWidth.Add(0);
            listHeader.Add("S");
            listHeaderWidth.Add(0);
            listHeader.Add("QTH Grp");
            listHeaderWidth.Add(0);
            listHeader.Add("Rcvd");
            listHeaderWidth.Add(90);
            listHeader.Add("Snt");
            listHeaderWidth.Add(90);
            listHeader.Add("Sat Name");
            listHeaderWidth.Add(0);
            listHeader.Add("Sec");
            listHeaderWidth.Add(0);
            listHeader.Add("# R");
            listHeaderWidth.Add(0);
            listHeader.Add("# S");
            listHeaderWidth.Add(0);
            listHeader.Add("SPC");
            listHeaderWidth.Add(0);
            listHeader.Add("SPC#");
            listHeaderWidth.Add(0);
            listHeader.Add("ST");
            listHeaderWidth.Add(0);
            listHeader.Add("Station");
            listHeaderWidth.Add(0);
            listHeader.Add("10-10");
            listHeaderWidth.Add(0);
            listHeader.Add("Off");
            listHeaderWidth.Add(0);
            listHeader.Add("TrnID");
            listHeaderWidth.Add(0);

            SetHeaders(listView1, listHeader.ToArray(), true);
            SetHeaderWidths(listView1, listHeaderWidth.ToArray());

            //Reposition columns
            listView1.Columns[4].DisplayIndex = 1;
            listView1.Columns[52].DisplayIndex = 2;
            listView1.Columns[22].DisplayIndex = 3;
            listView1.Columns[53].DisplayIndex = 4;
            listView1.Columns[23].DisplayIndex = 5;
            listView1.Columns[17].DisplayIndex = 6;
            listView1.Columns[45].DisplayIndex = 63;//Prefix to End

            //Align Columns
            listView1.Columns[3].TextAlign = HorizontalAlignment.Right;
            listView1.Columns[19].TextAlign = HorizontalAlignment.Right;
            listView1.Columns[43].TextAlign = HorizontalAlignment.Right;
            listView1.Columns[56].TextAlign = HorizontalAlignment.Right;
            listView1.Columns[57].TextAlign = HorizontalAlignment.Right;
            listView1.Columns[59].TextAlign = HorizontalAlignment.Right;
            listView1.Columns[64].TextAlign = HorizontalAlignment.Right;

            LoadColumnWidth();
            LoadColumnOrder();

            //DX Spotting Headers and Widths
            List<string> lvDXSpotHeader = new List<string>();
            List<int> lvDXSpotHeaderWidth = new List<int>();

            lvDXSpotHeader.Add("Rec");
            lvDXSpotHeaderWidth.Add(0);
            lvDXSpotHeader.Add("Call");
            lvDXSpotHeaderWidth.Add(180);
            lvDXSpotHeader.Add("Frequency");
            lvDXSpotHeaderWidth.Add(150);
            lvDXSpotHeader.Add("QTH");
            lvDXSpotHeaderWidth.Add(180);
            lvDXSpotHeader.Add("Status");
            lvDXSpotHeaderWidth.Add(180);
            lvDXSpotHeader.Add("Comments");
            lvDXSpotHeaderWidth.Add(450);
            lvDXSpotHeader.Add("Prefix");
            lvDXSpotHeaderWidth.Add(90);
            lvDXSpotHeader.Add("Time");
            lvDXSpotHeaderWidth.Add(90);
            lvDXSpotHeader.Add("Continent");
            lvDXSpotHeaderWidth.Add(70);
            lvDXSpotHeader.Add("Bearing");
            lvDXSpotHeaderWidth.Add(90);
            lvDXSpotHeader.Add("Distance");
            lvDXSpotHeaderWidth.Add(90);

            SetHeaders(lvDXSpot, lvDXSpotHeader.ToArray(), true);
            SetHeaderWidths(lvDXSpot, lvDXSpotHeaderWidth.ToArray());
            lvDXSpot.Columns[2].TextAlign = HorizontalAlignment.Right;
            lvDXSpot.Columns[4].TextAlign = HorizontalAlignment.Center;
            lvDXSpot.Columns[8].TextAlign = HorizontalAlignment.Center;
            lvDXSpot.Columns[9].TextAlign = HorizontalAlignment.Right;
            lvDXSpot.Columns[10].TextAlign = HorizontalAlignment.Right;

            //clear grids and logged data
            FormFunctions.ClearAllEntryTextBoxes(this);

            //Create Section Labels
            CreateGridLabelControls();

            //Initialize form sizes and locations                                        
            FormResize.Resize(this, 1, 0, 1904, 1014);

            //Retrieve and update some of our variables
            //Reset user Entry Textbox font in case user loaded and then lost font file
            Variables.RestoreTextBoxFont = txtEntryCall.Font;
            Variables.RestoreFormFont = Font;
            Variables.RestoreMainListFont = listView1.Font;
            Variables.RestoreDXListFont = lvDXSpot.Font;
            Variables.RestoreLabelFont = lblEntryCall.Font;

            //If we've never had a color scheme before, go ahead and record all the original text box, label, list and background colors.
            //Otherwise, load the user selected colors/fonts
            if (Variables.MainListFont != null)
            {
                AssignColors(true);
                UpdateCustomizedColorsAndFonts();
                txtEntryCall.BackColor = Variables.ActiveTextBoxBackColor;
            }
            else
            {
                Variables.FormColor = BackColor;
                Variables.FormForeColor = lblScorePoints.ForeColor;
                Variables.LabelBackColor = lblScore.BackColor;
                Variables.LabelForeColor = lblScore.ForeColor;
                Variables.ActiveTextBoxBackColor = txtEntryCall.BackColor;
                Variables.MainListFont = listView1.Font;
                Variables.DXListFont = lvDXSpot.Font;
                Variables.FormFont = lblScorePoints.Font;
                Variables.LabelFont = lblScore.Font;
                Variables.TextBoxBackColor = txtEntryCall.BackColor;
                Variables.TextBoxForeColor = txtEntryCall.ForeColor;
                Variables.TextBoxFont = txtEntryCall.Font;
            }

            //ReSize the window if it's bigger than available real estate
            if (Variables.userFormSize < 1.0 && Variables.userFormSize > 0.2)
            {//allow some leeway in case settings become corrupted
                FormResize.MakeFormPercentageSmaller(this, Variables.userFormSize, true);
            }

            //open the user's window size and location from registry 
            //and disallow opening a blank space off screen if using 3rd monitor and we then remove it and close the program without changing these settings
            if (Variables.FormHeight > 100
                && Variables.FormWidth > 100
                && !FormResize.OpenFormLocationAndSize(this, userPathSettings + "\\" + Name + ".xml", false, true, false, true, Variables.userFormSize))
            {
                FormResize.CheckForValidManualLocationAndSizeAndShow(this,
                    Variables.FormLocationX, Variables.FormLocationY, Variables.FormHeight, Variables.FormWidth,
                    false, true, true);
            }

            //Get things ready if needed to display the DX Spotting List
            ResizeDXSpotting.MainForm = this;
            ResizeDXSpotting.SpotList = lvDXSpot;
            if (telnetWorker.TelnetEnabled())
            {
                ResizeDXSpotting.ResizeForDXSpotting();
            }

            ResizeCleanup();

            //Initialize the Gridlabel size 
            lstGridW6.Height = labelSectionBottom.Top - (lblStatus6.Top + lblStatus6.Height);
            lstGridW2.Height = lstGridW6.Height;
            lstGridW125.Height = lstGridW6.Height;
            lstGridW70.Height = lstGridW6.Height;
            lstGridW33.Height = lstGridW6.Height;
            lstGridW23.Height = lstGridW6.Height;
            lstGridW13.Height = lstGridW6.Height;
            lstGridW9.Height = lstGridW6.Height;
            lstGridW6cm.Height = lstGridW6.Height;
            lstGridW3.Height = lstGridW6.Height;

            Application.DoEvents();

            Visible = true;

            Application.DoEvents();

            OnStart();

            LoadingForm1 = false;

            Application.DoEvents();
            Visible = true;

            //Update this now for the web uploader form
            if (label10.Visible)
            {
                WebContestStatusUploader.LabelScore1 = label10.Text;
            }
            if (label11.Visible)
            {
                WebContestStatusUploader.LabelScore3 = label11.Text;
            }
            if (label12.Visible)
            {
                WebContestStatusUploader.LabelScore4 = label12.Text;
            }
            if (lblScorePoints.Visible)
            {
                WebContestStatusUploader.LabelScore2 = lblScorePoints.Text;
            }
        }

        private void OnStart()
        {
            //do this before initialize background - these events are just updating our hard drive settings
            mnuBandCheckOnStartup();
            mnuModeCheckOnStartup();
            allowDuplicatesToolStripMenuItem.Checked = MainWorker.AllowDuplicates;

            aboutToolStripMenuItem.Text = "About FENVIDEX's Stew Perry Contest Log " + ProgramVersion;

            AssignLabelsAndEventsOnLoad();

            PopulateMasterSectionList();

            SetToolTips();

            //Start listening and initialize our rig if necessary
            SubscribeRigInterface(RFI);

            if (RigInterface.RigName != "None")
            {
                if (!RFI.OpenPort())
                {
                    RFI.ClosePort();
                }
            }

            //Initialize the Info Display Form - this is the form that has the USB meters and signal strength for N1MM on startup in case the program wasn't already running
            //This will also show the Chat display
            //No need to dispose of them.  They'll close when the program shuts down
            formNetworkDisplay.ShowInTaskbar = false;
            formNetworkDisplay.Opacity = 0;
            formNetworkDisplay.Show();
            formNetworkDisplay.Hide();
            formNetworkDisplay.Opacity = 100;
            formNetworkDisplay.ShowInTaskbar = true;

            //Listen for UDP broadcasts from other clients on the network
            SubscribeNetworkBandAndChat(NBaC);

            //When starting up, tell client users that may already be running this program that we're starting up.
            if (NetworkBandAndChat.NetworkFunctionsEnabled)
            {
                if (Dns.GetHostName() != NetworkBandAndChat.ServerName)//do not perform on startup if I'm the server so that the "Waiting for Server..." message appears
                {
                    lblDialogue.Text = "Attempting to connect to " + NetworkBandAndChat.ServerName + " for band status and messaging options.  If " + NetworkBandAndChat.ServerName + " is inaccessible or you are not currently running this program on the server, please wait and this client will unlock momentarily.";
                }
                Application.DoEvents();
            }

            //Subscribe CW Completed - this sits around waiting for CW to complete so functions can continue after the process completes
            SubscribeCWSendingComplete();

            //Start up Telnet DX Spotting Form invisibly - "invisibly" preserves our ability to bring it up later without intentionally closing it.
            //ResizeDXSpotting will manage the form and stretch it out if DX spotting is enabled
            //No need to dispose of it.  It'll close when the program shuts down
            telnetWorker.StartDXSpottingFormInvisibly();

            //Start a New Contest with the Current Database File: 
            mnuStartANewContestUsingTheCurrentDatabaseToolStripMenuItem.Text = "Start a New Contest with the &Current Database File: (" + userPathFile + ")";

            listPreviousContactsToolStripMenuItem.Checked = Variables.ListPreviousMatchesOnCallTab;
            leapOverRSTFieldToolStripMenuItem.Checked = Variables.LeapOverRSTFields;
            recordRSTToolStripMenuItem.Checked = Variables.RecordRST;
            leapOverRSTFieldToolStripMenuItem.Enabled = Variables.RecordRST;
            jumpToNextSpotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem.Checked = DXFiltering.JumpToNextDXSpotOnEntry;
            spotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem.Checked = Variables.SpotStationsOnEntry;
            fillFieldsWhenTabbingFromCallToolStripMenuItem.Checked = Variables.FillFieldsWhenTabbingFromCall;


            //Update our timers which will continually loop
            UpdateClocks();

            //Find Total Time Operated
            UpdateTotalOperatingTime();

            //Populate some labels and checkbox names that vary from contest to contest
            PopulateExchangeLabels();

            WebContestStatusUploader.LoadPreferences();

            //Add a little color to spice things up
            ColorDXLabelHeadersForCurrentBand();

            //Only open logs and calculate score and multipliers if we're not a TCP client.
            //Otherwise, we'll receive the entire log from the server when we finish the connect function.
            if (!(NetworkLogging.TCPNetworkLogging && NetworkLogging.TCPNetworkClient))
            {
                //Open our database for Phase 1 loading...
                lblDialogue.Text = "Loading Log Data!";
                Application.DoEvents();
                OpenLogFile(userPathFile);

                AccessDatabaseManager.CloseMDBConnection();

                UpdateMultiplierListsOnLoad();
                ColorSectionsWorkedOnLoad();
                UpdateScoreLabels();

                //Finally ready to display and fill our list with the entire log
                ListCallsInMainList(this, listView1);
            }

            HistoryFile.OpenHistoryFile();

            //Start up the radio status and log refresh timer
            fileTimer.Interval = RefreshRate;
            GC.KeepAlive(fileTimer);
            fileTimer.Enabled = true;

            //Start Phase 2 of loading.  This will look for macros and set up QSY memory and it will also activate N1MM Logger+ functions if desired
            tmrOnStartAfterLoad.Enabled = true;

            if (NetworkLogging.TCPNetworkLogging && NetworkLogging.TCPNetworkClient)
            {
                tmrTCPCheckRequest.Enabled = true;//30 seconds after startup this will automatically implement a--slow--10s loop
            }

            //Subscribe our textbox changes to the TCP handler
            List<Control> c = new List<Control>();
            foreach (Control q in Controls)
            {
                if (q is TextBox || q is ComboBox || q.Name == "lblDialogue")
                {
                    if (q.Name.Substring(0, 8) == "txtEntry" || q.Name == "lblDialogue")
                    {
                        c.Add(q);
                        q.TextChanged += N3FJPTCPControlChange;
                    }
                }
                if (q.Name == "lblBand" || q.Name == "lblMode")
                {
                    q.TextChanged += N3FJPTCPControlChange;
                }
            }

            N3FJPTCP.Initialize(this, c, lblDialogue, RFI);

            if (Variables.N3FJPTCPEnabled)
            {
                N3FJPTCP.Open();
            }
        }//EOF

        private void N3FJPTCPControlChange(object sender, EventArgs e)
        {
            if (Variables.N3FJPTCPEnabled)
            {
                N3FJPTCP.UpdateAllTextboxChanges(sender, e);
            }
        }

        //Publics so other forms can use these services
        public void ListCallsAPI(int count = -1)
        {
            ListCallsInMainList(this, listView1, count);
        }

        public void SetFileTimerAPI(bool e = false)
        {
            FormFunctions.SetTimerEnableSafe(this, fileTimer, e);
        }
        //END PUBLIC FUNCTIONS

        private void DisplayLogo()
        {
            try
            {
                frmFENVIDEXLogo frmFENVIDEXLogo = new frmFENVIDEXLogo();
                frmFENVIDEXLogo.ShowDialog();
            }
            catch (Exception ex)
            {
                lblDialogue.Text = ex.ToString();
            }
            Application.DoEvents();
        }

        private void UpdateTitleBar()
        {
            if (Variables.userPasswordStatus != "9.1")
            {
                Text = "FENVIDEX's Stew Perry Contest Log " + ProgramVersion + "                                                 Unregistered                                                          www.fenvidex.example";
            }
            else
            {
                Text = "FENVIDEX's Stew Perry Contest Log " + ProgramVersion + "                                                 Registered to: " + Variables.RegistrationCall + "                                          www.fenvidex.example";
            }
        }

        public void LogTheContact()
        {

            if (accessingDatabase)
            {
                System.Media.SystemSounds.Beep.Play();
                lblDialogue.Text = "I wasn't ready to log this contact yet because I was still attempting to save the previous entry.  The delay is most likely due to a slow network connection.  Please try again.";
            }//EOF
            else
            {
                if (backgroundWorker1.IsBusy)
                {
                    System.Media.SystemSounds.Beep.Play();
                    lblDialogue.Text = "I'm unable to log the contact.  There is a lock on the database.  Please wait a moment and try again.  If the problem persists, please close and restart this program.";
                }//EOF
                else
                {
                    accessingDatabase = true;
                    fileTimer.Enabled = false;

                    if (PreLogCheck())
                    {
                        //Hard code fldBand and fldMode to just 160 and CW
                        Variables.currentBand = "160";
                        txtEntryBand.Text = "160";
                        txtEntryMode.Text = "CW";

                        //------------------------------------
                        //Create a temporary QSORecord
                        VariablesQSORecord q = new VariablesQSORecord();

                        //"The basic log object of this program - a single contact record - a QSORecord"

                        lock (QSOList.QSOlist)
                        {
                            lock (q)
                            {
                                q.fldAge = txtEntryAge.Text;
                            }
                        }


                        //All fields from the XML configuration
                        q.fldARCI = txtEntryARCI.Text;
                        q.fldBand = Variables.currentBand;
                        q.fldCall = txtEntryCall.Text;
                        q.fldCategory = txtEntryCategory.Text;
                        q.fldCheck = txtEntryCheck.Text;
                        q.fldComments = txtEntryComments.Text;
                        q.fldComputerName = Dns.GetHostName();
                        q.fldContestID = "STEW-PERRY";
                        q.fldContinent = txtEntryContinent.Text;
                        q.fldCountryWorked = txtEntryCountryWorked.Text;
                        q.fldCountryDXCC = "";
                        q.fldCountyR = txtEntryCountyR.Text;
                        q.fldCountyS = "";
                        q.fldCQZone = txtEntryCQZone.Text;
                        q.fldClass = txtEntryClass.Text;
                        q.fldFists = txtEntryFists.Text;
                        q.fldFrequency = txtEntryFrequency.Text;
                        q.fldFuture1 = "";
                        q.fldFuture2 = "";
                        q.fldGridR = txtEntryGrid.Text;
                        q.fldGridS = Variables.userGrid;
                        q.fldIARUZone = txtEntryIARUzone.Text;
                        q.fldInitials = Variables.userInitials;
                        q.fldIOTA = txtEntryIOTA.Text;
                        q.fldITUZone = txtEntryITUz.Text;
                        q.fldLightHouse = txtEntryLightHouse.Text;

                        MainWorker.OverrideMode(txtEntryMode);

                        if (txtEntryMode.TextLength > 0)
                        {
                            q.fldMode = txtEntryMode.Text;
                        }
                        else
                        {
                            q.fldMode = Variables.currentMode;
                        }

                        q.fldModeContest = PH_CWorDig(q.fldMode);
                        q.fldNameR = txtEntryNameR.Text;
                        q.fldNameS = "";
                        q.fldOperator = Variables.userOperator;
                        q.fldOther1 = txtEntryOther1.Text;
                        q.fldOther2 = txtEntryOther2.Text;
                        q.fldOther3 = txtEntryOther3.Text;
                        q.fldOther4 = txtEntryOther4.Text;
                        q.fldOther5 = txtEntryOther5.Text;
                        q.fldOther6 = txtEntryOther6.Text;
                        q.fldOther7 = txtEntryOther7.Text;
                        q.fldOther8 = txtEntryOther8.Text;

                        q.fldPrimaryKey = MainWorker.LastLoadedPrimaryKeyNumberIncrement + 1;

                        if (!double.TryParse(txtEntryPoints.Text, out q.fldPoints))
                        {
                            q.fldPoints = 0;
                        }
                        q.fldPower = txtEntryPower.Text;
                        q.fldPrecedence = txtEntryPrecedence.Text;
                        q.fldPrefix = txtEntryPrefix.Text;
                        q.fldPropMode = txtEntryPropMode.Text;
                        q.fldQSLConfByR = txtEntryQSLConfByR.Text;
                        q.fldQSLConfByS = txtEntryQSLConfByS.Text;
                        q.fldQSLR = txtEntryQSLR.Text;
                        q.fldQSLS = txtEntryQSLS.Text;
                        q.fldQTHGroup = txtEntryQTHGroup.Text;
                        q.fldRstR = txtEntryRSTR.Text;
                        q.fldRstS = txtEntryRSTS.Text;
                        q.fldSatName = txtEntrySatName.Text;
                        q.fldSection = txtEntrySection.Text;
                        q.fldSerialNoR = txtEntrySerialNoR.Text;
                        q.fldSerialNoS = lblSerialNext.Text; //Includes the "###" not a usable number - datagrid auto updates the correct sent number
                        q.fldSPC = txtEntrySPC.Text;
                        q.fldSPCNum = txtEntrySpcNum.Text;
                        q.fldState = txtEntryState.Text;
                        q.fldStation = NetworkBandAndChat.thisClientName;
                        q.fldTenTen = txtEntry1010.Text;
                        q.fldTransmitterID = Variables.userTransmitterID;
                  
                        DateTime dt = DateTime.UtcNow;

                        if (!PostContestMode)
                        {
                            q.fldDateStr = dt.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                            q.fldTimeOnStr = lblTimeUTC.Text;
                        }
                        else
                        {
                            q.fldDateStr = Convert.ToDateTime(txtEntryDate.Text).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                            q.fldTimeOnStr = txtEntryTimeOn.Text;
                        }

                        q.fldTimeOffStr = txtEntryTimeOff.Text;

                        ADIF.FinalCheckBeforeAdding(ref q);

                        //Display our previous call and then reset our text boxes for the next call
                        LastEnteredCall = txtEntryCall.Text;

                        ClearLocalAllEntryTextBoxes();
                        txtEntryCall.Focus();

                        //If the contact record is recorded later by an external source, like N1MM via the network, don't add it twice
                        if (!NetworkLogging.TCPNetworkLogging)
                        {
                            //Add our contact.  We've updated lastloadnumberincrement already.
                            QSOList.QSOlist.Add(q);

                            if (!Variables.ListPreviousMatchesOnCallTab)
                            {
                                InsertCallInMainList(this, listView1, -1, q);
                            }
                            else
                            {
                                ListCallsInMainList(this, listView1);
                            }

                            Application.DoEvents();

                            //Update some stats
                            ColorSectionsWorkedSingle(q.fldGridR);
                            UpdateMultiplierListsSingle(q);
                            UpdateScoreTotals(q);
                            UpdateScoreLabels();

                            Application.DoEvents();
                        }

                        //Network enabled? then tell server program or all client programs that a new contact has been logged
                        //TCPEntryVerified is set in the TCP/IP routines where the announcement is received as an Add.  
                        //No need to process this in the Backgroundworker thread.  We've entered the record now.
                        if (NetworkLogging.TCPNetworkLogging)
                        {
                            TCPEntryVerified = false;
                            if (!NetworkLogging.TCPNetworkClient)
                            {
                                NBaC.SendFromServerToClients("<BOR><NTWK><FROM>" + Dns.GetHostName() + "</FROM><TRANSACTION>ADD</TRANSACTION><XMLDATA>" + NetworkLogging.CreateStringRecord(q) + "</XMLDATA><EOR>");
                            }
                            else
                            {
                                NBaC.SendFromClientToServer("<BOR><NTWK><FROM>" + Dns.GetHostName() + "</FROM><TRANSACTION>ADD</TRANSACTION><XMLDATA>" + NetworkLogging.CreateStringRecord(q) + "</XMLDATA><EOR>");
                            }
                        }//EOF

                        MainWorker.CheckStatusOfSavingThread(backgroundWorker1, lblDialogue);

                        //With network logging, the saving is left to the network handling
                        if (!NetworkLogging.TCPNetworkLogging && !this.backgroundWorker1.IsBusy)
                        {
                            backgroundWorker1.RunWorkerAsync(q);//Begin Saving and Free up contact entry - Record added to network front
                        }
                    }//EOF Good to go - QSOisDupe checks etc.

                    fileTimer.Enabled = true;
                    accessingDatabase = false;

                    if (!TrackOperatingTime) 
                    {
                        TrackOperatingTime = true;
                        btnOpTime.Text = "Stop tracking op time";
                    }
                    //Put up a splash screen and auto close after 30 contacts
                    if (Variables.userPasswordStatus != "9.1" && QSOList.QSOlist.Count > 30)
                    {
                        fileTimer.Enabled = false;
                        frmSplash frmSplash = new frmSplash();
                        frmSplash.ShowDialog();
                        if (Variables.userPasswordStatus != "9.1" && QSOList.QSOlist.Count > 30)
                        {
                            endToolStripMenuItem_Click(null, null);
                        }
                        fileTimer.Enabled = true;
                    }
                }//Else go on to save thread check/opentry

            }//EOF locked out of contact logging

        }//EOF Log the Contact

        public void ClearLocalAllEntryTextBoxes()
        {
            txtEntryCall.Text = "";
            txtEntryNameR.Text = "";
            txtEntrySpcNum.Text = "";
            txtEntryMode.Text = ""; //Clear mode each time so auto-populate in frequency works
            txtEntryBand.Text = "";
            txtEntryFrequency.Text = "";
            txtEntryContinent.Text = "";
            txtEntryCountryWorked.Text = "";
            txtEntryState.Text = "";
            txtEntryRSTR.Text = "";
            txtEntryRSTS.Text = "";
            txtEntryPower.Text = "";
            txtEntryPoints.Text = "";
            txtEntryGrid.Text = "";

        }//EOF            

        private void OpenTelnet()
        {
            telnetWorker.OpenTelnet();
        }

        private void CloseTelnet()
        {
            telnetWorker.CloseTelnet();
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            CloseForm1Routine();
        }

        private void CloseForm1Routine()
        {
            fileTimer.Enabled = false;
            TrackOperatingTime = false;//this may have been set without using the button
            lblDialogue.Text = "73 de Alex, FENVIDEX!";
            Application.DoEvents();

            if (NeedToSaveColumnOrder)
            {
                NeedToSaveColumnOrder = false;
                SaveColumnOrder();
            }

            if (NeedToSaveColumnWidth)
            {
                NeedToSaveColumnWidth = false;
                SaveColumnWidth();
            }

            N3FJPTCP.Close();
            FormResize.SaveFormLocationAndSize(this, userPathSettings + "\\" + Name + ".xml", Variables.ResetFormWidthandHeight);
            RFI.ClosePort();
            NBaC.StopService();
            telnetWorker.CloseTelnet();

            if (processingCWBuffer)
            {
                StopSendingNow();
                Application.DoEvents();
            }

            if (Winkey.WinkeyOpen)
            {
                Winkey.CloseWinkey();
            }

            AccessDatabaseManager.CloseMDBConnection();

            if (WindowState == FormWindowState.Minimized || Variables.ResetFormWidthandHeight)
            {
                Variables.FormLocationX = 0;
                Variables.FormLocationY = 0;
                Variables.FormWidth = 0;
                Variables.FormHeight = 0;
            }
            else
            {
                Variables.FormLocationX = Left;
                Variables.FormLocationY = Top;
                Variables.FormWidth = Width;
                Variables.FormHeight = Height;
            }

            RFI.ClosePort();

            Backup.StopBackupTimer();

            MainWorker.SaveSettings();

            Backup.BackupOnClose();

            HistoryFile.CreateHistoryFile();

            N3FJPAPIClient.CloseClient();

            Application.DoEvents();

        }//EOF
        private void txtEntryCall_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtEntryCall.Text.Length == 0)
            {
                lblDialogue.Text = "";
                lblDialogue.BackColor = Color.FromArgb(0, 192, 192);
            }
            StringFunctions.CapitalForce(e);
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        private void txtEntryClass_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (int)Keys.Back)
            {
                return;
            }

            StringFunctions.CapitalForce(e);
            ThisFormTxtEntryKeypressGeneric(sender, e);

            if (txtEntryClass.TextLength > 1 && txtEntrySection.TextLength == 0 && !e.Handled && StringFunctions.AsciiValueSingleCharacterString(txtEntryClass.Text.Substring(txtEntryClass.TextLength - 1, 1)) > 64)//if we're into the section code and not a number
            {
                txtEntrySection.Text = e.KeyChar.ToString();
                txtEntrySection.SelectionLength = 0;
                txtEntrySection.SelectionStart = txtEntrySection.TextLength;
                e.KeyChar = (char)0;
                e.Handled = true;
                txtEntrySection.Focus();
            }
        }

        private void txtEntrySection_KeyPress(object sender, KeyPressEventArgs e)
        {//Capital Force
            StringFunctions.CapitalForce(e);
            ThisFormTxtEntryKeypressGeneric(sender, e);
        }

        private void ThisFormTxtEntryKeypressGeneric(object sender, KeyPressEventArgs e)
        {//After everything else, since we might choose to filter certain keyboard entries BEFORE we do a "spacebarbehavior" or enter call in logthecontact
            if (e.KeyChar == ' ')
            {
                e.KeyChar = (char)0;
                e.Handled = true;
                FormFunctions.TabToNextField(sender, e);
            }

            if (e.KeyChar == (char)Keys.Enter)
            {
                e.KeyChar = (char)0;
                e.Handled = true;
                LogTheContact();
            }

            if (!CW.keyboardSending && !CW.processingCWBuffer)
            {
                lblSmallDialogue.Visible = false;
            }
        }
    }

}
