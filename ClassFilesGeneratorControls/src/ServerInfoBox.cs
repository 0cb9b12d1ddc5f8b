/*
 * Connects to a server from the entered name, user and password, and fills the databases box with
 * the server's databases. Connect stores the connection string on MainForm before querying,
 * because MainForm.Query reads it there. It sets the string back to null when the query fails. The
 * click handler shows any returned message, and null means success.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MySqlConnector;

namespace ClassFilesGeneratorControls
{
    public partial class ServerInfoBox : UserControl
    {
        private MainForm mainForm;

        public ServerInfoBox(MainForm mainForm)
        {
            InitializeComponent();
            this.mainForm = mainForm;
        }

        // Connects to the server and lists its databases; returns why it could not, or null.
        public string Connect(string server, string userName, string password)
        {
            DatabasesInfoBox databasesInfoBox = mainForm.GetBox<DatabasesInfoBox>();
            // Cleared first, so a blank name or a failed connect leaves no databases from an
            // earlier server.
            databasesInfoBox.Databases = null;
            if (server.Trim() == "")
                return "Please enter the server name.";
            mainForm.ConnectionString = new MySqlConnectionStringBuilder { Server = server, UserID = userName, Password = password }.ConnectionString;
            try
            {
                databasesInfoBox.Databases = mainForm.Query("SHOW DATABASES").Select(row => (string)row[0]).ToList();
                return null;
            }
            catch (MySqlException ex)
            {
                mainForm.ConnectionString = null;
                return "Could not connect to the server: " + ex.Message;
            }
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            string error = Connect(txtServer.Text, txtUserName.Text, txtPassword.Text);
            if (error != null)
                MessageBox.Show(error, "Server Information");
        }
    }
}
