/*
 * Lists table names in a checked list whose first entry, Select All, checks or clears every other
 * entry, and the getters skip that entry so callers see only table names.
 */
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ClassFilesGeneratorControls
{
    public partial class TablesInfoBox : UserControl
    {
        public TablesInfoBox()
        {
            InitializeComponent();
        }

        public bool IsValuesEmpty
        {
            get { return SelectedTables.Count <= 0; }
        }

        public List<string> Tables
        {
            // Skip(1) drops the Select All entry that the setter puts at index 0.
            get { return chkListTables.Items.Cast<string>().Skip(1).ToList(); }
            set 
            { 
                chkListTables.Items.Clear();
                chkListTables.Items.AddRange(value.ToArray());
                chkListTables.Items.Insert(0, "Select All");
            }
        }

        public List<string> SelectedTables
        {
            get { return chkListTables.CheckedIndices.Cast<int>().Where(i => i > 0).Select(i => (string)chkListTables.Items[i]).ToList(); }
        }

        private void chkListTables_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the state changes, so NewValue holds the Select All state
            // being applied.
            if (e.Index == 0)
            {
                for (int i = 1; i < chkListTables.Items.Count; i++)
                {
                    chkListTables.SetItemChecked(i, e.NewValue == CheckState.Checked);
                }
            }
        }
    }
}
