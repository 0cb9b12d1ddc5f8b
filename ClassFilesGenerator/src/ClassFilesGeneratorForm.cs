/*
 * Builds the main generator window by placing custom controls at fixed positions on a fixed-size
 * form that cannot be maximized. The server info, databases info and generator button boxes each
 * receive this form in their constructors. The class adds only layout and disposal.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ClassFilesGeneratorControls;

namespace ClassFilesGenerator
{
    public class ClassFilesGeneratorForm : MainForm
    {
        public ClassFilesGeneratorForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Frees the components container only on an explicit dispose, then always calls the base
        /// class, which disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClassFilesGeneratorForm));
            this.lblLine = new System.Windows.Forms.Label();
            this.serverInfoBox1 = new ClassFilesGeneratorControls.ServerInfoBox(this);
            this.databasesInfoBox1 = new ClassFilesGeneratorControls.DatabasesInfoBox(this);
            this.nameInfoBox1 = new ClassFilesGeneratorControls.NameInfoBox();
            this.tablesInfoBox1 = new ClassFilesGeneratorControls.TablesInfoBox();
            this.languageSelectionBox1 = new ClassFilesGeneratorControls.LanguageSelectionBox();
            this.folderLocationBox1 = new ClassFilesGeneratorControls.FolderLocationBox();
            this.connStringSettingBox1 = new ClassFilesGeneratorControls.ConnectionStringSettingBox();
            this.generatorButtonBox1 = new ClassFilesGeneratorControls.GeneratorButtonBox(this);
            this.createStoredProceduresCheckBox1 = new ClassFilesGeneratorControls.CreateStoredProceduresCheckBox();
            this.SuspendLayout();
            // 
            // lblLine
            // 
            this.lblLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLine.Location = new System.Drawing.Point(11, 520);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(639, 2);
            this.lblLine.TabIndex = 10;
            // 
            // serverInfoBox1
            // 
            this.serverInfoBox1.AutoSize = true;
            this.serverInfoBox1.Location = new System.Drawing.Point(11, 7);
            this.serverInfoBox1.Name = "serverInfoBox1";
            this.serverInfoBox1.Size = new System.Drawing.Size(320, 151);
            this.serverInfoBox1.TabIndex = 0;
            // 
            // databasesInfoBox1
            // 
            this.databasesInfoBox1.AutoSize = true;
            this.databasesInfoBox1.Databases = null;
            this.databasesInfoBox1.Location = new System.Drawing.Point(11, 164);
            this.databasesInfoBox1.Name = "databasesInfoBox1";
            this.databasesInfoBox1.Size = new System.Drawing.Size(317, 74);
            this.databasesInfoBox1.TabIndex = 2;
            // 
            // nameInfoBox1
            // 
            this.nameInfoBox1.AutoSize = true;
            this.nameInfoBox1.BoxTitle = "Namespace Information";
            this.nameInfoBox1.Location = new System.Drawing.Point(339, 441);
            this.nameInfoBox1.Name = "nameInfoBox1";
            this.nameInfoBox1.NamespaceName = "";
            this.nameInfoBox1.Size = new System.Drawing.Size(313, 66);
            this.nameInfoBox1.TabIndex = 8;
            // 
            // tablesInfoBox1
            // 
            this.tablesInfoBox1.Location = new System.Drawing.Point(335, 4);
            this.tablesInfoBox1.Name = "tablesInfoBox1";
            this.tablesInfoBox1.Size = new System.Drawing.Size(317, 410);
            this.tablesInfoBox1.TabIndex = 7;
            this.tablesInfoBox1.Tables = new List<string>();
            // 
            // languageSelectionBox1
            // 
            this.languageSelectionBox1.AutoSize = true;
            this.languageSelectionBox1.Location = new System.Drawing.Point(11, 243);
            this.languageSelectionBox1.Name = "languageSelectionBox1";
            this.languageSelectionBox1.SelectedLanguage = "C#";
            this.languageSelectionBox1.Size = new System.Drawing.Size(317, 66);
            this.languageSelectionBox1.TabIndex = 3;
            // 
            // folderLocationBox1
            // 
            this.folderLocationBox1.AutoSize = true;
            this.folderLocationBox1.Location = new System.Drawing.Point(11, 319);
            this.folderLocationBox1.Name = "folderLocationBox1";
            this.folderLocationBox1.Size = new System.Drawing.Size(317, 70);
            this.folderLocationBox1.TabIndex = 4;
            // 
            // connStringSettingBox1
            // 
            this.connStringSettingBox1.AutoSize = true;
            this.connStringSettingBox1.Location = new System.Drawing.Point(11, 401);
            this.connStringSettingBox1.Name = "connStringSettingBox1";
            this.connStringSettingBox1.Size = new System.Drawing.Size(317, 106);
            this.connStringSettingBox1.TabIndex = 5;
            // 
            // generatorButtonBox1
            // 
            this.generatorButtonBox1.IsSeparateFileForEachClass = false;
            this.generatorButtonBox1.Location = new System.Drawing.Point(345, 529);
            this.generatorButtonBox1.Name = "generatorButtonBox1";
            this.generatorButtonBox1.Size = new System.Drawing.Size(312, 32);
            this.generatorButtonBox1.TabIndex = 9;
            // 
            // createStoredProceduresCheckBox1
            // 
            this.createStoredProceduresCheckBox1.AutoSize = true;
            this.createStoredProceduresCheckBox1.Location = new System.Drawing.Point(339, 405);
            this.createStoredProceduresCheckBox1.Name = "createStoredProceduresCheckBox1";
            this.createStoredProceduresCheckBox1.Size = new System.Drawing.Size(261, 23);
            this.createStoredProceduresCheckBox1.TabIndex = 11;
            // 
            // ClassFilesGeneratorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(659, 567);
            this.Controls.Add(this.createStoredProceduresCheckBox1);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.nameInfoBox1);
            this.Controls.Add(this.generatorButtonBox1);
            this.Controls.Add(this.tablesInfoBox1);
            this.Controls.Add(this.serverInfoBox1);
            this.Controls.Add(this.databasesInfoBox1);
            this.Controls.Add(this.languageSelectionBox1);
            this.Controls.Add(this.folderLocationBox1);
            this.Controls.Add(this.connStringSettingBox1);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ClassFilesGeneratorForm";
            this.Text = "Class Files Generator";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ServerInfoBox serverInfoBox1;
        private DatabasesInfoBox databasesInfoBox1;
        private LanguageSelectionBox languageSelectionBox1;        
        private FolderLocationBox folderLocationBox1;
        private ConnectionStringSettingBox connStringSettingBox1;
        private TablesInfoBox tablesInfoBox1;
        private GeneratorButtonBox generatorButtonBox1;
        private NameInfoBox nameInfoBox1;
        private Label lblLine;
        private CreateStoredProceduresCheckBox createStoredProceduresCheckBox1;

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
