/*
 * Holds the program's settings and working state as static fields that any form or module reads
 * and writes directly, with no locking and no change notice. Band and mode start at "160" and
 * "CW", and the user text fields start empty. The numbers and flags start at 0 or false, except
 * userFormSize, which starts at 1.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class Variables
    {
        public static string currentBand = "160";
        public static string currentMode = "CW";
        public static string userCall = "";
        public static string userGrid = "";
        /// <summary>
        /// Both coordinates stay 0 until code sets them, so a reader cannot tell an unset position
        /// from one at latitude and longitude zero.
        /// </summary>
        public static double userLatitude;
        public static double userLongitude;
        public static string userInitials = "";
        public static string userOperator = "";
        public static string userOther1 = "";
        public static string userTransmitterID = "";
        public static string userPasswordStatus = "";
        public static string RegistrationCall = "";
        public static bool userShowSettingsFormOnStartup;
        public static double userFormSize = 1;
        public static int FormHeight;
        public static int FormWidth;
        public static int FormLocationX;
        public static int FormLocationY;
        public static bool ResetFormWidthandHeight;
        /// <summary>
        /// Font fields start null and Color fields start as Color.Empty, so code that reads them
        /// before they are set must allow for that.
        /// </summary>
        public static Font RestoreTextBoxFont;
        public static Font RestoreFormFont;
        public static Font RestoreMainListFont;
        public static Font RestoreDXListFont;
        public static Font RestoreLabelFont;
        public static Font MainListFont;
        public static Font DXListFont;
        public static Font FormFont;
        public static Font LabelFont;
        public static Font TextBoxFont;
        public static Color FormColor;
        public static Color FormForeColor;
        public static Color LabelBackColor;
        public static Color LabelForeColor;
        public static Color ActiveTextBoxBackColor;
        public static Color TextBoxBackColor;
        public static Color TextBoxForeColor;
        public static Color MainListForecolor;
        public static Color MainListBackcolor;
        public static Color DXListForecolor;
        public static Color DXListBackcolor;
        public static Color MultiplierColorNeededSpot;
        public static Color MultiplierColorRemaining;
        public static bool ListPreviousMatchesOnCallTab;
        public static bool FillFieldsWhenTabbingFromCall;
        public static bool LeapOverRSTFields;
        public static bool RecordRST;
        /// <summary>
        /// The three RST defaults have no initializer and so start null, unlike the user text
        /// fields above, which start as empty strings.
        /// </summary>
        public static string RSTDefaultCW;
        public static string RSTDefaultPH;
        public static string RSTDefaultDIG;
        public static bool SpotStationsOnEntry;
        public static bool PlayAudioAlertWhenMyCallSpotted;
        public static bool BearingAsCompassPoint;
        public static bool N3FJPTCPEnabled;
        public static bool ShowBandMapOnStart;
        public static bool ShowFrequencyChangeFormOnStart;
        public static bool ShowSeparateDXFormOnStart;
        public static bool DisplayDXSpotsSumGraphOnStartUp;
        /// <summary>
        /// VoiceNavigationEnabled is an int rather than a bool like the flags above, and it starts
        /// at 0.
        /// </summary>
        public static int VoiceNavigationEnabled;
    }
}
