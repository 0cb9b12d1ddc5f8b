/*
 * Wraps three radio buttons and reports the chosen connection string setting as one of the texts
 * inline, windows or web.
 */
using System.Windows.Forms;

namespace ClassFilesGeneratorControls
{
    public partial class ConnectionStringSettingBox : UserControl
    {
        public ConnectionStringSettingBox()
        {
            InitializeComponent();
        }

        public string ConnectionStringSetting
        {
            get
            {
                // When neither of the first two is checked, the setting reads as web.
                if (rdoInlineSetting.Checked)
                    return @"inline";
                else if (rdoAppConfig.Checked)
                    return @"windows";
                else
                    return "web"; 
            }
        }
    }
}
