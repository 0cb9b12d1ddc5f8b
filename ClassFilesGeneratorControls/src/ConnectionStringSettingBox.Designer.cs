using System.Windows.Forms;
namespace ClassFilesGeneratorControls
{
    partial class ConnectionStringSettingBox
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
            this.grpTechnologySelection = new System.Windows.Forms.GroupBox();
            this.rdoAppConfig = new System.Windows.Forms.RadioButton();
            this.rdoInlineSetting = new System.Windows.Forms.RadioButton();
            this.rdoWebConfig = new System.Windows.Forms.RadioButton();
            this.grpTechnologySelection.SuspendLayout();
            this.SuspendLayout();
            this.grpTechnologySelection.Controls.Add(this.rdoWebConfig);

            this.grpTechnologySelection.Controls.Add(this.rdoAppConfig);
            this.grpTechnologySelection.Controls.Add(this.rdoInlineSetting);

            this.grpTechnologySelection.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpTechnologySelection.ForeColor = System.Drawing.Color.Black;
            this.grpTechnologySelection.Location = new System.Drawing.Point(0, 0);
            this.grpTechnologySelection.Name = "grpTechnologySelection";
            this.grpTechnologySelection.Size = new System.Drawing.Size(314, 103);
            this.grpTechnologySelection.TabIndex = 18;
            this.grpTechnologySelection.TabStop = false;
            this.grpTechnologySelection.Text = "Connection String Setting";

            this.rdoAppConfig.AutoSize = true;
            this.rdoAppConfig.Location = new System.Drawing.Point(19, 48);
            this.rdoAppConfig.Name = "rdoAppConfig";
            this.rdoAppConfig.Size = new System.Drawing.Size(188, 17);
            this.rdoAppConfig.TabIndex = 16;
            this.rdoAppConfig.Text = "App.Config (Windows Application)";
            this.rdoAppConfig.UseVisualStyleBackColor = true;

            this.rdoInlineSetting.AutoSize = true;
            this.rdoInlineSetting.Checked = true;
            this.rdoInlineSetting.Location = new System.Drawing.Point(19, 26);
            this.rdoInlineSetting.Name = "rdoInlineSetting";
            this.rdoInlineSetting.Size = new System.Drawing.Size(134, 17);
            this.rdoInlineSetting.TabIndex = 15;
            this.rdoInlineSetting.TabStop = true;
            this.rdoInlineSetting.Text = "Inline String in DAL File";
            this.rdoInlineSetting.UseVisualStyleBackColor = true;
            // 
            // rdoWebConfig
            // 
            this.rdoWebConfig.AutoSize = true;
            this.rdoWebConfig.Location = new System.Drawing.Point(19, 70);
            this.rdoWebConfig.Name = "rdoWebConfig";
            this.rdoWebConfig.Size = new System.Drawing.Size(170, 17);
            this.rdoWebConfig.TabIndex = 17;
            this.rdoWebConfig.Text = "Web.Config (Web Application)";
            this.rdoWebConfig.UseVisualStyleBackColor = true;
            // 
            // ConnectionStringSettingBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.grpTechnologySelection);
            this.Name = "ConnectionStringSettingBox";
            this.Size = new System.Drawing.Size(317, 107);
            this.grpTechnologySelection.ResumeLayout(false);
            this.grpTechnologySelection.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpTechnologySelection;
        private System.Windows.Forms.RadioButton rdoAppConfig;
        private System.Windows.Forms.RadioButton rdoInlineSetting;
        private System.Windows.Forms.RadioButton rdoWebConfig;
    }
}
