/*
 * Declares the controls that the core form code reads and writes, including the entry boxes,
 * status labels, list views and the two timers that are paused during network transactions.
 */
using System.Data.OleDb;
using System.Net.Sockets;
using System.Windows.Forms;

namespace ZalleDor
{
    partial class Form1
    {
        System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Label lblDialogue;
        private System.Windows.Forms.TextBox txtEntryCall;
        private System.Windows.Forms.Label lblPossibleDuplicates;
        private System.Windows.Forms.TextBox txtEntryBand;
        private System.Windows.Forms.TextBox txtEntryMode;
        private System.Windows.Forms.TextBox txtEntryFrequency;
        System.Windows.Forms.Timer fileTimer;
        private System.Windows.Forms.Button btnDelete;
        /// <summary>
        /// Public list of DX spots, newest first, kept to at most 100 rows.
        /// </summary>
        public System.Windows.Forms.ListView lvDXSpot;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.Timer tmrTCPCheckRequest;
    }
}
