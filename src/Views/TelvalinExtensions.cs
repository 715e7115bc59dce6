using System;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>The world map added to the View menu, with the contacts' locations pinned on it.</summary>
    public static class TelvalinExtensions
    {
        /// <summary>True while the world map window is open.</summary>
        public static bool IsWorldMapActive => WorldMap != null && !WorldMap.IsDisposed;

        /// <summary>The open world map window, if any.</summary>
        public static frmWorldMap WorldMap;

        public static void AppendMenuItems(ToolStripMenuItem viewMenu)
        {
            viewMenu.DropDownItems.Add(new ToolStripSeparator());
            viewMenu.DropDownItems.Add(new ToolStripMenuItem("&World Map...", null, (sender, e) => ShowWorldMap()));
        }

        /// <summary>Opens the world map window, or brings the open one to the front.</summary>
        public static void ShowWorldMap()
        {
            if (WorldMap == null || WorldMap.IsDisposed)
            {
                WorldMap = new frmWorldMap();
                WorldMap.Show();
            }
            WorldMap.BringToFront();
        }
    }
}
