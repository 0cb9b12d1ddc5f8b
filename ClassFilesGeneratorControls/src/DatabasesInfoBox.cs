/*
 * Holds the server's database names in a drop-down list. Whenever the selection changes, it
 * queries that database's tables and passes them to the tables box through MainForm.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ClassFilesGeneratorControls
{
    public partial class DatabasesInfoBox : UserControl
    {
        private MainForm mainForm;

        public DatabasesInfoBox(MainForm mainForm)
        {
            InitializeComponent();
            this.mainForm = mainForm;
        }

        public List<string> Databases
        {
            // Copies the items into a new list on each read, so changes to the returned list don't
            // reach the drop-down.
            get { return cboDatabases.Items.Cast<string>().ToList(); }
            set
            {
                // Null only clears the list, which is how a failed or blank connect leaves no
                // databases behind.
                cboDatabases.Items.Clear();
                if (value != null)
                    cboDatabases.Items.AddRange(value.ToArray());
            }
        }

        public string SelectedDatabase
        {
            get { return (string)cboDatabases.SelectedItem; }
            set { cboDatabases.SelectedItem = value; }
        }

        private void cboDatabases_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Lists only base tables, not views, sorted by name, with the database bound as @p0.
            // Setting SelectedDatabase in code also runs this handler.
            mainForm.GetBox<TablesInfoBox>().Tables = mainForm.Query(
                "SELECT TABLE_NAME FROM information_schema.TABLES WHERE TABLE_SCHEMA = @p0 AND TABLE_TYPE = 'BASE TABLE' ORDER BY TABLE_NAME",
                SelectedDatabase).Select(row => (string)row[0]).ToList();
        }
    }
}
