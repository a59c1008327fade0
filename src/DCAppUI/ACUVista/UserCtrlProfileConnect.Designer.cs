namespace DCAppUI.ACUVista
{
    partial class UserCtrlProfileConnect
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserCtrlProfileConnect));
            this.lblProfileInfo = new System.Windows.Forms.Label();
            this.txtClientProfileName = new System.Windows.Forms.TextBox();
            this.txtClientNetWorkName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.btnAdvanced = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblProfileInfo
            // 
            resources.ApplyResources(this.lblProfileInfo, "lblProfileInfo");
            this.lblProfileInfo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblProfileInfo.Name = "lblProfileInfo";
            // 
            // txtClientProfileName
            // 
            resources.ApplyResources(this.txtClientProfileName, "txtClientProfileName");
            this.txtClientProfileName.Name = "txtClientProfileName";
            // 
            // txtClientNetWorkName
            // 
            resources.ApplyResources(this.txtClientNetWorkName, "txtClientNetWorkName");
            this.txtClientNetWorkName.Name = "txtClientNetWorkName";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // btnAdvanced
            // 
            resources.ApplyResources(this.btnAdvanced, "btnAdvanced");
            this.btnAdvanced.Name = "btnAdvanced";
            this.btnAdvanced.UseVisualStyleBackColor = true;
            this.btnAdvanced.Click += new System.EventHandler(this.btnAdvanced_Click);
            // 
            // UserCtrlProfileConnect
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblProfileInfo);
            this.Controls.Add(this.btnAdvanced);
            this.Controls.Add(this.txtClientProfileName);
            this.Controls.Add(this.txtClientNetWorkName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label16);
            this.Name = "UserCtrlProfileConnect";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblProfileInfo;
        private System.Windows.Forms.TextBox txtClientProfileName;
        private System.Windows.Forms.TextBox txtClientNetWorkName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button btnAdvanced;
    }
}
