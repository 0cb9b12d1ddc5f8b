using System.Drawing;
using System.Windows.Forms;
namespace ClassFilesGeneratorControls
{
    partial class FolderLocationBox
    {
        private void InitializeComponent()
        {
            grpFolderLocation = new GroupBox();
            txtFolder = new TextBox();
            btnBrowse = new Button();
            grpFolderLocation.Controls.Add(txtFolder);
            grpFolderLocation.Controls.Add(btnBrowse);
            grpFolderLocation.Font = new Font("Tahoma", 8.25F);
            grpFolderLocation.Size = new Size(314, 67);
            grpFolderLocation.Text = "Folder Location";
            txtFolder.Location = new Point(19, 28);
            txtFolder.Size = new Size(195, 21);
            btnBrowse.Location = new Point(220, 26);
            btnBrowse.Size = new Size(75, 23);
            btnBrowse.Text = "Browse...";
            btnBrowse.Click += new System.EventHandler(btnBrowse_Click);
            Controls.Add(grpFolderLocation);
        }

        private GroupBox grpFolderLocation;
        private TextBox txtFolder;
        private Button btnBrowse;
    }
}
