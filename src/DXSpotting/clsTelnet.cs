using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public class clsTelnet
    {
        public delegate void UpdateLogCallback(string line);
        public void Subscribe(clsTelnet.UpdateLogCallback callback)
        {
            throw new NotImplementedException();
        }
        public void OpenTelnet()
        {
            throw new NotImplementedException();
        }
        public void CloseTelnet()
        {
            throw new NotImplementedException();
        }
        public bool TelnetEnabled()
        {
            throw new NotImplementedException();
        }
        public int TelnetDXDataSource()
        {
            throw new NotImplementedException();
        }
        public bool TelnetKeepAliveEnabled()
        {
            throw new NotImplementedException();
        }
        public void IncrementKeepAliveCounter()
        {
            throw new NotImplementedException();
        }
        public void ResetKeepAliveCounter()
        {
            throw new NotImplementedException();
        }
        public bool DisplayAF()
        {
            throw new NotImplementedException();
        }
        public bool DisplayAS()
        {
            throw new NotImplementedException();
        }
        public bool DisplayEU()
        {
            throw new NotImplementedException();
        }
        public bool DisplayNA()
        {
            throw new NotImplementedException();
        }
        public bool DisplayOC()
        {
            throw new NotImplementedException();
        }
        public bool DisplaySA()
        {
            throw new NotImplementedException();
        }
        public bool PlayDXSpeak()
        {
            throw new NotImplementedException();
        }
        public bool PlayDXAudio()
        {
            throw new NotImplementedException();
        }
        public void ShowDXSpottingForm()
        {
            throw new NotImplementedException();
        }
        public void StartDXSpottingFormInvisibly()
        {
            throw new NotImplementedException();
        }
    }
}
