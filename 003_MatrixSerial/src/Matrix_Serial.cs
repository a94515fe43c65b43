using System;
using System.Security.Permissions;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.Threading;
using System.IO;
using System.Net.Sockets;
using System.Collections.Generic;
using FirmwareUpdateLib;
using ConnectorTool;

namespace Matrix_Serial
{
    public partial class Matrix : System.Windows.Forms.Form
    {
        ConnectorTool.SerialConnector C_Port;
        ConnectorTool.Netconnector EthernetCtl;

        public Socket m_Winsock = null;
        public bool m_Abort;

        const string softVersion = "Software version: SW_1.1";
        object[] Group_Port;

        public int DeviceType;

        private bool[] audio_mute = new bool[9];
        private bool[] ARC_enable = new bool[8];

        private bool RS232_Net = true;

        private byte[] OutputChannel = new byte[8] { 1, 1, 1, 1, 1, 1, 1, 1 };
        private byte[] InputSrc = new byte[8] { 0, 0, 0, 0, 0, 0, 0, 0 };

        private ComboBox[] GroupSrcComboBox;
        private PictureBox[] GroupPictureBox;
        private PictureBox[] GroupPictureBoxARC;

        private bool DeviceOn;
        private bool ConnectModeChange;
        private bool Connect_Detect = true;
        private byte ConnectCnt;
        private byte ConnectFailCnt;

        public bool IsBusy;
        public bool IsDropDown;
        public bool IsAudioEnter;
        public bool AckIsOk;

        public bool PowerFlag;
        public bool PowerStatusChange;

        public bool ConnectUpdateFlag;

        public byte[] ConnectIP_Byte = new byte[4] { 192, 168, 1, 111 };
        public string ConnectIP = "192.168.1.111";

        private string EDIDFileName = "";

        private string[] m_InputName = new string[8] {"Input1", "Input2", "Input3", "Input4",
                                                      "Input5", "Input6", "Input7", "Input8" };
        private string[] m_OutputName = new string[8] {"Output1", "Output2", "Output3", "Output4",
                                                       "Output5", "Output6", "Output7", "Output8" };

        private int MaxInput = 4;
        private int EDID_MaxInput = 4;
        private int EDID_MaxOutput = 8;
        private byte MuteIndex = 4;

        public byte EportOpenStatus;

        private byte[] data;
        private bool FW_UP_Flag;
        public string NetFileName;
        public string NetFileLen;
        public string Net_FW_IP;
        public int Net_FW_Port;
        public byte[] m_pBuf;
        public int m_Len;

        private System.ComponentModel.IContainer components;
        private System.IO.Ports.SerialPort m_ConnectPort;
        private System.Windows.Forms.ComboBox ComSel;
        private System.Windows.Forms.Label ConnectStatus;
        private System.Windows.Forms.Timer thread_Connect;
        private System.Windows.Forms.ContextMenuStrip SrcMenu;
        private System.Windows.Forms.ToolStripMenuItem Src1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Src2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem src3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem src4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem muteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mapping6ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mapping7ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mapping8ToolStripMenuItem;
        private System.Windows.Forms.Label CmdFeedback;
        private System.Windows.Forms.Label Status_T;
        private System.Windows.Forms.Timer ClearInfo;
        private System.Windows.Forms.OpenFileDialog openEDIDFile;
        private System.Windows.Forms.PictureBox FW_Ethernet;
        private System.Windows.Forms.PictureBox FW_MainBoard;
        private System.Windows.Forms.PictureBox RS232;
        private System.Windows.Forms.PictureBox Net;
        private System.Windows.Forms.PictureBox FW_FrontPanel;
        private System.Windows.Forms.PictureBox FW_DB;
        private System.Windows.Forms.PictureBox PowerLed;
        private System.Windows.Forms.PictureBox FW_Valens;
        private System.ComponentModel.BackgroundWorker BW_Connect;
        private System.Windows.Forms.ToolTip PW_toolTip;
        private System.Windows.Forms.PictureBox FW_EP;
        private System.Windows.Forms.OpenFileDialog OpenFWFile;
        private System.Windows.Forms.Timer ComPort_timer;
        private System.Windows.Forms.Button BN_FW_M4;
        private System.Windows.Forms.Button BN_FW_Abort;
        private System.Windows.Forms.Label FW_USB_Text;
        private System.Windows.Forms.Button BN_FW_USB;
        private System.Windows.Forms.Label FW_Net_Text;
        private System.Windows.Forms.Button NetLoadfile;
        private System.Windows.Forms.TextBox NetFilePath_L;
        private System.Windows.Forms.Button BN_FW_NET;
        private System.Windows.Forms.Button button1;
        private IPAddressControlLib.IPAddressControl FW_IP;
        private System.Windows.Forms.Label FW_M4_label;
        private System.Windows.Forms.Label FW_IP_Text;
        private System.Windows.Forms.Button BN_FW_EPRX;
        private System.Windows.Forms.Label FW_Port_Text;
        private System.Windows.Forms.Label FW_EPRX_label;
        private System.Windows.Forms.TextBox FW_Port;
        private System.Windows.Forms.Button BN_FW_EPTX;
        private System.Windows.Forms.ProgressBar FW_ProgressBar;
        private System.Windows.Forms.Label FW_EPTX_label;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button BN_FW_EPA6;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label FW_EPA6_label;
        private System.Windows.Forms.Button BN_FW_365;
        private System.Windows.Forms.Label FW_365_label;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox_FW;
        private System.Windows.Forms.Label label_ep;
        private System.Windows.Forms.Label label_inputtx;
        private System.Windows.Forms.Label label_inputrx;
        private System.Windows.Forms.Label label_front;
        private System.Windows.Forms.Label label_main;
        private System.Windows.Forms.PictureBox BN_FW_365_1;
        private System.Windows.Forms.PictureBox BN_FW_EPA6_1;
        private System.Windows.Forms.PictureBox BN_FW_EPTX_1;
        private System.Windows.Forms.PictureBox BN_FW_EPRX_1;
        private System.Windows.Forms.PictureBox BN_FW_M4_1;
        private IPAddressControlLib.IPAddressControl DNS2;
        private System.Windows.Forms.Label DNS2_L;
        private System.Windows.Forms.GroupBox G_FR;
        private System.Windows.Forms.PictureBox VR_Info;
        private System.Windows.Forms.PictureBox Reset;
        private IPAddressControlLib.IPAddressControl DNS1;
        private System.Windows.Forms.Label DNS1_L;
        private System.Windows.Forms.GroupBox Ethernet_L;
        private System.Windows.Forms.PictureBox BN_Write_IP;
        private System.Windows.Forms.PictureBox BN_Read_IP;
        private System.Windows.Forms.GroupBox G_Cloud;
        private System.Windows.Forms.PictureBox BN_ResetCloud;
        private System.Windows.Forms.Label ResetCloud;
        private System.Windows.Forms.PictureBox GET_AssCode;
        private System.Windows.Forms.Label ASSCode;
        private System.Windows.Forms.TextBox CloudAssCode;
        private System.Windows.Forms.RadioButton StaticMode;
        private System.Windows.Forms.RadioButton DHCP;
        private System.Windows.Forms.Label Mask_L;
        private IPAddressControlLib.IPAddressControl Mask;
        private System.Windows.Forms.Label Gateway_L;
        private IPAddressControlLib.IPAddressControl Gateway;
        private System.Windows.Forms.Label IP_L;
        private IPAddressControlLib.IPAddressControl IPAddress_;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox Map_G;
        private System.Windows.Forms.Label M16_T;
        private System.Windows.Forms.TextBox Name_M16;
        private System.Windows.Forms.TextBox Name_M15;
        private System.Windows.Forms.TextBox Name_M14;
        private System.Windows.Forms.TextBox Name_M13;
        private System.Windows.Forms.TextBox Name_M12;
        private System.Windows.Forms.TextBox Name_M11;
        private System.Windows.Forms.TextBox Name_M10;
        private System.Windows.Forms.TextBox Name_M9;
        private System.Windows.Forms.Label M15_T;
        private System.Windows.Forms.Label M14_T;
        private System.Windows.Forms.Label M13_T;
        private System.Windows.Forms.Label M12_T;
        private System.Windows.Forms.Label M11_T;
        private System.Windows.Forms.Label M10_T;
        private System.Windows.Forms.Label M9_T;
        private System.Windows.Forms.PictureBox PB_Save_Map;
        private System.Windows.Forms.PictureBox PB_Read_Map;
        private System.Windows.Forms.Label M8_T;
        private System.Windows.Forms.TextBox Name_M8;
        private System.Windows.Forms.TextBox Name_M7;
        private System.Windows.Forms.TextBox Name_M6;
        private System.Windows.Forms.TextBox Name_M5;
        private System.Windows.Forms.TextBox Name_M4;
        private System.Windows.Forms.TextBox Name_M3;
        private System.Windows.Forms.TextBox Name_M2;
        private System.Windows.Forms.TextBox Name_M1;
        private System.Windows.Forms.Label M7_T;
        private System.Windows.Forms.Label M6_T;
        private System.Windows.Forms.Label M5_T;
        private System.Windows.Forms.Label M4_T;
        private System.Windows.Forms.Label M3_T;
        private System.Windows.Forms.Label M2_T;
        private System.Windows.Forms.Label M1_T;
        private System.Windows.Forms.GroupBox IO_G;
        private System.Windows.Forms.Label O5_T;
        private System.Windows.Forms.Label O6_T;
        private System.Windows.Forms.Label O7_T;
        private System.Windows.Forms.Label O8_T;
        private System.Windows.Forms.TextBox Name_O5;
        private System.Windows.Forms.TextBox Name_I5;
        private System.Windows.Forms.TextBox Name_I6;
        private System.Windows.Forms.TextBox Name_O6;
        private System.Windows.Forms.TextBox Name_I8;
        private System.Windows.Forms.TextBox Name_I7;
        private System.Windows.Forms.TextBox Name_O7;
        private System.Windows.Forms.TextBox Name_O8;
        private System.Windows.Forms.Label I8_T;
        private System.Windows.Forms.Label I7_T;
        private System.Windows.Forms.Label I6_T;
        private System.Windows.Forms.Label I5_T;
        private System.Windows.Forms.PictureBox PB_Save_IO;
        private System.Windows.Forms.PictureBox PB_Read_IO;
        private System.Windows.Forms.Label O1_T;
        private System.Windows.Forms.Label O2_T;
        private System.Windows.Forms.Label O3_T;
        private System.Windows.Forms.Label O4_T;
        private System.Windows.Forms.TextBox Name_O1;
        private System.Windows.Forms.TextBox Name_I1;
        private System.Windows.Forms.TextBox Name_I2;
        private System.Windows.Forms.TextBox Name_O2;
        private System.Windows.Forms.TextBox Name_I4;
        private System.Windows.Forms.TextBox Name_I3;
        private System.Windows.Forms.TextBox Name_O3;
        private System.Windows.Forms.TextBox Name_O4;
        private System.Windows.Forms.Label I4_T;
        private System.Windows.Forms.Label I3_T;
        private System.Windows.Forms.Label I2_T;
        private System.Windows.Forms.Label I1_T;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox G_ViewEDID;
        private System.Windows.Forms.Panel ViewEDID_panel;
        private System.Windows.Forms.PictureBox ViewEDID;
        private System.Windows.Forms.ComboBox ViewEDIDSel;
        private System.Windows.Forms.ProgressBar EDIDProgress;
        private System.Windows.Forms.GroupBox LearnEDID_G;
        private System.Windows.Forms.Button AutoEdidStatus;
        private System.Windows.Forms.RadioButton AutoEdid_Off;
        private System.Windows.Forms.RadioButton AutoEdid_On;
        private System.Windows.Forms.PictureBox BN_Auto_EDID;
        private System.Windows.Forms.Label AutoEDID_Text;
        private System.Windows.Forms.PictureBox BN_EDID_Learn;
        private System.Windows.Forms.PictureBox BN_LoadFile;
        private System.Windows.Forms.TextBox EDIDFilePath;
        private System.Windows.Forms.Label DefaultEDID_L;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox DefaultEDIDSel;
        private System.Windows.Forms.ComboBox DefaultSrcSel;
        private System.Windows.Forms.Label EDIDFile_L;
        private System.Windows.Forms.Label DisplayEDID_L;
        private System.Windows.Forms.ComboBox DisplayEDIDSel;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox G_RecallMap;
        private System.Windows.Forms.ComboBox RecallMapSel;
        private System.Windows.Forms.Label CM_from;
        private System.Windows.Forms.PictureBox CM_BN;
        private System.Windows.Forms.GroupBox Routing_IO;
        private System.Windows.Forms.ComboBox SrcSel8;
        private System.Windows.Forms.ComboBox SrcSelAll;
        private System.Windows.Forms.Label OutputSel8;
        private System.Windows.Forms.Label SelectAll;
        private System.Windows.Forms.ComboBox SrcSel4;
        private System.Windows.Forms.Label OutputSel4;
        private System.Windows.Forms.ComboBox SrcSel7;
        private System.Windows.Forms.ComboBox SrcSel3;
        private System.Windows.Forms.Label OutputSel3;
        private System.Windows.Forms.Label OutputSel7;
        private System.Windows.Forms.ComboBox SrcSel2;
        private System.Windows.Forms.Label OutputSel2;
        private System.Windows.Forms.ComboBox SrcSel6;
        private System.Windows.Forms.ComboBox SrcSel1;
        private System.Windows.Forms.Label OutputSel1;
        private System.Windows.Forms.Label OutputSel6;
        private System.Windows.Forms.ComboBox SrcSel5;
        private System.Windows.Forms.Label OutputSel5;
        private System.Windows.Forms.GroupBox G_SaveMap;
        private System.Windows.Forms.Label CM_To;
        private System.Windows.Forms.ComboBox SaveMapSel;
        private System.Windows.Forms.PictureBox SM_BN;
        private System.Windows.Forms.PictureBox LED4;
        private System.Windows.Forms.PictureBox LED1;
        private System.Windows.Forms.PictureBox LED2;
        private System.Windows.Forms.PictureBox LED3;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Label label_MAC;
        private System.Windows.Forms.TextBox textBox_MACaddr;
        private System.Windows.Forms.PictureBox BN_Read_MAC;
        private System.Windows.Forms.PictureBox PB_audioAll;
        private System.Windows.Forms.PictureBox PB_audio8;
        private System.Windows.Forms.PictureBox PB_audio7;
        private System.Windows.Forms.PictureBox PB_audio6;
        private System.Windows.Forms.PictureBox PB_audio5;
        private System.Windows.Forms.PictureBox PB_audio4;
        private System.Windows.Forms.PictureBox PB_audio3;
        private System.Windows.Forms.PictureBox PB_audio2;
        private System.Windows.Forms.PictureBox PB_audio1;
        private System.Windows.Forms.PictureBox PB_ARC1;
        private System.Windows.Forms.PictureBox PB_ARC8;
        private System.Windows.Forms.PictureBox PB_ARC7;
        private System.Windows.Forms.PictureBox PB_ARC6;
        private System.Windows.Forms.PictureBox PB_ARC5;
        private System.Windows.Forms.PictureBox PB_ARC4;
        private System.Windows.Forms.PictureBox PB_ARC3;
        private System.Windows.Forms.PictureBox PB_ARC2;
        private System.Windows.Forms.PictureBox pictureBox_ARC;

        public Matrix(int ID)
        {
            DeviceType = ID;
            InitializeComponent();
            ChangeLayout();
            C_Port = new ConnectorTool.SerialConnector();
            EthernetCtl = new ConnectorTool.Netconnector();
            C_Port.SetSerialItem(m_ConnectPort);
        }

        /// <summary>
        /// Type 0 is the 4x4 model: it hides the ports and mapping slots numbered 5 and above and
        /// keeps the default limits of 4 inputs and mute index 4. Every other type gets 8 inputs,
        /// mute at index 8 and 8-entry selectors. Only type 1 gets 16 mapping slots.
        /// </summary>
        private void ChangeLayout()
        {
            if (DeviceType == 0)
            {
                OutputSel5.Visible = false;
                OutputSel6.Visible = false;
                OutputSel7.Visible = false;
                OutputSel8.Visible = false;
                SrcSel5.Visible = false;
                SrcSel6.Visible = false;
                SrcSel7.Visible = false;
                SrcSel8.Visible = false;
                SelectAll.Location = new Point(20, 167);
                SrcSelAll.Location = new Point(133, 163);

                O5_T.Visible = false;
                O6_T.Visible = false;
                O7_T.Visible = false;
                O8_T.Visible = false;

                Name_I5.Visible = false;
                Name_I6.Visible = false;
                Name_I7.Visible = false;
                Name_I8.Visible = false;

                I5_T.Visible = false;
                I6_T.Visible = false;
                I7_T.Visible = false;
                I8_T.Visible = false;

                Name_O5.Visible = false;
                Name_O6.Visible = false;
                Name_O7.Visible = false;
                Name_O8.Visible = false;

                M9_T.Visible = false;
                M10_T.Visible = false;
                M11_T.Visible = false;
                M12_T.Visible = false;
                M13_T.Visible = false;
                M14_T.Visible = false;
                M15_T.Visible = false;
                M16_T.Visible = false;

                Name_M9.Visible = false;
                Name_M10.Visible = false;
                Name_M11.Visible = false;
                Name_M12.Visible = false;
                Name_M13.Visible = false;
                Name_M14.Visible = false;
                Name_M15.Visible = false;
                Name_M16.Visible = false;
            }
            else
            {
                MaxInput = 8;
                MuteIndex = 8;

                UpdateInput_Name();
                UpdateAllOutput_Name();

                if (DeviceType == 1)
                {
                    RecallMapSel.Items.Clear();
                    SaveMapSel.Items.Clear();
                    for (int i = 1; i <= 16; i++)
                    {
                        RecallMapSel.Items.Add("Mapping " + i);
                        SaveMapSel.Items.Add("Mapping " + i);
                    }
                }

                // Index 8 in both groups is the "all outputs" control. Only that combo also gets a
                // "None" item, after "Mute".
                GroupSrcComboBox = new ComboBox[9] { SrcSel1, SrcSel2, SrcSel3, SrcSel4,
                                                     SrcSel5, SrcSel6, SrcSel7, SrcSel8, SrcSelAll };

                GroupPictureBox = new PictureBox[9] { PB_audio1, PB_audio2, PB_audio3, PB_audio4,
                                                      PB_audio5, PB_audio6, PB_audio7, PB_audio8, PB_audioAll };

                GroupPictureBoxARC = new PictureBox[8] { PB_ARC1, PB_ARC2, PB_ARC3, PB_ARC4,
                                                         PB_ARC5, PB_ARC6, PB_ARC7, PB_ARC8 };

                DefaultSrcSel.Items.Clear();
                DisplayEDIDSel.Items.Clear();
                ViewEDIDSel.Items.Clear();

                for (int i = 1; i <= 8; i++)
                {
                    DefaultSrcSel.Items.Add("Input" + i);
                    DisplayEDIDSel.Items.Add(i + ".Output" + i);
                    ViewEDIDSel.Items.Add("Input" + i);
                }

                // The order of the view list is inputs 0-7, then outputs 8-15, then "File" at 16.
                // Code that maps the selected index to a port depends on this order.
                for (int i = 1; i <= 8; i++)
                    ViewEDIDSel.Items.Add("Output" + i);

                DefaultSrcSel.Items.Add("All");
                ViewEDIDSel.Items.Add("File");

                // Each source list is Input1..Input8 followed by "Mute" at index 8, which matches
                // MuteIndex = 8 for these models.
                for (int i = 0; i < 9; i++)
                {
                    GroupSrcComboBox[i].Items.Clear();

                    for (int j = 1; j <= 8; j++)
                    {
                        GroupSrcComboBox[i].Items.Add("Input" + j);
                    }

                    GroupSrcComboBox[i].Items.Add("Mute");
                    if (i == 8) GroupSrcComboBox[i].Items.Add("None");
                }
            }
        }

        /// <summary>
        /// "All" is always the last item, after 4 or 8 input names.
        /// </summary>
        private void UpdateDefaultSrcSel()
        {
            DefaultSrcSel.Items.Clear();
            DefaultSrcSel.Items.Add(Name_I1.Text);
            DefaultSrcSel.Items.Add(Name_I2.Text);
            DefaultSrcSel.Items.Add(Name_I3.Text);
            DefaultSrcSel.Items.Add(Name_I4.Text);
            if (DeviceType == 1)
            {
                DefaultSrcSel.Items.Add(Name_I5.Text);
                DefaultSrcSel.Items.Add(Name_I6.Text);
                DefaultSrcSel.Items.Add(Name_I7.Text);
                DefaultSrcSel.Items.Add(Name_I8.Text);
            }
            DefaultSrcSel.Items.Add("All");
            DefaultSrcSel.SelectedIndex = 0;
        }

        private void UpdateDisplayEDIDSel()
        {
            DisplayEDIDSel.Items.Clear();
            DisplayEDIDSel.Items.Add("  1.Output1, #" + Name_O1.Text);
            DisplayEDIDSel.Items.Add("  2.Output2, #" + Name_O2.Text);
            DisplayEDIDSel.Items.Add("  3.Output3, #" + Name_O3.Text);
            DisplayEDIDSel.Items.Add("  4.Output4, #" + Name_O4.Text);
            if (DeviceType == 1)
            {
                DisplayEDIDSel.Items.Add("  5.Output5, #" + Name_O5.Text);
                DisplayEDIDSel.Items.Add("  6.Output6, #" + Name_O6.Text);
                DisplayEDIDSel.Items.Add("  7.Output7, #" + Name_O7.Text);
                DisplayEDIDSel.Items.Add("  8.Output8, #" + Name_O8.Text);
            }

        }        

        /// <summary>
        /// Rebuilds the list with the user's port names in the same order: inputs, outputs, then
        /// "File" last. The file entry's index changes with DeviceType (8 for four-port, 16 for
        /// eight-port).
        /// </summary>
        private void UpdateViewEDID()
        {
            ViewEDIDSel.Items.Clear();
            ViewEDIDSel.Items.Add(Name_I1.Text);
            ViewEDIDSel.Items.Add(Name_I2.Text);
            ViewEDIDSel.Items.Add(Name_I3.Text);
            ViewEDIDSel.Items.Add(Name_I4.Text);
            if (DeviceType == 1)
            {
                ViewEDIDSel.Items.Add(Name_I5.Text);
                ViewEDIDSel.Items.Add(Name_I6.Text);
                ViewEDIDSel.Items.Add(Name_I7.Text);
                ViewEDIDSel.Items.Add(Name_I8.Text);
            }
            ViewEDIDSel.Items.Add(Name_O1.Text);
            ViewEDIDSel.Items.Add(Name_O2.Text);
            ViewEDIDSel.Items.Add(Name_O3.Text);
            ViewEDIDSel.Items.Add(Name_O4.Text);
            if (DeviceType == 1)
            {
                ViewEDIDSel.Items.Add(Name_O5.Text);
                ViewEDIDSel.Items.Add(Name_O6.Text);
                ViewEDIDSel.Items.Add(Name_O7.Text);
                ViewEDIDSel.Items.Add(Name_O8.Text);
            }
            ViewEDIDSel.Items.Add("File");
            ViewEDIDSel.SelectedIndex = 0;
        }

        private void Matrix_Load(object sender, System.EventArgs e)
        {
            // The initial port list is stored so that SerialComDetect can compare counts later.
            Group_Port = System.IO.Ports.SerialPort.GetPortNames();
            ComSel.Items.AddRange(Group_Port);
            if (ComSel.Items.Count > 0)
                ComSel.SelectedIndex = 0;
            else
                ComSel.SelectedIndex = -1;

            DefaultEDIDSel.SelectedIndex = -1;
            DefaultSrcSel.SelectedIndex = 0;
            DisplayEDIDSel.SelectedIndex = -1;
            ViewEDIDSel.SelectedIndex = 0;

            RecallMapSel.SelectedIndex = -1;
            SaveMapSel.SelectedIndex = -1;
        }

        /// <summary>
        /// Sends a command and waits up to TimeoutCnt x 100 ms for exactly Count reply bytes. The
        /// loop stops only when the buffered count equals Count exactly, so if extra bytes arrive
        /// it waits out the full timeout. After that it still reads and succeeds only if Count
        /// bytes come back. With Count 0 the command is sent without waiting and the call returns
        /// true.
        /// </summary>
        private bool CommandHandle(byte[] Cmd, ref byte[] Buffer, int Count, int TimeoutCnt)
        {
            int Wait_Cnt = TimeoutCnt;
            if (RS232_Net)
            {                
                // The read buffer is cleared before sending so that stale bytes from an earlier
                // reply are not counted as this reply.
                C_Port.ClearReadBuf();
                C_Port.SendData(Cmd, 0, Cmd.Length);
                if (Count == 0)
                {
                    return true;
                }
                while (Wait_Cnt > 0)
                {
                    System.Threading.Thread.Sleep(100);
                    if (C_Port.GetReadBufferNum == Count)
                        break;

                    Wait_Cnt--;
                }
                if (C_Port.ReadData(Buffer, 0, Count) != Count)
                {
                    return false;
                }
            }
            else
            {
                EthernetCtl.ClearReadBuffer();
                EthernetCtl.SendData(Cmd, 0, Cmd.Length);
                if (Count == 0)
                {
                    return true;
                }
                while (Wait_Cnt > 0)
                {
                    System.Threading.Thread.Sleep(100);
                    if( EthernetCtl.DataAvailable() == Count )
                        break;

                    Wait_Cnt--;
                }
                if (EthernetCtl.ReadData(Buffer, 0, Count) != Count)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Works like CommandHandle but sends nothing and only waits for bytes the device sends on
        /// its own. The read buffer is cleared first, so anything that arrived before the call is
        /// thrown away.
        /// </summary>
        private bool RecieveHandle(ref byte[] Buffer, int Count, int TimeoutCnt)
        {
            int Wait_Cnt = TimeoutCnt;
            if (RS232_Net)
            {
                C_Port.ClearReadBuf();
                if (Count == 0)
                {
                    return true;
                }
                while (Wait_Cnt > 0)
                {
                    System.Threading.Thread.Sleep(100);
                    if (C_Port.GetReadBufferNum == Count)
                        break;

                    Wait_Cnt--;
                }
                if (C_Port.ReadData(Buffer, 0, Count) != Count)
                {
                    return false;
                }
            }
            else
            {
                EthernetCtl.ClearReadBuffer();
                if (Count == 0)
                {
                    return true;
                }
                while (Wait_Cnt > 0)
                {
                    System.Threading.Thread.Sleep(100);
                    if (EthernetCtl.DataAvailable() == Count)
                        break;

                    Wait_Cnt--;
                }
                if (EthernetCtl.ReadData(Buffer, 0, Count) != Count)
                {
                    return false;
                }
            }

            return true;
        }

        public bool RS232Connect()
        {
            // Query frame sent on connect. Bytes 0-8 are fixed except byte 4, which is set per
            // device type below, and byte 9 is the checksum, the low byte of the sum of bytes 0-8,
            // filled in by the loop that follows.
            byte[] Ethernet_Cmd = new byte[10] { 0x0A,0x4D,0x41,0x52,0x44,0x43,0x48,0xFF,0x01,0x00 };
            int Max = 12;
            byte[] Response = new byte[23];

            if (DeviceType == 0)
            {
                Ethernet_Cmd[4] = 0x44;
                // The reply length includes the two framing bytes around the payload: 10 bytes of
                // payload for the four-port model, 20 for the eight-port one.
                Max = 12;//10 + 2;
            }
            else
            {
                Ethernet_Cmd[4] = 0x88;
                Max = 22;//20 + 2;
            }
            for (int i = 0; i < 9; i++)
            {
                // Byte arithmetic wraps, so the checksum stays the sum modulo 256. Byte 9 starts
                // at zero, so the value is only correct while the summing runs once per command
                // built.
                Ethernet_Cmd[9] += Ethernet_Cmd[i];
            }

            if (!CommandHandle(Ethernet_Cmd, ref Response, Max, 10))
            {
                ConnectFailCnt++;
                SetStatusInfo("Data loss");
                return false;
            }
            
            // Response[Max] is the byte just past the reply, used as scratch space for the
            // computed checksum. This only works because Response holds 23 bytes and Max is at
            // most 22, so index 22 exists; a larger Max would overflow the array.
            Response[Max] = 0;
            // The checksum covers bytes 1 through Max-2, which skips the first byte and the
            // checksum byte itself. For Max = 12 that is bytes 1..10, compared against byte 11.
            for (int i = 1; i < (Max - 1); i++)
                Response[Max] += Response[i];

            if (Response[Max] != Response[Max - 1])
            {
                ConnectFailCnt++;
                SetStatusInfo("Checksum error");
                return false;
            }

            ConnectFailCnt = 0;

            // PowerStatusChange is set only when the reported power byte differs from the last
            // known PowerFlag, so consumers react once per transition, not on every poll.
            if (Response[Max - 4] == 0x01 && PowerFlag == true) PowerStatusChange = false;
            else if (Response[Max - 4] == 0x00 && PowerFlag == false) PowerStatusChange = false;
            else PowerStatusChange = true;

            if (Response[Max - 4] == 0x01) PowerFlag = true;
            else PowerFlag = false;

            // When CMP_IO_Status returns false the routing arrays are left as they are, but the
            // connection still counts as good and ConnectFailCnt stays reset.
            if (!CMP_IO_Status(Response))
            {
                return true;
            }

            // The reply carries the output channels starting at byte 2, then the input sources
            // right after. The count is 4 ports for type 0 and 8 for type 1, so for type 1 this
            // copies bytes 2-9 and 10-17. OutputChannel and InputSrc hold 8 entries, which fits
            // both counts.
            Array.Copy(Response, 2, OutputChannel, 0, (4 + DeviceType * 4));
            Array.Copy(Response, 6 + DeviceType * 4, InputSrc, 0, (4 + DeviceType * 4));

            Check_IO();

            if (DeviceType == 1)
            {
                // Bytes 19 and 20 exist only in the 22-byte reply of the eight-port model, which
                // is why they are read only for DeviceType 1.
                UpdateAudioState(Response[19]);
                UpdateARCState(Response[20]);
            }

            ConnectUpdateFlag = true;
            return true;
        }

        /// <summary>
        /// Runs on the UI timer. While the connection is still being detected it polls on every
        /// tick. Once connected it skips polling while the user has a drop-down open, is entering
        /// audio settings, or another command is running, so the background poll does not
        /// interleave with those exchanges on the same port.
        /// </summary>
        private void thread_Connect_Tick(object sender, System.EventArgs e)
        {
            // RunWorkerAsync throws if the worker is already running, so every start here is
            // guarded by IsBusy.
            if (BW_Connect.IsBusy == false)
            {
                if (Connect_Detect)
                {
                    BW_Connect.RunWorkerAsync();
                }
                else
                {
                    if (IsAudioEnter) return;
                    if (IsDropDown) return;

                    if (!IsBusy) BW_Connect.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// The port list is refreshed only when the number of COM ports changes. If one port is
        /// swapped for another, the count stays the same and the list is not redrawn. On any change
        /// the selection resets to the first port.
        /// </summary>
        private void SerialComDetect(object sender, System.EventArgs e)
        {
            object[] NewPort = System.IO.Ports.SerialPort.GetPortNames();
            if (Group_Port.Length != NewPort.Length)
            {
                ComSel.Items.Clear();
                ComSel.Items.AddRange(NewPort);
                Group_Port = NewPort;
                if (ComSel.Items.Count > 0)
                    ComSel.SelectedIndex = 0;
                else
                    ComSel.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Opens the selected transport and starts periodic polling. On serial, any open port is
        /// closed first so the port name can be changed. On Ethernet, the address comes from a
        /// dialog and the connect runs on a worker thread.
        /// </summary>
        private void ConnectProcess()
        {
            ConnectCnt = 0;

            if (RS232_Net)
            {                        
                if (C_Port.IsOpen())
                    C_Port.ClosePort();

                C_Port.PortName = ComSel.Text;
               
                // The serial link always runs at 115200 baud.
                if (C_Port.OpenPort(115200) == false)
                {
                    MessageBox.Show(C_Port.PortName + " open failed.");
                    return;
                }
                else
                {
                    FormCursorStatus(Cursors.WaitCursor);
                    ConnectStatus.BackColor = Color.Yellow;
                    ConnectStatus.Text = "Connecting";
                    ConnectFailCnt = 0;
                    thread_Connect.Interval = 2000;
                    thread_Connect.Enabled = true;
                    BW_Connect.RunWorkerAsync();
                    ComSel.Enabled = false;
                }
            }
            else //Ethernet
            {
                EthernetIP IP_Dlg = new EthernetIP();
                IP_Dlg.Owner = this;

                if (IP_Dlg.ShowDialog(this) != DialogResult.OK)
                {
                    IP_Dlg.Dispose();
                }
                else
                {
                    IP_Dlg.Dispose();
                    Cursor = Cursors.WaitCursor;
                    EportOpenStatus = 0;
                    System.Threading.Thread EthernetConnectTask = new System.Threading.Thread(new System.Threading.ThreadStart(EthernetConnectThread));
                    EthernetConnectTask.Start();
                  
                    // Busy-waits on the UI thread while pumping messages, so the window keeps
                    // painting while the connect thread runs. Because of this, other UI events can
                    // run re-entrantly during the wait.
                    while (EthernetConnectTask.IsAlive)
                    {
                        Application.DoEvents();
                    }
                    // An EportOpenStatus of 2 from the connect thread is taken as a failed
                    // connect; every other value goes on to polling.
                    if (EportOpenStatus == 2)
                    {
                        SetStatusInfo("IP may be not correct.");
                        Cursor = Cursors.Default;
                    }
                    else
                    {
                        EthernetCtl.ReadTimeout = 1000;
                        ConnectStatus.BackColor = Color.Yellow;
                        ConnectStatus.Text = "Connecting";
                        Cursor = Cursors.Default;
                        ConnectFailCnt = 0;
                        thread_Connect.Interval = 2000;
                        thread_Connect.Enabled = true;

                        BW_Connect.RunWorkerAsync();

                        // The connected address is written to a file named "connect_ip" in the
                        // current working directory, overwriting any previous contents.
                        using (StreamWriter sw = new StreamWriter("connect_ip"))
                        {
                            sw.Write(ConnectIP);
                        }
                    }
                }
            }
        }
    }//end class
}//end namespace
