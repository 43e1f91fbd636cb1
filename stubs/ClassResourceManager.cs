// Stand-in for the shortcut-key resources of another maker's library, which no package registry
// serves: the keys that the program's menus and labels show, with their commands.
using System.Collections.Generic;
using System.Windows.Forms;

namespace SYSLocalLibrary
{
    public class ClassResourceManager
    {
        /// <summary>Key value, as (int)Keys, to command.</summary>
        public Dictionary<int, string> m_dictShortcutKeys = new Dictionary<int, string>
        {
            { (int)(Keys.Alt | Keys.U), "Upgrade" },
            { (int)(Keys.Alt | Keys.S), "Support" },
            { (int)(Keys.Alt | Keys.H), "Help" },
            { (int)(Keys.Alt | Keys.A), "AboutUs" },
            { (int)(Keys.Control | Keys.Oemplus), "ZoomIn" },
            { (int)(Keys.Control | Keys.Add), "ZoomIn" },
            { (int)(Keys.Control | Keys.OemMinus), "ZoomOut" },
            { (int)(Keys.Control | Keys.Subtract), "ZoomOut" },
            { (int)Keys.Up, "ScrollUp" },
            { (int)Keys.Down, "ScrollDown" },
            { (int)Keys.Right, "ScrollForward" },
            { (int)Keys.Left, "ScrollBackward" }
        };
    }
}
