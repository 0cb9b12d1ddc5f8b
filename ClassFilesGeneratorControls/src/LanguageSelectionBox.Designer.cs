using System.Drawing;
using System.Windows.Forms;
namespace ClassFilesGeneratorControls
{
    partial class LanguageSelectionBox
    {
        private void InitializeComponent()
        {
            grpLanguageSelection = new GroupBox();
            rdoCSharp = new RadioButton();
            rdoVBNet = new RadioButton();
            grpLanguageSelection.Controls.Add(rdoCSharp);
            grpLanguageSelection.Controls.Add(rdoVBNet);
            grpLanguageSelection.Font = new Font("Tahoma", 8.25F);
            grpLanguageSelection.Size = new Size(314, 63);
            grpLanguageSelection.Text = "Language Selection";
            rdoCSharp.Location = new Point(19, 28);
            rdoCSharp.Text = "C#";
            rdoVBNet.Location = new Point(120, 28);
            rdoVBNet.Text = "VB.NET";
            Controls.Add(grpLanguageSelection);
        }

        private GroupBox grpLanguageSelection;
        private RadioButton rdoCSharp;
        private RadioButton rdoVBNet;
    }
}
