/*
 * A text box with a browse button for the folder that Generate writes files into.
 */
using System;
using System.Windows.Forms;

namespace ClassFilesGeneratorControls
{
    public partial class FolderLocationBox : UserControl
    {
        public FolderLocationBox()
        {
            InitializeComponent();
        }

        public string FolderPath
        {
            // Trimmed, so a blank entry reads as empty and Generate asks for a folder.
            get { return txtFolder.Text.Trim(); }
            set { txtFolder.Text = value; }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                // Cancelling the dialog leaves the current path unchanged.
                if (dialog.ShowDialog() == DialogResult.OK)
                    FolderPath = dialog.SelectedPath;
            }
        }
    }
}
