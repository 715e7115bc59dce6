using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class WebContestStatusUploader
    {
        public static string LabelScore1;
        public static string LabelScore2;
        public static string LabelScore3;
        public static string LabelScore4;
        public static string ValueScore1;
        public static string ValueScore2;
        public static string ValueScore3;
        public static string ValueScore4;
        public static string Q20;
        public static string Q60;
        public static void LoadPreferences()
        {
            throw new NotImplementedException();
        }
        public static void MinuteTick()
        {
            throw new NotImplementedException();
        }
    }
}
