// Stand-in for the maker's HTML help browser: a window with the given title that shows the text
// of the help file, or says that the file is missing.
using System.Drawing;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace FenvevelSoftware.Forms
{
    public class FormHelp : Form
    {
        FormHelp(string title, string text)
        {
            Text = title;
            ClientSize = new Size(600, 450);
            Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, Lines = text.Split('\n') });
        }

        public static void ShowHelpFile(IWin32Window owner, string title, string path)
        {
            string text = File.Exists(path)
                ? WebUtility.HtmlDecode(Regex.Replace(File.ReadAllText(path), "<[^>]*>", "")).Trim()
                : "The help file " + path + " is missing.";
            new FormHelp(title, text).Show(owner);
        }
    }
}
