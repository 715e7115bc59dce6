using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class N3FJPAPIClient
    {
        public static void AddDirect(string value)
        {
            throw new NotImplementedException();
        }
        public static void CheckMasterFileForEntity(string entity, Label dialogue, string fieldName)
        {
            throw new NotImplementedException();
        }
        public static void CloseClient()
        {
            throw new NotImplementedException();
        }
    }
}
