using System.Windows.Forms;
namespace ClassFilesGeneratorControls
{
    partial class TablesInfoBox
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grpTablesInfoBox = new System.Windows.Forms.GroupBox();
            this.chkListTables = new System.Windows.Forms.CheckedListBox();
            this.grpTablesInfoBox.SuspendLayout();
            this.SuspendLayout();
            this.grpTablesInfoBox.Controls.Add(this.chkListTables);
            this.grpTablesInfoBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpTablesInfoBox.Location = new System.Drawing.Point(4, 4);
            this.grpTablesInfoBox.Name = "grpTablesInfoBox";
            this.grpTablesInfoBox.Size = new System.Drawing.Size(310, 395);
            this.grpTablesInfoBox.TabIndex = 0;
            this.grpTablesInfoBox.TabStop = false;
            this.grpTablesInfoBox.Text = "Tables Information";
            this.chkListTables.AllowDrop = true;
            this.chkListTables.CheckOnClick = true;
            this.chkListTables.FormattingEnabled = true;
            this.chkListTables.Location = new System.Drawing.Point(19, 20);
            this.chkListTables.Name = "chkListTables";
            this.chkListTables.Size = new System.Drawing.Size(272, 356);
            this.chkListTables.TabIndex = 10;
            this.chkListTables.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chkListTables_ItemCheck);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpTablesInfoBox);
            this.Name = "TablesInfoBox";
            this.Size = new System.Drawing.Size(317, 400);
            this.grpTablesInfoBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpTablesInfoBox;
        private System.Windows.Forms.CheckedListBox chkListTables;
    }
}
