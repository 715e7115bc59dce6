using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public class RigInterface
    {
        public delegate void FrequencyDataHandler(string frequency, string mode);

        public RigInterface()
        {
        }
        public event FrequencyDataHandler FrequencyData;
        public bool OpenPort()
        {
            throw new NotImplementedException();
        }
        public void ClosePort()
        {
            throw new NotImplementedException();
        }
        public static string RigName;
        public static bool PollingRig;
        public static bool ReturnMode;
        public static bool TemporarilyDisableRigInterface;
        public static bool ChangeRigWhenChangingBandFromSoftware;
        public static string strFrequency;
        public static string PH_CWorDig(string mode)
        {
            throw new NotImplementedException();
        }
        public static string DetermineMode(double frequency, string defaultMode, bool b)
        {
            throw new NotImplementedException();
        }
        public static void ChangeFrequency(double frequencyMHz, bool b1, bool b2)
        {
            throw new NotImplementedException();
        }
        public static void SwapRigs(RigInterface rig, TextBox band, TextBox mode, TextBox frequency, Label lblBand, Label lblMode, Label lblUserFrequency, Label dialogue)
        {
            throw new NotImplementedException();
        }
    }
}
