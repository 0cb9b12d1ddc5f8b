using System.Drawing;
using System.Windows.Forms;
namespace ClassFilesGeneratorControls
{
    partial class CreateStoredProceduresCheckBox
    {
        private void InitializeComponent()
        {
            chkCreateStoredProcedures = new CheckBox();
            chkCreateStoredProcedures.AutoSize = true;
            chkCreateStoredProcedures.Font = new Font("Tahoma", 8.25F);
            chkCreateStoredProcedures.Location = new Point(3, 3);
            chkCreateStoredProcedures.Text = "Create Stored Procedures";
            Controls.Add(chkCreateStoredProcedures);
        }

        private CheckBox chkCreateStoredProcedures;
    }
}
