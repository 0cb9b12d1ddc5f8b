/*
 * A pair of radio buttons choosing between C# and VB.NET, read and set by their button text.
 */
using System.Windows.Forms;

namespace ClassFilesGeneratorControls
{
    public partial class LanguageSelectionBox : UserControl
    {
        public LanguageSelectionBox()
        {
            InitializeComponent();
        }

        public string SelectedLanguage
        {
            // Reads C# unless VB.NET is checked, even when neither is. The setter checks C# for
            // any value other than VB.NET.
            get { return rdoVBNet.Checked ? rdoVBNet.Text : rdoCSharp.Text; }
            set { (value == rdoVBNet.Text ? rdoVBNet : rdoCSharp).Checked = true; }
        }
    }
}
