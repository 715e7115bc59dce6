using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class NetworkLogging
    {
        public static bool TCPNetworkLogging;
        public static bool TCPNetworkClient;
        public static VariablesQSORecord CreateQSORecord(string xmlData)
        {
            throw new NotImplementedException();
        }
        public static string CreateStringRecord(VariablesQSORecord rec)
        {
            throw new NotImplementedException();
        }
        public static string CheckFileAndSaveRecord(VariablesQSORecord rec)
        {
            throw new NotImplementedException();
        }
    }
}
