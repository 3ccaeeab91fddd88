/*
 * Shows the About dialog and fills its version label from Application.ProductVersion once the
 * designer controls exist.
 */
using System.Windows.Forms;

namespace ReplaceInFiles
{
    public partial class Hakkinda : Form
    {
        #region Yapıcılar

        public Hakkinda()
        {
            InitializeComponent();
            surumLabel.Text = "Version " + Application.ProductVersion;
        }

        #endregion
    }
}
