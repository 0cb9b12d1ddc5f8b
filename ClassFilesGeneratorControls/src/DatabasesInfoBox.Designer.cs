using System.Drawing;
using System.Windows.Forms;
namespace ClassFilesGeneratorControls
{
    partial class DatabasesInfoBox
    {
        private void InitializeComponent()
        {
            grpDatabasesInfoBox = new GroupBox();
            cboDatabases = new ComboBox();
            grpDatabasesInfoBox.Controls.Add(cboDatabases);
            grpDatabasesInfoBox.Font = new Font("Tahoma", 8.25F);
            grpDatabasesInfoBox.Size = new Size(317, 71);
            grpDatabasesInfoBox.Text = "Databases Information";
            cboDatabases.DropDownStyle = ComboBoxStyle.DropDownList;
            cboDatabases.Location = new Point(19, 28);
            cboDatabases.Size = new Size(276, 21);
            cboDatabases.SelectedIndexChanged += new System.EventHandler(cboDatabases_SelectedIndexChanged);
            Controls.Add(grpDatabasesInfoBox);
        }

        private GroupBox grpDatabasesInfoBox;
        private ComboBox cboDatabases;
    }
}
