namespace Matrix_Serial
{
    public partial class Matrix
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Matrix));
            this.m_ConnectPort = new System.IO.Ports.SerialPort(this.components);
            this.ComSel = new System.Windows.Forms.ComboBox();
            this.ConnectStatus = new System.Windows.Forms.Label();
            this.thread_Connect = new System.Windows.Forms.Timer(this.components);
            this.SrcMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Src1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Src2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.src3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.src4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.muteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mapping6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mapping7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mapping8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CmdFeedback = new System.Windows.Forms.Label();
            this.Status_T = new System.Windows.Forms.Label();
            this.ClearInfo = new System.Windows.Forms.Timer(this.components);
            this.openEDIDFile = new System.Windows.Forms.OpenFileDialog();
            this.BW_Connect = new System.ComponentModel.BackgroundWorker();
            this.PW_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.PB_ARC1 = new System.Windows.Forms.PictureBox();
            this.PB_audioAll = new System.Windows.Forms.PictureBox();
            this.PB_audio8 = new System.Windows.Forms.PictureBox();
            this.PB_audio7 = new System.Windows.Forms.PictureBox();
            this.PB_audio6 = new System.Windows.Forms.PictureBox();
            this.PB_audio5 = new System.Windows.Forms.PictureBox();
            this.PB_audio4 = new System.Windows.Forms.PictureBox();
            this.PB_audio3 = new System.Windows.Forms.PictureBox();
            this.PB_audio2 = new System.Windows.Forms.PictureBox();
            this.PB_audio1 = new System.Windows.Forms.PictureBox();
            this.PB_ARC2 = new System.Windows.Forms.PictureBox();
            this.PB_ARC3 = new System.Windows.Forms.PictureBox();
            this.PB_ARC4 = new System.Windows.Forms.PictureBox();
            this.PB_ARC5 = new System.Windows.Forms.PictureBox();
            this.PB_ARC6 = new System.Windows.Forms.PictureBox();
            this.PB_ARC7 = new System.Windows.Forms.PictureBox();
            this.PB_ARC8 = new System.Windows.Forms.PictureBox();
            this.OpenFWFile = new System.Windows.Forms.OpenFileDialog();
            this.ComPort_timer = new System.Windows.Forms.Timer(this.components);
            this.BN_FW_Abort = new System.Windows.Forms.Button();
            this.FW_USB_Text = new System.Windows.Forms.Label();
            this.BN_FW_USB = new System.Windows.Forms.Button();
            this.FW_Net_Text = new System.Windows.Forms.Label();
            this.NetLoadfile = new System.Windows.Forms.Button();
            this.NetFilePath_L = new System.Windows.Forms.TextBox();
            this.BN_FW_NET = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.FW_IP = new IPAddressControlLib.IPAddressControl();
            this.FW_M4_label = new System.Windows.Forms.Label();
            this.FW_IP_Text = new System.Windows.Forms.Label();
            this.BN_FW_EPRX = new System.Windows.Forms.Button();
            this.FW_Port_Text = new System.Windows.Forms.Label();
            this.FW_EPRX_label = new System.Windows.Forms.Label();
            this.FW_Port = new System.Windows.Forms.TextBox();
            this.BN_FW_EPTX = new System.Windows.Forms.Button();
            this.FW_ProgressBar = new System.Windows.Forms.ProgressBar();
            this.FW_EPTX_label = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.BN_FW_EPA6 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.FW_EPA6_label = new System.Windows.Forms.Label();
            this.BN_FW_365 = new System.Windows.Forms.Button();
            this.FW_365_label = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.G_FR = new System.Windows.Forms.GroupBox();
            this.VR_Info = new System.Windows.Forms.PictureBox();
            this.Reset = new System.Windows.Forms.PictureBox();
            this.groupBox_FW = new System.Windows.Forms.GroupBox();
            this.label_ep = new System.Windows.Forms.Label();
            this.label_inputtx = new System.Windows.Forms.Label();
            this.label_inputrx = new System.Windows.Forms.Label();
            this.label_front = new System.Windows.Forms.Label();
            this.label_main = new System.Windows.Forms.Label();
            this.BN_FW_365_1 = new System.Windows.Forms.PictureBox();
            this.BN_FW_EPA6_1 = new System.Windows.Forms.PictureBox();
            this.BN_FW_EPTX_1 = new System.Windows.Forms.PictureBox();
            this.BN_FW_EPRX_1 = new System.Windows.Forms.PictureBox();
            this.BN_FW_M4_1 = new System.Windows.Forms.PictureBox();
            this.DNS2 = new IPAddressControlLib.IPAddressControl();
            this.G_Cloud = new System.Windows.Forms.GroupBox();
            this.label_MAC = new System.Windows.Forms.Label();
            this.textBox_MACaddr = new System.Windows.Forms.TextBox();
            this.BN_Read_MAC = new System.Windows.Forms.PictureBox();
            this.BN_ResetCloud = new System.Windows.Forms.PictureBox();
            this.ResetCloud = new System.Windows.Forms.Label();
            this.GET_AssCode = new System.Windows.Forms.PictureBox();
            this.ASSCode = new System.Windows.Forms.Label();
            this.CloudAssCode = new System.Windows.Forms.TextBox();
            this.DNS2_L = new System.Windows.Forms.Label();
            this.DNS1 = new IPAddressControlLib.IPAddressControl();
            this.DNS1_L = new System.Windows.Forms.Label();
            this.Ethernet_L = new System.Windows.Forms.GroupBox();
            this.BN_Write_IP = new System.Windows.Forms.PictureBox();
            this.BN_Read_IP = new System.Windows.Forms.PictureBox();
            this.StaticMode = new System.Windows.Forms.RadioButton();
            this.DHCP = new System.Windows.Forms.RadioButton();
            this.Mask_L = new System.Windows.Forms.Label();
            this.Mask = new IPAddressControlLib.IPAddressControl();
            this.Gateway_L = new System.Windows.Forms.Label();
            this.Gateway = new IPAddressControlLib.IPAddressControl();
            this.IP_L = new System.Windows.Forms.Label();
            this.IPAddress_ = new IPAddressControlLib.IPAddressControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.Map_G = new System.Windows.Forms.GroupBox();
            this.M16_T = new System.Windows.Forms.Label();
            this.Name_M16 = new System.Windows.Forms.TextBox();
            this.Name_M15 = new System.Windows.Forms.TextBox();
            this.Name_M14 = new System.Windows.Forms.TextBox();
            this.Name_M13 = new System.Windows.Forms.TextBox();
            this.Name_M12 = new System.Windows.Forms.TextBox();
            this.Name_M11 = new System.Windows.Forms.TextBox();
            this.Name_M10 = new System.Windows.Forms.TextBox();
            this.Name_M9 = new System.Windows.Forms.TextBox();
            this.M15_T = new System.Windows.Forms.Label();
            this.M14_T = new System.Windows.Forms.Label();
            this.M13_T = new System.Windows.Forms.Label();
            this.M12_T = new System.Windows.Forms.Label();
            this.M11_T = new System.Windows.Forms.Label();
            this.M10_T = new System.Windows.Forms.Label();
            this.M9_T = new System.Windows.Forms.Label();
            this.PB_Save_Map = new System.Windows.Forms.PictureBox();
            this.PB_Read_Map = new System.Windows.Forms.PictureBox();
            this.M8_T = new System.Windows.Forms.Label();
            this.Name_M8 = new System.Windows.Forms.TextBox();
            this.Name_M7 = new System.Windows.Forms.TextBox();
            this.Name_M6 = new System.Windows.Forms.TextBox();
            this.Name_M5 = new System.Windows.Forms.TextBox();
            this.Name_M4 = new System.Windows.Forms.TextBox();
            this.Name_M3 = new System.Windows.Forms.TextBox();
            this.Name_M2 = new System.Windows.Forms.TextBox();
            this.Name_M1 = new System.Windows.Forms.TextBox();
            this.M7_T = new System.Windows.Forms.Label();
            this.M6_T = new System.Windows.Forms.Label();
            this.M5_T = new System.Windows.Forms.Label();
            this.M4_T = new System.Windows.Forms.Label();
            this.M3_T = new System.Windows.Forms.Label();
            this.M2_T = new System.Windows.Forms.Label();
            this.M1_T = new System.Windows.Forms.Label();
            this.IO_G = new System.Windows.Forms.GroupBox();
            this.O5_T = new System.Windows.Forms.Label();
            this.O6_T = new System.Windows.Forms.Label();
            this.O7_T = new System.Windows.Forms.Label();
            this.O8_T = new System.Windows.Forms.Label();
            this.Name_O5 = new System.Windows.Forms.TextBox();
            this.Name_I5 = new System.Windows.Forms.TextBox();
            this.Name_I6 = new System.Windows.Forms.TextBox();
            this.Name_O6 = new System.Windows.Forms.TextBox();
            this.Name_I8 = new System.Windows.Forms.TextBox();
            this.Name_I7 = new System.Windows.Forms.TextBox();
            this.Name_O7 = new System.Windows.Forms.TextBox();
            this.Name_O8 = new System.Windows.Forms.TextBox();
            this.I8_T = new System.Windows.Forms.Label();
            this.I7_T = new System.Windows.Forms.Label();
            this.I6_T = new System.Windows.Forms.Label();
            this.I5_T = new System.Windows.Forms.Label();
            this.PB_Save_IO = new System.Windows.Forms.PictureBox();
            this.PB_Read_IO = new System.Windows.Forms.PictureBox();
            this.O1_T = new System.Windows.Forms.Label();
            this.O2_T = new System.Windows.Forms.Label();
            this.O3_T = new System.Windows.Forms.Label();
            this.O4_T = new System.Windows.Forms.Label();
            this.Name_O1 = new System.Windows.Forms.TextBox();
            this.Name_I1 = new System.Windows.Forms.TextBox();
            this.Name_I2 = new System.Windows.Forms.TextBox();
            this.Name_O2 = new System.Windows.Forms.TextBox();
            this.Name_I4 = new System.Windows.Forms.TextBox();
            this.Name_I3 = new System.Windows.Forms.TextBox();
            this.Name_O3 = new System.Windows.Forms.TextBox();
            this.Name_O4 = new System.Windows.Forms.TextBox();
            this.I4_T = new System.Windows.Forms.Label();
            this.I3_T = new System.Windows.Forms.Label();
            this.I2_T = new System.Windows.Forms.Label();
            this.I1_T = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.G_ViewEDID = new System.Windows.Forms.GroupBox();
            this.ViewEDID_panel = new System.Windows.Forms.Panel();
            this.ViewEDID = new System.Windows.Forms.PictureBox();
            this.ViewEDIDSel = new System.Windows.Forms.ComboBox();
            this.EDIDProgress = new System.Windows.Forms.ProgressBar();
            this.LearnEDID_G = new System.Windows.Forms.GroupBox();
            this.AutoEdidStatus = new System.Windows.Forms.Button();
            this.AutoEdid_Off = new System.Windows.Forms.RadioButton();
            this.AutoEdid_On = new System.Windows.Forms.RadioButton();
            this.BN_Auto_EDID = new System.Windows.Forms.PictureBox();
            this.AutoEDID_Text = new System.Windows.Forms.Label();
            this.BN_EDID_Learn = new System.Windows.Forms.PictureBox();
            this.BN_LoadFile = new System.Windows.Forms.PictureBox();
            this.EDIDFilePath = new System.Windows.Forms.TextBox();
            this.DefaultEDID_L = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.DefaultEDIDSel = new System.Windows.Forms.ComboBox();
            this.DefaultSrcSel = new System.Windows.Forms.ComboBox();
            this.EDIDFile_L = new System.Windows.Forms.Label();
            this.DisplayEDID_L = new System.Windows.Forms.Label();
            this.DisplayEDIDSel = new System.Windows.Forms.ComboBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.G_RecallMap = new System.Windows.Forms.GroupBox();
            this.RecallMapSel = new System.Windows.Forms.ComboBox();
            this.CM_from = new System.Windows.Forms.Label();
            this.CM_BN = new System.Windows.Forms.PictureBox();
            this.Routing_IO = new System.Windows.Forms.GroupBox();
            this.SrcSel8 = new System.Windows.Forms.ComboBox();
            this.SrcSelAll = new System.Windows.Forms.ComboBox();
            this.OutputSel8 = new System.Windows.Forms.Label();
            this.SelectAll = new System.Windows.Forms.Label();
            this.SrcSel4 = new System.Windows.Forms.ComboBox();
            this.OutputSel4 = new System.Windows.Forms.Label();
            this.SrcSel7 = new System.Windows.Forms.ComboBox();
            this.SrcSel3 = new System.Windows.Forms.ComboBox();
            this.OutputSel3 = new System.Windows.Forms.Label();
            this.OutputSel7 = new System.Windows.Forms.Label();
            this.SrcSel2 = new System.Windows.Forms.ComboBox();
            this.OutputSel2 = new System.Windows.Forms.Label();
            this.SrcSel6 = new System.Windows.Forms.ComboBox();
            this.SrcSel1 = new System.Windows.Forms.ComboBox();
            this.OutputSel1 = new System.Windows.Forms.Label();
            this.OutputSel6 = new System.Windows.Forms.Label();
            this.SrcSel5 = new System.Windows.Forms.ComboBox();
            this.OutputSel5 = new System.Windows.Forms.Label();
            this.G_SaveMap = new System.Windows.Forms.GroupBox();
            this.CM_To = new System.Windows.Forms.Label();
            this.SaveMapSel = new System.Windows.Forms.ComboBox();
            this.SM_BN = new System.Windows.Forms.PictureBox();
            this.LED4 = new System.Windows.Forms.PictureBox();
            this.LED1 = new System.Windows.Forms.PictureBox();
            this.LED2 = new System.Windows.Forms.PictureBox();
            this.LED3 = new System.Windows.Forms.PictureBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.FW_FrontPanel = new System.Windows.Forms.PictureBox();
            this.FW_EP = new System.Windows.Forms.PictureBox();
            this.PowerLed = new System.Windows.Forms.PictureBox();
            this.FW_MainBoard = new System.Windows.Forms.PictureBox();
            this.RS232 = new System.Windows.Forms.PictureBox();
            this.FW_DB = new System.Windows.Forms.PictureBox();
            this.FW_Valens = new System.Windows.Forms.PictureBox();
            this.Net = new System.Windows.Forms.PictureBox();
            this.FW_Ethernet = new System.Windows.Forms.PictureBox();
            this.BN_FW_M4 = new System.Windows.Forms.Button();
            this.pictureBox_ARC = new System.Windows.Forms.PictureBox();
            this.SrcMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_ARC1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_audioAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_audio8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_audio7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_audio6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_audio5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_audio4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_audio3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_audio2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_audio1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_ARC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_ARC3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_ARC4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_ARC5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_ARC6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_ARC7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_ARC8)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.G_FR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VR_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reset)).BeginInit();
            this.groupBox_FW.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BN_FW_365_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BN_FW_EPA6_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BN_FW_EPTX_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BN_FW_EPRX_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BN_FW_M4_1)).BeginInit();
            this.G_Cloud.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BN_Read_MAC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BN_ResetCloud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GET_AssCode)).BeginInit();
            this.Ethernet_L.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BN_Write_IP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BN_Read_IP)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.Map_G.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Save_Map)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Read_Map)).BeginInit();
            this.IO_G.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Save_IO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Read_IO)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.G_ViewEDID.SuspendLayout();
            this.ViewEDID_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ViewEDID)).BeginInit();
            this.LearnEDID_G.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BN_Auto_EDID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BN_EDID_Learn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BN_LoadFile)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.G_RecallMap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CM_BN)).BeginInit();
            this.Routing_IO.SuspendLayout();
            this.G_SaveMap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SM_BN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LED4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LED1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LED2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LED3)).BeginInit();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FW_FrontPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FW_EP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowerLed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FW_MainBoard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RS232)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FW_DB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FW_Valens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Net)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FW_Ethernet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ARC)).BeginInit();
            this.SuspendLayout();
            // 
            // m_ConnectPort
            // 
            this.m_ConnectPort.BaudRate = 115200;
            this.m_ConnectPort.ReadTimeout = 1000;
            this.m_ConnectPort.WriteBufferSize = 4096;
            this.m_ConnectPort.WriteTimeout = 500;
            // 
            // ComSel
            // 
            this.ComSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComSel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComSel.FormattingEnabled = true;
            this.ComSel.Location = new System.Drawing.Point(237, 27);
            this.ComSel.Name = "ComSel";
            this.ComSel.Size = new System.Drawing.Size(132, 22);
            this.ComSel.TabIndex = 6;
            // 
            // ConnectStatus
            // 
            this.ConnectStatus.AutoSize = true;
            this.ConnectStatus.BackColor = System.Drawing.Color.Red;
            this.ConnectStatus.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConnectStatus.Location = new System.Drawing.Point(384, 30);
            this.ConnectStatus.Name = "ConnectStatus";
            this.ConnectStatus.Size = new System.Drawing.Size(97, 19);
            this.ConnectStatus.TabIndex = 7;
            this.ConnectStatus.Text = "Disconnected";
            this.ConnectStatus.Visible = false;
            // 
            // thread_Connect
            // 
            this.thread_Connect.Interval = 1000;
            this.thread_Connect.Tick += new System.EventHandler(this.thread_Connect_Tick);
            // 
            // SrcMenu
            // 
            this.SrcMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Src1ToolStripMenuItem,
            this.Src2ToolStripMenuItem,
            this.src3ToolStripMenuItem,
            this.src4ToolStripMenuItem,
            this.muteToolStripMenuItem,
            this.mapping6ToolStripMenuItem,
            this.mapping7ToolStripMenuItem,
            this.mapping8ToolStripMenuItem});
            this.SrcMenu.Name = "SrcMenu";
            this.SrcMenu.Size = new System.Drawing.Size(140, 180);
            // 
            // Src1ToolStripMenuItem
            // 
            this.Src1ToolStripMenuItem.Checked = true;
            this.Src1ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Src1ToolStripMenuItem.Name = "Src1ToolStripMenuItem";
            this.Src1ToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.Src1ToolStripMenuItem.Text = "Mapping 1";
            // 
            // Src2ToolStripMenuItem
            // 
            this.Src2ToolStripMenuItem.Name = "Src2ToolStripMenuItem";
            this.Src2ToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.Src2ToolStripMenuItem.Text = "Mapping 2";
            // 
            // src3ToolStripMenuItem
            // 
            this.src3ToolStripMenuItem.Name = "src3ToolStripMenuItem";
            this.src3ToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.src3ToolStripMenuItem.Text = "Mapping 3";
            // 
            // src4ToolStripMenuItem
            // 
            this.src4ToolStripMenuItem.Name = "src4ToolStripMenuItem";
            this.src4ToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.src4ToolStripMenuItem.Text = "Mapping 4";
            // 
            // muteToolStripMenuItem
            // 
            this.muteToolStripMenuItem.Name = "muteToolStripMenuItem";
            this.muteToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.muteToolStripMenuItem.Text = "Mapping 5";
            // 
            // mapping6ToolStripMenuItem
            // 
            this.mapping6ToolStripMenuItem.Name = "mapping6ToolStripMenuItem";
            this.mapping6ToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.mapping6ToolStripMenuItem.Text = "Mapping 6";
            // 
            // mapping7ToolStripMenuItem
            // 
            this.mapping7ToolStripMenuItem.Name = "mapping7ToolStripMenuItem";
            this.mapping7ToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.mapping7ToolStripMenuItem.Text = "Mapping 7";
            // 
            // mapping8ToolStripMenuItem
            // 
            this.mapping8ToolStripMenuItem.Name = "mapping8ToolStripMenuItem";
            this.mapping8ToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.mapping8ToolStripMenuItem.Text = "Mapping 8";
            // 
            // CmdFeedback
            // 
            this.CmdFeedback.AutoSize = true;
            this.CmdFeedback.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmdFeedback.ForeColor = System.Drawing.Color.Red;
            this.CmdFeedback.Location = new System.Drawing.Point(516, 559);
            this.CmdFeedback.Name = "CmdFeedback";
            this.CmdFeedback.Size = new System.Drawing.Size(0, 19);
            this.CmdFeedback.TabIndex = 3;
            // 
            // Status_T
            // 
            this.Status_T.AutoSize = true;
            this.Status_T.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Status_T.ForeColor = System.Drawing.Color.Black;
            this.Status_T.Location = new System.Drawing.Point(457, 559);
            this.Status_T.Name = "Status_T";
            this.Status_T.Size = new System.Drawing.Size(53, 19);
            this.Status_T.TabIndex = 10;
            this.Status_T.Text = "Status:";
            this.Status_T.Visible = false;
            // 
            // ClearInfo
            // 
            this.ClearInfo.Interval = 2000;
            this.ClearInfo.Tick += new System.EventHandler(this.ClearInfo_Tick);
            // 
            // openEDIDFile
            // 
            this.openEDIDFile.FileName = "openFileDialog1";
            // 
            // BW_Connect
            // 
            this.BW_Connect.WorkerReportsProgress = true;
            this.BW_Connect.WorkerSupportsCancellation = true;
            this.BW_Connect.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BW_Connect_DoWork);
            this.BW_Connect.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BW_Connect_ProgressChanged);
            this.BW_Connect.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BW_Connect_RunWorkerCompleted);
            // 
            // PW_toolTip
            // 
            this.PW_toolTip.AutoPopDelay = 5000;
            this.PW_toolTip.ForeColor = System.Drawing.SystemColors.Highlight;
            this.PW_toolTip.InitialDelay = 500;
            this.PW_toolTip.ReshowDelay = 100;
            // 
            // PB_ARC1
            // 
            this.PB_ARC1.BackColor = System.Drawing.Color.Transparent;
            this.PB_ARC1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PB_ARC1.Image = global::Matrix_Serial.Properties.Resources.audio_unmute;
            this.PB_ARC1.Location = new System.Drawing.Point(289, 47);
            this.PB_ARC1.Name = "PB_ARC1";
            this.PB_ARC1.Size = new System.Drawing.Size(31, 30);
            this.PB_ARC1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB_ARC1.TabIndex = 50;
            this.PB_ARC1.TabStop = false;
            this.PW_toolTip.SetToolTip(this.PB_ARC1, "ARC1 enable/disable");
            this.PB_ARC1.Click += new System.EventHandler(this.PB_ARC1_Click);
            this.PB_ARC1.MouseEnter += new System.EventHandler(this.PB_audio1_MouseEnter);
            this.PB_ARC1.MouseLeave += new System.EventHandler(this.PB_audio1_MouseLeave);
            // 
            // PB_audioAll
            // 
            this.PB_audioAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PB_audioAll.Image = global::Matrix_Serial.Properties.Resources.audio_unmute;
            this.PB_audioAll.Location = new System.Drawing.Point(770, 348);
            this.PB_audioAll.Name = "PB_audioAll";
            this.PB_audioAll.Size = new System.Drawing.Size(31, 29);
            this.PB_audioAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB_audioAll.TabIndex = 49;
            this.PB_audioAll.TabStop = false;
            this.PW_toolTip.SetToolTip(this.PB_audioAll, "All audio mute/unmute");
            this.PB_audioAll.Visible = false;
            this.PB_audioAll.Click += new System.EventHandler(this.PB_audio1_Click);
            this.PB_audioAll.MouseEnter += new System.EventHandler(this.PB_audio1_MouseEnter);
            this.PB_audioAll.MouseLeave += new System.EventHandler(this.PB_audio1_MouseLeave);
            // 
            // PB_audio8
            // 
            this.PB_audio8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PB_audio8.Image = global::Matrix_Serial.Properties.Resources.audio_unmute;
            this.PB_audio8.Location = new System.Drawing.Point(770, 315);
            this.PB_audio8.Name = "PB_audio8";
            this.PB_audio8.Size = new System.Drawing.Size(31, 29);
            this.PB_audio8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB_audio8.TabIndex = 48;
            this.PB_audio8.TabStop = false;
            this.PW_toolTip.SetToolTip(this.PB_audio8, "Audio8 mute/unmute");
            this.PB_audio8.Visible = false;
            this.PB_audio8.Click += new System.EventHandler(this.PB_audio1_Click);
            this.PB_audio8.MouseEnter += new System.EventHandler(this.PB_audio1_MouseEnter);
            this.PB_audio8.MouseLeave += new System.EventHandler(this.PB_audio1_MouseLeave);
            // 
            // PB_audio7
            // 
            this.PB_audio7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PB_audio7.Image = global::Matrix_Serial.Properties.Resources.audio_unmute;
            this.PB_audio7.Location = new System.Drawing.Point(770, 281);
            this.PB_audio7.Name = "PB_audio7";
            this.PB_audio7.Size = new System.Drawing.Size(31, 29);
            this.PB_audio7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB_audio7.TabIndex = 47;
            this.PB_audio7.TabStop = false;
            this.PW_toolTip.SetToolTip(this.PB_audio7, "Audio7 mute/unmute");
            this.PB_audio7.Visible = false;
            this.PB_audio7.Click += new System.EventHandler(this.PB_audio1_Click);
            this.PB_audio7.MouseEnter += new System.EventHandler(this.PB_audio1_MouseEnter);
            this.PB_audio7.MouseLeave += new System.EventHandler(this.PB_audio1_MouseLeave);
            // 
            // PB_audio6
            // 
            this.PB_audio6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PB_audio6.Image = global::Matrix_Serial.Properties.Resources.audio_unmute;
            this.PB_audio6.Location = new System.Drawing.Point(770, 247);
            this.PB_audio6.Name = "PB_audio6";
            this.PB_audio6.Size = new System.Drawing.Size(31, 29);
            this.PB_audio6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB_audio6.TabIndex = 46;
            this.PB_audio6.TabStop = false;
            this.PW_toolTip.SetToolTip(this.PB_audio6, "Audio6 mute/unmute");
            this.PB_audio6.Visible = false;
            this.PB_audio6.Click += new System.EventHandler(this.PB_audio1_Click);
            this.PB_audio6.MouseEnter += new System.EventHandler(this.PB_audio1_MouseEnter);
            this.PB_audio6.MouseLeave += new System.EventHandler(this.PB_audio1_MouseLeave);
            // 
            // PB_audio5
            // 
            this.PB_audio5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PB_audio5.Image = global::Matrix_Serial.Properties.Resources.audio_unmute;
            this.PB_audio5.Location = new System.Drawing.Point(770, 213);
            this.PB_audio5.Name = "PB_audio5";
            this.PB_audio5.Size = new System.Drawing.Size(31, 29);
            this.PB_audio5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB_audio5.TabIndex = 45;
            this.PB_audio5.TabStop = false;
            this.PW_toolTip.SetToolTip(this.PB_audio5, "Audio5 mute/unmute");
            this.PB_audio5.Visible = false;
            this.PB_audio5.Click += new System.EventHandler(this.PB_audio1_Click);
            this.PB_audio5.MouseEnter += new System.EventHandler(this.PB_audio1_MouseEnter);
            this.PB_audio5.MouseLeave += new System.EventHandler(this.PB_audio1_MouseLeave);
            // 
            // PB_audio4
            // 
            this.PB_audio4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PB_audio4.Image = global::Matrix_Serial.Properties.Resources.audio_unmute;
            this.PB_audio4.Location = new System.Drawing.Point(770, 180);
            this.PB_audio4.Name = "PB_audio4";
            this.PB_audio4.Size = new System.Drawing.Size(31, 29);
            this.PB_audio4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB_audio4.TabIndex = 44;
            this.PB_audio4.TabStop = false;
            this.PW_toolTip.SetToolTip(this.PB_audio4, "Audio4 mute/unmute");
            this.PB_audio4.Visible = false;
            this.PB_audio4.Click += new System.EventHandler(this.PB_audio1_Click);
            this.PB_audio4.MouseEnter += new System.EventHandler(this.PB_audio1_MouseEnter);
            this.PB_audio4.MouseLeave += new System.EventHandler(this.PB_audio1_MouseLeave);
            // 
            // PB_audio3
            // 
            this.PB_audio3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PB_audio3.Image = global::Matrix_Serial.Properties.Resources.audio_unmute;
            this.PB_audio3.Location = new System.Drawing.Point(770, 146);
            this.PB_audio3.Name = "PB_audio3";
            this.PB_audio3.Size = new System.Drawing.Size(31, 29);
            this.PB_audio3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB_audio3.TabIndex = 43;
            this.PB_audio3.TabStop = false;
            this.PW_toolTip.SetToolTip(this.PB_audio3, "Audio3 mute/unmute");
            this.PB_audio3.Visible = false;
            this.PB_audio3.Click += new System.EventHandler(this.PB_audio1_Click);
            this.PB_audio3.MouseEnter += new System.EventHandler(this.PB_audio1_MouseEnter);
            this.PB_audio3.MouseLeave += new System.EventHandler(this.PB_audio1_MouseLeave);
            // 
            // PB_audio2
            // 
            this.PB_audio2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PB_audio2.Image = global::Matrix_Serial.Properties.Resources.audio_unmute;
            this.PB_audio2.Location = new System.Drawing.Point(770, 112);
            this.PB_audio2.Name = "PB_audio2";
            this.PB_audio2.Size = new System.Drawing.Size(31, 29);
            this.PB_audio2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB_audio2.TabIndex = 42;
            this.PB_audio2.TabStop = false;
            this.PW_toolTip.SetToolTip(this.PB_audio2, "Audio2 mute/unmute");
            this.PB_audio2.Visible = false;
            this.PB_audio2.Click += new System.EventHandler(this.PB_audio1_Click);
            this.PB_audio2.MouseEnter += new System.EventHandler(this.PB_audio1_MouseEnter);
            this.PB_audio2.MouseLeave += new System.EventHandler(this.PB_audio1_MouseLeave);
            // 
            // PB_audio1
            // 
            this.PB_audio1.BackColor = System.Drawing.Color.Transparent;
            this.PB_audio1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PB_audio1.Image = global::Matrix_Serial.Properties.Resources.audio_unmute;
            this.PB_audio1.Location = new System.Drawing.Point(770, 78);
            this.PB_audio1.Name = "PB_audio1";
            this.PB_audio1.Size = new System.Drawing.Size(31, 30);
            this.PB_audio1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB_audio1.TabIndex = 41;
            this.PB_audio1.TabStop = false;
            this.PW_toolTip.SetToolTip(this.PB_audio1, "Audio1 mute/unmute");
            this.PB_audio1.Visible = false;
            this.PB_audio1.Click += new System.EventHandler(this.PB_audio1_Click);
            this.PB_audio1.MouseEnter += new System.EventHandler(this.PB_audio1_MouseEnter);
            this.PB_audio1.MouseLeave += new System.EventHandler(this.PB_audio1_MouseLeave);
            // 
            // PB_ARC2
            // 
            this.PB_ARC2.BackColor = System.Drawing.Color.Transparent;
            this.PB_ARC2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PB_ARC2.Image = global::Matrix_Serial.Properties.Resources.audio_unmute;
            this.PB_ARC2.Location = new System.Drawing.Point(289, 81);
            this.PB_ARC2.Name = "PB_ARC2";
            this.PB_ARC2.Size = new System.Drawing.Size(31, 30);
            this.PB_ARC2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB_ARC2.TabIndex = 51;
            this.PB_ARC2.TabStop = false;
            this.PW_toolTip.SetToolTip(this.PB_ARC2, "ARC2 enable/disable");
            this.PB_ARC2.Click += new System.EventHandler(this.PB_ARC1_Click);
            this.PB_ARC2.MouseEnter += new System.EventHandler(this.PB_audio1_MouseEnter);
            this.PB_ARC2.MouseLeave += new System.EventHandler(this.PB_audio1_MouseLeave);
            // 
            // PB_ARC3
            // 
            this.PB_ARC3.BackColor = System.Drawing.Color.Transparent;
            this.PB_ARC3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PB_ARC3.Image = global::Matrix_Serial.Properties.Resources.audio_unmute;
            this.PB_ARC3.Location = new System.Drawing.Point(289, 116);
            this.PB_ARC3.Name = "PB_ARC3";
            this.PB_ARC3.Size = new System.Drawing.Size(31, 30);
            this.PB_ARC3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB_ARC3.TabIndex = 52;
            this.PB_ARC3.TabStop = false;
            this.PW_toolTip.SetToolTip(this.PB_ARC3, "ARC3 enable/disable");
            this.PB_ARC3.Click += new System.EventHandler(this.PB_ARC1_Click);
            this.PB_ARC3.MouseEnter += new System.EventHandler(this.PB_audio1_MouseEnter);
            this.PB_ARC3.MouseLeave += new System.EventHandler(this.PB_audio1_MouseLeave);
            // 
            // PB_ARC4
            // 
            this.PB_ARC4.BackColor = System.Drawing.Color.Transparent;
            this.PB_ARC4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PB_ARC4.Image = global::Matrix_Serial.Properties.Resources.audio_unmute;
            this.PB_ARC4.Location = new System.Drawing.Point(289, 150);
            this.PB_ARC4.Name = "PB_ARC4";
            this.PB_ARC4.Size = new System.Drawing.Size(31, 30);
            this.PB_ARC4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB_ARC4.TabIndex = 53;
            this.PB_ARC4.TabStop = false;
            this.PW_toolTip.SetToolTip(this.PB_ARC4, "ARC4 enable/disable");
            this.PB_ARC4.Click += new System.EventHandler(this.PB_ARC1_Click);
            this.PB_ARC4.MouseEnter += new System.EventHandler(this.PB_audio1_MouseEnter);
            this.PB_ARC4.MouseLeave += new System.EventHandler(this.PB_audio1_MouseLeave);
            // 
            // PB_ARC5
            // 
            this.PB_ARC5.BackColor = System.Drawing.Color.Transparent;
            this.PB_ARC5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PB_ARC5.Image = global::Matrix_Serial.Properties.Resources.audio_unmute;
            this.PB_ARC5.Location = new System.Drawing.Point(289, 183);
            this.PB_ARC5.Name = "PB_ARC5";
            this.PB_ARC5.Size = new System.Drawing.Size(31, 30);
            this.PB_ARC5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB_ARC5.TabIndex = 54;
            this.PB_ARC5.TabStop = false;
            this.PW_toolTip.SetToolTip(this.PB_ARC5, "ARC5 enable/disable");
            this.PB_ARC5.Click += new System.EventHandler(this.PB_ARC1_Click);
            this.PB_ARC5.MouseEnter += new System.EventHandler(this.PB_audio1_MouseEnter);
            this.PB_ARC5.MouseLeave += new System.EventHandler(this.PB_audio1_MouseLeave);
            // 
            // PB_ARC6
            // 
            this.PB_ARC6.BackColor = System.Drawing.Color.Transparent;
            this.PB_ARC6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PB_ARC6.Image = global::Matrix_Serial.Properties.Resources.audio_unmute;
            this.PB_ARC6.Location = new System.Drawing.Point(289, 217);
            this.PB_ARC6.Name = "PB_ARC6";
            this.PB_ARC6.Size = new System.Drawing.Size(31, 30);
            this.PB_ARC6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB_ARC6.TabIndex = 55;
            this.PB_ARC6.TabStop = false;
            this.PW_toolTip.SetToolTip(this.PB_ARC6, "ARC6 enable/disable");
            this.PB_ARC6.Click += new System.EventHandler(this.PB_ARC1_Click);
            this.PB_ARC6.MouseEnter += new System.EventHandler(this.PB_audio1_MouseEnter);
            this.PB_ARC6.MouseLeave += new System.EventHandler(this.PB_audio1_MouseLeave);
            // 
            // PB_ARC7
            // 
            this.PB_ARC7.BackColor = System.Drawing.Color.Transparent;
            this.PB_ARC7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PB_ARC7.Image = global::Matrix_Serial.Properties.Resources.audio_unmute;
            this.PB_ARC7.Location = new System.Drawing.Point(289, 251);
            this.PB_ARC7.Name = "PB_ARC7";
            this.PB_ARC7.Size = new System.Drawing.Size(31, 30);
            this.PB_ARC7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB_ARC7.TabIndex = 56;
            this.PB_ARC7.TabStop = false;
            this.PW_toolTip.SetToolTip(this.PB_ARC7, "ARC7 enable/disable");
            this.PB_ARC7.Click += new System.EventHandler(this.PB_ARC1_Click);
            this.PB_ARC7.MouseEnter += new System.EventHandler(this.PB_audio1_MouseEnter);
            this.PB_ARC7.MouseLeave += new System.EventHandler(this.PB_audio1_MouseLeave);
            // 
            // PB_ARC8
            // 
            this.PB_ARC8.BackColor = System.Drawing.Color.Transparent;
            this.PB_ARC8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PB_ARC8.Image = global::Matrix_Serial.Properties.Resources.audio_unmute;
            this.PB_ARC8.Location = new System.Drawing.Point(289, 285);
            this.PB_ARC8.Name = "PB_ARC8";
            this.PB_ARC8.Size = new System.Drawing.Size(31, 30);
            this.PB_ARC8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PB_ARC8.TabIndex = 57;
            this.PB_ARC8.TabStop = false;
            this.PW_toolTip.SetToolTip(this.PB_ARC8, "ARC8 enable/disable");
            this.PB_ARC8.Click += new System.EventHandler(this.PB_ARC1_Click);
            this.PB_ARC8.MouseEnter += new System.EventHandler(this.PB_audio1_MouseEnter);
            this.PB_ARC8.MouseLeave += new System.EventHandler(this.PB_audio1_MouseLeave);
            // 
            // ComPort_timer
            // 
            this.ComPort_timer.Enabled = true;
            this.ComPort_timer.Interval = 1000;
            this.ComPort_timer.Tick += new System.EventHandler(this.SerialComDetect);
            // 
            // BN_FW_Abort
            // 
            this.BN_FW_Abort.Location = new System.Drawing.Point(335, 105);
            this.BN_FW_Abort.Name = "BN_FW_Abort";
            this.BN_FW_Abort.Size = new System.Drawing.Size(63, 31);
            this.BN_FW_Abort.TabIndex = 23;
            this.BN_FW_Abort.Text = "Abort";
            this.BN_FW_Abort.UseVisualStyleBackColor = true;
            this.BN_FW_Abort.Visible = false;
            this.BN_FW_Abort.Click += new System.EventHandler(this.BN_FW_Abort_Click);
            // 
            // FW_USB_Text
            // 
            this.FW_USB_Text.AutoSize = true;
            this.FW_USB_Text.Location = new System.Drawing.Point(113, 111);
            this.FW_USB_Text.Name = "FW_USB_Text";
            this.FW_USB_Text.Size = new System.Drawing.Size(92, 19);
            this.FW_USB_Text.TabIndex = 26;
            this.FW_USB_Text.Visible = false;
            // 
            // BN_FW_USB
            // 
            this.BN_FW_USB.Location = new System.Drawing.Point(222, 105);
            this.BN_FW_USB.Name = "BN_FW_USB";
            this.BN_FW_USB.Size = new System.Drawing.Size(98, 31);
            this.BN_FW_USB.TabIndex = 27;
            this.BN_FW_USB.Text = "Open Dialog";
            this.BN_FW_USB.UseVisualStyleBackColor = true;
            this.BN_FW_USB.Visible = false;
            this.BN_FW_USB.Click += new System.EventHandler(this.BN_FW_USB_Click);
            // 
            // FW_Net_Text
            // 
            this.FW_Net_Text.AutoSize = true;
            this.FW_Net_Text.Location = new System.Drawing.Point(113, 168);
            this.FW_Net_Text.Name = "FW_Net_Text";
            this.FW_Net_Text.Size = new System.Drawing.Size(94, 19);
            this.FW_Net_Text.TabIndex = 28;
            this.FW_Net_Text.Visible = false;
            // 
            // NetLoadfile
            // 
            this.NetLoadfile.ForeColor = System.Drawing.Color.Black;
            this.NetLoadfile.Location = new System.Drawing.Point(114, 358);
            this.NetLoadfile.Name = "NetLoadfile";
            this.NetLoadfile.Size = new System.Drawing.Size(75, 30);
            this.NetLoadfile.TabIndex = 29;
            this.NetLoadfile.Text = "Load File";
            this.NetLoadfile.UseVisualStyleBackColor = true;
            this.NetLoadfile.Visible = false;
            this.NetLoadfile.Click += new System.EventHandler(this.NetLoadfile_Click);
            // 
            // NetFilePath_L
            // 
            this.NetFilePath_L.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.NetFilePath_L.ForeColor = System.Drawing.Color.Black;
            this.NetFilePath_L.Location = new System.Drawing.Point(197, 359);
            this.NetFilePath_L.Name = "NetFilePath_L";
            this.NetFilePath_L.ReadOnly = true;
            this.NetFilePath_L.Size = new System.Drawing.Size(292, 22);
            this.NetFilePath_L.TabIndex = 30;
            this.NetFilePath_L.Visible = false;
            // 
            // BN_FW_NET
            // 
            this.BN_FW_NET.ForeColor = System.Drawing.Color.Black;
            this.BN_FW_NET.Location = new System.Drawing.Point(222, 162);
            this.BN_FW_NET.Name = "BN_FW_NET";
            this.BN_FW_NET.Size = new System.Drawing.Size(98, 31);
            this.BN_FW_NET.TabIndex = 31;
            this.BN_FW_NET.Text = "Open Dialog";
            this.BN_FW_NET.UseVisualStyleBackColor = true;
            this.BN_FW_NET.Visible = false;
            this.BN_FW_NET.Click += new System.EventHandler(this.BN_FW_NET_Click);
            // 
            // button1
            // 
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Location = new System.Drawing.Point(335, 392);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(63, 31);
            this.button1.TabIndex = 32;
            this.button1.Text = "Abort";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // FW_IP
            // 
            this.FW_IP.AllowInternalTab = false;
            this.FW_IP.AutoHeight = true;
            this.FW_IP.BackColor = System.Drawing.SystemColors.Window;
            this.FW_IP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FW_IP.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.FW_IP.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FW_IP.ForeColor = System.Drawing.Color.Black;
            this.FW_IP.Location = new System.Drawing.Point(222, 274);
            this.FW_IP.MinimumSize = new System.Drawing.Size(87, 23);
            this.FW_IP.Name = "FW_IP";
            this.FW_IP.ReadOnly = false;
            this.FW_IP.Size = new System.Drawing.Size(211, 23);
            this.FW_IP.TabIndex = 33;
            this.FW_IP.Text = "...";
            this.FW_IP.Visible = false;
            // 
            // FW_M4_label
            // 
            this.FW_M4_label.AutoSize = true;
            this.FW_M4_label.Font = new System.Drawing.Font("Calibri", 12F);
            this.FW_M4_label.Location = new System.Drawing.Point(31, 40);
            this.FW_M4_label.Name = "FW_M4_label";
            this.FW_M4_label.Size = new System.Drawing.Size(92, 19);
            this.FW_M4_label.TabIndex = 40;
            // 
            // FW_IP_Text
            // 
            this.FW_IP_Text.AutoSize = true;
            this.FW_IP_Text.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FW_IP_Text.Location = new System.Drawing.Point(143, 276);
            this.FW_IP_Text.Name = "FW_IP_Text";
            this.FW_IP_Text.Size = new System.Drawing.Size(21, 19);
            this.FW_IP_Text.TabIndex = 34;
            this.FW_IP_Text.Visible = false;
            // 
            // BN_FW_EPRX
            // 
            this.BN_FW_EPRX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.BN_FW_EPRX.Font = new System.Drawing.Font("Calibri", 12F);
            this.BN_FW_EPRX.ForeColor = System.Drawing.Color.White;
            this.BN_FW_EPRX.Location = new System.Drawing.Point(359, 39);
            this.BN_FW_EPRX.Name = "BN_FW_EPRX";
            this.BN_FW_EPRX.Size = new System.Drawing.Size(98, 31);
            this.BN_FW_EPRX.TabIndex = 41;
            this.BN_FW_EPRX.Text = "Open Dialog";
            this.BN_FW_EPRX.UseVisualStyleBackColor = false;
            this.BN_FW_EPRX.Click += new System.EventHandler(this.BN_FW_EPRX_Click);
            // 
            // FW_Port_Text
            // 
            this.FW_Port_Text.AutoSize = true;
            this.FW_Port_Text.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FW_Port_Text.Location = new System.Drawing.Point(143, 313);
            this.FW_Port_Text.Name = "FW_Port_Text";
            this.FW_Port_Text.Size = new System.Drawing.Size(45, 19);
            this.FW_Port_Text.TabIndex = 35;
            this.FW_Port_Text.Visible = false;
            // 
            // FW_EPRX_label
            // 
            this.FW_EPRX_label.AutoSize = true;
            this.FW_EPRX_label.Font = new System.Drawing.Font("Calibri", 12F);
            this.FW_EPRX_label.Location = new System.Drawing.Point(276, 45);
            this.FW_EPRX_label.Name = "FW_EPRX_label";
            this.FW_EPRX_label.Size = new System.Drawing.Size(75, 19);
            this.FW_EPRX_label.TabIndex = 42;
            this.FW_EPRX_label.Click += new System.EventHandler(this.FW_EPRX_label_Click);
            // 
            // FW_Port
            // 
            this.FW_Port.Location = new System.Drawing.Point(222, 310);
            this.FW_Port.MaxLength = 4;
            this.FW_Port.Name = "FW_Port";
            this.FW_Port.Size = new System.Drawing.Size(79, 22);
            this.FW_Port.TabIndex = 36;
            this.FW_Port.Visible = false;
            // 
            // BN_FW_EPTX
            // 
            this.BN_FW_EPTX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.BN_FW_EPTX.Font = new System.Drawing.Font("Calibri", 12F);
            this.BN_FW_EPTX.ForeColor = System.Drawing.Color.White;
            this.BN_FW_EPTX.Location = new System.Drawing.Point(359, 89);
            this.BN_FW_EPTX.Name = "BN_FW_EPTX";
            this.BN_FW_EPTX.Size = new System.Drawing.Size(98, 31);
            this.BN_FW_EPTX.TabIndex = 43;
            this.BN_FW_EPTX.Text = "Open Dialog";
            this.BN_FW_EPTX.UseVisualStyleBackColor = false;
            this.BN_FW_EPTX.Click += new System.EventHandler(this.BN_FW_EPTX_Click);
            // 
            // FW_ProgressBar
            // 
            this.FW_ProgressBar.Location = new System.Drawing.Point(114, 435);
            this.FW_ProgressBar.Name = "FW_ProgressBar";
            this.FW_ProgressBar.Size = new System.Drawing.Size(375, 23);
            this.FW_ProgressBar.TabIndex = 37;
            this.FW_ProgressBar.Visible = false;
            // 
            // FW_EPTX_label
            // 
            this.FW_EPTX_label.AutoSize = true;
            this.FW_EPTX_label.Font = new System.Drawing.Font("Calibri", 12F);
            this.FW_EPTX_label.Location = new System.Drawing.Point(277, 95);
            this.FW_EPTX_label.Name = "FW_EPTX_label";
            this.FW_EPTX_label.Size = new System.Drawing.Size(74, 19);
            this.FW_EPTX_label.TabIndex = 44;
            this.FW_EPTX_label.Click += new System.EventHandler(this.FW_EPTX_label_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(113, 238);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 19);
            this.label1.TabIndex = 38;
            this.label1.Visible = false;
            // 
            // BN_FW_EPA6
            // 
            this.BN_FW_EPA6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.BN_FW_EPA6.Font = new System.Drawing.Font("Calibri", 12F);
            this.BN_FW_EPA6.ForeColor = System.Drawing.Color.White;
            this.BN_FW_EPA6.Location = new System.Drawing.Point(554, 39);
            this.BN_FW_EPA6.Name = "BN_FW_EPA6";
            this.BN_FW_EPA6.Size = new System.Drawing.Size(98, 31);
            this.BN_FW_EPA6.TabIndex = 45;
            this.BN_FW_EPA6.Text = "Open Dialog";
            this.BN_FW_EPA6.UseVisualStyleBackColor = false;
            this.BN_FW_EPA6.Click += new System.EventHandler(this.BN_FW_EPA6_Click);
            // 
            // button2
            // 
            this.button2.ForeColor = System.Drawing.Color.Black;
            this.button2.Location = new System.Drawing.Point(222, 226);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(98, 31);
            this.button2.TabIndex = 39;
            this.button2.Text = "Open Dialog";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // FW_EPA6_label
            // 
            this.FW_EPA6_label.AutoSize = true;
            this.FW_EPA6_label.Font = new System.Drawing.Font("Calibri", 12F);
            this.FW_EPA6_label.Location = new System.Drawing.Point(513, 45);
            this.FW_EPA6_label.Name = "FW_EPA6_label";
            this.FW_EPA6_label.Size = new System.Drawing.Size(33, 19);
            this.FW_EPA6_label.TabIndex = 46;
            this.FW_EPA6_label.Click += new System.EventHandler(this.FW_EPA6_label_Click);
            // 
            // BN_FW_365
            // 
            this.BN_FW_365.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.BN_FW_365.Font = new System.Drawing.Font("Calibri", 12F);
            this.BN_FW_365.ForeColor = System.Drawing.Color.White;
            this.BN_FW_365.Location = new System.Drawing.Point(554, 111);
            this.BN_FW_365.Name = "BN_FW_365";
            this.BN_FW_365.Size = new System.Drawing.Size(98, 31);
            this.BN_FW_365.TabIndex = 47;
            this.BN_FW_365.Text = "Open Dialog";
            this.BN_FW_365.UseVisualStyleBackColor = false;
            this.BN_FW_365.Click += new System.EventHandler(this.BN_FW_365_Click);
            // 
            // FW_365_label
            // 
            this.FW_365_label.AutoSize = true;
            this.FW_365_label.Font = new System.Drawing.Font("Calibri", 12F);
            this.FW_365_label.Location = new System.Drawing.Point(513, 117);
            this.FW_365_label.Name = "FW_365_label";
            this.FW_365_label.Size = new System.Drawing.Size(41, 19);
            this.FW_365_label.TabIndex = 48;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.LightGray;
            this.tabPage3.Controls.Add(this.G_FR);
            this.tabPage3.Controls.Add(this.groupBox_FW);
            this.tabPage3.Controls.Add(this.DNS2);
            this.tabPage3.Controls.Add(this.G_Cloud);
            this.tabPage3.Controls.Add(this.DNS2_L);
            this.tabPage3.Controls.Add(this.DNS1);
            this.tabPage3.Controls.Add(this.DNS1_L);
            this.tabPage3.Controls.Add(this.Ethernet_L);
            this.tabPage3.Location = new System.Drawing.Point(4, 28);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(723, 439);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "System";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // G_FR
            // 
            this.G_FR.BackColor = System.Drawing.Color.White;
            this.G_FR.Controls.Add(this.VR_Info);
            this.G_FR.Controls.Add(this.Reset);
            this.G_FR.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.G_FR.Location = new System.Drawing.Point(545, 259);
            this.G_FR.Name = "G_FR";
            this.G_FR.Size = new System.Drawing.Size(159, 176);
            this.G_FR.TabIndex = 22;
            this.G_FR.TabStop = false;
            this.G_FR.Text = "System ";
            // 
            // VR_Info
            // 
            this.VR_Info.BackColor = System.Drawing.Color.Transparent;
            this.VR_Info.Cursor = System.Windows.Forms.Cursors.Hand;
            this.VR_Info.Image = global::Matrix_Serial.Properties.Resources.Info;
            this.VR_Info.Location = new System.Drawing.Point(25, 113);
            this.VR_Info.Name = "VR_Info";
            this.VR_Info.Size = new System.Drawing.Size(108, 21);
            this.VR_Info.TabIndex = 22;
            this.VR_Info.TabStop = false;
            this.VR_Info.Click += new System.EventHandler(this.VR_Info_Click);
            this.VR_Info.MouseEnter += new System.EventHandler(this.VR_Info_MouseEnter);
            this.VR_Info.MouseLeave += new System.EventHandler(this.VR_Info_MouseLeave);
            // 
            // Reset
            // 
            this.Reset.BackColor = System.Drawing.Color.Transparent;
            this.Reset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Reset.Image = global::Matrix_Serial.Properties.Resources.Reset;
            this.Reset.Location = new System.Drawing.Point(25, 56);
            this.Reset.Name = "Reset";
            this.Reset.Size = new System.Drawing.Size(108, 21);
            this.Reset.TabIndex = 21;
            this.Reset.TabStop = false;
            this.Reset.Click += new System.EventHandler(this.Reset_Click);
            this.Reset.MouseEnter += new System.EventHandler(this.Reset_MouseEnter);
            this.Reset.MouseLeave += new System.EventHandler(this.Reset_MouseLeave);
            // 
            // groupBox_FW
            // 
            this.groupBox_FW.BackColor = System.Drawing.Color.White;
            this.groupBox_FW.Controls.Add(this.label_ep);
            this.groupBox_FW.Controls.Add(this.label_inputtx);
            this.groupBox_FW.Controls.Add(this.label_inputrx);
            this.groupBox_FW.Controls.Add(this.label_front);
            this.groupBox_FW.Controls.Add(this.label_main);
            this.groupBox_FW.Controls.Add(this.BN_FW_365_1);
            this.groupBox_FW.Controls.Add(this.BN_FW_EPA6_1);
            this.groupBox_FW.Controls.Add(this.BN_FW_EPTX_1);
            this.groupBox_FW.Controls.Add(this.BN_FW_EPRX_1);
            this.groupBox_FW.Controls.Add(this.BN_FW_M4_1);
            this.groupBox_FW.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_FW.Location = new System.Drawing.Point(22, 259);
            this.groupBox_FW.Name = "groupBox_FW";
            this.groupBox_FW.Size = new System.Drawing.Size(513, 176);
            this.groupBox_FW.TabIndex = 47;
            this.groupBox_FW.TabStop = false;
            this.groupBox_FW.Text = "Firmware Update";
            // 
            // label_ep
            // 
            this.label_ep.AutoSize = true;
            this.label_ep.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_ep.Location = new System.Drawing.Point(445, 149);
            this.label_ep.Name = "label_ep";
            this.label_ep.Size = new System.Drawing.Size(53, 15);
            this.label_ep.TabIndex = 55;
            this.label_ep.Text = "LoopOut";
            this.label_ep.Visible = false;
            // 
            // label_inputtx
            // 
            this.label_inputtx.AutoSize = true;
            this.label_inputtx.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_inputtx.Location = new System.Drawing.Point(292, 119);
            this.label_inputtx.Name = "label_inputtx";
            this.label_inputtx.Size = new System.Drawing.Size(36, 15);
            this.label_inputtx.TabIndex = 54;
            this.label_inputtx.Text = "Input";
            // 
            // label_inputrx
            // 
            this.label_inputrx.AutoSize = true;
            this.label_inputrx.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_inputrx.Location = new System.Drawing.Point(387, 119);
            this.label_inputrx.Name = "label_inputrx";
            this.label_inputrx.Size = new System.Drawing.Size(45, 15);
            this.label_inputrx.TabIndex = 53;
            this.label_inputrx.Text = "Output";
            // 
            // label_front
            // 
            this.label_front.AutoSize = true;
            this.label_front.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_front.Location = new System.Drawing.Point(176, 119);
            this.label_front.Name = "label_front";
            this.label_front.Size = new System.Drawing.Size(70, 15);
            this.label_front.TabIndex = 52;
            this.label_front.Text = "Front Panel";
            // 
            // label_main
            // 
            this.label_main.AutoSize = true;
            this.label_main.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_main.Location = new System.Drawing.Point(74, 119);
            this.label_main.Name = "label_main";
            this.label_main.Size = new System.Drawing.Size(72, 15);
            this.label_main.TabIndex = 51;
            this.label_main.Text = "Main Board";
            // 
            // BN_FW_365_1
            // 
            this.BN_FW_365_1.BackColor = System.Drawing.Color.Transparent;
            this.BN_FW_365_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BN_FW_365_1.Image = global::Matrix_Serial.Properties.Resources.tool;
            this.BN_FW_365_1.Location = new System.Drawing.Point(179, 56);
            this.BN_FW_365_1.Name = "BN_FW_365_1";
            this.BN_FW_365_1.Size = new System.Drawing.Size(62, 60);
            this.BN_FW_365_1.TabIndex = 50;
            this.BN_FW_365_1.TabStop = false;
            this.BN_FW_365_1.Click += new System.EventHandler(this.BN_FW_365_Click);
            this.BN_FW_365_1.MouseEnter += new System.EventHandler(this.buttonFP_MouseEnter);
            this.BN_FW_365_1.MouseLeave += new System.EventHandler(this.buttonFP_MouseLeave);
            // 
            // BN_FW_EPA6_1
            // 
            this.BN_FW_EPA6_1.BackColor = System.Drawing.Color.Transparent;
            this.BN_FW_EPA6_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BN_FW_EPA6_1.Image = global::Matrix_Serial.Properties.Resources.tool;
            this.BN_FW_EPA6_1.Location = new System.Drawing.Point(442, 86);
            this.BN_FW_EPA6_1.Name = "BN_FW_EPA6_1";
            this.BN_FW_EPA6_1.Size = new System.Drawing.Size(62, 60);
            this.BN_FW_EPA6_1.TabIndex = 49;
            this.BN_FW_EPA6_1.TabStop = false;
            this.BN_FW_EPA6_1.Visible = false;
            this.BN_FW_EPA6_1.Click += new System.EventHandler(this.BN_FW_EPA6_Click);
            this.BN_FW_EPA6_1.MouseEnter += new System.EventHandler(this.buttonEP_MouseEnter);
            this.BN_FW_EPA6_1.MouseLeave += new System.EventHandler(this.buttonEP_MouseLeave);
            // 
            // BN_FW_EPTX_1
            // 
            this.BN_FW_EPTX_1.BackColor = System.Drawing.Color.Transparent;
            this.BN_FW_EPTX_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BN_FW_EPTX_1.Image = global::Matrix_Serial.Properties.Resources.tool;
            this.BN_FW_EPTX_1.Location = new System.Drawing.Point(279, 56);
            this.BN_FW_EPTX_1.Name = "BN_FW_EPTX_1";
            this.BN_FW_EPTX_1.Size = new System.Drawing.Size(62, 60);
            this.BN_FW_EPTX_1.TabIndex = 48;
            this.BN_FW_EPTX_1.TabStop = false;
            this.BN_FW_EPTX_1.Click += new System.EventHandler(this.BN_FW_EPTX_Click);
            this.BN_FW_EPTX_1.MouseEnter += new System.EventHandler(this.buttonITX_MouseEnter);
            this.BN_FW_EPTX_1.MouseLeave += new System.EventHandler(this.buttonITX_MouseLeave);
            // 
            // BN_FW_EPRX_1
            // 
            this.BN_FW_EPRX_1.BackColor = System.Drawing.Color.Transparent;
            this.BN_FW_EPRX_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BN_FW_EPRX_1.Image = global::Matrix_Serial.Properties.Resources.tool;
            this.BN_FW_EPRX_1.Location = new System.Drawing.Point(379, 56);
            this.BN_FW_EPRX_1.Name = "BN_FW_EPRX_1";
            this.BN_FW_EPRX_1.Size = new System.Drawing.Size(62, 60);
            this.BN_FW_EPRX_1.TabIndex = 47;
            this.BN_FW_EPRX_1.TabStop = false;
            this.BN_FW_EPRX_1.Click += new System.EventHandler(this.BN_FW_EPRX_Click);
            this.BN_FW_EPRX_1.MouseEnter += new System.EventHandler(this.buttonIRX_MouseEnter);
            this.BN_FW_EPRX_1.MouseLeave += new System.EventHandler(this.buttonIRX_MouseLeave);
            // 
            // BN_FW_M4_1
            // 
            this.BN_FW_M4_1.BackColor = System.Drawing.Color.Transparent;
            this.BN_FW_M4_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BN_FW_M4_1.Image = global::Matrix_Serial.Properties.Resources.tool;
            this.BN_FW_M4_1.Location = new System.Drawing.Point(79, 56);
            this.BN_FW_M4_1.Name = "BN_FW_M4_1";
            this.BN_FW_M4_1.Size = new System.Drawing.Size(62, 60);
            this.BN_FW_M4_1.TabIndex = 46;
            this.BN_FW_M4_1.TabStop = false;
            this.BN_FW_M4_1.Click += new System.EventHandler(this.BN_FW_M4_Click);
            this.BN_FW_M4_1.MouseEnter += new System.EventHandler(this.buttonMB_MouseEnter);
            this.BN_FW_M4_1.MouseLeave += new System.EventHandler(this.buttonMB_MouseLeave);
            // 
            // DNS2
            // 
            this.DNS2.AllowInternalTab = false;
            this.DNS2.AutoHeight = true;
            this.DNS2.BackColor = System.Drawing.SystemColors.Window;
            this.DNS2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DNS2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.DNS2.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.DNS2.ForeColor = System.Drawing.Color.Black;
            this.DNS2.Location = new System.Drawing.Point(506, 328);
            this.DNS2.MinimumSize = new System.Drawing.Size(87, 23);
            this.DNS2.Name = "DNS2";
            this.DNS2.ReadOnly = false;
            this.DNS2.Size = new System.Drawing.Size(211, 23);
            this.DNS2.TabIndex = 45;
            this.DNS2.Text = "...";
            this.DNS2.Visible = false;
            // 
            // G_Cloud
            // 
            this.G_Cloud.BackColor = System.Drawing.Color.White;
            this.G_Cloud.Controls.Add(this.label_MAC);
            this.G_Cloud.Controls.Add(this.textBox_MACaddr);
            this.G_Cloud.Controls.Add(this.BN_Read_MAC);
            this.G_Cloud.Controls.Add(this.BN_ResetCloud);
            this.G_Cloud.Controls.Add(this.ResetCloud);
            this.G_Cloud.Controls.Add(this.GET_AssCode);
            this.G_Cloud.Controls.Add(this.ASSCode);
            this.G_Cloud.Controls.Add(this.CloudAssCode);
            this.G_Cloud.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.G_Cloud.Location = new System.Drawing.Point(431, 16);
            this.G_Cloud.Name = "G_Cloud";
            this.G_Cloud.Size = new System.Drawing.Size(286, 215);
            this.G_Cloud.TabIndex = 31;
            this.G_Cloud.TabStop = false;
            this.G_Cloud.Text = "Cloud setting ";
            // 
            // label_MAC
            // 
            this.label_MAC.AutoSize = true;
            this.label_MAC.BackColor = System.Drawing.Color.White;
            this.label_MAC.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_MAC.Location = new System.Drawing.Point(15, 160);
            this.label_MAC.Name = "label_MAC";
            this.label_MAC.Size = new System.Drawing.Size(48, 19);
            this.label_MAC.TabIndex = 53;
            this.label_MAC.Text = "MAC :";
            // 
            // textBox_MACaddr
            // 
            this.textBox_MACaddr.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_MACaddr.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_MACaddr.ForeColor = System.Drawing.Color.MediumBlue;
            this.textBox_MACaddr.Location = new System.Drawing.Point(69, 159);
            this.textBox_MACaddr.Name = "textBox_MACaddr";
            this.textBox_MACaddr.ReadOnly = true;
            this.textBox_MACaddr.Size = new System.Drawing.Size(135, 23);
            this.textBox_MACaddr.TabIndex = 52;
            // 
            // BN_Read_MAC
            // 
            this.BN_Read_MAC.BackColor = System.Drawing.Color.White;
            this.BN_Read_MAC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BN_Read_MAC.Image = global::Matrix_Serial.Properties.Resources.BNRead;
            this.BN_Read_MAC.Location = new System.Drawing.Point(208, 160);
            this.BN_Read_MAC.Name = "BN_Read_MAC";
            this.BN_Read_MAC.Size = new System.Drawing.Size(65, 21);
            this.BN_Read_MAC.TabIndex = 51;
            this.BN_Read_MAC.TabStop = false;
            this.BN_Read_MAC.Click += new System.EventHandler(this.BN_Read_MAC_Click);
            // 
            // BN_ResetCloud
            // 
            this.BN_ResetCloud.BackColor = System.Drawing.Color.White;
            this.BN_ResetCloud.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BN_ResetCloud.Image = global::Matrix_Serial.Properties.Resources.ApplyIcon;
            this.BN_ResetCloud.Location = new System.Drawing.Point(208, 114);
            this.BN_ResetCloud.Name = "BN_ResetCloud";
            this.BN_ResetCloud.Size = new System.Drawing.Size(65, 21);
            this.BN_ResetCloud.TabIndex = 49;
            this.BN_ResetCloud.TabStop = false;
            this.BN_ResetCloud.Click += new System.EventHandler(this.BN_ResetCloud_Click);
            // 
            // ResetCloud
            // 
            this.ResetCloud.AutoSize = true;
            this.ResetCloud.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResetCloud.Location = new System.Drawing.Point(15, 114);
            this.ResetCloud.Name = "ResetCloud";
            this.ResetCloud.Size = new System.Drawing.Size(95, 19);
            this.ResetCloud.TabIndex = 48;
            this.ResetCloud.Text = "Reset Cloud :";
            // 
            // GET_AssCode
            // 
            this.GET_AssCode.BackColor = System.Drawing.Color.White;
            this.GET_AssCode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GET_AssCode.Image = global::Matrix_Serial.Properties.Resources.BNRead;
            this.GET_AssCode.Location = new System.Drawing.Point(208, 60);
            this.GET_AssCode.Name = "GET_AssCode";
            this.GET_AssCode.Size = new System.Drawing.Size(65, 21);
            this.GET_AssCode.TabIndex = 47;
            this.GET_AssCode.TabStop = false;
            this.GET_AssCode.Click += new System.EventHandler(this.GET_AssCode_Click);
            // 
            // ASSCode
            // 
            this.ASSCode.AutoSize = true;
            this.ASSCode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ASSCode.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ASSCode.Location = new System.Drawing.Point(15, 60);
            this.ASSCode.Name = "ASSCode";
            this.ASSCode.Size = new System.Drawing.Size(86, 19);
            this.ASSCode.TabIndex = 46;
            this.ASSCode.Text = "ASSC Code :";
            // 
            // CloudAssCode
            // 
            this.CloudAssCode.BackColor = System.Drawing.Color.White;
            this.CloudAssCode.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CloudAssCode.ForeColor = System.Drawing.Color.MediumBlue;
            this.CloudAssCode.Location = new System.Drawing.Point(107, 60);
            this.CloudAssCode.Name = "CloudAssCode";
            this.CloudAssCode.ReadOnly = true;
            this.CloudAssCode.Size = new System.Drawing.Size(67, 23);
            this.CloudAssCode.TabIndex = 45;
            // 
            // DNS2_L
            // 
            this.DNS2_L.AutoSize = true;
            this.DNS2_L.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DNS2_L.Location = new System.Drawing.Point(427, 330);
            this.DNS2_L.Name = "DNS2_L";
            this.DNS2_L.Size = new System.Drawing.Size(44, 19);
            this.DNS2_L.TabIndex = 44;
            this.DNS2_L.Text = "DNS2";
            this.DNS2_L.Visible = false;
            // 
            // DNS1
            // 
            this.DNS1.AllowInternalTab = false;
            this.DNS1.AutoHeight = true;
            this.DNS1.BackColor = System.Drawing.SystemColors.Window;
            this.DNS1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DNS1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.DNS1.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.DNS1.ForeColor = System.Drawing.Color.Black;
            this.DNS1.Location = new System.Drawing.Point(506, 299);
            this.DNS1.MinimumSize = new System.Drawing.Size(87, 23);
            this.DNS1.Name = "DNS1";
            this.DNS1.ReadOnly = false;
            this.DNS1.Size = new System.Drawing.Size(211, 23);
            this.DNS1.TabIndex = 43;
            this.DNS1.Text = "...";
            this.DNS1.Visible = false;
            // 
            // DNS1_L
            // 
            this.DNS1_L.AutoSize = true;
            this.DNS1_L.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DNS1_L.Location = new System.Drawing.Point(427, 301);
            this.DNS1_L.Name = "DNS1_L";
            this.DNS1_L.Size = new System.Drawing.Size(44, 19);
            this.DNS1_L.TabIndex = 42;
            this.DNS1_L.Text = "DNS1";
            this.DNS1_L.Visible = false;
            // 
            // Ethernet_L
            // 
            this.Ethernet_L.BackColor = System.Drawing.Color.White;
            this.Ethernet_L.Controls.Add(this.BN_Write_IP);
            this.Ethernet_L.Controls.Add(this.BN_Read_IP);
            this.Ethernet_L.Controls.Add(this.StaticMode);
            this.Ethernet_L.Controls.Add(this.DHCP);
            this.Ethernet_L.Controls.Add(this.Mask_L);
            this.Ethernet_L.Controls.Add(this.Mask);
            this.Ethernet_L.Controls.Add(this.Gateway_L);
            this.Ethernet_L.Controls.Add(this.Gateway);
            this.Ethernet_L.Controls.Add(this.IP_L);
            this.Ethernet_L.Controls.Add(this.IPAddress_);
            this.Ethernet_L.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ethernet_L.ForeColor = System.Drawing.Color.Black;
            this.Ethernet_L.Location = new System.Drawing.Point(22, 16);
            this.Ethernet_L.Name = "Ethernet_L";
            this.Ethernet_L.Size = new System.Drawing.Size(401, 215);
            this.Ethernet_L.TabIndex = 2;
            this.Ethernet_L.TabStop = false;
            this.Ethernet_L.Text = "Network";
            // 
            // BN_Write_IP
            // 
            this.BN_Write_IP.BackColor = System.Drawing.Color.White;
            this.BN_Write_IP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BN_Write_IP.Image = global::Matrix_Serial.Properties.Resources.BNSave;
            this.BN_Write_IP.Location = new System.Drawing.Point(250, 164);
            this.BN_Write_IP.Name = "BN_Write_IP";
            this.BN_Write_IP.Size = new System.Drawing.Size(65, 21);
            this.BN_Write_IP.TabIndex = 41;
            this.BN_Write_IP.TabStop = false;
            this.BN_Write_IP.Click += new System.EventHandler(this.BN_Write_IP_Click);
            // 
            // BN_Read_IP
            // 
            this.BN_Read_IP.BackColor = System.Drawing.Color.White;
            this.BN_Read_IP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BN_Read_IP.Image = global::Matrix_Serial.Properties.Resources.BNRead;
            this.BN_Read_IP.Location = new System.Drawing.Point(167, 164);
            this.BN_Read_IP.Name = "BN_Read_IP";
            this.BN_Read_IP.Size = new System.Drawing.Size(65, 21);
            this.BN_Read_IP.TabIndex = 40;
            this.BN_Read_IP.TabStop = false;
            this.BN_Read_IP.Click += new System.EventHandler(this.BN_Read_IP_Click);
            // 
            // StaticMode
            // 
            this.StaticMode.AutoSize = true;
            this.StaticMode.Location = new System.Drawing.Point(195, 26);
            this.StaticMode.Name = "StaticMode";
            this.StaticMode.Size = new System.Drawing.Size(63, 23);
            this.StaticMode.TabIndex = 13;
            this.StaticMode.TabStop = true;
            this.StaticMode.Text = "Static";
            this.StaticMode.UseVisualStyleBackColor = true;
            this.StaticMode.Click += new System.EventHandler(this.StaticMode_Click);
            // 
            // DHCP
            // 
            this.DHCP.AutoSize = true;
            this.DHCP.Location = new System.Drawing.Point(104, 26);
            this.DHCP.Name = "DHCP";
            this.DHCP.Size = new System.Drawing.Size(64, 23);
            this.DHCP.TabIndex = 12;
            this.DHCP.TabStop = true;
            this.DHCP.Text = "DHCP";
            this.DHCP.UseVisualStyleBackColor = true;
            this.DHCP.Click += new System.EventHandler(this.StaticMode_Click);
            // 
            // Mask_L
            // 
            this.Mask_L.AutoSize = true;
            this.Mask_L.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Mask_L.Location = new System.Drawing.Point(25, 91);
            this.Mask_L.Name = "Mask_L";
            this.Mask_L.Size = new System.Drawing.Size(44, 19);
            this.Mask_L.TabIndex = 7;
            this.Mask_L.Text = "Mask";
            // 
            // Mask
            // 
            this.Mask.AllowInternalTab = false;
            this.Mask.AutoHeight = true;
            this.Mask.BackColor = System.Drawing.SystemColors.Window;
            this.Mask.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Mask.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Mask.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Mask.ForeColor = System.Drawing.Color.Black;
            this.Mask.Location = new System.Drawing.Point(104, 89);
            this.Mask.MinimumSize = new System.Drawing.Size(87, 23);
            this.Mask.Name = "Mask";
            this.Mask.ReadOnly = false;
            this.Mask.Size = new System.Drawing.Size(211, 23);
            this.Mask.TabIndex = 2;
            this.Mask.Text = "...";
            // 
            // Gateway_L
            // 
            this.Gateway_L.AutoSize = true;
            this.Gateway_L.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gateway_L.Location = new System.Drawing.Point(25, 119);
            this.Gateway_L.Name = "Gateway_L";
            this.Gateway_L.Size = new System.Drawing.Size(66, 19);
            this.Gateway_L.TabIndex = 5;
            this.Gateway_L.Text = "Gateway";
            // 
            // Gateway
            // 
            this.Gateway.AllowInternalTab = false;
            this.Gateway.AutoHeight = true;
            this.Gateway.BackColor = System.Drawing.SystemColors.Window;
            this.Gateway.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Gateway.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Gateway.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Gateway.ForeColor = System.Drawing.Color.Black;
            this.Gateway.Location = new System.Drawing.Point(104, 116);
            this.Gateway.MinimumSize = new System.Drawing.Size(87, 23);
            this.Gateway.Name = "Gateway";
            this.Gateway.ReadOnly = false;
            this.Gateway.Size = new System.Drawing.Size(211, 23);
            this.Gateway.TabIndex = 3;
            this.Gateway.Text = "...";
            // 
            // IP_L
            // 
            this.IP_L.AutoSize = true;
            this.IP_L.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IP_L.Location = new System.Drawing.Point(25, 63);
            this.IP_L.Name = "IP_L";
            this.IP_L.Size = new System.Drawing.Size(21, 19);
            this.IP_L.TabIndex = 3;
            this.IP_L.Text = "IP";
            // 
            // IPAddress_
            // 
            this.IPAddress_.AllowInternalTab = false;
            this.IPAddress_.AutoHeight = true;
            this.IPAddress_.BackColor = System.Drawing.SystemColors.Window;
            this.IPAddress_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IPAddress_.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.IPAddress_.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.IPAddress_.ForeColor = System.Drawing.Color.Black;
            this.IPAddress_.Location = new System.Drawing.Point(104, 61);
            this.IPAddress_.MinimumSize = new System.Drawing.Size(87, 23);
            this.IPAddress_.Name = "IPAddress_";
            this.IPAddress_.ReadOnly = false;
            this.IPAddress_.Size = new System.Drawing.Size(211, 23);
            this.IPAddress_.TabIndex = 1;
            this.IPAddress_.Text = "...";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.Black;
            this.tabPage4.Controls.Add(this.Map_G);
            this.tabPage4.Controls.Add(this.IO_G);
            this.tabPage4.Location = new System.Drawing.Point(4, 28);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(723, 439);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Rename";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // Map_G
            // 
            this.Map_G.BackColor = System.Drawing.Color.White;
            this.Map_G.Controls.Add(this.M16_T);
            this.Map_G.Controls.Add(this.Name_M16);
            this.Map_G.Controls.Add(this.Name_M15);
            this.Map_G.Controls.Add(this.Name_M14);
            this.Map_G.Controls.Add(this.Name_M13);
            this.Map_G.Controls.Add(this.Name_M12);
            this.Map_G.Controls.Add(this.Name_M11);
            this.Map_G.Controls.Add(this.Name_M10);
            this.Map_G.Controls.Add(this.Name_M9);
            this.Map_G.Controls.Add(this.M15_T);
            this.Map_G.Controls.Add(this.M14_T);
            this.Map_G.Controls.Add(this.M13_T);
            this.Map_G.Controls.Add(this.M12_T);
            this.Map_G.Controls.Add(this.M11_T);
            this.Map_G.Controls.Add(this.M10_T);
            this.Map_G.Controls.Add(this.M9_T);
            this.Map_G.Controls.Add(this.PB_Save_Map);
            this.Map_G.Controls.Add(this.PB_Read_Map);
            this.Map_G.Controls.Add(this.M8_T);
            this.Map_G.Controls.Add(this.Name_M8);
            this.Map_G.Controls.Add(this.Name_M7);
            this.Map_G.Controls.Add(this.Name_M6);
            this.Map_G.Controls.Add(this.Name_M5);
            this.Map_G.Controls.Add(this.Name_M4);
            this.Map_G.Controls.Add(this.Name_M3);
            this.Map_G.Controls.Add(this.Name_M2);
            this.Map_G.Controls.Add(this.Name_M1);
            this.Map_G.Controls.Add(this.M7_T);
            this.Map_G.Controls.Add(this.M6_T);
            this.Map_G.Controls.Add(this.M5_T);
            this.Map_G.Controls.Add(this.M4_T);
            this.Map_G.Controls.Add(this.M3_T);
            this.Map_G.Controls.Add(this.M2_T);
            this.Map_G.Controls.Add(this.M1_T);
            this.Map_G.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Map_G.ForeColor = System.Drawing.Color.Black;
            this.Map_G.Location = new System.Drawing.Point(350, 6);
            this.Map_G.Name = "Map_G";
            this.Map_G.Size = new System.Drawing.Size(360, 415);
            this.Map_G.TabIndex = 36;
            this.Map_G.TabStop = false;
            this.Map_G.Text = "Rename Mapping";
            // 
            // M16_T
            // 
            this.M16_T.AutoSize = true;
            this.M16_T.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M16_T.ForeColor = System.Drawing.Color.Black;
            this.M16_T.Location = new System.Drawing.Point(176, 281);
            this.M16_T.Name = "M16_T";
            this.M16_T.Size = new System.Drawing.Size(86, 19);
            this.M16_T.TabIndex = 72;
            this.M16_T.Text = "Mapping 16";
            // 
            // Name_M16
            // 
            this.Name_M16.ForeColor = System.Drawing.Color.MediumBlue;
            this.Name_M16.Location = new System.Drawing.Point(262, 277);
            this.Name_M16.MaxLength = 7;
            this.Name_M16.Name = "Name_M16";
            this.Name_M16.Size = new System.Drawing.Size(79, 27);
            this.Name_M16.TabIndex = 71;
            // 
            // Name_M15
            // 
            this.Name_M15.ForeColor = System.Drawing.Color.MediumBlue;
            this.Name_M15.Location = new System.Drawing.Point(262, 242);
            this.Name_M15.MaxLength = 7;
            this.Name_M15.Name = "Name_M15";
            this.Name_M15.Size = new System.Drawing.Size(79, 27);
            this.Name_M15.TabIndex = 70;
            // 
            // Name_M14
            // 
            this.Name_M14.ForeColor = System.Drawing.Color.MediumBlue;
            this.Name_M14.Location = new System.Drawing.Point(262, 208);
            this.Name_M14.MaxLength = 7;
            this.Name_M14.Name = "Name_M14";
            this.Name_M14.Size = new System.Drawing.Size(79, 27);
            this.Name_M14.TabIndex = 69;
            // 
            // Name_M13
            // 
            this.Name_M13.ForeColor = System.Drawing.Color.MediumBlue;
            this.Name_M13.Location = new System.Drawing.Point(262, 174);
            this.Name_M13.MaxLength = 7;
            this.Name_M13.Name = "Name_M13";
            this.Name_M13.Size = new System.Drawing.Size(79, 27);
            this.Name_M13.TabIndex = 68;
            // 
            // Name_M12
            // 
            this.Name_M12.ForeColor = System.Drawing.Color.MediumBlue;
            this.Name_M12.Location = new System.Drawing.Point(262, 141);
            this.Name_M12.MaxLength = 7;
            this.Name_M12.Name = "Name_M12";
            this.Name_M12.Size = new System.Drawing.Size(79, 27);
            this.Name_M12.TabIndex = 67;
            // 
            // Name_M11
            // 
            this.Name_M11.ForeColor = System.Drawing.Color.MediumBlue;
            this.Name_M11.Location = new System.Drawing.Point(262, 108);
            this.Name_M11.MaxLength = 7;
            this.Name_M11.Name = "Name_M11";
            this.Name_M11.Size = new System.Drawing.Size(79, 27);
            this.Name_M11.TabIndex = 66;
            // 
            // Name_M10
            // 
            this.Name_M10.ForeColor = System.Drawing.Color.MediumBlue;
            this.Name_M10.Location = new System.Drawing.Point(262, 75);
            this.Name_M10.MaxLength = 7;
            this.Name_M10.Name = "Name_M10";
            this.Name_M10.Size = new System.Drawing.Size(79, 27);
            this.Name_M10.TabIndex = 65;
            // 
            // Name_M9
            // 
            this.Name_M9.ForeColor = System.Drawing.Color.MediumBlue;
            this.Name_M9.Location = new System.Drawing.Point(262, 40);
            this.Name_M9.MaxLength = 7;
            this.Name_M9.Name = "Name_M9";
            this.Name_M9.Size = new System.Drawing.Size(79, 27);
            this.Name_M9.TabIndex = 64;
            // 
            // M15_T
            // 
            this.M15_T.AutoSize = true;
            this.M15_T.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M15_T.ForeColor = System.Drawing.Color.Black;
            this.M15_T.Location = new System.Drawing.Point(176, 247);
            this.M15_T.Name = "M15_T";
            this.M15_T.Size = new System.Drawing.Size(86, 19);
            this.M15_T.TabIndex = 63;
            this.M15_T.Text = "Mapping 15";
            // 
            // M14_T
            // 
            this.M14_T.AutoSize = true;
            this.M14_T.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M14_T.ForeColor = System.Drawing.Color.Black;
            this.M14_T.Location = new System.Drawing.Point(176, 213);
            this.M14_T.Name = "M14_T";
            this.M14_T.Size = new System.Drawing.Size(86, 19);
            this.M14_T.TabIndex = 62;
            this.M14_T.Text = "Mapping 14";
            // 
            // M13_T
            // 
            this.M13_T.AutoSize = true;
            this.M13_T.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M13_T.ForeColor = System.Drawing.Color.Black;
            this.M13_T.Location = new System.Drawing.Point(176, 179);
            this.M13_T.Name = "M13_T";
            this.M13_T.Size = new System.Drawing.Size(86, 19);
            this.M13_T.TabIndex = 61;
            this.M13_T.Text = "Mapping 13";
            // 
            // M12_T
            // 
            this.M12_T.AutoSize = true;
            this.M12_T.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M12_T.ForeColor = System.Drawing.Color.Black;
            this.M12_T.Location = new System.Drawing.Point(176, 145);
            this.M12_T.Name = "M12_T";
            this.M12_T.Size = new System.Drawing.Size(86, 19);
            this.M12_T.TabIndex = 60;
            this.M12_T.Text = "Mapping 12";
            // 
            // M11_T
            // 
            this.M11_T.AutoSize = true;
            this.M11_T.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M11_T.ForeColor = System.Drawing.Color.Black;
            this.M11_T.Location = new System.Drawing.Point(176, 111);
            this.M11_T.Name = "M11_T";
            this.M11_T.Size = new System.Drawing.Size(86, 19);
            this.M11_T.TabIndex = 59;
            this.M11_T.Text = "Mapping 11";
            // 
            // M10_T
            // 
            this.M10_T.AutoSize = true;
            this.M10_T.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M10_T.ForeColor = System.Drawing.Color.Black;
            this.M10_T.Location = new System.Drawing.Point(176, 77);
            this.M10_T.Name = "M10_T";
            this.M10_T.Size = new System.Drawing.Size(86, 19);
            this.M10_T.TabIndex = 58;
            this.M10_T.Text = "Mapping 10";
            // 
            // M9_T
            // 
            this.M9_T.AutoSize = true;
            this.M9_T.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M9_T.ForeColor = System.Drawing.Color.Black;
            this.M9_T.Location = new System.Drawing.Point(175, 43);
            this.M9_T.Name = "M9_T";
            this.M9_T.Size = new System.Drawing.Size(78, 19);
            this.M9_T.TabIndex = 57;
            this.M9_T.Text = "Mapping 9";
            // 
            // PB_Save_Map
            // 
            this.PB_Save_Map.BackColor = System.Drawing.Color.White;
            this.PB_Save_Map.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PB_Save_Map.Image = global::Matrix_Serial.Properties.Resources.BNSave;
            this.PB_Save_Map.Location = new System.Drawing.Point(273, 347);
            this.PB_Save_Map.Name = "PB_Save_Map";
            this.PB_Save_Map.Size = new System.Drawing.Size(65, 21);
            this.PB_Save_Map.TabIndex = 56;
            this.PB_Save_Map.TabStop = false;
            this.PB_Save_Map.Click += new System.EventHandler(this.PB_Save_Map_Click);
            // 
            // PB_Read_Map
            // 
            this.PB_Read_Map.BackColor = System.Drawing.Color.White;
            this.PB_Read_Map.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PB_Read_Map.Image = global::Matrix_Serial.Properties.Resources.BNRead;
            this.PB_Read_Map.Location = new System.Drawing.Point(190, 347);
            this.PB_Read_Map.Name = "PB_Read_Map";
            this.PB_Read_Map.Size = new System.Drawing.Size(65, 21);
            this.PB_Read_Map.TabIndex = 55;
            this.PB_Read_Map.TabStop = false;
            this.PB_Read_Map.Click += new System.EventHandler(this.PB_Read_Map_Click);
            // 
            // M8_T
            // 
            this.M8_T.AutoSize = true;
            this.M8_T.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M8_T.ForeColor = System.Drawing.Color.Black;
            this.M8_T.Location = new System.Drawing.Point(6, 281);
            this.M8_T.Name = "M8_T";
            this.M8_T.Size = new System.Drawing.Size(78, 19);
            this.M8_T.TabIndex = 53;
            this.M8_T.Text = "Mapping 8";
            // 
            // Name_M8
            // 
            this.Name_M8.ForeColor = System.Drawing.Color.MediumBlue;
            this.Name_M8.Location = new System.Drawing.Point(89, 277);
            this.Name_M8.MaxLength = 7;
            this.Name_M8.Name = "Name_M8";
            this.Name_M8.Size = new System.Drawing.Size(79, 27);
            this.Name_M8.TabIndex = 50;
            // 
            // Name_M7
            // 
            this.Name_M7.ForeColor = System.Drawing.Color.MediumBlue;
            this.Name_M7.Location = new System.Drawing.Point(89, 242);
            this.Name_M7.MaxLength = 7;
            this.Name_M7.Name = "Name_M7";
            this.Name_M7.Size = new System.Drawing.Size(79, 27);
            this.Name_M7.TabIndex = 49;
            // 
            // Name_M6
            // 
            this.Name_M6.ForeColor = System.Drawing.Color.MediumBlue;
            this.Name_M6.Location = new System.Drawing.Point(89, 208);
            this.Name_M6.MaxLength = 7;
            this.Name_M6.Name = "Name_M6";
            this.Name_M6.Size = new System.Drawing.Size(79, 27);
            this.Name_M6.TabIndex = 48;
            // 
            // Name_M5
            // 
            this.Name_M5.ForeColor = System.Drawing.Color.MediumBlue;
            this.Name_M5.Location = new System.Drawing.Point(89, 174);
            this.Name_M5.MaxLength = 7;
            this.Name_M5.Name = "Name_M5";
            this.Name_M5.Size = new System.Drawing.Size(79, 27);
            this.Name_M5.TabIndex = 47;
            // 
            // Name_M4
            // 
            this.Name_M4.ForeColor = System.Drawing.Color.MediumBlue;
            this.Name_M4.Location = new System.Drawing.Point(89, 141);
            this.Name_M4.MaxLength = 7;
            this.Name_M4.Name = "Name_M4";
            this.Name_M4.Size = new System.Drawing.Size(79, 27);
            this.Name_M4.TabIndex = 46;
            // 
            // Name_M3
            // 
            this.Name_M3.ForeColor = System.Drawing.Color.MediumBlue;
            this.Name_M3.Location = new System.Drawing.Point(89, 108);
            this.Name_M3.MaxLength = 7;
            this.Name_M3.Name = "Name_M3";
            this.Name_M3.Size = new System.Drawing.Size(79, 27);
            this.Name_M3.TabIndex = 45;
            // 
            // Name_M2
            // 
            this.Name_M2.ForeColor = System.Drawing.Color.MediumBlue;
            this.Name_M2.Location = new System.Drawing.Point(89, 75);
            this.Name_M2.MaxLength = 7;
            this.Name_M2.Name = "Name_M2";
            this.Name_M2.Size = new System.Drawing.Size(79, 27);
            this.Name_M2.TabIndex = 44;
            // 
            // Name_M1
            // 
            this.Name_M1.ForeColor = System.Drawing.Color.MediumBlue;
            this.Name_M1.Location = new System.Drawing.Point(89, 41);
            this.Name_M1.MaxLength = 7;
            this.Name_M1.Name = "Name_M1";
            this.Name_M1.Size = new System.Drawing.Size(79, 27);
            this.Name_M1.TabIndex = 43;
            // 
            // M7_T
            // 
            this.M7_T.AutoSize = true;
            this.M7_T.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M7_T.ForeColor = System.Drawing.Color.Black;
            this.M7_T.Location = new System.Drawing.Point(6, 247);
            this.M7_T.Name = "M7_T";
            this.M7_T.Size = new System.Drawing.Size(78, 19);
            this.M7_T.TabIndex = 41;
            this.M7_T.Text = "Mapping 7";
            // 
            // M6_T
            // 
            this.M6_T.AutoSize = true;
            this.M6_T.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M6_T.ForeColor = System.Drawing.Color.Black;
            this.M6_T.Location = new System.Drawing.Point(6, 213);
            this.M6_T.Name = "M6_T";
            this.M6_T.Size = new System.Drawing.Size(78, 19);
            this.M6_T.TabIndex = 40;
            this.M6_T.Text = "Mapping 6";
            // 
            // M5_T
            // 
            this.M5_T.AutoSize = true;
            this.M5_T.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M5_T.ForeColor = System.Drawing.Color.Black;
            this.M5_T.Location = new System.Drawing.Point(6, 179);
            this.M5_T.Name = "M5_T";
            this.M5_T.Size = new System.Drawing.Size(78, 19);
            this.M5_T.TabIndex = 39;
            this.M5_T.Text = "Mapping 5";
            // 
            // M4_T
            // 
            this.M4_T.AutoSize = true;
            this.M4_T.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M4_T.ForeColor = System.Drawing.Color.Black;
            this.M4_T.Location = new System.Drawing.Point(6, 145);
            this.M4_T.Name = "M4_T";
            this.M4_T.Size = new System.Drawing.Size(78, 19);
            this.M4_T.TabIndex = 38;
            this.M4_T.Text = "Mapping 4";
            // 
            // M3_T
            // 
            this.M3_T.AutoSize = true;
            this.M3_T.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M3_T.ForeColor = System.Drawing.Color.Black;
            this.M3_T.Location = new System.Drawing.Point(6, 111);
            this.M3_T.Name = "M3_T";
            this.M3_T.Size = new System.Drawing.Size(78, 19);
            this.M3_T.TabIndex = 37;
            this.M3_T.Text = "Mapping 3";
            // 
            // M2_T
            // 
            this.M2_T.AutoSize = true;
            this.M2_T.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M2_T.ForeColor = System.Drawing.Color.Black;
            this.M2_T.Location = new System.Drawing.Point(6, 77);
            this.M2_T.Name = "M2_T";
            this.M2_T.Size = new System.Drawing.Size(78, 19);
            this.M2_T.TabIndex = 36;
            this.M2_T.Text = "Mapping 2";
            // 
            // M1_T
            // 
            this.M1_T.AutoSize = true;
            this.M1_T.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.M1_T.ForeColor = System.Drawing.Color.Black;
            this.M1_T.Location = new System.Drawing.Point(6, 43);
            this.M1_T.Name = "M1_T";
            this.M1_T.Size = new System.Drawing.Size(78, 19);
            this.M1_T.TabIndex = 35;
            this.M1_T.Text = "Mapping 1";
            // 
            // IO_G
            // 
            this.IO_G.BackColor = System.Drawing.Color.White;
            this.IO_G.Controls.Add(this.O5_T);
            this.IO_G.Controls.Add(this.O6_T);
            this.IO_G.Controls.Add(this.O7_T);
            this.IO_G.Controls.Add(this.O8_T);
            this.IO_G.Controls.Add(this.Name_O5);
            this.IO_G.Controls.Add(this.Name_I5);
            this.IO_G.Controls.Add(this.Name_I6);
            this.IO_G.Controls.Add(this.Name_O6);
            this.IO_G.Controls.Add(this.Name_I8);
            this.IO_G.Controls.Add(this.Name_I7);
            this.IO_G.Controls.Add(this.Name_O7);
            this.IO_G.Controls.Add(this.Name_O8);
            this.IO_G.Controls.Add(this.I8_T);
            this.IO_G.Controls.Add(this.I7_T);
            this.IO_G.Controls.Add(this.I6_T);
            this.IO_G.Controls.Add(this.I5_T);
            this.IO_G.Controls.Add(this.PB_Save_IO);
            this.IO_G.Controls.Add(this.PB_Read_IO);
            this.IO_G.Controls.Add(this.O1_T);
            this.IO_G.Controls.Add(this.O2_T);
            this.IO_G.Controls.Add(this.O3_T);
            this.IO_G.Controls.Add(this.O4_T);
            this.IO_G.Controls.Add(this.Name_O1);
            this.IO_G.Controls.Add(this.Name_I1);
            this.IO_G.Controls.Add(this.Name_I2);
            this.IO_G.Controls.Add(this.Name_O2);
            this.IO_G.Controls.Add(this.Name_I4);
            this.IO_G.Controls.Add(this.Name_I3);
            this.IO_G.Controls.Add(this.Name_O3);
            this.IO_G.Controls.Add(this.Name_O4);
            this.IO_G.Controls.Add(this.I4_T);
            this.IO_G.Controls.Add(this.I3_T);
            this.IO_G.Controls.Add(this.I2_T);
            this.IO_G.Controls.Add(this.I1_T);
            this.IO_G.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IO_G.ForeColor = System.Drawing.Color.Black;
            this.IO_G.Location = new System.Drawing.Point(14, 6);
            this.IO_G.Name = "IO_G";
            this.IO_G.Size = new System.Drawing.Size(330, 415);
            this.IO_G.TabIndex = 35;
            this.IO_G.TabStop = false;
            this.IO_G.Text = "Rename I/O";
            // 
            // O5_T
            // 
            this.O5_T.AutoSize = true;
            this.O5_T.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.O5_T.ForeColor = System.Drawing.Color.Black;
            this.O5_T.Location = new System.Drawing.Point(9, 178);
            this.O5_T.Name = "O5_T";
            this.O5_T.Size = new System.Drawing.Size(54, 19);
            this.O5_T.TabIndex = 39;
            this.O5_T.Text = "Input 5";
            // 
            // O6_T
            // 
            this.O6_T.AutoSize = true;
            this.O6_T.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.O6_T.ForeColor = System.Drawing.Color.Black;
            this.O6_T.Location = new System.Drawing.Point(9, 212);
            this.O6_T.Name = "O6_T";
            this.O6_T.Size = new System.Drawing.Size(54, 19);
            this.O6_T.TabIndex = 40;
            this.O6_T.Text = "Input 6";
            // 
            // O7_T
            // 
            this.O7_T.AutoSize = true;
            this.O7_T.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.O7_T.ForeColor = System.Drawing.Color.Black;
            this.O7_T.Location = new System.Drawing.Point(9, 246);
            this.O7_T.Name = "O7_T";
            this.O7_T.Size = new System.Drawing.Size(54, 19);
            this.O7_T.TabIndex = 41;
            this.O7_T.Text = "Input 7";
            // 
            // O8_T
            // 
            this.O8_T.AutoSize = true;
            this.O8_T.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.O8_T.ForeColor = System.Drawing.Color.Black;
            this.O8_T.Location = new System.Drawing.Point(9, 280);
            this.O8_T.Name = "O8_T";
            this.O8_T.Size = new System.Drawing.Size(54, 19);
            this.O8_T.TabIndex = 42;
            this.O8_T.Text = "Input 8";
            // 
            // Name_O5
            // 
            this.Name_O5.ForeColor = System.Drawing.Color.MediumBlue;
            this.Name_O5.Location = new System.Drawing.Point(238, 176);
            this.Name_O5.MaxLength = 7;
            this.Name_O5.Name = "Name_O5";
            this.Name_O5.Size = new System.Drawing.Size(79, 27);
            this.Name_O5.TabIndex = 43;
            // 
            // Name_I5
            // 
            this.Name_I5.ForeColor = System.Drawing.Color.MediumBlue;
            this.Name_I5.Location = new System.Drawing.Point(77, 176);
            this.Name_I5.MaxLength = 7;
            this.Name_I5.Name = "Name_I5";
            this.Name_I5.Size = new System.Drawing.Size(79, 27);
            this.Name_I5.TabIndex = 51;
            // 
            // Name_I6
            // 
            this.Name_I6.ForeColor = System.Drawing.Color.MediumBlue;
            this.Name_I6.Location = new System.Drawing.Point(77, 210);
            this.Name_I6.MaxLength = 7;
            this.Name_I6.Name = "Name_I6";
            this.Name_I6.Size = new System.Drawing.Size(79, 27);
            this.Name_I6.TabIndex = 52;
            // 
            // Name_O6
            // 
            this.Name_O6.ForeColor = System.Drawing.Color.MediumBlue;
            this.Name_O6.Location = new System.Drawing.Point(238, 210);
            this.Name_O6.MaxLength = 7;
            this.Name_O6.Name = "Name_O6";
            this.Name_O6.Size = new System.Drawing.Size(79, 27);
            this.Name_O6.TabIndex = 44;
            // 
            // Name_I8
            // 
            this.Name_I8.ForeColor = System.Drawing.Color.MediumBlue;
            this.Name_I8.Location = new System.Drawing.Point(77, 276);
            this.Name_I8.MaxLength = 7;
            this.Name_I8.Name = "Name_I8";
            this.Name_I8.Size = new System.Drawing.Size(79, 27);
            this.Name_I8.TabIndex = 54;
            // 
            // Name_I7
            // 
            this.Name_I7.ForeColor = System.Drawing.Color.MediumBlue;
            this.Name_I7.Location = new System.Drawing.Point(77, 243);
            this.Name_I7.MaxLength = 7;
            this.Name_I7.Name = "Name_I7";
            this.Name_I7.Size = new System.Drawing.Size(79, 27);
            this.Name_I7.TabIndex = 53;
            // 
            // Name_O7
            // 
            this.Name_O7.ForeColor = System.Drawing.Color.MediumBlue;
            this.Name_O7.Location = new System.Drawing.Point(238, 243);
            this.Name_O7.MaxLength = 7;
            this.Name_O7.Name = "Name_O7";
            this.Name_O7.Size = new System.Drawing.Size(79, 27);
            this.Name_O7.TabIndex = 45;
            // 
            // Name_O8
            // 
            this.Name_O8.ForeColor = System.Drawing.Color.MediumBlue;
            this.Name_O8.Location = new System.Drawing.Point(238, 276);
            this.Name_O8.MaxLength = 7;
            this.Name_O8.Name = "Name_O8";
            this.Name_O8.Size = new System.Drawing.Size(79, 27);
            this.Name_O8.TabIndex = 46;
            // 
            // I8_T
            // 
            this.I8_T.AutoSize = true;
            this.I8_T.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.I8_T.ForeColor = System.Drawing.Color.Black;
            this.I8_T.Location = new System.Drawing.Point(163, 280);
            this.I8_T.Name = "I8_T";
            this.I8_T.Size = new System.Drawing.Size(66, 19);
            this.I8_T.TabIndex = 50;
            this.I8_T.Text = "Output 8";
            // 
            // I7_T
            // 
            this.I7_T.AutoSize = true;
            this.I7_T.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.I7_T.ForeColor = System.Drawing.Color.Black;
            this.I7_T.Location = new System.Drawing.Point(163, 246);
            this.I7_T.Name = "I7_T";
            this.I7_T.Size = new System.Drawing.Size(66, 19);
            this.I7_T.TabIndex = 49;
            this.I7_T.Text = "Output 7";
            // 
            // I6_T
            // 
            this.I6_T.AutoSize = true;
            this.I6_T.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.I6_T.ForeColor = System.Drawing.Color.Black;
            this.I6_T.Location = new System.Drawing.Point(163, 212);
            this.I6_T.Name = "I6_T";
            this.I6_T.Size = new System.Drawing.Size(66, 19);
            this.I6_T.TabIndex = 48;
            this.I6_T.Text = "Output 6";
            // 
            // I5_T
            // 
            this.I5_T.AutoSize = true;
            this.I5_T.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.I5_T.ForeColor = System.Drawing.Color.Black;
            this.I5_T.Location = new System.Drawing.Point(163, 178);
            this.I5_T.Name = "I5_T";
            this.I5_T.Size = new System.Drawing.Size(66, 19);
            this.I5_T.TabIndex = 47;
            this.I5_T.Text = "Output 5";
            // 
            // PB_Save_IO
            // 
            this.PB_Save_IO.BackColor = System.Drawing.Color.White;
            this.PB_Save_IO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PB_Save_IO.Image = global::Matrix_Serial.Properties.Resources.BNSave;
            this.PB_Save_IO.Location = new System.Drawing.Point(252, 347);
            this.PB_Save_IO.Name = "PB_Save_IO";
            this.PB_Save_IO.Size = new System.Drawing.Size(65, 21);
            this.PB_Save_IO.TabIndex = 38;
            this.PB_Save_IO.TabStop = false;
            this.PB_Save_IO.Click += new System.EventHandler(this.PB_Save_IO_Click);
            // 
            // PB_Read_IO
            // 
            this.PB_Read_IO.BackColor = System.Drawing.Color.White;
            this.PB_Read_IO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PB_Read_IO.Image = global::Matrix_Serial.Properties.Resources.BNRead;
            this.PB_Read_IO.Location = new System.Drawing.Point(171, 347);
            this.PB_Read_IO.Name = "PB_Read_IO";
            this.PB_Read_IO.Size = new System.Drawing.Size(65, 21);
            this.PB_Read_IO.TabIndex = 37;
            this.PB_Read_IO.TabStop = false;
            this.PB_Read_IO.Click += new System.EventHandler(this.PB_Read_IO_Click);
            // 
            // O1_T
            // 
            this.O1_T.AutoSize = true;
            this.O1_T.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.O1_T.ForeColor = System.Drawing.Color.Black;
            this.O1_T.Location = new System.Drawing.Point(9, 43);
            this.O1_T.Name = "O1_T";
            this.O1_T.Size = new System.Drawing.Size(54, 19);
            this.O1_T.TabIndex = 1;
            this.O1_T.Text = "Input 1";
            // 
            // O2_T
            // 
            this.O2_T.AutoSize = true;
            this.O2_T.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.O2_T.ForeColor = System.Drawing.Color.Black;
            this.O2_T.Location = new System.Drawing.Point(9, 77);
            this.O2_T.Name = "O2_T";
            this.O2_T.Size = new System.Drawing.Size(54, 19);
            this.O2_T.TabIndex = 2;
            this.O2_T.Text = "Input 2";
            // 
            // O3_T
            // 
            this.O3_T.AutoSize = true;
            this.O3_T.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.O3_T.ForeColor = System.Drawing.Color.Black;
            this.O3_T.Location = new System.Drawing.Point(9, 111);
            this.O3_T.Name = "O3_T";
            this.O3_T.Size = new System.Drawing.Size(54, 19);
            this.O3_T.TabIndex = 3;
            this.O3_T.Text = "Input 3";
            // 
            // O4_T
            // 
            this.O4_T.AutoSize = true;
            this.O4_T.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.O4_T.ForeColor = System.Drawing.Color.Black;
            this.O4_T.Location = new System.Drawing.Point(9, 145);
            this.O4_T.Name = "O4_T";
            this.O4_T.Size = new System.Drawing.Size(54, 19);
            this.O4_T.TabIndex = 4;
            this.O4_T.Text = "Input 4";
            // 
            // Name_O1
            // 
            this.Name_O1.ForeColor = System.Drawing.Color.MediumBlue;
            this.Name_O1.Location = new System.Drawing.Point(238, 41);
            this.Name_O1.MaxLength = 7;
            this.Name_O1.Name = "Name_O1";
            this.Name_O1.Size = new System.Drawing.Size(79, 27);
            this.Name_O1.TabIndex = 9;
            // 
            // Name_I1
            // 
            this.Name_I1.ForeColor = System.Drawing.Color.MediumBlue;
            this.Name_I1.Location = new System.Drawing.Point(77, 41);
            this.Name_I1.MaxLength = 7;
            this.Name_I1.Name = "Name_I1";
            this.Name_I1.Size = new System.Drawing.Size(79, 27);
            this.Name_I1.TabIndex = 27;
            // 
            // Name_I2
            // 
            this.Name_I2.ForeColor = System.Drawing.Color.MediumBlue;
            this.Name_I2.Location = new System.Drawing.Point(77, 75);
            this.Name_I2.MaxLength = 7;
            this.Name_I2.Name = "Name_I2";
            this.Name_I2.Size = new System.Drawing.Size(79, 27);
            this.Name_I2.TabIndex = 28;
            // 
            // Name_O2
            // 
            this.Name_O2.ForeColor = System.Drawing.Color.MediumBlue;
            this.Name_O2.Location = new System.Drawing.Point(238, 75);
            this.Name_O2.MaxLength = 7;
            this.Name_O2.Name = "Name_O2";
            this.Name_O2.Size = new System.Drawing.Size(79, 27);
            this.Name_O2.TabIndex = 10;
            // 
            // Name_I4
            // 
            this.Name_I4.ForeColor = System.Drawing.Color.MediumBlue;
            this.Name_I4.Location = new System.Drawing.Point(77, 141);
            this.Name_I4.MaxLength = 7;
            this.Name_I4.Name = "Name_I4";
            this.Name_I4.Size = new System.Drawing.Size(79, 27);
            this.Name_I4.TabIndex = 30;
            // 
            // Name_I3
            // 
            this.Name_I3.ForeColor = System.Drawing.Color.MediumBlue;
            this.Name_I3.Location = new System.Drawing.Point(77, 108);
            this.Name_I3.MaxLength = 7;
            this.Name_I3.Name = "Name_I3";
            this.Name_I3.Size = new System.Drawing.Size(79, 27);
            this.Name_I3.TabIndex = 29;
            // 
            // Name_O3
            // 
            this.Name_O3.ForeColor = System.Drawing.Color.MediumBlue;
            this.Name_O3.Location = new System.Drawing.Point(238, 108);
            this.Name_O3.MaxLength = 7;
            this.Name_O3.Name = "Name_O3";
            this.Name_O3.Size = new System.Drawing.Size(79, 27);
            this.Name_O3.TabIndex = 11;
            // 
            // Name_O4
            // 
            this.Name_O4.ForeColor = System.Drawing.Color.MediumBlue;
            this.Name_O4.Location = new System.Drawing.Point(238, 141);
            this.Name_O4.MaxLength = 7;
            this.Name_O4.Name = "Name_O4";
            this.Name_O4.Size = new System.Drawing.Size(79, 27);
            this.Name_O4.TabIndex = 12;
            // 
            // I4_T
            // 
            this.I4_T.AutoSize = true;
            this.I4_T.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.I4_T.ForeColor = System.Drawing.Color.Black;
            this.I4_T.Location = new System.Drawing.Point(163, 145);
            this.I4_T.Name = "I4_T";
            this.I4_T.Size = new System.Drawing.Size(66, 19);
            this.I4_T.TabIndex = 22;
            this.I4_T.Text = "Output 4";
            // 
            // I3_T
            // 
            this.I3_T.AutoSize = true;
            this.I3_T.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.I3_T.ForeColor = System.Drawing.Color.Black;
            this.I3_T.Location = new System.Drawing.Point(163, 111);
            this.I3_T.Name = "I3_T";
            this.I3_T.Size = new System.Drawing.Size(66, 19);
            this.I3_T.TabIndex = 21;
            this.I3_T.Text = "Output 3";
            // 
            // I2_T
            // 
            this.I2_T.AutoSize = true;
            this.I2_T.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.I2_T.ForeColor = System.Drawing.Color.Black;
            this.I2_T.Location = new System.Drawing.Point(163, 77);
            this.I2_T.Name = "I2_T";
            this.I2_T.Size = new System.Drawing.Size(66, 19);
            this.I2_T.TabIndex = 20;
            this.I2_T.Text = "Output 2";
            // 
            // I1_T
            // 
            this.I1_T.AutoSize = true;
            this.I1_T.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.I1_T.ForeColor = System.Drawing.Color.Black;
            this.I1_T.Location = new System.Drawing.Point(163, 43);
            this.I1_T.Name = "I1_T";
            this.I1_T.Size = new System.Drawing.Size(66, 19);
            this.I1_T.TabIndex = 19;
            this.I1_T.Text = "Output 1";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Black;
            this.tabPage2.Controls.Add(this.G_ViewEDID);
            this.tabPage2.Controls.Add(this.EDIDProgress);
            this.tabPage2.Controls.Add(this.LearnEDID_G);
            this.tabPage2.Location = new System.Drawing.Point(4, 28);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(723, 439);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "EDID";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // G_ViewEDID
            // 
            this.G_ViewEDID.BackColor = System.Drawing.Color.White;
            this.G_ViewEDID.Controls.Add(this.ViewEDID_panel);
            this.G_ViewEDID.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.G_ViewEDID.ForeColor = System.Drawing.Color.Black;
            this.G_ViewEDID.Location = new System.Drawing.Point(15, 310);
            this.G_ViewEDID.Name = "G_ViewEDID";
            this.G_ViewEDID.Size = new System.Drawing.Size(694, 95);
            this.G_ViewEDID.TabIndex = 21;
            this.G_ViewEDID.TabStop = false;
            this.G_ViewEDID.Text = "View EDID";
            // 
            // ViewEDID_panel
            // 
            this.ViewEDID_panel.AllowDrop = true;
            this.ViewEDID_panel.BackColor = System.Drawing.Color.White;
            this.ViewEDID_panel.Controls.Add(this.ViewEDID);
            this.ViewEDID_panel.Controls.Add(this.ViewEDIDSel);
            this.ViewEDID_panel.Location = new System.Drawing.Point(3, 17);
            this.ViewEDID_panel.Name = "ViewEDID_panel";
            this.ViewEDID_panel.Size = new System.Drawing.Size(685, 71);
            this.ViewEDID_panel.TabIndex = 22;
            this.ViewEDID_panel.DragDrop += new System.Windows.Forms.DragEventHandler(this.ViewEDID_panel_DragDrop);
            this.ViewEDID_panel.DragEnter += new System.Windows.Forms.DragEventHandler(this.ViewEDID_panel_DragEnter);
            // 
            // ViewEDID
            // 
            this.ViewEDID.BackColor = System.Drawing.Color.White;
            this.ViewEDID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ViewEDID.Image = global::Matrix_Serial.Properties.Resources.View;
            this.ViewEDID.Location = new System.Drawing.Point(588, 31);
            this.ViewEDID.Name = "ViewEDID";
            this.ViewEDID.Size = new System.Drawing.Size(66, 21);
            this.ViewEDID.TabIndex = 24;
            this.ViewEDID.TabStop = false;
            this.ViewEDID.Click += new System.EventHandler(this.ViewEDID_Click);
            // 
            // ViewEDIDSel
            // 
            this.ViewEDIDSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ViewEDIDSel.FormattingEnabled = true;
            this.ViewEDIDSel.Items.AddRange(new object[] {
            "Input1",
            "Input2",
            "Input3",
            "Input4",
            "HDBT1",
            "HDBT2",
            "HDBT3",
            "HDBT4",
            "File"});
            this.ViewEDIDSel.Location = new System.Drawing.Point(10, 25);
            this.ViewEDIDSel.Name = "ViewEDIDSel";
            this.ViewEDIDSel.Size = new System.Drawing.Size(249, 27);
            this.ViewEDIDSel.TabIndex = 6;
            // 
            // EDIDProgress
            // 
            this.EDIDProgress.Location = new System.Drawing.Point(15, 411);
            this.EDIDProgress.Name = "EDIDProgress";
            this.EDIDProgress.Size = new System.Drawing.Size(694, 23);
            this.EDIDProgress.TabIndex = 20;
            // 
            // LearnEDID_G
            // 
            this.LearnEDID_G.BackColor = System.Drawing.Color.White;
            this.LearnEDID_G.Controls.Add(this.AutoEdidStatus);
            this.LearnEDID_G.Controls.Add(this.AutoEdid_Off);
            this.LearnEDID_G.Controls.Add(this.AutoEdid_On);
            this.LearnEDID_G.Controls.Add(this.BN_Auto_EDID);
            this.LearnEDID_G.Controls.Add(this.AutoEDID_Text);
            this.LearnEDID_G.Controls.Add(this.BN_EDID_Learn);
            this.LearnEDID_G.Controls.Add(this.BN_LoadFile);
            this.LearnEDID_G.Controls.Add(this.EDIDFilePath);
            this.LearnEDID_G.Controls.Add(this.DefaultEDID_L);
            this.LearnEDID_G.Controls.Add(this.label2);
            this.LearnEDID_G.Controls.Add(this.DefaultEDIDSel);
            this.LearnEDID_G.Controls.Add(this.DefaultSrcSel);
            this.LearnEDID_G.Controls.Add(this.EDIDFile_L);
            this.LearnEDID_G.Controls.Add(this.DisplayEDID_L);
            this.LearnEDID_G.Controls.Add(this.DisplayEDIDSel);
            this.LearnEDID_G.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LearnEDID_G.ForeColor = System.Drawing.Color.Black;
            this.LearnEDID_G.Location = new System.Drawing.Point(15, 16);
            this.LearnEDID_G.Name = "LearnEDID_G";
            this.LearnEDID_G.Size = new System.Drawing.Size(694, 288);
            this.LearnEDID_G.TabIndex = 19;
            this.LearnEDID_G.TabStop = false;
            this.LearnEDID_G.Text = "Learn EDID";
            // 
            // AutoEdidStatus
            // 
            this.AutoEdidStatus.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AutoEdidStatus.Location = new System.Drawing.Point(170, 227);
            this.AutoEdidStatus.Name = "AutoEdidStatus";
            this.AutoEdidStatus.Size = new System.Drawing.Size(65, 21);
            this.AutoEdidStatus.TabIndex = 47;
            this.AutoEdidStatus.Text = "Read";
            this.AutoEdidStatus.UseVisualStyleBackColor = true;
            this.AutoEdidStatus.Visible = false;
            this.AutoEdidStatus.Click += new System.EventHandler(this.AutoEdidStatus_Click);
            // 
            // AutoEdid_Off
            // 
            this.AutoEdid_Off.AutoSize = true;
            this.AutoEdid_Off.Location = new System.Drawing.Point(93, 251);
            this.AutoEdid_Off.Name = "AutoEdid_Off";
            this.AutoEdid_Off.Size = new System.Drawing.Size(47, 23);
            this.AutoEdid_Off.TabIndex = 46;
            this.AutoEdid_Off.TabStop = true;
            this.AutoEdid_Off.Text = "Off";
            this.AutoEdid_Off.UseVisualStyleBackColor = true;
            this.AutoEdid_Off.Visible = false;
            // 
            // AutoEdid_On
            // 
            this.AutoEdid_On.AutoSize = true;
            this.AutoEdid_On.Location = new System.Drawing.Point(94, 226);
            this.AutoEdid_On.Name = "AutoEdid_On";
            this.AutoEdid_On.Size = new System.Drawing.Size(46, 23);
            this.AutoEdid_On.TabIndex = 45;
            this.AutoEdid_On.TabStop = true;
            this.AutoEdid_On.Text = "On";
            this.AutoEdid_On.UseVisualStyleBackColor = true;
            this.AutoEdid_On.Visible = false;
            // 
            // BN_Auto_EDID
            // 
            this.BN_Auto_EDID.BackColor = System.Drawing.Color.White;
            this.BN_Auto_EDID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BN_Auto_EDID.Image = global::Matrix_Serial.Properties.Resources.ApplyIcon;
            this.BN_Auto_EDID.Location = new System.Drawing.Point(170, 253);
            this.BN_Auto_EDID.Name = "BN_Auto_EDID";
            this.BN_Auto_EDID.Size = new System.Drawing.Size(65, 21);
            this.BN_Auto_EDID.TabIndex = 44;
            this.BN_Auto_EDID.TabStop = false;
            this.BN_Auto_EDID.Visible = false;
            this.BN_Auto_EDID.Click += new System.EventHandler(this.BN_Auto_EDID_Click);
            // 
            // AutoEDID_Text
            // 
            this.AutoEDID_Text.AutoSize = true;
            this.AutoEDID_Text.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AutoEDID_Text.ForeColor = System.Drawing.Color.Black;
            this.AutoEDID_Text.Location = new System.Drawing.Point(9, 240);
            this.AutoEDID_Text.Name = "AutoEDID_Text";
            this.AutoEDID_Text.Size = new System.Drawing.Size(79, 19);
            this.AutoEDID_Text.TabIndex = 43;
            this.AutoEDID_Text.Text = "Auto EDID:";
            this.AutoEDID_Text.Visible = false;
            // 
            // BN_EDID_Learn
            // 
            this.BN_EDID_Learn.BackColor = System.Drawing.Color.White;
            this.BN_EDID_Learn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BN_EDID_Learn.Image = global::Matrix_Serial.Properties.Resources.ApplyIcon;
            this.BN_EDID_Learn.Location = new System.Drawing.Point(591, 190);
            this.BN_EDID_Learn.Name = "BN_EDID_Learn";
            this.BN_EDID_Learn.Size = new System.Drawing.Size(65, 21);
            this.BN_EDID_Learn.TabIndex = 42;
            this.BN_EDID_Learn.TabStop = false;
            this.BN_EDID_Learn.Click += new System.EventHandler(this.BN_EDID_Learn_Click);
            // 
            // BN_LoadFile
            // 
            this.BN_LoadFile.BackColor = System.Drawing.Color.White;
            this.BN_LoadFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BN_LoadFile.Image = global::Matrix_Serial.Properties.Resources.LoadFileIcon;
            this.BN_LoadFile.Location = new System.Drawing.Point(384, 190);
            this.BN_LoadFile.Name = "BN_LoadFile";
            this.BN_LoadFile.Size = new System.Drawing.Size(65, 21);
            this.BN_LoadFile.TabIndex = 40;
            this.BN_LoadFile.TabStop = false;
            this.BN_LoadFile.Click += new System.EventHandler(this.BN_LoadFile_Click);
            // 
            // EDIDFilePath
            // 
            this.EDIDFilePath.BackColor = System.Drawing.Color.Gainsboro;
            this.EDIDFilePath.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.EDIDFilePath.Location = new System.Drawing.Point(90, 155);
            this.EDIDFilePath.Name = "EDIDFilePath";
            this.EDIDFilePath.ReadOnly = true;
            this.EDIDFilePath.Size = new System.Drawing.Size(359, 20);
            this.EDIDFilePath.TabIndex = 18;
            // 
            // DefaultEDID_L
            // 
            this.DefaultEDID_L.AutoSize = true;
            this.DefaultEDID_L.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DefaultEDID_L.ForeColor = System.Drawing.Color.Black;
            this.DefaultEDID_L.Location = new System.Drawing.Point(6, 25);
            this.DefaultEDID_L.Name = "DefaultEDID_L";
            this.DefaultEDID_L.Size = new System.Drawing.Size(93, 19);
            this.DefaultEDID_L.TabIndex = 1;
            this.DefaultEDID_L.Text = "From Default";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(478, 114);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 19);
            this.label2.TabIndex = 6;
            this.label2.Text = "To";
            // 
            // DefaultEDIDSel
            // 
            this.DefaultEDIDSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DefaultEDIDSel.FormattingEnabled = true;
            this.DefaultEDIDSel.Items.AddRange(new object[] {
            "1.Full-HD(1080p@60)-24bit 2D & 2ch",
            "2.Full-HD(1080p@60)-24bit 2D & 7.1ch",
            "3.Full-HD(1080p@60)-24bit 3D & 2ch",
            "4.Full-HD(1080p@60)-24bit 3D & 7.1ch",
            "5.HD(1080i@60)(720p@60)-24bit 2D & 2ch",
            "6.HD(1080i@60)(720p@60)-24bit 2D & 7.1ch",
            "7.Full-HD(1080p@60)-36bit 2D & 2ch",
            "8.Full-HD(1080p@60)-36bit 2D & 7.1ch",
            "9.Full-HD(1080p@60)-24bit 2D & 2ch & Dolby 5.1ch",
            "10.4k2k@30 2ch",
            "11.4k2k@30 7.1ch",
            "12.4K2K@30-3D-PCM2CH(2ch)",
            "13.4K2K@30-3D-BITSTR(7.1ch)",
            "14.4k2K@60-420-3D-PCM2CH(2ch)",
            "15.4K2K@60-420-3D-BITSTR(7.1ch)",
            "16.4K2K@60-3D-PCM2CH(2ch)",
            "17.4k2k@60-3D-BITSTR(7.1ch)"});
            this.DefaultEDIDSel.Location = new System.Drawing.Point(8, 48);
            this.DefaultEDIDSel.Name = "DefaultEDIDSel";
            this.DefaultEDIDSel.Size = new System.Drawing.Size(441, 27);
            this.DefaultEDIDSel.TabIndex = 5;
            this.DefaultEDIDSel.SelectionChangeCommitted += new System.EventHandler(this.DefaultEDIDSel_SelectionChangeCommitted);
            // 
            // DefaultSrcSel
            // 
            this.DefaultSrcSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DefaultSrcSel.FormattingEnabled = true;
            this.DefaultSrcSel.Items.AddRange(new object[] {
            "Input1",
            "Input2",
            "Input3",
            "Input4",
            "All"});
            this.DefaultSrcSel.Location = new System.Drawing.Point(511, 110);
            this.DefaultSrcSel.Name = "DefaultSrcSel";
            this.DefaultSrcSel.Size = new System.Drawing.Size(146, 27);
            this.DefaultSrcSel.TabIndex = 7;
            // 
            // EDIDFile_L
            // 
            this.EDIDFile_L.AutoSize = true;
            this.EDIDFile_L.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EDIDFile_L.ForeColor = System.Drawing.Color.Black;
            this.EDIDFile_L.Location = new System.Drawing.Point(9, 155);
            this.EDIDFile_L.Name = "EDIDFile_L";
            this.EDIDFile_L.Size = new System.Drawing.Size(78, 19);
            this.EDIDFile_L.TabIndex = 13;
            this.EDIDFile_L.Text = "File Name:";
            // 
            // DisplayEDID_L
            // 
            this.DisplayEDID_L.AutoSize = true;
            this.DisplayEDID_L.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DisplayEDID_L.ForeColor = System.Drawing.Color.Black;
            this.DisplayEDID_L.Location = new System.Drawing.Point(8, 84);
            this.DisplayEDID_L.Name = "DisplayEDID_L";
            this.DisplayEDID_L.Size = new System.Drawing.Size(93, 19);
            this.DisplayEDID_L.TabIndex = 8;
            this.DisplayEDID_L.Text = "From Display";
            // 
            // DisplayEDIDSel
            // 
            this.DisplayEDIDSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DisplayEDIDSel.FormattingEnabled = true;
            this.DisplayEDIDSel.Items.AddRange(new object[] {
            "1.Output HDBT1",
            "2.Output HDBT2",
            "3.Output HDBT3",
            "4.Output HDBT4"});
            this.DisplayEDIDSel.Location = new System.Drawing.Point(8, 110);
            this.DisplayEDIDSel.Name = "DisplayEDIDSel";
            this.DisplayEDIDSel.Size = new System.Drawing.Size(441, 27);
            this.DisplayEDIDSel.TabIndex = 11;
            this.DisplayEDIDSel.SelectionChangeCommitted += new System.EventHandler(this.DisplayEDIDSel_SelectionChangeCommitted);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Black;
            this.tabPage1.Controls.Add(this.G_RecallMap);
            this.tabPage1.Controls.Add(this.Routing_IO);
            this.tabPage1.Controls.Add(this.G_SaveMap);
            this.tabPage1.Controls.Add(this.LED4);
            this.tabPage1.Controls.Add(this.LED1);
            this.tabPage1.Controls.Add(this.LED2);
            this.tabPage1.Controls.Add(this.LED3);
            this.tabPage1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage1.ImageKey = "(none)";
            this.tabPage1.Location = new System.Drawing.Point(4, 28);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(723, 439);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Mapping";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // G_RecallMap
            // 
            this.G_RecallMap.BackColor = System.Drawing.Color.White;
            this.G_RecallMap.Controls.Add(this.RecallMapSel);
            this.G_RecallMap.Controls.Add(this.CM_from);
            this.G_RecallMap.Controls.Add(this.CM_BN);
            this.G_RecallMap.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.G_RecallMap.ForeColor = System.Drawing.Color.Black;
            this.G_RecallMap.Location = new System.Drawing.Point(393, 14);
            this.G_RecallMap.Name = "G_RecallMap";
            this.G_RecallMap.Size = new System.Drawing.Size(278, 175);
            this.G_RecallMap.TabIndex = 25;
            this.G_RecallMap.TabStop = false;
            this.G_RecallMap.Text = "Recall Mapping";
            // 
            // RecallMapSel
            // 
            this.RecallMapSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RecallMapSel.FormattingEnabled = true;
            this.RecallMapSel.Items.AddRange(new object[] {
            "Mapping 1",
            "Mapping 2",
            "Mapping 3",
            "Mapping 4",
            "Mapping 5",
            "Mapping 6",
            "Mapping 7",
            "Mapping 8"});
            this.RecallMapSel.Location = new System.Drawing.Point(62, 52);
            this.RecallMapSel.Name = "RecallMapSel";
            this.RecallMapSel.Size = new System.Drawing.Size(189, 27);
            this.RecallMapSel.TabIndex = 26;
            // 
            // CM_from
            // 
            this.CM_from.AutoSize = true;
            this.CM_from.BackColor = System.Drawing.Color.White;
            this.CM_from.Location = new System.Drawing.Point(21, 54);
            this.CM_from.Name = "CM_from";
            this.CM_from.Size = new System.Drawing.Size(41, 19);
            this.CM_from.TabIndex = 24;
            this.CM_from.Text = "From";
            // 
            // CM_BN
            // 
            this.CM_BN.BackColor = System.Drawing.Color.White;
            this.CM_BN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CM_BN.Image = global::Matrix_Serial.Properties.Resources.CallIcon;
            this.CM_BN.Location = new System.Drawing.Point(186, 96);
            this.CM_BN.Name = "CM_BN";
            this.CM_BN.Size = new System.Drawing.Size(65, 21);
            this.CM_BN.TabIndex = 23;
            this.CM_BN.TabStop = false;
            this.CM_BN.Click += new System.EventHandler(this.CM_BN_Click);
            this.CM_BN.MouseEnter += new System.EventHandler(this.CM_BN_MouseEnter);
            this.CM_BN.MouseLeave += new System.EventHandler(this.CM_BN_MouseLeave);
            // 
            // Routing_IO
            // 
            this.Routing_IO.BackColor = System.Drawing.Color.Transparent;
            this.Routing_IO.Controls.Add(this.pictureBox_ARC);
            this.Routing_IO.Controls.Add(this.PB_ARC8);
            this.Routing_IO.Controls.Add(this.PB_ARC7);
            this.Routing_IO.Controls.Add(this.PB_ARC6);
            this.Routing_IO.Controls.Add(this.PB_ARC5);
            this.Routing_IO.Controls.Add(this.PB_ARC4);
            this.Routing_IO.Controls.Add(this.PB_ARC3);
            this.Routing_IO.Controls.Add(this.PB_ARC2);
            this.Routing_IO.Controls.Add(this.PB_ARC1);
            this.Routing_IO.Controls.Add(this.SrcSel8);
            this.Routing_IO.Controls.Add(this.SrcSelAll);
            this.Routing_IO.Controls.Add(this.OutputSel8);
            this.Routing_IO.Controls.Add(this.SelectAll);
            this.Routing_IO.Controls.Add(this.SrcSel4);
            this.Routing_IO.Controls.Add(this.OutputSel4);
            this.Routing_IO.Controls.Add(this.SrcSel7);
            this.Routing_IO.Controls.Add(this.SrcSel3);
            this.Routing_IO.Controls.Add(this.OutputSel3);
            this.Routing_IO.Controls.Add(this.OutputSel7);
            this.Routing_IO.Controls.Add(this.SrcSel2);
            this.Routing_IO.Controls.Add(this.OutputSel2);
            this.Routing_IO.Controls.Add(this.SrcSel6);
            this.Routing_IO.Controls.Add(this.SrcSel1);
            this.Routing_IO.Controls.Add(this.OutputSel1);
            this.Routing_IO.Controls.Add(this.OutputSel6);
            this.Routing_IO.Controls.Add(this.SrcSel5);
            this.Routing_IO.Controls.Add(this.OutputSel5);
            this.Routing_IO.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Routing_IO.ForeColor = System.Drawing.Color.Black;
            this.Routing_IO.Location = new System.Drawing.Point(22, 14);
            this.Routing_IO.Name = "Routing_IO";
            this.Routing_IO.Size = new System.Drawing.Size(352, 371);
            this.Routing_IO.TabIndex = 0;
            this.Routing_IO.TabStop = false;
            this.Routing_IO.Text = "I/O Mapping";
            // 
            // SrcSel8
            // 
            this.SrcSel8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SrcSel8.FormattingEnabled = true;
            this.SrcSel8.Items.AddRange(new object[] {
            "Input1",
            "Input2",
            "Input3",
            "Input4",
            "Mute"});
            this.SrcSel8.Location = new System.Drawing.Point(124, 285);
            this.SrcSel8.Name = "SrcSel8";
            this.SrcSel8.Size = new System.Drawing.Size(154, 27);
            this.SrcSel8.TabIndex = 13;
            this.SrcSel8.DropDown += new System.EventHandler(this.SrcSel_DropDown);
            this.SrcSel8.SelectionChangeCommitted += new System.EventHandler(this.SrcSelectionChangeCommitted);
            this.SrcSel8.DropDownClosed += new System.EventHandler(this.SrcSel_DropDownClosed);
            // 
            // SrcSelAll
            // 
            this.SrcSelAll.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SrcSelAll.FormattingEnabled = true;
            this.SrcSelAll.Items.AddRange(new object[] {
            "Input1",
            "Input2",
            "Input3",
            "Input4",
            "Mute",
            "None"});
            this.SrcSelAll.Location = new System.Drawing.Point(124, 318);
            this.SrcSelAll.Name = "SrcSelAll";
            this.SrcSelAll.Size = new System.Drawing.Size(154, 27);
            this.SrcSelAll.TabIndex = 5;
            this.SrcSelAll.DropDown += new System.EventHandler(this.SrcSel_DropDown);
            this.SrcSelAll.SelectionChangeCommitted += new System.EventHandler(this.SrcSelectionChangeCommitted);
            this.SrcSelAll.DropDownClosed += new System.EventHandler(this.SrcSel_DropDownClosed);
            // 
            // OutputSel8
            // 
            this.OutputSel8.AutoSize = true;
            this.OutputSel8.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OutputSel8.ForeColor = System.Drawing.Color.Black;
            this.OutputSel8.Location = new System.Drawing.Point(29, 285);
            this.OutputSel8.Name = "OutputSel8";
            this.OutputSel8.Size = new System.Drawing.Size(67, 19);
            this.OutputSel8.TabIndex = 11;
            this.OutputSel8.Text = "Output8";
            // 
            // SelectAll
            // 
            this.SelectAll.AutoSize = true;
            this.SelectAll.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectAll.ForeColor = System.Drawing.Color.Black;
            this.SelectAll.Location = new System.Drawing.Point(29, 318);
            this.SelectAll.Name = "SelectAll";
            this.SelectAll.Size = new System.Drawing.Size(87, 19);
            this.SelectAll.TabIndex = 4;
            this.SelectAll.Text = "All Outputs";
            // 
            // SrcSel4
            // 
            this.SrcSel4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SrcSel4.FormattingEnabled = true;
            this.SrcSel4.Items.AddRange(new object[] {
            "Input1",
            "Input2",
            "Input3",
            "Input4",
            "Mute"});
            this.SrcSel4.Location = new System.Drawing.Point(124, 150);
            this.SrcSel4.Name = "SrcSel4";
            this.SrcSel4.Size = new System.Drawing.Size(154, 27);
            this.SrcSel4.TabIndex = 4;
            this.SrcSel4.DropDown += new System.EventHandler(this.SrcSel_DropDown);
            this.SrcSel4.SelectionChangeCommitted += new System.EventHandler(this.SrcSelectionChangeCommitted);
            this.SrcSel4.DropDownClosed += new System.EventHandler(this.SrcSel_DropDownClosed);
            // 
            // OutputSel4
            // 
            this.OutputSel4.AutoSize = true;
            this.OutputSel4.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OutputSel4.ForeColor = System.Drawing.Color.Black;
            this.OutputSel4.Location = new System.Drawing.Point(29, 150);
            this.OutputSel4.Name = "OutputSel4";
            this.OutputSel4.Size = new System.Drawing.Size(67, 19);
            this.OutputSel4.TabIndex = 3;
            this.OutputSel4.Text = "Output4";
            // 
            // SrcSel7
            // 
            this.SrcSel7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SrcSel7.FormattingEnabled = true;
            this.SrcSel7.Items.AddRange(new object[] {
            "Input1",
            "Input2",
            "Input3",
            "Input4",
            "Mute"});
            this.SrcSel7.Location = new System.Drawing.Point(124, 251);
            this.SrcSel7.Name = "SrcSel7";
            this.SrcSel7.Size = new System.Drawing.Size(154, 27);
            this.SrcSel7.TabIndex = 12;
            this.SrcSel7.DropDown += new System.EventHandler(this.SrcSel_DropDown);
            this.SrcSel7.SelectionChangeCommitted += new System.EventHandler(this.SrcSelectionChangeCommitted);
            this.SrcSel7.DropDownClosed += new System.EventHandler(this.SrcSel_DropDownClosed);
            // 
            // SrcSel3
            // 
            this.SrcSel3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SrcSel3.FormattingEnabled = true;
            this.SrcSel3.Items.AddRange(new object[] {
            "Input1",
            "Input2",
            "Input3",
            "Input4",
            "Mute"});
            this.SrcSel3.Location = new System.Drawing.Point(124, 116);
            this.SrcSel3.Name = "SrcSel3";
            this.SrcSel3.Size = new System.Drawing.Size(154, 27);
            this.SrcSel3.TabIndex = 3;
            this.SrcSel3.DropDown += new System.EventHandler(this.SrcSel_DropDown);
            this.SrcSel3.SelectionChangeCommitted += new System.EventHandler(this.SrcSelectionChangeCommitted);
            this.SrcSel3.DropDownClosed += new System.EventHandler(this.SrcSel_DropDownClosed);
            // 
            // OutputSel3
            // 
            this.OutputSel3.AutoSize = true;
            this.OutputSel3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OutputSel3.ForeColor = System.Drawing.Color.Black;
            this.OutputSel3.Location = new System.Drawing.Point(29, 116);
            this.OutputSel3.Name = "OutputSel3";
            this.OutputSel3.Size = new System.Drawing.Size(67, 19);
            this.OutputSel3.TabIndex = 2;
            this.OutputSel3.Text = "Output3";
            // 
            // OutputSel7
            // 
            this.OutputSel7.AutoSize = true;
            this.OutputSel7.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OutputSel7.ForeColor = System.Drawing.Color.Black;
            this.OutputSel7.Location = new System.Drawing.Point(29, 251);
            this.OutputSel7.Name = "OutputSel7";
            this.OutputSel7.Size = new System.Drawing.Size(67, 19);
            this.OutputSel7.TabIndex = 9;
            this.OutputSel7.Text = "Output7";
            // 
            // SrcSel2
            // 
            this.SrcSel2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SrcSel2.FormattingEnabled = true;
            this.SrcSel2.Items.AddRange(new object[] {
            "Input1",
            "Input2",
            "Input3",
            "Input4",
            "Mute"});
            this.SrcSel2.Location = new System.Drawing.Point(124, 82);
            this.SrcSel2.Name = "SrcSel2";
            this.SrcSel2.Size = new System.Drawing.Size(154, 27);
            this.SrcSel2.TabIndex = 2;
            this.SrcSel2.DropDown += new System.EventHandler(this.SrcSel_DropDown);
            this.SrcSel2.SelectionChangeCommitted += new System.EventHandler(this.SrcSelectionChangeCommitted);
            this.SrcSel2.DropDownClosed += new System.EventHandler(this.SrcSel_DropDownClosed);
            // 
            // OutputSel2
            // 
            this.OutputSel2.AutoSize = true;
            this.OutputSel2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OutputSel2.ForeColor = System.Drawing.Color.Black;
            this.OutputSel2.Location = new System.Drawing.Point(29, 82);
            this.OutputSel2.Name = "OutputSel2";
            this.OutputSel2.Size = new System.Drawing.Size(67, 19);
            this.OutputSel2.TabIndex = 1;
            this.OutputSel2.Text = "Output2";
            // 
            // SrcSel6
            // 
            this.SrcSel6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SrcSel6.FormattingEnabled = true;
            this.SrcSel6.Items.AddRange(new object[] {
            "Input1",
            "Input2",
            "Input3",
            "Input4",
            "Mute"});
            this.SrcSel6.Location = new System.Drawing.Point(124, 217);
            this.SrcSel6.Name = "SrcSel6";
            this.SrcSel6.Size = new System.Drawing.Size(154, 27);
            this.SrcSel6.TabIndex = 10;
            this.SrcSel6.DropDown += new System.EventHandler(this.SrcSel_DropDown);
            this.SrcSel6.SelectionChangeCommitted += new System.EventHandler(this.SrcSelectionChangeCommitted);
            this.SrcSel6.DropDownClosed += new System.EventHandler(this.SrcSel_DropDownClosed);
            // 
            // SrcSel1
            // 
            this.SrcSel1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SrcSel1.FormattingEnabled = true;
            this.SrcSel1.Items.AddRange(new object[] {
            "Input1",
            "Input2",
            "Input3",
            "Input4",
            "Mute"});
            this.SrcSel1.Location = new System.Drawing.Point(124, 48);
            this.SrcSel1.Name = "SrcSel1";
            this.SrcSel1.Size = new System.Drawing.Size(154, 27);
            this.SrcSel1.TabIndex = 1;
            this.SrcSel1.DropDown += new System.EventHandler(this.SrcSel_DropDown);
            this.SrcSel1.SelectionChangeCommitted += new System.EventHandler(this.SrcSelectionChangeCommitted);
            this.SrcSel1.DropDownClosed += new System.EventHandler(this.SrcSel_DropDownClosed);
            // 
            // OutputSel1
            // 
            this.OutputSel1.AutoSize = true;
            this.OutputSel1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OutputSel1.ForeColor = System.Drawing.Color.Black;
            this.OutputSel1.Location = new System.Drawing.Point(29, 48);
            this.OutputSel1.Name = "OutputSel1";
            this.OutputSel1.Size = new System.Drawing.Size(67, 19);
            this.OutputSel1.TabIndex = 0;
            this.OutputSel1.Text = "Output1";
            // 
            // OutputSel6
            // 
            this.OutputSel6.AutoSize = true;
            this.OutputSel6.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OutputSel6.ForeColor = System.Drawing.Color.Black;
            this.OutputSel6.Location = new System.Drawing.Point(29, 217);
            this.OutputSel6.Name = "OutputSel6";
            this.OutputSel6.Size = new System.Drawing.Size(67, 19);
            this.OutputSel6.TabIndex = 7;
            this.OutputSel6.Text = "Output6";
            // 
            // SrcSel5
            // 
            this.SrcSel5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SrcSel5.FormattingEnabled = true;
            this.SrcSel5.Items.AddRange(new object[] {
            "Input1",
            "Input2",
            "Input3",
            "Input4",
            "Mute"});
            this.SrcSel5.Location = new System.Drawing.Point(124, 183);
            this.SrcSel5.Name = "SrcSel5";
            this.SrcSel5.Size = new System.Drawing.Size(154, 27);
            this.SrcSel5.TabIndex = 8;
            this.SrcSel5.DropDown += new System.EventHandler(this.SrcSel_DropDown);
            this.SrcSel5.SelectionChangeCommitted += new System.EventHandler(this.SrcSelectionChangeCommitted);
            this.SrcSel5.DropDownClosed += new System.EventHandler(this.SrcSel_DropDownClosed);
            // 
            // OutputSel5
            // 
            this.OutputSel5.AutoSize = true;
            this.OutputSel5.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OutputSel5.ForeColor = System.Drawing.Color.Black;
            this.OutputSel5.Location = new System.Drawing.Point(29, 183);
            this.OutputSel5.Name = "OutputSel5";
            this.OutputSel5.Size = new System.Drawing.Size(67, 19);
            this.OutputSel5.TabIndex = 6;
            this.OutputSel5.Text = "Output5";
            // 
            // G_SaveMap
            // 
            this.G_SaveMap.BackColor = System.Drawing.Color.White;
            this.G_SaveMap.Controls.Add(this.CM_To);
            this.G_SaveMap.Controls.Add(this.SaveMapSel);
            this.G_SaveMap.Controls.Add(this.SM_BN);
            this.G_SaveMap.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.G_SaveMap.ForeColor = System.Drawing.Color.Black;
            this.G_SaveMap.Location = new System.Drawing.Point(393, 210);
            this.G_SaveMap.Name = "G_SaveMap";
            this.G_SaveMap.Size = new System.Drawing.Size(278, 175);
            this.G_SaveMap.TabIndex = 2;
            this.G_SaveMap.TabStop = false;
            this.G_SaveMap.Text = "Save Mapping";
            // 
            // CM_To
            // 
            this.CM_To.AutoSize = true;
            this.CM_To.BackColor = System.Drawing.Color.White;
            this.CM_To.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CM_To.Location = new System.Drawing.Point(32, 56);
            this.CM_To.Name = "CM_To";
            this.CM_To.Size = new System.Drawing.Size(24, 19);
            this.CM_To.TabIndex = 0;
            this.CM_To.Text = "To";
            // 
            // SaveMapSel
            // 
            this.SaveMapSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SaveMapSel.FormattingEnabled = true;
            this.SaveMapSel.Items.AddRange(new object[] {
            "Mapping 1",
            "Mapping 2",
            "Mapping 3",
            "Mapping 4",
            "Mapping 5",
            "Mapping 6",
            "Mapping 7",
            "Mapping 8"});
            this.SaveMapSel.Location = new System.Drawing.Point(62, 52);
            this.SaveMapSel.Name = "SaveMapSel";
            this.SaveMapSel.Size = new System.Drawing.Size(189, 27);
            this.SaveMapSel.TabIndex = 3;
            // 
            // SM_BN
            // 
            this.SM_BN.BackColor = System.Drawing.Color.White;
            this.SM_BN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SM_BN.Image = global::Matrix_Serial.Properties.Resources.BNSave;
            this.SM_BN.Location = new System.Drawing.Point(186, 95);
            this.SM_BN.Name = "SM_BN";
            this.SM_BN.Size = new System.Drawing.Size(65, 21);
            this.SM_BN.TabIndex = 22;
            this.SM_BN.TabStop = false;
            this.SM_BN.Click += new System.EventHandler(this.SM_BN_Click);
            this.SM_BN.MouseEnter += new System.EventHandler(this.SM_BN_MouseEnter);
            this.SM_BN.MouseLeave += new System.EventHandler(this.SM_BN_MouseLeave);
            // 
            // LED4
            // 
            this.LED4.BackColor = System.Drawing.Color.Transparent;
            this.LED4.Image = global::Matrix_Serial.Properties.Resources.Red_LED;
            this.LED4.Location = new System.Drawing.Point(294, 391);
            this.LED4.Name = "LED4";
            this.LED4.Size = new System.Drawing.Size(34, 34);
            this.LED4.TabIndex = 11;
            this.LED4.TabStop = false;
            this.LED4.Visible = false;
            // 
            // LED1
            // 
            this.LED1.BackColor = System.Drawing.Color.Transparent;
            this.LED1.Image = global::Matrix_Serial.Properties.Resources.Red_LED;
            this.LED1.Location = new System.Drawing.Point(60, 391);
            this.LED1.Name = "LED1";
            this.LED1.Size = new System.Drawing.Size(34, 34);
            this.LED1.TabIndex = 8;
            this.LED1.TabStop = false;
            this.LED1.Visible = false;
            // 
            // LED2
            // 
            this.LED2.BackColor = System.Drawing.Color.Transparent;
            this.LED2.Image = global::Matrix_Serial.Properties.Resources.Red_LED;
            this.LED2.Location = new System.Drawing.Point(138, 391);
            this.LED2.Name = "LED2";
            this.LED2.Size = new System.Drawing.Size(34, 34);
            this.LED2.TabIndex = 9;
            this.LED2.TabStop = false;
            this.LED2.Visible = false;
            // 
            // LED3
            // 
            this.LED3.BackColor = System.Drawing.Color.Transparent;
            this.LED3.Image = global::Matrix_Serial.Properties.Resources.Red_LED;
            this.LED3.Location = new System.Drawing.Point(216, 391);
            this.LED3.Name = "LED3";
            this.LED3.Size = new System.Drawing.Size(34, 34);
            this.LED3.TabIndex = 10;
            this.LED3.TabStop = false;
            this.LED3.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(37, 71);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(731, 471);
            this.tabControl1.TabIndex = 9;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // FW_FrontPanel
            // 
            this.FW_FrontPanel.BackColor = System.Drawing.Color.Transparent;
            this.FW_FrontPanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FW_FrontPanel.Image = global::Matrix_Serial.Properties.Resources.FPIcon;
            this.FW_FrontPanel.Location = new System.Drawing.Point(144, 545);
            this.FW_FrontPanel.Name = "FW_FrontPanel";
            this.FW_FrontPanel.Size = new System.Drawing.Size(23, 46);
            this.FW_FrontPanel.TabIndex = 27;
            this.FW_FrontPanel.TabStop = false;
            this.FW_FrontPanel.Visible = false;
            // 
            // FW_EP
            // 
            this.FW_EP.BackColor = System.Drawing.Color.Transparent;
            this.FW_EP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FW_EP.Image = global::Matrix_Serial.Properties.Resources.ChipEP;
            this.FW_EP.Location = new System.Drawing.Point(109, 548);
            this.FW_EP.Name = "FW_EP";
            this.FW_EP.Size = new System.Drawing.Size(24, 42);
            this.FW_EP.TabIndex = 31;
            this.FW_EP.TabStop = false;
            this.FW_EP.Visible = false;
            // 
            // PowerLed
            // 
            this.PowerLed.BackColor = System.Drawing.SystemColors.Control;
            this.PowerLed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PowerLed.Image = global::Matrix_Serial.Properties.Resources.poweroff;
            this.PowerLed.Location = new System.Drawing.Point(39, 12);
            this.PowerLed.Name = "PowerLed";
            this.PowerLed.Size = new System.Drawing.Size(50, 51);
            this.PowerLed.TabIndex = 13;
            this.PowerLed.TabStop = false;
            this.PowerLed.Click += new System.EventHandler(this.PowerLed_Click);
            this.PowerLed.MouseEnter += new System.EventHandler(this.PowerLed_MouseEnter);
            this.PowerLed.MouseLeave += new System.EventHandler(this.PowerLed_MouseLeave);
            // 
            // FW_MainBoard
            // 
            this.FW_MainBoard.BackColor = System.Drawing.Color.Transparent;
            this.FW_MainBoard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FW_MainBoard.Image = global::Matrix_Serial.Properties.Resources.MBIcon;
            this.FW_MainBoard.Location = new System.Drawing.Point(192, 555);
            this.FW_MainBoard.Name = "FW_MainBoard";
            this.FW_MainBoard.Size = new System.Drawing.Size(28, 23);
            this.FW_MainBoard.TabIndex = 25;
            this.FW_MainBoard.TabStop = false;
            this.FW_MainBoard.Visible = false;
            // 
            // RS232
            // 
            this.RS232.AccessibleDescription = "";
            this.RS232.BackColor = System.Drawing.Color.Transparent;
            this.RS232.Cursor = System.Windows.Forms.Cursors.Hand;
            this.RS232.Image = global::Matrix_Serial.Properties.Resources.RS;
            this.RS232.Location = new System.Drawing.Point(101, 12);
            this.RS232.Name = "RS232";
            this.RS232.Size = new System.Drawing.Size(50, 51);
            this.RS232.TabIndex = 11;
            this.RS232.TabStop = false;
            this.RS232.Click += new System.EventHandler(this.RS_RJ);
            // 
            // FW_DB
            // 
            this.FW_DB.BackColor = System.Drawing.Color.Transparent;
            this.FW_DB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FW_DB.Image = global::Matrix_Serial.Properties.Resources.DBIcon;
            this.FW_DB.Location = new System.Drawing.Point(63, 549);
            this.FW_DB.Name = "FW_DB";
            this.FW_DB.Size = new System.Drawing.Size(22, 42);
            this.FW_DB.TabIndex = 29;
            this.FW_DB.TabStop = false;
            this.FW_DB.Visible = false;
            // 
            // FW_Valens
            // 
            this.FW_Valens.BackColor = System.Drawing.Color.Transparent;
            this.FW_Valens.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FW_Valens.Image = global::Matrix_Serial.Properties.Resources.Valens;
            this.FW_Valens.Location = new System.Drawing.Point(37, 548);
            this.FW_Valens.Name = "FW_Valens";
            this.FW_Valens.Size = new System.Drawing.Size(22, 42);
            this.FW_Valens.TabIndex = 30;
            this.FW_Valens.TabStop = false;
            this.FW_Valens.Visible = false;
            // 
            // Net
            // 
            this.Net.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Net.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Net.Image = global::Matrix_Serial.Properties.Resources.RJ;
            this.Net.Location = new System.Drawing.Point(163, 12);
            this.Net.Name = "Net";
            this.Net.Size = new System.Drawing.Size(50, 51);
            this.Net.TabIndex = 12;
            this.Net.TabStop = false;
            this.Net.Click += new System.EventHandler(this.RS_RJ);
            // 
            // FW_Ethernet
            // 
            this.FW_Ethernet.BackColor = System.Drawing.Color.Transparent;
            this.FW_Ethernet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FW_Ethernet.Image = global::Matrix_Serial.Properties.Resources.Web;
            this.FW_Ethernet.Location = new System.Drawing.Point(12, 548);
            this.FW_Ethernet.Name = "FW_Ethernet";
            this.FW_Ethernet.Size = new System.Drawing.Size(22, 42);
            this.FW_Ethernet.TabIndex = 23;
            this.FW_Ethernet.TabStop = false;
            this.FW_Ethernet.Visible = false;
            // 
            // BN_FW_M4
            // 
            this.BN_FW_M4.BackColor = System.Drawing.Color.Transparent;
            this.BN_FW_M4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BN_FW_M4.Font = new System.Drawing.Font("Calibri", 12F);
            this.BN_FW_M4.ForeColor = System.Drawing.Color.White;
            this.BN_FW_M4.Image = global::Matrix_Serial.Properties.Resources.tool;
            this.BN_FW_M4.Location = new System.Drawing.Point(126, 39);
            this.BN_FW_M4.Name = "BN_FW_M4";
            this.BN_FW_M4.Size = new System.Drawing.Size(63, 60);
            this.BN_FW_M4.TabIndex = 40;
            this.BN_FW_M4.UseVisualStyleBackColor = false;
            this.BN_FW_M4.Click += new System.EventHandler(this.BN_FW_M4_Click);
            // 
            // pictureBox_ARC
            // 
            this.pictureBox_ARC.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_ARC.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBox_ARC.Image = global::Matrix_Serial.Properties.Resources.ARC_enable;
            this.pictureBox_ARC.Location = new System.Drawing.Point(287, 18);
            this.pictureBox_ARC.Name = "pictureBox_ARC";
            this.pictureBox_ARC.Size = new System.Drawing.Size(31, 28);
            this.pictureBox_ARC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_ARC.TabIndex = 58;
            this.pictureBox_ARC.TabStop = false;
            this.PW_toolTip.SetToolTip(this.pictureBox_ARC, "ARC1 enable/disable");
            // 
            // Matrix
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(806, 604);
            this.Controls.Add(this.FW_FrontPanel);
            this.Controls.Add(this.FW_EP);
            this.Controls.Add(this.PowerLed);
            this.Controls.Add(this.FW_MainBoard);
            this.Controls.Add(this.RS232);
            this.Controls.Add(this.FW_DB);
            this.Controls.Add(this.FW_Valens);
            this.Controls.Add(this.PB_audioAll);
            this.Controls.Add(this.Net);
            this.Controls.Add(this.Status_T);
            this.Controls.Add(this.PB_audio8);
            this.Controls.Add(this.ConnectStatus);
            this.Controls.Add(this.PB_audio7);
            this.Controls.Add(this.CmdFeedback);
            this.Controls.Add(this.FW_Ethernet);
            this.Controls.Add(this.PB_audio6);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.ComSel);
            this.Controls.Add(this.PB_audio5);
            this.Controls.Add(this.PB_audio1);
            this.Controls.Add(this.PB_audio2);
            this.Controls.Add(this.PB_audio4);
            this.Controls.Add(this.PB_audio3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Matrix";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Matrix Manager";
            this.Load += new System.EventHandler(this.Matrix_Load);
            this.SrcMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PB_ARC1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_audioAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_audio8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_audio7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_audio6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_audio5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_audio4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_audio3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_audio2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_audio1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_ARC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_ARC3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_ARC4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_ARC5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_ARC6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_ARC7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_ARC8)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.G_FR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.VR_Info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reset)).EndInit();
            this.groupBox_FW.ResumeLayout(false);
            this.groupBox_FW.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BN_FW_365_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BN_FW_EPA6_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BN_FW_EPTX_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BN_FW_EPRX_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BN_FW_M4_1)).EndInit();
            this.G_Cloud.ResumeLayout(false);
            this.G_Cloud.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BN_Read_MAC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BN_ResetCloud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GET_AssCode)).EndInit();
            this.Ethernet_L.ResumeLayout(false);
            this.Ethernet_L.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BN_Write_IP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BN_Read_IP)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.Map_G.ResumeLayout(false);
            this.Map_G.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Save_Map)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Read_Map)).EndInit();
            this.IO_G.ResumeLayout(false);
            this.IO_G.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Save_IO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Read_IO)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.G_ViewEDID.ResumeLayout(false);
            this.ViewEDID_panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ViewEDID)).EndInit();
            this.LearnEDID_G.ResumeLayout(false);
            this.LearnEDID_G.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BN_Auto_EDID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BN_EDID_Learn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BN_LoadFile)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.G_RecallMap.ResumeLayout(false);
            this.G_RecallMap.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CM_BN)).EndInit();
            this.Routing_IO.ResumeLayout(false);
            this.Routing_IO.PerformLayout();
            this.G_SaveMap.ResumeLayout(false);
            this.G_SaveMap.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SM_BN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LED4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LED1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LED2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LED3)).EndInit();
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FW_FrontPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FW_EP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowerLed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FW_MainBoard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RS232)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FW_DB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FW_Valens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Net)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FW_Ethernet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ARC)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
