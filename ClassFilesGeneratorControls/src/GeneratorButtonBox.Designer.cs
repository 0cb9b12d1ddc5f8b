using System.Drawing;
using System.Windows.Forms;
namespace ClassFilesGeneratorControls
{
    partial class GeneratorButtonBox
    {
        private void InitializeComponent()
        {
            chkSeparateFile = new CheckBox();
            btnGenerate = new Button();
            chkSeparateFile.AutoSize = true;
            chkSeparateFile.Location = new Point(0, 8);
            chkSeparateFile.Text = "Separate file for each class";
            btnGenerate.Location = new Point(215, 4);
            btnGenerate.Size = new Size(90, 23);
            btnGenerate.Text = "Generate";
            btnGenerate.Click += new System.EventHandler(btnGenerate_Click);
            Controls.Add(chkSeparateFile);
            Controls.Add(btnGenerate);
            Font = new Font("Tahoma", 8.25F);
        }

        private CheckBox chkSeparateFile;
        private Button btnGenerate;
    }
}
