/*
 * A group box with a text field for the namespace that the generated code goes into.
 */
using System.Windows.Forms;

namespace ClassFilesGeneratorControls
{
    public partial class NameInfoBox : UserControl
    {
        public NameInfoBox()
        {
            InitializeComponent();
        }

        public string BoxTitle
        {
            get { return grpNameInfoBox.Text; }
            set { grpNameInfoBox.Text = value; }
        }

        public string NamespaceName
        {
            // Trimmed, so whitespace alone counts as empty and Generate asks for a namespace.
            get { return txtNamespace.Text.Trim(); }
            set { txtNamespace.Text = value; }
        }
    }
}
