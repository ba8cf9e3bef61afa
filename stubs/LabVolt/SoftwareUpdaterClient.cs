// Stand-in for the outside update client LabVolt.SoftwareUpdaterClient. The maker's update
// service cannot be reached, so no network call is made.
using System.Windows.Forms;

namespace LabVolt.SoftwareUpdaterClient
{
    public static class LVSoftwareUpdater
    {
        /// <summary>
        /// Checks for a newer version of the product. There is no update service here: with
        /// showMessage the user is told so, otherwise nothing happens.
        /// </summary>
        public static void CheckForUpdate(bool showMessage, string productName, string productVersion)
        {
            if (showMessage)
            {
                MessageBox.Show("No update service is available for " + productName + " version " + productVersion + ".",
                    productName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
