using System.Drawing;
using System.Windows.Forms;
namespace ClassFilesGeneratorControls
{
    partial class NameInfoBox
    {
        private void InitializeComponent()
        {
            grpNameInfoBox = new GroupBox();
            lblNamespace = new Label();
            txtNamespace = new TextBox();
            grpNameInfoBox.Controls.Add(lblNamespace);
            grpNameInfoBox.Controls.Add(txtNamespace);
            grpNameInfoBox.Font = new Font("Tahoma", 8.25F);
            grpNameInfoBox.Size = new Size(310, 63);
            lblNamespace.AutoSize = true;
            lblNamespace.Location = new Point(16, 29);
            lblNamespace.Text = "Namespace";
            txtNamespace.Location = new Point(95, 26);
            txtNamespace.Size = new Size(196, 21);
            Controls.Add(grpNameInfoBox);
        }

        private GroupBox grpNameInfoBox;
        private Label lblNamespace;
        private TextBox txtNamespace;
    }
}
