/*
 * Station list shared by the network code: one entry per station name, cleared each time the
 * service starts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class NetworkList
    {
        public static List<VariablesNetworkList> Networklist = new List<VariablesNetworkList>();
    }
}
