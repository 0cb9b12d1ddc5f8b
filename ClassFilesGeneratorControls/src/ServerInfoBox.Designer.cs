using System.Drawing;
using System.Windows.Forms;
namespace ClassFilesGeneratorControls
{
    partial class ServerInfoBox
    {
        private void InitializeComponent()
        {
            grpServerInfoBox = new GroupBox();
            lblServer = new Label();
            txtServer = new TextBox();
            lblUserName = new Label();
            txtUserName = new TextBox();
            lblPassword = new Label();
            txtPassword = new TextBox();
            btnConnect = new Button();
            grpServerInfoBox.Controls.AddRange(new Control[] { lblServer, txtServer, lblUserName, txtUserName, lblPassword, txtPassword, btnConnect });
            grpServerInfoBox.Font = new Font("Tahoma", 8.25F);
            grpServerInfoBox.Size = new Size(317, 148);
            grpServerInfoBox.Text = "Server Information";
            lblServer.AutoSize = true;
            lblServer.Location = new Point(16, 27);
            lblServer.Text = "Server Name";
            txtServer.Location = new Point(105, 24);
            txtServer.Size = new Size(190, 21);
            lblUserName.AutoSize = true;
            lblUserName.Location = new Point(16, 55);
            lblUserName.Text = "User Name";
            txtUserName.Location = new Point(105, 52);
            txtUserName.Size = new Size(190, 21);
            lblPassword.AutoSize = true;
            lblPassword.Location = new Point(16, 83);
            lblPassword.Text = "Password";
            txtPassword.Location = new Point(105, 80);
            txtPassword.Size = new Size(190, 21);
            txtPassword.UseSystemPasswordChar = true;
            btnConnect.Location = new Point(220, 110);
            btnConnect.Size = new Size(75, 23);
            btnConnect.Text = "Connect";
            btnConnect.Click += new System.EventHandler(btnConnect_Click);
            Controls.Add(grpServerInfoBox);
        }

        private GroupBox grpServerInfoBox;
        private Label lblServer;
        private TextBox txtServer;
        private Label lblUserName;
        private TextBox txtUserName;
        private Label lblPassword;
        private TextBox txtPassword;
        private Button btnConnect;
    }
}
