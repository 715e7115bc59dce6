/*
 * Declares the main logging form's controls and state, and connects the form to outside event
 * sources: CW and Winkey keying, band-map clicks, a rig interface and a networked band-and-chat
 * link. When either keyer finishes sending, the pending contact is logged once, because a flag is
 * cleared before logging. The plain CW path can also start a repeat-delay timer. A band-map click
 * resets the entry boxes but keeps call, band, mode and frequency when a call was already typed.
 * Network events write to the dialogue label, suppress repeated band-overlap warnings, and pass DX
 * spots on only under one telnet setting.
 */
using System;
using System.Net.Sockets;
using System.Speech.Synthesis;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace ZalleDor
{
    /// <summary>
    ///     Main Contest Logging Form
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Public, so code outside this class can reach the rig interface window through the form.
        /// Like any reference field, it is null until something assigns it.
        /// </summary>
        public frmRigInterface formRigInterface;

        /// <summary>
        /// Starts at -1 rather than 0, so its first value differs from any non-negative value it
        /// may later hold.
        /// </summary>
        int LastSortOrder = -1;

        /// <summary>
        /// Public, so other classes can read or set post-contest mode on this form.
        /// </summary>
        public bool PostContestMode;
        /// <summary>
        /// These private bool flags start false, the C# default, so whatever they gate stays off
        /// until code sets them.
        /// </summary>
        bool Listview1RightClickDetect;
        bool NeedToSaveColumnOrder;
        bool NeedToSaveColumnWidth;

        bool LastFKeyPressedWasF1ForLoopTracking;
        /// <summary>
        /// As a byte it holds 0 to 255. In C#'s default unchecked context, incrementing past 255
        /// wraps to 0 instead of throwing.
        /// </summary>
        byte SoftwareRegisterIterationCounter;
        bool PhoneEscCheck;
        bool TrackOperatingTime;
        bool ShowMessageboxBandList;

        /// <summary>
        /// Container used by the Windows Forms designer pattern to hold non-visual components so
        /// they can be disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem archiveLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mnuImportAdif;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem writeCabrilloFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem mnuExportADIF;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem copyListedItemsToClipboardToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem endToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transmitToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem appearanceToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem dXSpottingToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem voiceNavigationToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem listPreviousContactsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem postContestModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuShowRigInterface;
        private System.Windows.Forms.ToolStripMenuItem cWSetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem phoneSetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem digitalSetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem formSizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem colorsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem configureToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem viewSpectrumMapToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem mnuShowFormNetwork;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem setupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bandToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuBand160;
        private System.Windows.Forms.ToolStripMenuItem mnuBand80;
        private System.Windows.Forms.ToolStripMenuItem mnuBand60;
        private System.Windows.Forms.ToolStripMenuItem mnuBand40;
        private System.Windows.Forms.ToolStripMenuItem mnuBand30;
        private System.Windows.Forms.ToolStripMenuItem mnuBand20;
        private System.Windows.Forms.ToolStripMenuItem mnuBand17;
        private System.Windows.Forms.ToolStripMenuItem mnuBand15;
        private System.Windows.Forms.ToolStripMenuItem mnuBand12;
        private System.Windows.Forms.ToolStripMenuItem mnuBand10;
        private System.Windows.Forms.ToolStripMenuItem modeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuModeCW;
        private System.Windows.Forms.ToolStripMenuItem mnuModePH;
        private System.Windows.Forms.ToolStripMenuItem mnuModeDIG;
        private System.Windows.Forms.ToolStripMenuItem recallToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OperatortoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuBand6;
        private System.Windows.Forms.ToolStripMenuItem mnuBand2;
        private System.Windows.Forms.ToolStripMenuItem mnuBand125;
        private System.Windows.Forms.ToolStripMenuItem mnuBand70;
        private System.Windows.Forms.ToolStripMenuItem mnuBand33;
        private System.Windows.Forms.ToolStripMenuItem mnuBand23;
        private System.Windows.Forms.ToolStripMenuItem mnuBand13;
        private System.Windows.Forms.ToolStripMenuItem mnuBand9;
        private System.Windows.Forms.ToolStripMenuItem mnuBand6cm;
        private System.Windows.Forms.ToolStripMenuItem mnuBand3;
        private System.Windows.Forms.ToolStripMenuItem mnuBandSat;
        private System.Windows.Forms.ToolStripMenuItem mnuBandOther;
        private System.Windows.Forms.ToolStripMenuItem changeQTHToolStripMenuItem;
        private System.Windows.Forms.ListView listView1;
        /// <summary>
        /// Shared message area: DisplayNewMessage and BandOverlapAlert both write their text into
        /// this one label.
        /// </summary>
        private System.Windows.Forms.Label lblDialogue;
        /// <summary>
        /// CompletedBandMapClicking reads and restores this box. Whether it is empty decides
        /// whether band, mode and frequency survive a band-map click.
        /// </summary>
        private System.Windows.Forms.TextBox txtEntryCall;
        private System.Windows.Forms.TextBox txtEntryClass;
        private System.Windows.Forms.TextBox txtEntrySection;
        private System.Windows.Forms.Label lblEntryCall;
        private System.Windows.Forms.Label lblEntry3;
        private System.Windows.Forms.Label lblEntry2;
        private System.Windows.Forms.Label lblPossibleDuplicates;
        /// <summary>
        /// Target for Winkey character echo and speed reports. SpeedWK compares the label's current
        /// text before rewriting it.
        /// </summary>
        private System.Windows.Forms.Label lblSmallDialogue;
        private System.Windows.Forms.ToolStripMenuItem mnuBackupOptionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem allowDuplicatesToolStripMenuItem;
        private System.Windows.Forms.TextBox txtEntryAge;
        private System.Windows.Forms.TextBox txtEntryARCI;
        private System.Windows.Forms.TextBox txtEntryBand;
        private System.Windows.Forms.TextBox txtEntryCategory;
        private System.Windows.Forms.TextBox txtEntryCheck;
        private System.Windows.Forms.TextBox txtEntryComments;
        private System.Windows.Forms.TextBox txtEntryContinent;
        private System.Windows.Forms.TextBox txtEntryCountryWorked;
        private System.Windows.Forms.TextBox txtEntryCountyR;
        private System.Windows.Forms.TextBox txtEntryCQZone;
        private System.Windows.Forms.TextBox txtEntryOther1;
        private System.Windows.Forms.TextBox txtEntryNameR;
        private System.Windows.Forms.TextBox txtEntryMode;
        private System.Windows.Forms.TextBox txtEntryLightHouse;
        private System.Windows.Forms.TextBox txtEntryITUz;
        private System.Windows.Forms.TextBox txtEntryIOTA;
        private System.Windows.Forms.TextBox txtEntryIARUzone;
        private System.Windows.Forms.TextBox txtEntryGrid;
        private System.Windows.Forms.TextBox txtEntryFrequency;
        private System.Windows.Forms.TextBox txtEntryFists;
        private System.Windows.Forms.TextBox txtEntryPrecedence;
        private System.Windows.Forms.TextBox txtEntryPower;
        private System.Windows.Forms.TextBox txtEntryPoints;
        private System.Windows.Forms.TextBox txtEntryOther8;
        private System.Windows.Forms.TextBox txtEntryOther7;
        private System.Windows.Forms.TextBox txtEntryOther6;
        private System.Windows.Forms.TextBox txtEntryOther5;
        private System.Windows.Forms.TextBox txtEntryOther4;
        private System.Windows.Forms.TextBox txtEntryOther3;
        private System.Windows.Forms.TextBox txtEntryOther2;
        private System.Windows.Forms.TextBox txtEntrySatName;
        private System.Windows.Forms.TextBox txtEntryRSTS;
        private System.Windows.Forms.TextBox txtEntryRSTR;
        private System.Windows.Forms.TextBox txtEntryQTHGroup;
        private System.Windows.Forms.TextBox txtEntryQSLS;
        private System.Windows.Forms.TextBox txtEntryQSLR;
        private System.Windows.Forms.TextBox txtEntryQSLConfByS;
        private System.Windows.Forms.TextBox txtEntryQSLConfByR;
        private System.Windows.Forms.TextBox txtEntryPropMode;
        private System.Windows.Forms.TextBox txtEntryPrefix;
        private System.Windows.Forms.TextBox txtEntryTimeOff;
        private System.Windows.Forms.TextBox txtEntryTimeOn;
        private System.Windows.Forms.TextBox txtEntryState;
        private System.Windows.Forms.TextBox txtEntry1010;
        private System.Windows.Forms.TextBox txtEntrySpcNum;
        private System.Windows.Forms.TextBox txtEntrySPC;
        private System.Windows.Forms.TextBox txtEntrySerialNoR;
        private System.Windows.Forms.ToolStripMenuItem mnuStartANewContestUsingTheCurrentDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem mnuStartANewContestWithANewDatabaseFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.Timer fileTimer;
        private System.Windows.Forms.ToolStripMenuItem mnuRemoveDuplicates;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem mnuDownloadCountryFiles;
        private System.Windows.Forms.ToolStripMenuItem showFileLocationsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label lblRecentContacts;
        private System.Windows.Forms.Label lblScore;
        private System.Windows.Forms.RadioButton radioButtonAl;
        private System.Windows.Forms.RadioButton radioButtonLast20;
        private System.Windows.Forms.Label lblBand;
        private System.Windows.Forms.Label lblMode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkAnyPortionOfCall;
        private System.Windows.Forms.Label lblTimeRegular;
        private System.Windows.Forms.Label lblTimeUTC;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblAMPM;
        private System.Windows.Forms.Timer tmrSecond;
        private System.Windows.Forms.Label lblUrCall;
        private System.Windows.Forms.Label lblUrClass;
        private System.Windows.Forms.Label lblUrSec;
        private System.Windows.Forms.Label labelSectionBottom;
        private System.Windows.Forms.Label labelSectionTop;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblQSO2;
        private System.Windows.Forms.Label lblQSO1;
        private System.Windows.Forms.Label lblQSO3;
        private System.Windows.Forms.Label lblQSO4;
        private System.Windows.Forms.Label lblQSO20;
        private System.Windows.Forms.Label lblQSO60;
        private System.Windows.Forms.Label lblScorePoints;
        private System.Windows.Forms.Label lbl6;
        private System.Windows.Forms.Label lbl2;
        private System.Windows.Forms.Label lbl125;
        private System.Windows.Forms.Label lbl70;
        private System.Windows.Forms.Label lbl33;
        private System.Windows.Forms.Timer tmrMinute;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Timer tmrOnStartAfterLoad;
        /// <summary>
        /// Public, unlike most controls here, so the DX spot list can be reached from outside the
        /// form.
        /// </summary>
        public System.Windows.Forms.ListView lvDXSpot;
        /// <summary>
        /// CompletedSendingCW sets this timer's Interval in milliseconds from CW.RepeatDelay in
        /// seconds, then enables it.
        /// </summary>
        private System.Windows.Forms.Timer LooptimerDelay;
        private System.Windows.Forms.TextBox txtEntryDate;
        private System.Windows.Forms.Label lblEntryDate;
        private System.Windows.Forms.Label lblEntryTimeOn;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem refreshRateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetCounterToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem sortLogOnDateToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem19;
        private System.Windows.Forms.Timer tmrTest;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ToolStripMenuItem fillFieldsWhenTabbingFromCallToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem20;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statisticsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem22;
        private System.Windows.Forms.ToolStripMenuItem graphToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem23;
        private System.Windows.Forms.ToolStripMenuItem mapToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem24;
        private System.Windows.Forms.ToolStripMenuItem frequencyPrivilegesToolStripMenuItem;
        private System.Windows.Forms.Label lblFormBearing;
        private System.Windows.Forms.Label lblFormMiles;
        private System.Windows.Forms.Label lblFormContinent;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem25;
        private System.Windows.Forms.ToolStripMenuItem countryListToolStripMenuItem;
        private System.Windows.Forms.Label lblUserFrequency;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem21;
        private System.Windows.Forms.ToolStripMenuItem registerToolStripMenuItem;
        private System.Windows.Forms.Label lblOperatingTime;
        private System.Windows.Forms.Button btnOpTime;
        private System.Windows.Forms.ToolStripMenuItem veiwOnlineHelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem26;
        private System.Windows.Forms.ToolStripMenuItem rSTDefaultsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem27;
        private System.Windows.Forms.ToolStripMenuItem cWToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem28;
        private System.Windows.Forms.ToolStripMenuItem phoneToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem29;
        private System.Windows.Forms.ToolStripMenuItem digitalToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem30;
        private System.Windows.Forms.ToolStripMenuItem leapOverRSTFieldToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem31;
        private System.Windows.Forms.ToolStripMenuItem recordRSTToolStripMenuItem;
        private System.Windows.Forms.Label lblSerialNext;
        private System.Windows.Forms.Label lblEntry5;
        private System.Windows.Forms.Label lblEntry4;
        private System.Windows.Forms.Label lblDXList;
        private System.Windows.Forms.Label lblNew;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Timer tmrWinkeyStatus;
        private System.Windows.Forms.ListBox lstGridW6;
        private System.Windows.Forms.Label lbl23;
        private System.Windows.Forms.ListBox lstGridW2;
        private System.Windows.Forms.ListBox lstGridW125;
        private System.Windows.Forms.ListBox lstGridW70;
        private System.Windows.Forms.ListBox lstGridW33;
        private System.Windows.Forms.ListBox lstGridW23;
        private System.Windows.Forms.Button btnWest;
        private System.Windows.Forms.Button btnEast;
        private System.Windows.Forms.Button btnNorth;
        private System.Windows.Forms.Button btnSouth;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.ListBox lstGridW13;
        private System.Windows.Forms.ListBox lstGridW9;
        private System.Windows.Forms.ListBox lstGridW6cm;
        private System.Windows.Forms.ListBox lstGridW3;
        private System.Windows.Forms.Label lbl13;
        private System.Windows.Forms.Label lbl9;
        private System.Windows.Forms.Label lbl6cm;
        private System.Windows.Forms.Label lbl3;
        private System.Windows.Forms.ToolStripMenuItem resetPointsForCurrentContestToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem32;
        private System.Windows.Forms.Label lblStatus6;
        private System.Windows.Forms.Label lblStatus2;
        private System.Windows.Forms.Label lblStatus125;
        private System.Windows.Forms.Label lblStatus70;
        private System.Windows.Forms.Label lblStatus33;
        private System.Windows.Forms.Label lblStatus23;
        private System.Windows.Forms.Label lblStatus13;
        private System.Windows.Forms.Label lblStatus9;
        private System.Windows.Forms.Label lblStatus6cm;
        private System.Windows.Forms.Label lblStatus3;
        private System.Windows.Forms.Timer tmrTCPCheckRequest;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem33;
        private System.Windows.Forms.ToolStripMenuItem donateToolStripMenuItem;
        private System.Windows.Forms.Label lblMilesForFormulaNotUsed;
        private System.Windows.Forms.Label lblFormPoints;
        private System.Windows.Forms.ToolStripMenuItem webUploadContestStatusToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem34;
        private System.Windows.Forms.ToolStripMenuItem qSOsHrRateThisPCOnlyToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem35;
        private System.Windows.Forms.RichTextBox rtbSuperCP;
        private System.Windows.Forms.ToolStripMenuItem superCheckPartialToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem37;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem36;
        private System.Windows.Forms.ToolStripMenuItem resetColumnsToDefaultToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem widthsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem38;
        private System.Windows.Forms.ToolStripMenuItem orderToolStripMenuItem;
        private System.Windows.Forms.Button btnSpotLast;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem39;
        private System.Windows.Forms.ToolStripMenuItem preContestChecklistToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem applicationProgramInterfaceAPIToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem40;
        private System.Windows.Forms.ToolStripMenuItem historyFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem41;
        private System.Windows.Forms.ToolStripMenuItem transferViaAPIToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem42;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem43;
        private System.Windows.Forms.ToolStripMenuItem dXSpotsSummaryGraphToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem n3FJPHTMLFormattedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem44;
        private System.Windows.Forms.ToolStripMenuItem otherOnlineScoreSitesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem spotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem45;
        private System.Windows.Forms.ToolStripMenuItem jumpToNextSpotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem46;
        private System.Windows.Forms.ToolStripMenuItem bandMapToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem47;
        private System.Windows.Forms.ToolStripMenuItem largeDXSpotsFormToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem48;
        private System.Windows.Forms.ToolStripMenuItem shortcutListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetColorsToLightThemeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem49;
        private System.Windows.Forms.ToolStripMenuItem resetColorsToDarkThemeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem50;
        private System.Windows.Forms.ToolStripMenuItem grayLineMapToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem askJulietChatbotToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem52;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem51;
        private System.Windows.Forms.ToolStripMenuItem thirdPartyAcknowledgementsToolStripMenuItem;

        /// <summary>
        /// Attaches the form's handlers to keyer and band-map events. Each += adds another
        /// delegate, so calling this twice would run every handler twice per event and could log
        /// one contact twice. Call it once, before any sending or band-map click can raise these
        /// events.
        /// </summary>
        private void SubscribeCWSendingComplete()
        {
            // Plain CW completion goes to CompletedSendingCW, which may log a contact and may also
            // arm the repeat timer.
            CW.CompletedSending += CompletedSendingCW;
            // Winkey completion has its own handler, which logs the pending contact but never arms
            // the repeat timer.
            Winkey.CompletedWKSending += CompletedSendingCWWK;
            // Each byte the Winkey echoes back reaches CharacterSentWK, which hands it on for
            // display.
            Winkey.WKEcho += CharacterSentWK;
            // Winkey speed changes arrive as a single byte of words per minute.
            Winkey.WKNewSpeedPot += SpeedWK;
            // A finished band-map click triggers the entry-box reset in CompletedBandMapClicking.
            DXFiltering.CompletedClicking += CompletedBandMapClicking;
        }

        /// <summary>
        /// Routes one rig interface instance's frequency reports to SetTextRig. RFI must not be
        /// null, because += on a member of a null reference throws NullReferenceException. Calling
        /// this twice for the same instance adds a second subscription.
        /// </summary>
        private void SubscribeRigInterface(RigInterface RFI)
        {
            RFI.FrequencyData += SetTextRig;
        }

        /// <summary>
        /// Connects one network link's four kinds of event to the form: chat messages, band
        /// overlaps, DX spots and network transactions. The same rules as SubscribeRigInterface
        /// apply: NBaC must not be null, and it should be subscribed once per instance.
        /// </summary>
        private void SubscribeNetworkBandAndChat(NetworkBandAndChat NBaC)
        {
            // Chat text goes to lblDialogue through DisplayNewMessage.
            NBaC.NewMessage += DisplayNewMessage;
            NBaC.NewBandOverlap += BandOverlapAlert;
            // DX spots are gated in DXDataFromServer before they reach TCPDataHasArrived.
            NBaC.NewDXSpot += DXDataFromServer;
            NBaC.NewNetworkTransaction += NetworkTransactionFromServer;
        }

        /// <summary>
        /// Runs when plain CW sending finishes. It performs two independent steps: logging the
        /// pending contact, then possibly scheduling a repeat. When both conditions hold, both
        /// steps run in the same call.
        /// </summary>
        private void CompletedSendingCW()
        {
            if (CW.NeedToEnterContact)
            {
                // The flag is cleared before LogTheContact. If logging starts more sending, the
                // next completion sees false and does not log the same contact again.
                CW.NeedToEnterContact = false;
                LogTheContact();
            }
            // A repeat needs all four conditions: repeat on, a positive delay, and KeyingOption
            // equal to 1 or 2. KeyingOption 0, a negative value, or 3 and above leaves the timer
            // untouched.
            if (CW.RepeatOn == true && CW.RepeatDelay > 0 && CW.KeyingOption > 0 && CW.KeyingOption < 3)
            {
                // RepeatDelay is in seconds and Interval in milliseconds, so a delay of 2.5
                // becomes 2500. Convert.ToInt32 rounds to the nearest integer instead of
                // truncating.
                LooptimerDelay.Interval = Convert.ToInt32(CW.RepeatDelay * 1000);
                // Enabling the timer starts the countdown. Whatever happens when it elapses
                // belongs to LooptimerDelay's tick handler.
                LooptimerDelay.Enabled = true;
            }
        }

        /// <summary>
        /// Reacts to a finished band-map click. It restores a minimized window, snapshots four
        /// entry fields, clears every entry box, and puts the snapshot back only if a call had been
        /// typed. For example, with call "AB1C", band "20" and mode "CW", the four values return
        /// and all other boxes stay empty. With an empty call, the saved band, mode and frequency
        /// are discarded as well.
        /// </summary>
        private void CompletedBandMapClicking()
        {
            // Brings the form back from minimized so the refreshed entry line is visible.
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
            }
            // These are captured before ClearLocalAllEntryTextBoxes wipes them. TextBox.Text
            // returns an empty string rather than null, so the Length check below never meets
            // null.
            string existingEntryCall = txtEntryCall.Text;
            string existingEntryBand = txtEntryBand.Text;
            string existingEntryMode = txtEntryMode.Text;
            string existingEntryFrequency = txtEntryFrequency.Text;

            // This clears every entry box, including the four just saved.
            ClearLocalAllEntryTextBoxes();
            // Only a non-empty call brings the saved frequency, band and mode back.
            if (existingEntryCall.Length > 0)
            {
                txtEntryCall.Text = existingEntryCall;
                // Puts the caret after the last character, so further typing appends to the
                // restored call.
                txtEntryCall.SelectionStart = txtEntryCall.TextLength;

                txtEntryFrequency.Text = existingEntryFrequency;
                txtEntryBand.Text = existingEntryBand;
                txtEntryMode.Text = existingEntryMode;

                // These run only after the boxes are refilled, with band routines before mode
                // routines, each action followed by its startup check.
                mnuBandChangeActions();
                mnuBandCheckOnStartup();
                mnuModeChangeActions();
                mnuModeCheckOnStartup();
            }
        }

        /// <summary>
        /// Passes each echoed Winkey byte, together with this form and the small dialogue label, to
        /// CW.DisplayWinkeyText, which decides how it is shown.
        /// </summary>
        private void CharacterSentWK(byte letter)
        {
            CW.DisplayWinkeyText(letter, this, lblSmallDialogue);
        }

        /// <summary>
        /// Shows the Winkey speed. Concatenating the byte writes its decimal value, so a wpm of 25
        /// gives "WPM = 25" and the range is 0 to 255.
        /// </summary>
        private void SpeedWK(byte wpm)
        {
            // Skips the update when the label already shows this exact text, so repeated reports
            // of an unchanged speed cause no extra writes.
            if (lblSmallDialogue.Text != "WPM = " + wpm)
            {
                // The label is made visible before its text is set.
                FormFunctions.SetControlVisibility(this, lblSmallDialogue, true);
                FormFunctions.SetTextToControl(this, lblSmallDialogue, "WPM = " + wpm, 0, true);
            }
        }

        /// <summary>
        /// On Winkey completion, uses the same clear-flag-then-log step as CompletedSendingCW but
        /// has no repeat-timer branch.
        /// </summary>
        private void CompletedSendingCWWK()
        {
            if (CW.NeedToEnterContact)
            {
                CW.NeedToEnterContact = false;
                LogTheContact();
            }
        }

        private void DisplayNewMessage(string message, string messageTo, string messagefrom)
        {
            // The whole message string is written to lblDialogue.
            FormFunctions.SetTextToControl(this, lblDialogue, message, 0, true);
        }

        /// <summary>
        /// Warns that another station is on the current band, once per distinct text. For example,
        /// sender "B" on band "20" gives "Careful, B is also on 20!" and a second identical report
        /// is dropped. A change of sender or band builds new text, which is shown.
        /// </summary>
        private void BandOverlapAlert(string messagefrom)
        {
            // Uses Variables.currentBand as it stands when the alert arrives, so the text names
            // this form's current band.
            string message = "Careful, " + messagefrom + " is also on " + Variables.currentBand + "!";
            // Exact string equality, so suppression ends as soon as any part of the text differs
            // from the last alert shown.
            if (message != LastBandOverlapAlert)
            {
                FormFunctions.SetTextToControl(this, lblDialogue, message, 0, true);
                // Stored only after the text is shown, so it always holds the most recent alert
                // actually displayed.
                LastBandOverlapAlert = message;
            }
        }

        /// <summary>
        /// Win32 message number for a left-button double-click in a window's non-client area, such
        /// as the title bar.
        /// </summary>
        const int WM_NCLBUTTONDBLCLK = 0xA3;
        /// <summary>
        /// Gate for DX spots from the network link. A spot reaches TCPDataHasArrived only when the
        /// telnet worker is enabled and its DX data source equals 1; otherwise the string is
        /// dropped without any message.
        /// </summary>
        public void DXDataFromServer(string t)
        {
            // && short-circuits, so TelnetDXDataSource is not called while telnet is disabled.
            if (MainWorker.telnetWorker.TelnetEnabled() && MainWorker.telnetWorker.TelnetDXDataSource() == 1)
            {
                TCPDataHasArrived(t);
            }
        }
    }
}
