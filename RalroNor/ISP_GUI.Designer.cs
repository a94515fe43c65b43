namespace RalroNor
{
    public partial class ISP_GUI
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.Arm_Group = new System.Windows.Forms.GroupBox();
            this.Bank0 = new System.Windows.Forms.CheckBox();
            this.FilePath0 = new System.Windows.Forms.TextBox();
            this.Loadfile0 = new System.Windows.Forms.Button();
            this.Bank1 = new System.Windows.Forms.CheckBox();
            this.FilePath1 = new System.Windows.Forms.TextBox();
            this.Loadfile1 = new System.Windows.Forms.Button();
            this.Bank2 = new System.Windows.Forms.CheckBox();
            this.FilePath2 = new System.Windows.Forms.TextBox();
            this.Loadfile2 = new System.Windows.Forms.Button();
            this.EP9169S = new System.Windows.Forms.CheckBox();
            this.Start = new System.Windows.Forms.Button();
            this.Abort = new System.Windows.Forms.Button();
            this.FW_ProgressBar = new System.Windows.Forms.ProgressBar();
            this.Status = new System.Windows.Forms.Label();
            this.StatusInfo = new System.Windows.Forms.Label();
            this.FW_Version = new System.Windows.Forms.TextBox();
            this.OpenFWFile = new System.Windows.Forms.OpenFileDialog();
            this.Arm_Group.SuspendLayout();
            this.SuspendLayout();
            // 
            // Arm_Group
            // 
            this.Arm_Group.Controls.Add(this.Bank0);
            this.Arm_Group.Controls.Add(this.FilePath0);
            this.Arm_Group.Controls.Add(this.Loadfile0);
            this.Arm_Group.Controls.Add(this.Bank1);
            this.Arm_Group.Controls.Add(this.FilePath1);
            this.Arm_Group.Controls.Add(this.Loadfile1);
            this.Arm_Group.Controls.Add(this.Bank2);
            this.Arm_Group.Controls.Add(this.FilePath2);
            this.Arm_Group.Controls.Add(this.Loadfile2);
            this.Arm_Group.Controls.Add(this.EP9169S);
            this.Arm_Group.Controls.Add(this.Start);
            this.Arm_Group.Controls.Add(this.Abort);
            this.Arm_Group.Controls.Add(this.FW_ProgressBar);
            this.Arm_Group.Location = new System.Drawing.Point(12, 9);
            this.Arm_Group.Name = "Arm_Group";
            this.Arm_Group.Size = new System.Drawing.Size(600, 200);
            this.Arm_Group.TabIndex = 0;
            this.Arm_Group.TabStop = false;
            this.Arm_Group.Text = "Firmware Update";
            // 
            // Bank0
            // 
            this.Bank0.AutoSize = true;
            this.Bank0.Location = new System.Drawing.Point(16, 31);
            this.Bank0.Name = "Bank0";
            this.Bank0.Size = new System.Drawing.Size(62, 16);
            this.Bank0.TabIndex = 0;
            this.Bank0.Text = "Bank 0";
            // 
            // FilePath0
            // 
            this.FilePath0.Location = new System.Drawing.Point(84, 28);
            this.FilePath0.Name = "FilePath0";
            this.FilePath0.ReadOnly = true;
            this.FilePath0.Size = new System.Drawing.Size(440, 22);
            this.FilePath0.TabIndex = 1;
            // 
            // Loadfile0
            // 
            this.Loadfile0.Location = new System.Drawing.Point(530, 27);
            this.Loadfile0.Name = "Loadfile0";
            this.Loadfile0.Size = new System.Drawing.Size(48, 25);
            this.Loadfile0.TabIndex = 2;
            this.Loadfile0.Text = "FILE";
            this.Loadfile0.UseVisualStyleBackColor = true;
            this.Loadfile0.Click += new System.EventHandler(this.Loadfile_Click);
            // 
            // Bank1
            // 
            this.Bank1.AutoSize = true;
            this.Bank1.Location = new System.Drawing.Point(16, 65);
            this.Bank1.Name = "Bank1";
            this.Bank1.Size = new System.Drawing.Size(62, 16);
            this.Bank1.TabIndex = 3;
            this.Bank1.Text = "Bank 1";
            // 
            // FilePath1
            // 
            this.FilePath1.Location = new System.Drawing.Point(84, 62);
            this.FilePath1.Name = "FilePath1";
            this.FilePath1.ReadOnly = true;
            this.FilePath1.Size = new System.Drawing.Size(440, 22);
            this.FilePath1.TabIndex = 4;
            // 
            // Loadfile1
            // 
            this.Loadfile1.Location = new System.Drawing.Point(530, 61);
            this.Loadfile1.Name = "Loadfile1";
            this.Loadfile1.Size = new System.Drawing.Size(48, 25);
            this.Loadfile1.TabIndex = 5;
            this.Loadfile1.Text = "FILE";
            this.Loadfile1.UseVisualStyleBackColor = true;
            this.Loadfile1.Click += new System.EventHandler(this.Loadfile_Click);
            // 
            // Bank2
            // 
            this.Bank2.AutoSize = true;
            this.Bank2.Location = new System.Drawing.Point(16, 99);
            this.Bank2.Name = "Bank2";
            this.Bank2.Size = new System.Drawing.Size(62, 16);
            this.Bank2.TabIndex = 6;
            this.Bank2.Text = "Bank 2";
            // 
            // FilePath2
            // 
            this.FilePath2.Location = new System.Drawing.Point(84, 96);
            this.FilePath2.Name = "FilePath2";
            this.FilePath2.ReadOnly = true;
            this.FilePath2.Size = new System.Drawing.Size(440, 22);
            this.FilePath2.TabIndex = 7;
            // 
            // Loadfile2
            // 
            this.Loadfile2.Location = new System.Drawing.Point(530, 95);
            this.Loadfile2.Name = "Loadfile2";
            this.Loadfile2.Size = new System.Drawing.Size(48, 25);
            this.Loadfile2.TabIndex = 8;
            this.Loadfile2.Text = "FILE";
            this.Loadfile2.UseVisualStyleBackColor = true;
            this.Loadfile2.Click += new System.EventHandler(this.Loadfile_Click);
            // 
            // EP9169S
            // 
            this.EP9169S.AutoSize = true;
            this.EP9169S.Location = new System.Drawing.Point(16, 133);
            this.EP9169S.Name = "EP9169S";
            this.EP9169S.Size = new System.Drawing.Size(70, 16);
            this.EP9169S.TabIndex = 9;
            this.EP9169S.Text = "EP9169S";
            // 
            // Start
            // 
            this.Start.Location = new System.Drawing.Point(368, 128);
            this.Start.Name = "Start";
            this.Start.Size = new System.Drawing.Size(75, 27);
            this.Start.TabIndex = 10;
            this.Start.Text = "Start";
            this.Start.UseVisualStyleBackColor = true;
            this.Start.Click += new System.EventHandler(this.Start_Click);
            // 
            // Abort
            // 
            this.Abort.Location = new System.Drawing.Point(449, 128);
            this.Abort.Name = "Abort";
            this.Abort.Size = new System.Drawing.Size(75, 27);
            this.Abort.TabIndex = 11;
            this.Abort.Text = "Abort";
            this.Abort.UseVisualStyleBackColor = true;
            this.Abort.Click += new System.EventHandler(this.Abort_Click);
            // 
            // FW_ProgressBar
            // 
            this.FW_ProgressBar.Location = new System.Drawing.Point(16, 166);
            this.FW_ProgressBar.Name = "FW_ProgressBar";
            this.FW_ProgressBar.Size = new System.Drawing.Size(562, 16);
            this.FW_ProgressBar.TabIndex = 12;
            // 
            // Status
            // 
            this.Status.AutoSize = true;
            this.Status.Location = new System.Drawing.Point(17, 222);
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(57, 19);
            this.Status.TabIndex = 1;
            this.Status.Text = "Status :";
            // 
            // StatusInfo
            // 
            this.StatusInfo.AutoSize = true;
            this.StatusInfo.Location = new System.Drawing.Point(80, 222);
            this.StatusInfo.Name = "StatusInfo";
            this.StatusInfo.Size = new System.Drawing.Size(0, 19);
            this.StatusInfo.TabIndex = 2;
            // 
            // FW_Version
            // 
            this.FW_Version.Location = new System.Drawing.Point(480, 218);
            this.FW_Version.Name = "FW_Version";
            this.FW_Version.ReadOnly = true;
            this.FW_Version.Size = new System.Drawing.Size(132, 22);
            this.FW_Version.TabIndex = 3;
            // 
            // ISP_GUI
            // 
            this.ClientSize = new System.Drawing.Size(624, 252);
            this.Controls.Add(this.Arm_Group);
            this.Controls.Add(this.Status);
            this.Controls.Add(this.StatusInfo);
            this.Controls.Add(this.FW_Version);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ISP_GUI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FW Update";
            this.Arm_Group.ResumeLayout(false);
            this.Arm_Group.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox Arm_Group;
        private System.Windows.Forms.CheckBox Bank0;
        private System.Windows.Forms.TextBox FilePath0;
        private System.Windows.Forms.Button Loadfile0;
        private System.Windows.Forms.CheckBox Bank1;
        private System.Windows.Forms.TextBox FilePath1;
        private System.Windows.Forms.Button Loadfile1;
        private System.Windows.Forms.CheckBox Bank2;
        private System.Windows.Forms.TextBox FilePath2;
        private System.Windows.Forms.Button Loadfile2;
        private System.Windows.Forms.CheckBox EP9169S;
        private System.Windows.Forms.Button Start;
        private System.Windows.Forms.Button Abort;
        private System.Windows.Forms.ProgressBar FW_ProgressBar;
        private System.Windows.Forms.Label Status;
        private System.Windows.Forms.Label StatusInfo;
        private System.Windows.Forms.TextBox FW_Version;
        private System.Windows.Forms.OpenFileDialog OpenFWFile;
    }
}
