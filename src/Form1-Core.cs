/*
 * Handles three kinds of input on the main form. DX cluster lines from the telnet worker are cut
 * apart at fixed columns, matched to a country, filtered, optionally spoken, and put at the top of
 * a spot list capped at 100 rows. Log transactions from networked stations change the shared
 * in-memory QSO list, score totals and multiplier displays, and on the server also the database
 * file. Rig readings update the frequency, mode and band boxes and start band or mode change
 * actions. Both fileTimer and tmrTCPCheckRequest are switched off while a transaction changes
 * shared state and switched back on when it finishes.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class Form1 : Form
    {
        #region Variables

        /// <summary>
        /// Created in the constructor; passes DX spots on to other clients and sends messages and
        /// resync requests to the server.
        /// </summary>
        NetworkBandAndChat NBaC;
        /// <summary>
        /// Built in the constructor from NBaC, so it must be created after NBaC.
        /// </summary>
        frmNetworkDisplay formNetworkDisplay;
        private RigInterface RFI = new RigInterface();
        private int sortColumn = -1;

        /// <summary>
        /// Set to false once the server has finished handling an ADD transaction.
        /// </summary>
        public bool accessingDatabase;
        private bool LoadingForm1 = true;
        private string LastBandOverlapAlert = "";
        /// <summary>
        /// Both start at -999.0, which is outside the range of any real latitude or longitude.
        /// </summary>
        private double MapCenterLongitude = -999.0;
        private double MapCenterLatitude = -999.0;

        #endregion Variables

        #region Hamcap Panel Data

        /// <summary>
        /// Parallel 255-entry arrays: an abbreviation and the name at the same index belong
        /// together.
        /// </summary>
        string[] LookupSectionAbbreviation = new string[255];
        string[] LookupSectionName = new string[255];

        #endregion Hamcap Panel Data

        #region TCP

        /// <summary>
        /// Starts true. An ADD whose FLDCALL equals LastEnteredCall sets it back to true and zeroes
        /// TCPSecondsElapsedForVerification.
        /// </summary>
        private bool TCPEntryVerified = true;
        private string LastEnteredCall = "";
        private byte TCPSecondsElapsedForVerification = 0;

        #region Display DXSpot Info

        /// <summary>
        /// Called back by the telnet worker with one line of text. The line must be in "DX de"
        /// layout, with fixed columns: spotter from column 6, frequency up to column 24, call at
        /// 26-38, comment at 39-69 and time at 70-74. Lines in another layout that are longer than
        /// 69 characters are converted first. A line shorter than 75 characters throws at the time
        /// substring, and the empty catch at the end drops it without a message.
        /// </summary>
        public void TCPDataHasArrived(string t)
        {
            try
            {
                // Every line counts as activity for the keep-alive, even one that is then
                // rejected.
                MainWorker.telnetWorker.ResetKeepAliveCounter();
                if (t.Length > 69 && t.Substring(0, 2).ToUpper() != "DX")
                {
                    t = DXFiltering.ConvertShowDXToDX(t);
                }
                if (t.Length > 38 && t.Substring(0, 2).ToUpper() == "DX")
                {
                    // Only spots that come straight from this PC's own telnet source (source 0)
                    // are passed on to networked clients. This happens before any filtering, so
                    // clients also get spots that this PC hides.
                    if (NetworkBandAndChat.NetworkFunctionsEnabled && MainWorker.telnetWorker.TelnetDXDataSource() == 0)
                    {
                        NBaC.DistributeDXToOtherClients(t);
                    }
                    // freqEnd marks where the frequency field starts. If a colon appears before
                    // index 20, freqEnd is the position after it. For "DX de K1ABC:     14025.0
                    // ..." the colon is at 11, so freqEnd is 12. The spotter is then characters
                    // 6-11 ("K1ABC:" before trimming), and the frequency is taken from columns
                    // 12-24. If there is no early colon, freqEnd is 16.
                    int freqEnd = 16;
                    int colonIndex = t.IndexOf(':');
                    if (colonIndex > -1 && colonIndex < 20) { freqEnd = colonIndex + 1; }
                    VariablesDXSpotRecord DXSpot = new VariablesDXSpotRecord();
                    DXSpot.dxCall = t.Substring(26, 13).ToUpper().Trim(); //dx index 26-38
                    DXSpot.dxComments = t.Substring(39, 31).Trim(); //dx index 39-69
                    DXSpot.dxDateTime2 = t.Substring(70, 5).Trim();
                    DXSpot.dxDateTimeUTC = DateTime.UtcNow;
                    double parsedDouble = StringFunctions.TryParseStringToDouble(t.Substring(freqEnd, 25 - freqEnd).Trim());
                    // Cluster frequencies are in kHz. Dividing by 1000 and formatting with four
                    // decimals turns 14025.0 into "14.0250".
                    DXSpot.dxFrequency = (parsedDouble / 1000).ToString("N4");
                    DXSpot.dxFrom = t.Substring(6, freqEnd - 6).Trim();
                    DXSpot.dxPrefix = CountryList.DeterminePrefix(DXSpot.dxCall);
                    int tempPrefixPointer = 0, lenMatch = 0;
                    byte callFound = 0;
                    // Fills the index, match length and found flag through ref parameters. When
                    // callFound is 1, tempPrefixPointer indexes the parallel CountryList arrays
                    // used below.
                    CountryList.CountryLookup(DXSpot.dxCall, CountryList.countryPrefix, CountryList.countryCounter, ref tempPrefixPointer, ref lenMatch, ref callFound);
                    if (callFound == 1)
                    {
                        DXSpot.dxQTH = CountryList.countryName[tempPrefixPointer];
                        DXSpot.dxPrefix = CountryList.countryPrefix[tempPrefixPointer];
                        DXSpot.dxContinent = CountryList.countryContinent[tempPrefixPointer];
                        // Bearing and distance run from the country's coordinates to the user's
                        // position and are rounded to whole numbers.
                        DXSpot.dxBearing = MainWorker.CalculateBearing(CountryList.countryLatitude[tempPrefixPointer], CountryList.countryLongitude[tempPrefixPointer],
                            Variables.userLatitude, Variables.userLongitude).ToString("N0");
                        DXSpot.dxDistance = MainWorker.CalculateDistance(CountryList.countryLatitude[tempPrefixPointer], CountryList.countryLongitude[tempPrefixPointer],
                            Variables.userLatitude, Variables.userLongitude).ToString("N0");
                        // A spot from a continent whose display option is off returns here. It is
                        // then never spoken, stored or listed. Spots with no country match skip
                        // this check because their continent is empty.
                        if (DXSpot.dxContinent == "AF" && !MainWorker.telnetWorker.DisplayAF()) { return; }
                        if (DXSpot.dxContinent == "AS" && !MainWorker.telnetWorker.DisplayAS()) { return; }
                        if (DXSpot.dxContinent == "EU" && !MainWorker.telnetWorker.DisplayEU()) { return; }
                        if (DXSpot.dxContinent == "NA" && !MainWorker.telnetWorker.DisplayNA()) { return; }
                        if (DXSpot.dxContinent == "OC" && !MainWorker.telnetWorker.DisplayOC()) { return; }
                        if (DXSpot.dxContinent == "SA" && !MainWorker.telnetWorker.DisplaySA()) { return; }
                    }
                    else
                    {
                        DXSpot.dxQTH = "";
                        // The " *" suffix marks a prefix that got no country match. QTH,
                        // continent, bearing and distance stay empty.
                        DXSpot.dxPrefix = CountryList.DeterminePrefix(DXSpot.dxCall) + " *";
                        DXSpot.dxContinent = "";
                        DXSpot.dxBearing = "";
                        DXSpot.dxDistance = "";
                    }
                    // dxStatus has not been assigned yet at this point. It is set from
                    // NeededSpotCheck only after the filter and the announcement.
                    if (!DXFiltering.PassFilter(DXSpot.dxDateTimeUTC, DXSpot.dxCall, DXSpot.dxFrequency, DXSpot.dxQTH, DXSpot.dxStatus, DXSpot.dxComments, DXSpot.dxFrom, DXSpot.dxPrefix,
                        DXSpot.dxDateTime2, DXSpot.dxContinent, DXSpot.dxBearing, DXSpot.dxDistance, DXSpot.dxCQZone, DXSpot.dxITUZone, "", "")) { return; }
                    // The announcement is country, band and mode. Any mode other than CW is spoken
                    // as SSB. If the country is unknown, the text is just the band and mode after
                    // empty separators.
                    if (MainWorker.telnetWorker.PlayDXSpeak())
                    {
                        double tempFrequency = 0.0;
                        if (double.TryParse(DXSpot.dxFrequency, out tempFrequency))
                        {
                            string announceBand = BandSectionStateLookup.BandFromFrequency(DXSpot.dxFrequency);
                            string announceMode = "SSB";
                            announceMode = RigInterface.DetermineMode(tempFrequency, announceMode, false);
                            if (announceMode != "CW") { announceMode = "SSB"; }
                            SpeakText ST = new SpeakText();
                            ST.SpeakASynchronously(", " + DXSpot.dxQTH + ", " + announceBand + ", " + announceMode);
                        }
                    }
                    // The spot is stored in the filter array and the spot list before it is drawn,
                    // so both hold it by the time it appears in the view.
                    DXSpot.dxStatus = NeededSpotCheck(DXSpot);
                    DXFiltering.AddDXSpotToArray(DXSpot.dxCall, DXSpot.dxPrefix, DXSpot.dxFrequency, DXSpot.dxDateTimeUTC, DXSpot.dxStatus, "", "", "", "");
                    DXSpotsList.DXSpotslist.Add(DXSpot);
                    // The view keeps at most 100 rows, with the newest at row 0. When it is full,
                    // the oldest stored spot (index 0 of the list, since spots are appended) is
                    // dropped along with the bottom row 99. The new spot is then inserted at the
                    // top.
                    if (lvDXSpot.Items.Count > 99)
                    {
                        RemoveOldSpotCheck(DXSpotsList.DXSpotslist[0].dxComments);
                        DXSpotsList.DXSpotslist.RemoveAt(0);
                        FormFunctions.SetRemoveTextListViewItem(this, lvDXSpot, 99);
                    }
                    MainWorker.InsertCallInDXList(this, lvDXSpot, 0);
                    // Exact match against the user's call. Both labels get the same message, and
                    // the beep plays only if the user has enabled it.
                    if (DXSpot.dxCall == Variables.userCall)
                    {
                        if (Variables.PlayAudioAlertWhenMyCallSpotted) { System.Media.SystemSounds.Beep.Play(); }
                        FormFunctions.SetTextToControl(this, lblDialogue, "You've been spotted!\r\nby " + DXSpot.dxFrom + " " + DXSpot.dxFrequency + "!");
                        FormFunctions.SetNewControlColor(this, lblDialogue, Color.Black, Color.White);
                        FormFunctions.SetTextToControl(this, lblPossibleDuplicates, "You've been spotted!\r\nby " + DXSpot.dxFrom + " " + DXSpot.dxFrequency + "!");
                        FormFunctions.SetNewControlColor(this, lblPossibleDuplicates, Color.Black, Color.White);
                    }
                }
            }
            catch { }
        }

        #endregion Display DXSpot Info
        /// <summary>
        /// Applies one log transaction sent by another station. Each Transaction value is checked
        /// with its own if, and at most one of them matches. A PC that is not in TCP logging mode
        /// refuses all transactions. If that PC is the server and the sender is named, it also
        /// messages the sender that the whole network must use one mode.
        /// </summary>
        private void NetworkTransactionFromServer(string transactionFrom, string Transaction, string data)
        {
            if (!NetworkLogging.TCPNetworkLogging)
            {
                if (!NetworkLogging.TCPNetworkClient && transactionFrom.Length > 0) { NBaC.SendFromClientToServer("<BOR><MESG><TO>" + transactionFrom + "</TO><FROM>" + NetworkBandAndChat.thisClientName + "</FROM><MSGTXT>MESSAGE FROM SERVER:  WARNING, " + transactionFrom + " attempted a transaction by TCP Networking, but the server " + NetworkBandAndChat.ServerName + " is set to File Share!  If you are networking by TCP, the server must also be set to TCP or your record will not be saved to a file.  ALL PCs on your network MUST either be set to File Share or TCP.  Click Settings > Network to configure your network settings on this client or the server to correct the problem.  Then reenter the contact.</MSGTXT><EOR>"); }
                FormFunctions.SetTextToControl(this, lblDialogue, "Warning, a PC on your network attempted a transaction by TCP Networking, but this PC is set to file share!  Click Settings > Network to configure your network settings.");
                return;
            }
            if (NetworkLogging.TCPNetworkLogging)
            {
                try
                {
                    if (Transaction == "ADD")
                    {
                        // Finishes the pending verification for the call last entered here once
                        // the server echoes that call back.
                        if (!TCPEntryVerified && StringFunctions.ParseFieldInXMLRecord(data, "FLDCALL") == LastEnteredCall)
                        {
                            TCPEntryVerified = true; TCPSecondsElapsedForVerification = 0;
                        }
                        // Every transaction that changes the log marks a backup as needed.
                        Backup.needToBackup = true;
                        FormFunctions.SetTimerEnableSafe(this, tmrTCPCheckRequest, false);
                        VariablesQSORecord QSORecord = NetworkLogging.CreateQSORecord(data);
                        // The record gets the next number from the local key counter, not a number
                        // from the message. For example, a counter of 41 makes this record's key
                        // 42.
                        MainWorker.LastLoadedPrimaryKeyNumberIncrement += 1;
                        QSORecord.fldPrimaryKey = MainWorker.LastLoadedPrimaryKeyNumberIncrement;
                        QSOList.QSOlist.Add(QSORecord);
                        MainWorker.CCounter = QSOList.QSOlist.Count;
                        // When previous matches are listed on the call tab, the whole list is
                        // refreshed instead of just adding one row, so the matches stay correct.
                        if (!Variables.ListPreviousMatchesOnCallTab) { MainWorker.InsertCallInMainList(this, listView1, -1, QSORecord); } // INSERT INTO MAIN LIST
                        else { TCPNetworkListCalls(); }
                        // Lets the form repaint and handle queued messages before the slower file
                        // work on the server.
                        Application.DoEvents();
                        if (!NetworkLogging.TCPNetworkClient)
                        {
                            FormFunctions.SetTimerEnableSafe(this, fileTimer, false);
                            // When the save changed the database beyond this one record, totals
                            // are rebuilt from the whole in-memory list. Otherwise only this
                            // record's score is added.
                            if (NetworkLogging.CheckFileAndSaveRecord(QSORecord) != "None")
                            {   //Database has been amended, update lists after load
                                UpdateMultiplierListsOnLoad();
                                ColorSectionsWorkedOnLoad();
                                MainWorker.ScoreTotalsRefreshFromRam();
                                TCPNetworkListCalls();
                            }
                            else
                            {   //Database has not been amended, update the lists without loading from the file
                                UpdateMultiplierListsOnLoad();
                                ColorSectionsWorkedOnLoad();
                                MainWorker.UpdateScoreTotals(QSORecord);
                            }
                            UpdateScoreLabels();
                            FormFunctions.SetTimerEnableSafe(this, fileTimer, true);
                            accessingDatabase = false;
                        }
                        else
                        {
                            // A client has no file to write, so it only updates its own lists and
                            // adds this record's score.
                            UpdateMultiplierListsOnLoad();
                            ColorSectionsWorkedOnLoad();
                            MainWorker.UpdateScoreTotals(QSORecord);
                            UpdateScoreLabels();
                        }
                        FormFunctions.SetTimerEnableSafe(this, tmrTCPCheckRequest, true);
                        FormFunctions.SetTimerEnableSafe(this, fileTimer, true);
                        // Runs after timers are back on, so the entry boxes are reset with normal
                        // timing restored.
                        MainWorker.PostEnterProcessingTCP(this, txtEntryCall, txtEntryFrequency);
                    }
                    // One record of a full log download. It is appended without redrawing, and the
                    // key counter follows the received key, so after the last GET it holds the
                    // last key sent.
                    if (Transaction == "GET")
                    {
                        VariablesQSORecord QSORecord = NetworkLogging.CreateQSORecord(data);
                        QSOList.QSOlist.Add(QSORecord);
                        MainWorker.CCounter = QSOList.QSOlist.Count;
                        MainWorker.LastLoadedPrimaryKeyNumberIncrement = QSORecord.fldPrimaryKey;
                    }
                    // Starts a full reload. It empties the list and all counts and switches both
                    // timers off. LIST switches them back on, so CLEAR and LIST bracket the GET
                    // records.
                    if (Transaction == "CLEAR")
                    {
                        FormFunctions.SetTimerEnableSafe(this, fileTimer, false);
                        FormFunctions.SetTimerEnableSafe(this, tmrTCPCheckRequest, false);
                        QSOList.QSOlist.Clear();
                        MainWorker.CCounter = 0;
                        MainWorker.CWContactCount = 0;
                        MainWorker.PHContactCount = 0;
                        MainWorker.DIGContactCount = 0;
                        MainWorker.TotalContactPoints = 0.0;
                        MainWorker.DeductedPoints = 0.0;
                        MainWorker.LastLoadedPrimaryKey = 0;
                        MainWorker.LastLoadedPrimaryKeyNumberIncrement = 0;
                        FormFunctions.SetTextToControl(this, lblDialogue, "Retrieving full log via TCP, please wait... ");
                    }
                    if (Transaction == "LIST")
                    {
                        // Sorting by primary key puts the list in key order, whatever order the
                        // GET records arrived in. Multipliers, scores and the view are then
                        // rebuilt from it.
                        QSOList.QSOlist = QSOList.QSOlist.OrderBy(x => x.fldPrimaryKey).ToList();
                        UpdateMultiplierListsOnLoad();
                        ColorSectionsWorkedOnLoad();
                        MainWorker.ScoreTotalsRefreshFromRam();
                        UpdateScoreLabels();
                        MainWorker.ListCallsInMainList(this, listView1, -1);
                        FormFunctions.SetTextToControl(this, lblDialogue, "");
                        FormFunctions.SetTimerEnableSafe(this, tmrTCPCheckRequest, true);
                        FormFunctions.SetTimerEnableSafe(this, fileTimer, true);
                    }
                    // Only clients act on this. The server's record count and last key are
                    // compared with the client's own. A field that fails to parse reads as 0. For
                    // example, server COUNT 120 against a local count of 119 means a mismatch, so
                    // the client asks the server to open a resend.
                    if (Transaction == "CHECK")
                    {
                        if (NetworkLogging.TCPNetworkClient)
                        {
                            int tempCCounter = 0, tempLastLoadedPrimaryKey = 0;
                            int.TryParse(StringFunctions.ParseFieldInXMLRecord(data, "COUNT"), out tempCCounter);
                            int.TryParse(StringFunctions.ParseFieldInXMLRecord(data, "LAST"), out tempLastLoadedPrimaryKey);
                            if (tempCCounter != MainWorker.CCounter || tempLastLoadedPrimaryKey != MainWorker.LastLoadedPrimaryKeyNumberIncrement) {
                                NBaC.SendFromClientToServer("<BOR><NTWK><OPEN>"); }
                        }
                    }
                    if (Transaction == "DELETE")
                    {
                        Backup.needToBackup = true;
                        FormFunctions.SetTimerEnableSafe(this, fileTimer, false);
                        FormFunctions.SetTimerEnableSafe(this, tmrTCPCheckRequest, false);
                        // The message body is the primary key of the record to remove, as text.
                        int deleteRecord = -1;
                        int.TryParse(data, out deleteRecord);
                        VariablesQSORecord temp = QSOList.QSOlist.Find(c => c.fldPrimaryKey == deleteRecord);
                        int index = QSOList.QSOlist.IndexOf(temp);
                        if (index > -1) { QSOList.QSOlist.RemoveAt(index); }
                        MainWorker.CCounter = QSOList.QSOlist.Count;
                        if (QSOList.QSOlist.Count > 0)
                        {
                            // LastLoadedPrimaryKey can only go down here, to the key of the last
                            // record in the list. For example, with keys 1-10 and 10 deleted, it
                            // drops from 10 to 9. An empty list resets both key values to 0.
                            if (MainWorker.LastLoadedPrimaryKey > QSOList.QSOlist[QSOList.QSOlist.Count - 1].fldPrimaryKey) { MainWorker.LastLoadedPrimaryKey = QSOList.QSOlist[QSOList.QSOlist.Count - 1].fldPrimaryKey; }
                        }
                        else { MainWorker.LastLoadedPrimaryKey = 0; MainWorker.LastLoadedPrimaryKeyNumberIncrement = 0; }

                        // Scores are reduced using the mode and points of the removed record, not
                        // recomputed from the list. A key that is not in the list (a repeated or
                        // late delete) removes nothing and reduces nothing.
                        if (index > -1)
                        {
                            MainWorker.ReduceScoreTotalsForPartialUpdateFromFile(temp.fldModeContest);
                            MainWorker.TotalContactPoints -= temp.fldPoints;
                        }
                        UpdateMultiplierListsOnLoad();
                        ColorSectionsWorkedOnLoad();
                        UpdateScoreLabels();
                        MainWorker.ListCallsInMainList(this, listView1, -1);
                        if (!NetworkLogging.TCPNetworkClient)
                        {
                            // Only the server holds the database. The SQL is built from the parsed
                            // integer, not from the raw text.
                            string commandSQL = "delete from tblcontacts where fldPrimaryKey=" + deleteRecord.ToString();
                            AccessDatabaseManager.SendSQLCommandResetCounter(MainWorker.userPathFile, commandSQL);
                        }
                        FormFunctions.SetTimerEnableSafe(this, tmrTCPCheckRequest, true);
                        FormFunctions.SetTimerEnableSafe(this, fileTimer, true);
                    }
                    // The server writes the change to the file first. Every field of the received
                    // record is then copied into the matching in-memory record, so the existing
                    // object keeps its place in the list. If no record has that key, the list is
                    // left unchanged, but totals and views are still rebuilt.
                    if (Transaction == "EDIT")
                    {
                        Backup.needToBackup = true;
                        FormFunctions.SetTimerEnableSafe(this, fileTimer, false);
                        FormFunctions.SetTimerEnableSafe(this, tmrTCPCheckRequest, false);
                        VariablesQSORecord qso = NetworkLogging.CreateQSORecord(data);
                        if (!NetworkLogging.TCPNetworkClient) { MainWorker.EditExistingRecord(MainWorker.userPathFile, qso, qso.fldPrimaryKey); }
                        VariablesQSORecord temp = QSOList.QSOlist.Find(c => c.fldPrimaryKey == qso.fldPrimaryKey);
                        int index = QSOList.QSOlist.IndexOf(temp);
                        if (index > -1)
                        {
                            QSOList.QSOlist[index].fldAge = qso.fldAge;
                            QSOList.QSOlist[index].fldARCI = qso.fldARCI;
                            QSOList.QSOlist[index].fldBand = qso.fldBand;
                            QSOList.QSOlist[index].fldCall = qso.fldCall;
                            QSOList.QSOlist[index].fldCategory = qso.fldCategory;
                            QSOList.QSOlist[index].fldCheck = qso.fldCheck;
                            QSOList.QSOlist[index].fldComments = qso.fldComments;
                            QSOList.QSOlist[index].fldComputerName = qso.fldComputerName;
                            QSOList.QSOlist[index].fldContestID = qso.fldContestID;
                            QSOList.QSOlist[index].fldContinent = qso.fldContinent;
                            QSOList.QSOlist[index].fldCountryWorked = qso.fldCountryWorked;
                            QSOList.QSOlist[index].fldCountryDXCC = qso.fldCountryDXCC;
                            QSOList.QSOlist[index].fldCountyR = qso.fldCountyR;
                            QSOList.QSOlist[index].fldCountyS = qso.fldCountyS;
                            QSOList.QSOlist[index].fldCQZone = qso.fldCQZone;
                            QSOList.QSOlist[index].fldClass = qso.fldClass;
                            QSOList.QSOlist[index].fldFists = qso.fldFists;
                            QSOList.QSOlist[index].fldFrequency = qso.fldFrequency;
                            QSOList.QSOlist[index].fldFuture1 = qso.fldFuture1;
                            QSOList.QSOlist[index].fldFuture2 = qso.fldFuture2;
                            QSOList.QSOlist[index].fldGridR = qso.fldGridR;
                            QSOList.QSOlist[index].fldGridS = qso.fldGridS;
                            QSOList.QSOlist[index].fldIARUZone = qso.fldIARUZone;
                            QSOList.QSOlist[index].fldInitials = qso.fldInitials;
                            QSOList.QSOlist[index].fldIOTA = qso.fldIOTA;
                            QSOList.QSOlist[index].fldITUZone = qso.fldITUZone;
                            QSOList.QSOlist[index].fldLightHouse = qso.fldLightHouse;
                            QSOList.QSOlist[index].fldMode = qso.fldMode;
                            QSOList.QSOlist[index].fldModeContest = qso.fldModeContest;
                            QSOList.QSOlist[index].fldNameR = qso.fldNameR;
                            QSOList.QSOlist[index].fldNameS = qso.fldNameS;
                            QSOList.QSOlist[index].fldOperator = qso.fldOperator;
                            QSOList.QSOlist[index].fldOther1 = qso.fldOther1;
                            QSOList.QSOlist[index].fldOther2 = qso.fldOther2;
                            QSOList.QSOlist[index].fldOther3 = qso.fldOther3;
                            QSOList.QSOlist[index].fldOther4 = qso.fldOther4;
                            QSOList.QSOlist[index].fldOther5 = qso.fldOther5;
                            QSOList.QSOlist[index].fldOther6 = qso.fldOther6;
                            QSOList.QSOlist[index].fldOther7 = qso.fldOther7;
                            QSOList.QSOlist[index].fldOther8 = qso.fldOther8;
                            QSOList.QSOlist[index].fldPrimaryKey = qso.fldPrimaryKey;
                            QSOList.QSOlist[index].fldPoints = qso.fldPoints;
                            QSOList.QSOlist[index].fldPower = qso.fldPower;
                            QSOList.QSOlist[index].fldPrecedence = qso.fldPrecedence;
                            QSOList.QSOlist[index].fldPrefix = qso.fldPrefix;
                            QSOList.QSOlist[index].fldPropMode = qso.fldPropMode;
                            QSOList.QSOlist[index].fldQSLConfByR = qso.fldQSLConfByR;
                            QSOList.QSOlist[index].fldQSLConfByS = qso.fldQSLConfByS;
                            QSOList.QSOlist[index].fldQSLR = qso.fldQSLR;
                            QSOList.QSOlist[index].fldQSLS = qso.fldQSLS;
                            QSOList.QSOlist[index].fldQTHGroup = qso.fldQTHGroup;
                            QSOList.QSOlist[index].fldRstR = qso.fldRstR;
                            QSOList.QSOlist[index].fldRstS = qso.fldRstS;
                            QSOList.QSOlist[index].fldSatName = qso.fldSatName;
                            QSOList.QSOlist[index].fldSection = qso.fldSection;
                            QSOList.QSOlist[index].fldSerialNoR = qso.fldSerialNoR;
                            QSOList.QSOlist[index].fldSerialNoS = qso.fldSerialNoS;
                            QSOList.QSOlist[index].fldSPC = qso.fldSPC;
                            QSOList.QSOlist[index].fldSPCNum = qso.fldSPCNum;
                            QSOList.QSOlist[index].fldState = qso.fldState;
                            QSOList.QSOlist[index].fldStation = qso.fldStation;
                            QSOList.QSOlist[index].fldTenTen = qso.fldTenTen;
                            QSOList.QSOlist[index].fldTransmitterID = qso.fldTransmitterID;
                            QSOList.QSOlist[index].fldDateStr = qso.fldDateStr;
                            QSOList.QSOlist[index].fldTimeOnStr = qso.fldTimeOnStr;
                            QSOList.QSOlist[index].fldTimeOffStr = qso.fldTimeOffStr;
                        }
                        // An edit can change mode, points or multipliers, so totals are rebuilt
                        // from the whole list instead of adjusted.
                        UpdateMultiplierListsOnLoad();
                        ColorSectionsWorkedOnLoad();
                        MainWorker.ScoreTotalsRefreshFromRam();
                        TCPNetworkListCalls();
                        UpdateScoreLabels();
                        FormFunctions.SetTimerEnableSafe(this, tmrTCPCheckRequest, true);
                        FormFunctions.SetTimerEnableSafe(this, fileTimer, true);
                    }

                }
                catch (Exception ex)
                {
                    // Any failure in a transaction is reported with the sender and the transaction
                    // name, and processing stops there.
                    System.Windows.Forms.MessageBox.Show("Error processing TCP request from " + transactionFrom + " to " + Transaction + ".\r\n\r\n" + ex.Message, "Error Processing TCP Request", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }
        }
        /// <summary>
        /// Switches fileTimer off and leaves it off; callers in this file switch it back on
        /// afterwards. The list is redrawn at once only when it is not in list-all mode, the call
        /// box is empty and no edit is in progress (delete button hidden). In every other case the
        /// redraw is deferred by setting NeedToList.
        /// </summary>
        private void TCPNetworkListCalls()
        {
            FormFunctions.SetTimerEnableSafe(this, fileTimer, false);
            if (!MainWorker.listAll)
            {
                if (FormFunctions.ReadTextBoxTextSafe(this, txtEntryCall).Length == 0 && !btnDelete.Visible)
                {
                    MainWorker.ListCallsInMainList(this, listView1, -1);
                    return;
                }
            }
            MainWorker.NeedToList = true;
        }

        #endregion TCP

        #region Display Rig Frequency

        /// <summary>
        /// Takes a frequency and mode read from the rig. Entry boxes are written only when the new
        /// value is non-empty and differs from the current text, which avoids needless updates.
        /// </summary>
        private void SetTextRig(string frequency, string mode)
        {
            if (RigInterface.TemporarilyDisableRigInterface) { return; }
            if (frequency.Length > 0 && !txtEntryFrequency.Text.Equals(frequency)) { FormFunctions.SetTextToControl(this, txtEntryFrequency, frequency); }
            if (RigInterface.ReturnMode && mode.Length > 0 && !txtEntryMode.Text.Equals(mode)) { FormFunctions.SetTextToControl(this, txtEntryMode, mode); }
            string band = BandSectionStateLookup.BandFromFrequency(frequency);
            // Band change actions run only when the frequency maps to a band that differs from the
            // current one.
            if (band.Length > 0 && !band.Equals(Variables.currentBand))
            {
                Variables.currentBand = band;
                mnuBandChangeActions();
                mnuBandCheckOnStartup();
            }
            FormFunctions.SetTextToControl(this, txtEntryBand, Variables.currentBand);
            if (RigInterface.ReturnMode && mode.Length > 0)
            {
                // Modes are compared by category, so a change between two modes in the same
                // category starts no actions. currentMode stores the category, not the raw mode.
                string modeCategory = RigInterface.PH_CWorDig(mode);
                if (modeCategory.Length > 0 && !modeCategory.Equals(RigInterface.PH_CWorDig(Variables.currentMode)))
                {
                    Variables.currentMode = modeCategory;
                    mnuModeChangeActions();
                    mnuModeCheckOnStartup();
                }
            }
            return;
        }

        #endregion Display Rig Frequency

        #region Initialize

        /// <summary>
        /// OnStart runs first, and the telnet subscription is made before InitializeComponent
        /// creates the controls. A line that arrives before then fails inside TCPDataHasArrived and
        /// is dropped by its empty catch. Startup errors are shown in full and copied to the
        /// clipboard.
        /// </summary>
        public Form1()  //Constructor
        {
            try
            {
                MainWorker.OnStart();
                DisplayLogo();
                MainWorker.telnetWorker.Subscribe(new clsTelnet.UpdateLogCallback(TCPDataHasArrived));
                NBaC = new NetworkBandAndChat();
                formNetworkDisplay = new frmNetworkDisplay(NBaC);
                InitializeComponent();
                TelvalinExtensions.AppendMenuItems(viewToolStripMenuItem);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Error starting program from Form1().\r\n\r\n" + StringFunctions.GetExceptionDetails(ex), "Error Starting Program", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                Clipboard.SetText(StringFunctions.GetExceptionDetails(ex));
            }
        }

        #endregion
    }
}
