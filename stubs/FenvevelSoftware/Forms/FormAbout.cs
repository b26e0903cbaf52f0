// Stand-in for the maker's About dialog: a modal dialog, owned by the caller, that shows every
// value it is handed.
using System.Drawing;
using System.Windows.Forms;

namespace FenvevelSoftware.Forms
{
    public class FormAbout : Form
    {
        FormAbout(string productName, string productVersion, string years, Image image, FenvevelSoftwareLicense license, string text)
        {
            Text = "About " + productName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(380, 200);
            Button ButtonOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(293, 165) };
            Controls.Add(new PictureBox { Image = image, Location = new Point(12, 12), Size = new Size(48, 48) });
            Controls.Add(new Label { Location = new Point(72, 12), Size = new Size(296, 145), Text =
                productName + "\r\nVersion " + productVersion + "\r\nCopyright " + years + "\r\nLicense: " + license + "\r\n\r\n" + text });
            Controls.Add(ButtonOK);
            AcceptButton = ButtonOK;
        }

        public static void Show(IWin32Window owner, string productName, string productVersion, string years, Image image, FenvevelSoftwareLicense license, string text)
        {
            using (FormAbout About = new FormAbout(productName, productVersion, years, image, license, text))
            {
                About.ShowDialog(owner);
            }
        }
    }
}
