/*
 * A check box whose state tells Generate whether to also create the stored procedures on the
 * server.
 */
using System.Windows.Forms;

namespace ClassFilesGeneratorControls
{
    public partial class CreateStoredProceduresCheckBox : UserControl
    {
        public CreateStoredProceduresCheckBox()
        {
            InitializeComponent();
        }

        public bool IsCreateStoredProcedures
        {
            get { return chkCreateStoredProcedures.Checked; }
            set { chkCreateStoredProcedures.Checked = value; }
        }
    }
}
