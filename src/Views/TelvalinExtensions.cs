using System;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>The world map added to the View menu, with the contacts' locations pinned on it.</summary>
    public static class TelvalinExtensions
    {
        /// <summary>True while the world map window is open.</summary>
        public static bool IsWorldMapActive;

        public static void AppendMenuItems(ToolStripMenuItem viewMenu)
        {
            viewMenu.DropDownItems.Add(new ToolStripSeparator());
            viewMenu.DropDownItems.Add(new ToolStripMenuItem("&World Map...", null, (sender, e) => ShowWorldMap()));
        }

        public static void ShowWorldMap()
        {
            throw new NotImplementedException();
        }
    }
}
