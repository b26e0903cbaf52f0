// Stand-in for the maker's FenvevelSoftwareInternet: there is no browser or web site here, so it
// shows the address it would open. The base address is the FenvevelSoftwareWebSite app setting.
using System.Configuration;
using System.Windows.Forms;

namespace FenvevelSoftware
{
    public static class FenvevelSoftwareInternet
    {
        public static void FenvevelSoftwareWebSite()
        {
            Open("");
        }

        public static void FenvevelSoftwarePage(string page)
        {
            Open(page);
        }

        static void Open(string page)
        {
            string address = (ConfigurationManager.AppSettings["FenvevelSoftwareWebSite"] ?? "http://localhost/") + page;
            MessageBox.Show(address, "Web Site", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
