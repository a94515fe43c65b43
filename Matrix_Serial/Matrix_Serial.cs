/*
 * Drives a four- or eight-output video matrix from a Windows form, over a serial port or TCP.
 * After a connect, a form timer starts a background worker every two seconds. The worker sends a
 * status request and copies the reply's routing, power, audio and ARC bytes into the fields, then
 * marshals the control updates back to the UI thread. Buttons and combos build command frames
 * through SendCommand, which sets IsBusy to hold off that poll, waits for a running poll to
 * finish, then sends and checks the reply's echo and checksum. DeviceType, set once by the
 * constructor, picks the layout, the frame's model byte and the reply offsets.
 */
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
using RalroNor;
using TormeTo;
using ConnectorTool;

namespace Matrix_Serial
{
    public partial class Matrix : System.Windows.Forms.Form
    {
        /// <summary>
        /// Serial transport, bound in the constructor to the designer's m_ConnectPort; EthernetCtl
        /// is the TCP transport. CommandHandle and RecieveHandle choose between the two by
        /// RS232_Net.
        /// </summary>
        ConnectorTool.SerialConnector C_Port;
        ConnectorTool.Netconnector EthernetCtl;

        public Socket m_Winsock = null;
        public bool m_Abort;

        /// <summary>
        /// Shown first in the version box, ahead of the firmware string read from the matrix.
        /// </summary>
        const string softVersion = "Software version: SW_1.1";
        /// <summary>
        /// Port names from the last scan; SerialComDetect compares only its length with a new scan.
        /// </summary>
        object[] Group_Port;

        /// <summary>
        /// 0 selects the four-output layout and model byte 0x44, other values the eight-output
        /// layout and 0x88. Offsets such as 10 + DeviceType * 8 use it as a multiplier, so the
        /// reply arithmetic treats it as 0 or 1.
        /// </summary>
        public int DeviceType;

        /// <summary>
        /// Nine mute flags, one per output, and index 8 for the All icon, true only when the last
        /// state byte was 0xFF.
        /// </summary>
        private bool[] audio_mute = new bool[9];
        private bool[] ARC_enable = new bool[8];

        /// <summary>
        /// True sends over the serial port, false over TCP; RS_RJ sets it from the clicked icon.
        /// </summary>
        private bool RS232_Net = true;

        /// <summary>
        /// Per-output flag copied from the status reply: 1 routed, 0 muted. Check_IO shows 0 as the
        /// Mute item.
        /// </summary>
        private byte[] OutputChannel = new byte[8] { 1, 1, 1, 1, 1, 1, 1, 1 };
        /// <summary>
        /// Per-output zero-based input index from the status reply; for example, 2 selects the
        /// third input item of that output's combo.
        /// </summary>
        private byte[] InputSrc = new byte[8] { 0, 0, 0, 0, 0, 0, 0, 0 };

        /// <summary>
        /// These three arrays are filled only in ChangeLayout's nonzero-type branch; with
        /// DeviceType 0 they stay null.
        /// </summary>
        private ComboBox[] GroupSrcComboBox;
        private PictureBox[] GroupPictureBox;
        private PictureBox[] GroupPictureBoxARC;

        /// <summary>
        /// True from the first good poll after detection until three failures in a row; SendCommand
        /// refuses to send while it is false.
        /// </summary>
        private bool DeviceOn;
        private bool ConnectModeChange;
        /// <summary>
        /// True while looking for the device: each tick starts a poll, and the first good reply
        /// marks the link connected and clears it.
        /// </summary>
        private bool Connect_Detect = true;
        private byte ConnectCnt;
        /// <summary>
        /// Count of consecutive failed polls. RS232Connect clears it on a good reply, and
        /// BW_Connect_RunWorkerCompleted drops the link when it reaches 3.
        /// </summary>
        private byte ConnectFailCnt;

        /// <summary>
        /// Set by SendCommand for the length of one command, so the timer does not start a poll
        /// that would share the port.
        /// </summary>
        public bool IsBusy;
        /// <summary>
        /// Set by the drop-down and audio-icon hover handlers; while either is true the timer skips
        /// polls that could change the control under the user.
        /// </summary>
        public bool IsDropDown;
        public bool IsAudioEnter;
        public bool AckIsOk;

        /// <summary>
        /// Power state from the last good reply. PowerStatusChange is true when that reply flipped
        /// it, and ConnectUpdateFlag when routing was copied; both ask ProgressChanged to redraw
        /// the power icon.
        /// </summary>
        public bool PowerFlag;
        public bool PowerStatusChange;

        public bool ConnectUpdateFlag;

        /// <summary>
        /// Address that EthernetConnectThread connects to on EthernetPort; ConnectProcess writes it
        /// to a file after a successful connect.
        /// </summary>
        public byte[] ConnectIP_Byte = new byte[4] { 192, 168, 1, 111 };
        public string ConnectIP = "192.168.1.111";

        /// <summary>
        /// Path of the EDID file chosen by dialog or drop; an empty string means no file is the
        /// learn or view source.
        /// </summary>
        private string EDIDFileName = "";

        /// <summary>
        /// Names shown in the routing combos and output labels; PB_Read_IO_Click replaces the first
        /// MaxInput entries with the names read from the matrix.
        /// </summary>
        private string[] m_InputName = new string[8] {"Input1", "Input2", "Input3", "Input4",
                                                      "Input5", "Input6", "Input7", "Input8" };
        private string[] m_OutputName = new string[8] {"Output1", "Output2", "Output3", "Output4",
                                                       "Output5", "Output6", "Output7", "Output8" };

        /// <summary>
        /// Inputs and outputs in use: 4, or 8 once ChangeLayout sees a nonzero DeviceType.
        /// MuteIndex is the position of the Mute item in each routing combo, right after the
        /// inputs.
        /// </summary>
        private int MaxInput = 4;
        private int EDID_MaxInput = 4;
        private int EDID_MaxOutput = 8;
        private byte MuteIndex = 4;

        /// <summary>
        /// Result of the TCP connect thread: 0 while it runs, 1 connected, 2 failed.
        /// </summary>
        public byte EportOpenStatus;

        private byte[] data;
        private bool FW_UP_Flag;
        public string NetFileName;
        public string NetFileLen;
        public string Net_FW_IP;
        public int Net_FW_Port;
        public byte[] m_pBuf;
        public int m_Len;

        /// <summary>
        /// Designer-owned serial port. C_Port wraps it and the firmware dialogs receive it, so both
        /// use one port object.
        /// </summary>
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
            // InitializeComponent must run before ChangeLayout, which hides and fills designer
            // controls. The serial wrapper is then bound to the designer port, so it exists before
            // any connect.
            InitializeComponent();
            ChangeLayout();
            C_Port = new ConnectorTool.SerialConnector();
            EthernetCtl = new ConnectorTool.Netconnector();
            C_Port.SetSerialItem(m_ConnectPort);
        }

        /// <summary>
        /// Adapts the designer form to DeviceType. For 0 it hides outputs 5 to 8, inputs 5 to 8 and
        /// mapping names 9 to 16, and moves the All row up into the gap. Otherwise it widens to
        /// eight inputs and outputs and fills the EDID and routing lists; type 1 also gets sixteen
        /// mappings.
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

                // The loop at the end of this branch clears and rebuilds the same routing combos
                // with fixed names. As a result they start as Input1 to Input8 whatever
                // m_InputName holds.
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

                // Routing combos in output order with All last at index 8; the audio icons follow
                // the same order, again with All at 8.
                GroupSrcComboBox = new ComboBox[9] { SrcSel1, SrcSel2, SrcSel3, SrcSel4,
                                                     SrcSel5, SrcSel6, SrcSel7, SrcSel8, SrcSelAll };

                GroupPictureBox = new PictureBox[9] { PB_audio1, PB_audio2, PB_audio3, PB_audio4,
                                                      PB_audio5, PB_audio6, PB_audio7, PB_audio8, PB_audioAll };
                foreach (PictureBox Audio in GroupPictureBox)
                    Audio.Visible = true;

                GroupPictureBoxARC = new PictureBox[8] { PB_ARC1, PB_ARC2, PB_ARC3, PB_ARC4,
                                                         PB_ARC5, PB_ARC6, PB_ARC7, PB_ARC8 };

                DefaultSrcSel.Items.Clear();
                DisplayEDIDSel.Items.Clear();
                ViewEDIDSel.Items.Clear();

                // ViewEDIDSel ends as eight inputs, eight outputs, then File. ViewEDID_Click
                // decodes this by index: 0-7 are inputs, 8-15 outputs, 16 File.
                for (int i = 1; i <= 8; i++)
                {
                    DefaultSrcSel.Items.Add("Input" + i);
                    DisplayEDIDSel.Items.Add(i + ".Output" + i);
                    ViewEDIDSel.Items.Add("Input" + i);
                }

                for (int i = 1; i <= 8; i++)
                    ViewEDIDSel.Items.Add("Output" + i);

                DefaultSrcSel.Items.Add("All");
                ViewEDIDSel.Items.Add("File");

                // Each combo gets Input1 to Input8, then Mute at index 8, which equals MuteIndex.
                // Only the All combo gets a trailing None, which SrcSelectionChangeCommitted
                // ignores.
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
        /// Rebuilds the learn-target list from the input name boxes, four or, for type 1, eight,
        /// with All last, then selects the first input.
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

        /// <summary>
        /// Rebuilds the display-EDID list from the output name boxes. No index is set afterwards,
        /// so the rebuilt list has no display source chosen.
        /// </summary>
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
        /// Rebuilds the view list as inputs, then outputs, then File last. ViewEDID_Click relies on
        /// File being the final item and on inputs coming first.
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
            // Lists the serial ports present at load; SerialComDetect refreshes the list later
            // when their count changes. DefaultSrcSel and ViewEDIDSel start on their first item,
            // while the learn sources and mapping lists start with nothing chosen.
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
        /// Sends Cmd on the active transport and waits for a reply of Count bytes. The read buffer
        /// is emptied first so leftover bytes from an earlier reply are not taken for this one. It
        /// checks every 100 ms, up to TimeoutCnt times (10 gives about one second), then reads
        /// Count bytes and fails unless the read returns exactly Count. Count 0 sends without
        /// waiting.
        /// </summary>
        private bool CommandHandle(byte[] Cmd, ref byte[] Buffer, int Count, int TimeoutCnt)
        {
            int Wait_Cnt = TimeoutCnt;
            if (RS232_Net)
            {                
                C_Port.ClearReadBuf();
                C_Port.SendData(Cmd, 0, Cmd.Length);
                if (Count == 0)
                {
                    return true;
                }
                while (Wait_Cnt > 0)
                {
                    System.Threading.Thread.Sleep(100);
                    // Only an exact count ends the wait early. With more bytes than Count
                    // buffered, it waits out the count and then reads the first Count bytes.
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
        /// Does the same wait and read as CommandHandle without sending anything. Because it clears
        /// the read buffer first, only bytes that arrive after the call are counted.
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

        /// <summary>
        /// Status poll, run on the worker thread. Sends the 10-byte status frame (command 0x01) and
        /// expects 12 reply bytes for type 0 or 22 for type 1. Type 1 layout: bytes 2-9 output
        /// flags, 10-17 input indices, 18 power, 19 audio mute bits, 20 ARC bits, 21 checksum. Type
        /// 0 uses 2-5, 6-9, power at 10 and checksum at 11.
        /// </summary>
        public bool RS232Connect()
        {
            // Byte 4 is the model byte set below, byte 8 the command and byte 9 the checksum.
            byte[] Status_Cmd = new byte[10] { 0x0A,0x4D,0x41,0x52,0x44,0x43,0x48,0xFF,0x01,0x00 };
            int Max = 12;
            byte[] Response = new byte[23];

            if (DeviceType == 0)
            {
                Status_Cmd[4] = 0x44;
                Max = 12;//10 + 2;
            }
            else
            {
                Status_Cmd[4] = 0x88;
                Max = 22;//20 + 2;
            }
            // Status_Cmd[9] starts at 0, so after the loop it holds the low eight bits of the sum
            // of the first nine bytes.
            for (int i = 0; i < 9; i++)
            {
                Status_Cmd[9] += Status_Cmd[i];
            }

            // A failed read counts toward ConnectFailCnt, so repeated silence ends in the link
            // being shown as lost.
            if (!CommandHandle(Status_Cmd, ref Response, Max, 10))
            {
                ConnectFailCnt++;
                SetStatusInfo("Data loss");
                return false;
            }
            
            // Response has one spare byte past the Max bytes read, used here to sum bytes 1 to
            // Max-2. That sum must match the checksum at Max-1; byte 0 is not part of it.
            Response[Max] = 0;
            for (int i = 1; i < (Max - 1); i++)
                Response[Max] += Response[i];

            if (Response[Max] != Response[Max - 1])
            {
                ConnectFailCnt++;
                SetStatusInfo("Checksum error");
                return false;
            }

            ConnectFailCnt = 0;

            // The power byte sits right after the input indices: index 10 for type 0, 18 for type
            // 1. PowerStatusChange is true only when it differs from the previous PowerFlag.
            if (Response[10 + DeviceType * 8] == 0x01 && PowerFlag == true) PowerStatusChange = false;
            else if (Response[10 + DeviceType * 8] == 0x00 && PowerFlag == false) PowerStatusChange = false;
            else PowerStatusChange = true;

            if (Response[10 + DeviceType * 8] == 0x01) PowerFlag = true;
            else PowerFlag = false;

            // When nothing differs from what the window shows, the reply still counts as good, but
            // no routing, audio or ARC control is touched.
            if (!CMP_IO_Status(Response))
            {
                return true;
            }

            // Both copies move 4 or 8 bytes: output flags from index 2, input indices from index 2
            // plus the output count.
            Array.Copy(Response, 2, OutputChannel, 0, (4 + DeviceType * 4));
            Array.Copy(Response, 6 + DeviceType * 4, InputSrc, 0, (4 + DeviceType * 4));

            // Check_IO and the two state updates marshal to the UI thread themselves, because this
            // runs on the worker.
            Check_IO();

            if (DeviceType == 1)
            {
                UpdateAudioState(Response[19]);
                UpdateARCState(Response[20]);
            }

            ConnectUpdateFlag = true;
            return true;
        }

        /// <summary>
        /// Starts at most one poll per tick and skips the tick while a poll is still running. While
        /// detecting it polls whenever the worker is free. Once connected, it also skips while a
        /// routing list is open, the pointer is on an audio icon, or SendCommand is using the port.
        /// </summary>
        private void thread_Connect_Tick(object sender, System.EventArgs e)
        {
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
        /// Refreshes the port list only when the number of ports changes, so swapping one port for
        /// another keeps the old list. A refresh reselects the first port.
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
        /// Opens the chosen transport and starts polling. Serial opens ComSel's port at 115200
        /// baud. Ethernet first asks for the address in EthernetIP, then connects on a separate
        /// thread. When either branch succeeds, the link shows Connecting, the first poll starts at
        /// once and the timer repeats it every 2000 ms.
        /// </summary>
        private void ConnectProcess()
        {
            ConnectCnt = 0;

            if (RS232_Net)
            {                        
                // Closing first lets this method reopen after the user picks another port.
                if (C_Port.IsOpen())
                    C_Port.ClosePort();

                C_Port.PortName = ComSel.Text;
               
                if (C_Port.OpenPort(115200) == false)
                {
                    MessageBox.Show(C_Port.PortName + " open failed.");
                    return;
                }
                else
                {
                    // The wait cursor stays until a poll succeeds or three fail, when the worker's
                    // handlers restore it.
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
                    // The connect runs on its own thread so a slow TCP connect does not block. The
                    // loop below keeps the window painting until that thread ends.
                    System.Threading.Thread EthernetConnectTask = new System.Threading.Thread(new System.Threading.ThreadStart(EthernetConnectThread));
                    EthernetConnectTask.Start();
                  
                    while (EthernetConnectTask.IsAlive)
                    {
                        Application.DoEvents();
                    }
                    // Status 2 means Connect returned false; polling is not started and the status
                    // label keeps its text.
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

                        // The address is written to the file connect_ip in the working directory,
                        // overwriting any earlier one.
                        using (StreamWriter sw = new StreamWriter("connect_ip"))
                        {
                            sw.Write(ConnectIP);
                        }
                    }
                }
            }
        }

        // Matrix command codes, each sent in the frame RS232Connect builds (status is 0x01). The
        // device stand-in lists them with their data at the top of stubs/device/device.py.
        const byte CMD_ROUTE = 0x02;
        const byte CMD_AUDIO = 0x03;
        const byte CMD_ARC = 0x04;
        const byte CMD_SAVE_MAP = 0x05;
        const byte CMD_RECALL_MAP = 0x06;
        const byte CMD_EDID_DEFAULT = 0x07;
        const byte CMD_EDID_DISPLAY = 0x08;
        const byte CMD_EDID_FILE = 0x09;
        const byte CMD_READ_EDID = 0x0A;
        const byte CMD_WRITE_NAME = 0x0B;
        const byte CMD_READ_NAME = 0x0C;
        const byte CMD_READ_NET = 0x0D;
        const byte CMD_WRITE_NET = 0x0E;
        const byte CMD_READ_MAC = 0x0F;
        const byte CMD_CLOUD_CODE = 0x10;
        const byte CMD_RESET_CLOUD = 0x11;
        const byte CMD_POWER = 0x12;
        const byte CMD_FACTORY_RESET = 0x13;
        const byte CMD_VERSION = 0x14;

        // The matrix's TCP port.
        const int EthernetPort = 5000;

        // The routing combos in output order, "All Outputs" last, for every model.
        private ComboBox[] SrcCombo
        {
            // A fresh array is built on each read, so Array.IndexOf on it finds a sender by
            // reference: 0-7 for outputs, 8 for All.
            get { return new ComboBox[9] { SrcSel1, SrcSel2, SrcSel3, SrcSel4, SrcSel5, SrcSel6, SrcSel7, SrcSel8, SrcSelAll }; }
        }

        private TextBox[] InputNameBox
        {
            // Input name boxes 1 to 8. PB_Read_IO_Click reads into the first MaxInput of them, and
            // the Rename tab fills all eight.
            get { return new TextBox[8] { Name_I1, Name_I2, Name_I3, Name_I4, Name_I5, Name_I6, Name_I7, Name_I8 }; }
        }

        private TextBox[] OutputNameBox
        {
            get { return new TextBox[8] { Name_O1, Name_O2, Name_O3, Name_O4, Name_O5, Name_O6, Name_O7, Name_O8 }; }
        }

        private TextBox[] MapNameBox
        {
            get
            {
                // All sixteen mapping name boxes; the mapping handlers use the first
                // RecallMapSel.Items.Count of them.
                return new TextBox[16] { Name_M1, Name_M2, Name_M3, Name_M4, Name_M5, Name_M6, Name_M7, Name_M8,
                                         Name_M9, Name_M10, Name_M11, Name_M12, Name_M13, Name_M14, Name_M15, Name_M16 };
            }
        }

        /// <summary>
        /// Sends Cmd and its Data in the frame RS232Connect builds, then reads the reply (frame
        /// byte, command echo, Count payload bytes, checksum) and copies the payload. The status
        /// poll is held off meanwhile. Says so in the status line when not connected or the reply
        /// is bad.
        /// </summary>
        private bool SendCommand(byte Cmd, byte[] Data, byte[] Payload, int Count)
        {
            if (!DeviceOn)
            {
                SetStatusInfo("Device not connected");
                return false;
            }
            // Frame: nine header bytes with Cmd at index 8, then Data, then a checksum byte. For
            // example, a route with Data {2, 0} is 12 bytes, and byte 11 is the low eight bits of
            // the sum of bytes 0 to 10.
            byte[] Frame = new byte[10 + Data.Length];
            byte[] Head = new byte[9] { 0x0A, 0x4D, 0x41, 0x52, (byte)(DeviceType == 0 ? 0x44 : 0x88), 0x43, 0x48, 0xFF, Cmd };
            Array.Copy(Head, Frame, 9);
            Array.Copy(Data, 0, Frame, 9, Data.Length);
            for (int i = 0; i < Frame.Length - 1; i++)
                Frame[Frame.Length - 1] += Frame[i];

            // The reply holds a frame byte, the echo, Count payload bytes and a checksum, so a
            // one-byte acknowledgement is 4 bytes.
            byte[] Response = new byte[Count + 3];
            bool Ok;
            // IsBusy stops the timer starting a new poll. The loop then lets a poll already
            // running finish, pumping messages so the worker's completion, posted to this thread,
            // can go through.
            IsBusy = true;
            while (BW_Connect.IsBusy)
                Application.DoEvents();
            try
            {
                Ok = CommandHandle(Frame, ref Response, Count + 3, 10);
            }
            catch
            {
                // A transport that throws, for example a port removed mid-command, is reported as
                // data loss and does not escape the click handler.
                Ok = false;
            }
            IsBusy = false;
            if (!Ok)
            {
                SetStatusInfo("Data loss");
                return false;
            }
            // The sum covers the echo and the payload, indices 1 to Count+1, but not the frame
            // byte. With Count 1 it is Response[1] + Response[2], compared with Response[3].
            byte Sum = 0;
            for (int i = 1; i < Count + 2; i++)
                Sum += Response[i];
            if (Response[1] != Cmd || Sum != Response[Count + 2])
            {
                SetStatusInfo("Checksum error");
                return false;
            }
            Array.Copy(Response, 2, Payload, 0, Count);
            return true;
        }

        // A command answered by one status byte, 0 when the matrix took it.
        private bool SendCommand(byte Cmd, params byte[] Data)
        {
            // params lets callers list the bytes directly; SendCommand(CMD_RESET_CLOUD) sends an
            // empty Data in a 10-byte frame. Transport failures, checksum failures and a nonzero
            // status byte all return false, but only the first two show a message.
            byte[] Ack = new byte[1];
            return SendCommand(Cmd, Data, Ack, 1) && Ack[0] == 0;
        }

        private void EthernetConnectThread()
        {
            // Runs on the thread that ConnectProcess starts; this field is its only result, read
            // once the thread has ended.
            EportOpenStatus = EthernetCtl.Connect(ConnectIP, EthernetPort) ? (byte)1 : (byte)2;
        }

        // The RS232 and Net icons: picks the transport, stops polling and closes the other one.
        private void RS_RJ(object sender, EventArgs e)
        {
            // The timer is stopped and any running poll is waited for before the old transport
            // closes, so no poll is left using it. Connect_Detect makes the next good poll mark
            // the link connected again.
            thread_Connect.Enabled = false;
            while (BW_Connect.IsBusy)
                Application.DoEvents();
            RS232_Net = (sender == RS232);
            if (RS232_Net)
                EthernetCtl.Close();
            else
                C_Port.ClosePort();
            DeviceOn = false;
            Connect_Detect = true;
            ComSel.Enabled = true;
            Status_T.Visible = true;
            ConnectStatus.Visible = true;
            ConnectStatus.BackColor = Color.Red;
            ConnectStatus.Text = "Disconnected";
            ConnectProcess();
        }

        private void BW_Connect_DoWork(object sender, DoWorkEventArgs e)
        {
            // The result travels as progress 100 or 0, so ProgressChanged, on the UI thread, does
            // the status updates. An exception thrown here reaches RunWorkerCompleted as e.Error.
            BW_Connect.ReportProgress(RS232Connect() ? 100 : 0);
        }

        private void BW_Connect_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Only a good poll gets past this check. The first good poll after detection marks the
            // link connected. The power icon is redrawn when power flipped or routing was copied,
            // which includes that first reply, because CMP_IO_Status returns true while detecting.
            if (e.ProgressPercentage != 100)
                return;
            if (Connect_Detect)
            {
                Connect_Detect = false;
                DeviceOn = true;
                ConnectStatus.BackColor = Color.Lime;
                ConnectStatus.Text = "Connected";
                FormCursorStatus(Cursors.Default);
            }
            if (PowerStatusChange || ConnectUpdateFlag)
                PowerLed.Image = PowerFlag ? Properties.Resources.poweron : Properties.Resources.poweroff;
            ConnectUpdateFlag = false;
        }

        /// <summary>
        /// A poll that threw (the port went away) counts as a failure; after three failures in a
        /// row the link is shown as lost and the poll goes back to detecting the device.
        /// </summary>
        private void BW_Connect_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ConnectFailCnt++;
                SetStatusInfo("Data loss");
            }
            // RS232Connect also raises the count on data loss and checksum errors and clears it on
            // success, so 3 means three bad polls in a row. The timer keeps running, and with
            // Connect_Detect set each tick polls again until the device answers.
            if (ConnectFailCnt >= 3)
            {
                DeviceOn = false;
                Connect_Detect = true;
                ConnectStatus.BackColor = Color.Red;
                ConnectStatus.Text = "Disconnected";
                FormCursorStatus(Cursors.Default);
            }
        }

        private void FormCursorStatus(Cursor Status)
        {
            // Callable from the worker: off the UI thread it reposts itself with BeginInvoke and
            // returns at once.
            if (InvokeRequired)
            {
                BeginInvoke(new Action<Cursor>(FormCursorStatus), Status);
                return;
            }
            Cursor = Status;
        }

        private void SetStatusInfo(string text)
        {
            // Shows the message and restarts ClearInfo, so the text stays for one timer interval
            // after the latest message. BeginInvoke lets the worker call it too.
            if (CmdFeedback.InvokeRequired)
            {
                BeginInvoke(new Action<string>(SetStatusInfo), text);
                return;
            }
            CmdFeedback.Text = text;
            ClearInfo.Stop();
            ClearInfo.Start();
        }

        private void ClearInfo_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the timer fire once per message; SetStatusInfo starts it again.
            ClearInfo.Stop();
            CmdFeedback.Text = "";
        }

        /// <summary>
        /// True when the status reply differs from the routing, audio and ARC state the window
        /// shows, and always on the first reply after connecting.
        /// </summary>
        private bool CMP_IO_Status(byte[] Response)
        {
            // For type 0, Ports is 4: output flags are compared at indices 2-5 and inputs at 6-9.
            // A type 1 reply also compares each bit of bytes 19 and 20 with audio_mute and
            // ARC_enable; the All flag is not compared.
            int Ports = 4 + DeviceType * 4;
            if (Connect_Detect)
                return true;
            for (int i = 0; i < Ports; i++)
            {
                if (Response[2 + i] != OutputChannel[i] || Response[2 + Ports + i] != InputSrc[i])
                    return true;
            }
            if (DeviceType == 1)
            {
                for (int i = 0; i < 8; i++)
                {
                    if (((Response[19] >> i) & 1) == 1 != audio_mute[i] || ((Response[20] >> i) & 1) == 1 != ARC_enable[i])
                        return true;
                }
            }
            return false;
        }

        // Each output's combo shows its input, or "Mute" when the output is off.
        private void Check_IO()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(Check_IO));
                return;
            }
            // Example on the four-output model: OutputChannel {1,0,1,1} and InputSrc {2,3,0,1}
            // select Input3, Mute (index 4), Input1 and Input2. Setting SelectedIndex from code
            // does not raise SelectionChangeCommitted, so no command is sent back.
            for (int i = 0; i < 4 + DeviceType * 4; i++)
                SrcCombo[i].SelectedIndex = (OutputChannel[i] == 0) ? MuteIndex : InputSrc[i];
        }

        // Bit i of State set mutes output i's audio; the "all" icon shows all eight muted.
        private void UpdateAudioState(byte State)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<byte>(UpdateAudioState), State);
                return;
            }
            // State 0x05 mutes outputs 1 and 3 (bits 0 and 2). audio_mute[8], the All icon, is
            // true only for 0xFF.
            for (int i = 0; i < 8; i++)
                audio_mute[i] = ((State >> i) & 1) == 1;
            audio_mute[8] = (State == 0xFF);
            for (int i = 0; i < 9; i++)
                GroupPictureBox[i].Image = audio_mute[i] ? Properties.Resources.audio_mute : Properties.Resources.audio_unmute;
        }

        // Bit i of State set enables output i's ARC.
        private void UpdateARCState(byte State)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<byte>(UpdateARCState), State);
                return;
            }
            // Redraws all eight ARC icons. RS232Connect calls this only for type 1, where
            // ChangeLayout has built GroupPictureBoxARC.
            for (int i = 0; i < 8; i++)
            {
                ARC_enable[i] = ((State >> i) & 1) == 1;
                GroupPictureBoxARC[i].Image = ARC_enable[i] ? Properties.Resources.ARC_enable : Properties.Resources.ARC_disable;
            }
        }

        // Puts m_InputName into every routing combo, keeping each selection.
        private void UpdateInput_Name()
        {
            ComboBox[] Src = SrcCombo;
            for (int i = 0; i < 9; i++)
            {
                // Clearing Items drops the selection, so each index is saved first and put back;
                // -1 stays empty. Each combo ends with MaxInput names and then Mute at index
                // MaxInput, and the All combo adds None.
                int Sel = Src[i].SelectedIndex;
                Src[i].Items.Clear();
                for (int j = 0; j < MaxInput; j++)
                    Src[i].Items.Add(m_InputName[j]);
                Src[i].Items.Add("Mute");
                if (i == 8) Src[i].Items.Add("None");
                Src[i].SelectedIndex = Sel;
            }
        }

        private void UpdateAllOutput_Name()
        {
            // Labels 1 to 8 get m_OutputName; on the four-output model, 5 to 8 are hidden by
            // ChangeLayout.
            Label[] Out = new Label[8] { OutputSel1, OutputSel2, OutputSel3, OutputSel4, OutputSel5, OutputSel6, OutputSel7, OutputSel8 };
            for (int i = 0; i < 8; i++)
                Out[i].Text = m_OutputName[i];
        }

        // The poll skips while a source list is open or the pointer is on an audio or ARC icon.
        private void SrcSel_DropDown(object sender, EventArgs e)
        {
            IsDropDown = true;
        }

        private void SrcSel_DropDownClosed(object sender, EventArgs e)
        {
            IsDropDown = false;
        }

        private void PB_audio1_MouseEnter(object sender, EventArgs e)
        {
            IsAudioEnter = true;
        }

        private void PB_audio1_MouseLeave(object sender, EventArgs e)
        {
            IsAudioEnter = false;
        }

        #region Mapping
        // Routes the chosen input to the combo's output ("All Outputs" to every output); "Mute"
        // turns the output off and "None" sends nothing.
        private void SrcSelectionChangeCommitted(object sender, EventArgs e)
        {
            // Out is 0-7 for an output combo and 8 for All; the matrix also receives 8 as the
            // output byte. Sel -1 is no choice, and Sel above MuteIndex is None; neither sends
            // anything.
            int Out = Array.IndexOf(SrcCombo, sender);
            int Sel = ((ComboBox)sender).SelectedIndex;
            if (Sel < 0 || Sel > MuteIndex)
                return;
            // Mute goes out as input 0xFF, and an input as its zero-based index. Example: choosing
            // Input3 on All on the eight-output model sends {8, 2}.
            if (!SendCommand(CMD_ROUTE, (byte)Out, (byte)(Sel == MuteIndex ? 0xFF : Sel)))
                return;
            // After an acknowledged route, the local state is changed to match, so the next poll
            // finds no difference; for All, every output combo is set. A muted output keeps its
            // last InputSrc.
            for (int i = 0; i < 4 + DeviceType * 4; i++)
            {
                if (Out != 8 && Out != i)
                    continue;
                OutputChannel[i] = (byte)(Sel == MuteIndex ? 0 : 1);
                if (Sel != MuteIndex)
                    InputSrc[i] = (byte)Sel;
                SrcCombo[i].SelectedIndex = Sel;
            }
            SetStatusInfo("Routing done");
        }

        private void PB_audio1_Click(object sender, EventArgs e)
        {
            // Out is 0-7 for an output icon and 8 for All. The new value is the opposite of that
            // icon's own flag, so All toggles from its all-muted flag.
            int Out = Array.IndexOf(GroupPictureBox, sender);
            bool Mute = !audio_mute[Out];
            if (!SendCommand(CMD_AUDIO, (byte)Out, (byte)(Mute ? 1 : 0)))
                return;
            // Rebuilds the mask the matrix should now hold: for All every bit takes the new value,
            // otherwise only Out's bit changes. Example: muting output 2 while none are muted
            // gives 0x02.
            byte State = 0;
            for (int i = 0; i < 8; i++)
            {
                if ((Out == 8 || i == Out) ? Mute : audio_mute[i])
                    State |= (byte)(1 << i);
            }
            UpdateAudioState(State);
            SetStatusInfo(Mute ? "Audio mute" : "Audio unmute");
        }

        // Flips the output's ARC at the matrix; the icon follows the click.
        private void PB_ARC1_Click(object sender, EventArgs e)
        {
            // The output comes from the seventh character of the icon's name: PB_ARC3 gives '3' -
            // '1' = 2. The command asks for the opposite of the current flag, 1 to enable.
            int Out = ((PictureBox)sender).Name[6] - '1';
            if (!SendCommand(CMD_ARC, (byte)Out, (byte)(ARC_enable[Out] ? 0 : 1)))
                return;
            ARC_enable[Out] = !ARC_enable[Out];
            ((PictureBox)sender).Image = ARC_enable[Out] ? Properties.Resources.ARC_enable : Properties.Resources.ARC_disable;
            SetStatusInfo(ARC_enable[Out] ? "ARC enable" : "ARC disable");
        }

        private void SM_BN_Click(object sender, EventArgs e)
        {
            if (SaveMapSel.SelectedIndex < 0)
            {
                SetStatusInfo("Select a mapping");
                return;
            }
            // The mapping slot is the zero-based list position, so the first mapping is sent as 0.
            if (SendCommand(CMD_SAVE_MAP, (byte)SaveMapSel.SelectedIndex))
                SetStatusInfo("Save mapping done");
        }

        private void CM_BN_Click(object sender, EventArgs e)
        {
            if (RecallMapSel.SelectedIndex < 0)
            {
                SetStatusInfo("Select a mapping");
                return;
            }
            // Recall uses the same numbering as save. Routing that the recall changes on the
            // matrix is picked up by a later poll, which finds the difference.
            if (SendCommand(CMD_RECALL_MAP, (byte)RecallMapSel.SelectedIndex))
                SetStatusInfo("Recall mapping done");
        }

        private void SM_BN_MouseEnter(object sender, EventArgs e)
        {
            SM_BN.BorderStyle = BorderStyle.FixedSingle;
        }

        private void SM_BN_MouseLeave(object sender, EventArgs e)
        {
            SM_BN.BorderStyle = BorderStyle.None;
        }

        private void CM_BN_MouseEnter(object sender, EventArgs e)
        {
            CM_BN.BorderStyle = BorderStyle.FixedSingle;
        }

        private void CM_BN_MouseLeave(object sender, EventArgs e)
        {
            CM_BN.BorderStyle = BorderStyle.None;
        }
        #endregion

        #region EDID
        // The three learn sources are used one at a time: choosing one clears the other two.
        private void DefaultEDIDSel_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DisplayEDIDSel.SelectedIndex = -1;
            EDIDFileName = "";
            EDIDFilePath.Text = "";
        }

        private void DisplayEDIDSel_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DefaultEDIDSel.SelectedIndex = -1;
            EDIDFileName = "";
            EDIDFilePath.Text = "";
        }

        private void LoadEDIDFile(string FileName)
        {
            // Makes the file the learn source by clearing both list choices. The file itself is
            // read only when learning or viewing.
            EDIDFileName = FileName;
            EDIDFilePath.Text = FileName;
            DefaultEDIDSel.SelectedIndex = -1;
            DisplayEDIDSel.SelectedIndex = -1;
        }

        private void BN_LoadFile_Click(object sender, EventArgs e)
        {
            // The filter lists .bin first, so the dialog opens on it, and clearing FileName keeps
            // an earlier path from being offered.
            openEDIDFile.Filter = "EDID (*.bin)|*.bin|All Files (*.*)|*.*";
            openEDIDFile.FileName = "";
            if (openEDIDFile.ShowDialog() == DialogResult.OK)
                LoadEDIDFile(openEDIDFile.FileName);
        }

        // Learns into the DefaultSrcSel input; its last item, "All", is every input.
        private void BN_EDID_Learn_Click(object sender, EventArgs e)
        {
            // The first chosen source wins, in the order default list, display list, file. Target
            // is DefaultSrcSel's index: 0 to MaxInput-1 for an input, MaxInput for All.
            byte Target = (byte)DefaultSrcSel.SelectedIndex;
            bool Ok;
            if (DefaultEDIDSel.SelectedIndex >= 0)
                Ok = SendCommand(CMD_EDID_DEFAULT, (byte)DefaultEDIDSel.SelectedIndex, Target);
            else if (DisplayEDIDSel.SelectedIndex >= 0)
                Ok = SendCommand(CMD_EDID_DISPLAY, (byte)DisplayEDIDSel.SelectedIndex, Target);
            else if (EDIDFileName != "")
            {
                byte[] EDID = File.ReadAllBytes(EDIDFileName);
                // The file must be exactly 256 bytes. It goes out as one 257-byte Data with the
                // target first, giving a 267-byte frame.
                if (EDID.Length != 256)
                {
                    SetStatusInfo("EDID file not correct");
                    return;
                }
                byte[] Data = new byte[257];
                Data[0] = Target;
                Array.Copy(EDID, 0, Data, 1, 256);
                Ok = SendCommand(CMD_EDID_FILE, Data);
            }
            else
            {
                SetStatusInfo("Select an EDID source");
                return;
            }
            if (Ok)
                SetStatusInfo("Learn EDID done");
        }

        // Shows the 256 bytes of the chosen input's or output's EDID, read in four 64-byte
        // blocks, or of the EDID file when "File" (the last item) is chosen.
        private void ViewEDID_Click(object sender, EventArgs e)
        {
            int Sel = ViewEDIDSel.SelectedIndex;
            byte[] EDID = new byte[256];
            // File is found by position as the last item.
            if (Sel == ViewEDIDSel.Items.Count - 1)
            {
                if (EDIDFileName == "")
                {
                    SetStatusInfo("Load EDID file");
                    return;
                }
                // A file is shown at whatever length it has, replacing the 256-byte buffer.
                EDID = File.ReadAllBytes(EDIDFileName);
            }
            else
            {
                // Inputs are sent as their index and outputs as 0x10 plus their zero-based number.
                // Example on the eight-output model: item 10 is Output3 and goes out as 0x12.
                byte Port = (byte)(Sel < MaxInput ? Sel : 0x10 + Sel - MaxInput);
                byte[] Block = new byte[64];
                EDIDProgress.Maximum = 4;
                EDIDProgress.Value = 0;
                for (int i = 0; i < 4; i++)
                {
                    // Each request is {port, block 0-3} and returns 64 bytes. A failed block ends
                    // the view with the progress bar partway.
                    if (!SendCommand(CMD_READ_EDID, new byte[2] { Port, (byte)i }, Block, 64))
                        return;
                    Array.Copy(Block, 0, EDID, i * 64, 64);
                    EDIDProgress.Value = i + 1;
                }
            }
            string Hex = "";
            for (int i = 0; i < EDID.Length; i++)
                Hex += EDID[i].ToString("X2") + ((i % 16 == 15) ? "\r\n" : " ");
            MessageBox.Show(Hex, ViewEDIDSel.Text);
        }

        private void ViewEDID_panel_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted; other data keeps the default no-drop effect.
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false) == true)
                e.Effect = DragDropEffects.All;
        }

        // A dropped file becomes the EDID file and the view's "File" choice.
        private void ViewEDID_panel_DragDrop(object sender, DragEventArgs e)
        {
            string[] FilesNames = (string[])e.Data.GetData(DataFormats.FileDrop);
            // Only the first of several dropped files is used.
            LoadEDIDFile(FilesNames[0]);
            ViewEDIDSel.SelectedIndex = ViewEDIDSel.Items.Count - 1;
        }
        #endregion

        #region Rename
        /// <summary>
        /// Pushes new names into every list that shows them. The three EDID lists lose their
        /// selection as they are rebuilt: default source and view go back to their first item,
        /// display to none.
        /// </summary>
        private void RefreshNames()
        {
            UpdateInput_Name();
            UpdateAllOutput_Name();
            UpdateDefaultSrcSel();
            UpdateDisplayEDIDSel();
            UpdateViewEDID();
        }

        /// <summary>
        /// Sends the names in Box, Count of each kind from Kind on (0 inputs, 1 outputs, 2
        /// mappings), each in a 16-byte field; nothing is sent when a name is empty.
        /// </summary>
        private bool SaveNames(byte Kind, TextBox[] Box, int Count)
        {
            foreach (TextBox Name in Box)
            {
                if (Name.Text == "")
                {
                    SetStatusInfo("Name can not be empty");
                    return false;
                }
            }
            // A send failure stops the save partway, with earlier names already written to the
            // matrix.
            for (int i = 0; i < Box.Length; i++)
            {
                byte[] Data = new byte[18];
                // Kind advances every Count boxes. Example for I/O on the four-input model, where
                // Count is 4: box index 5 goes out as kind 1, index 1, which is Output2.
                Data[0] = (byte)(Kind + i / Count);
                Data[1] = (byte)(i % Count);
                // ASCII bytes fill Data from index 2. A shorter name leaves the rest of the
                // 16-byte field zero, and characters outside ASCII are encoded as '?'.
                System.Text.Encoding.ASCII.GetBytes(Box[i].Text, 0, Box[i].Text.Length, Data, 2);
                if (!SendCommand(CMD_WRITE_NAME, Data))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Reads Count names of one kind, from index 0 up, into the first Count boxes. Each field
        /// is 16 ASCII bytes with trailing zero bytes dropped. A failure stops the read with
        /// earlier boxes already changed.
        /// </summary>
        private bool ReadNames(byte Kind, TextBox[] Box, int Count)
        {
            byte[] Name = new byte[16];
            for (int i = 0; i < Count; i++)
            {
                if (!SendCommand(CMD_READ_NAME, new byte[2] { Kind, (byte)i }, Name, 16))
                    return false;
                Box[i].Text = System.Text.Encoding.ASCII.GetString(Name).TrimEnd('\0');
            }
            return true;
        }

        private void PB_Save_IO_Click(object sender, EventArgs e)
        {
            // Box holds the used inputs and then the used outputs, for example 4 + 4 on the
            // four-output model, matching SaveNames' kind 0 then kind 1. A successful save rereads
            // the names, so the window shows what the matrix stored.
            TextBox[] Box = new TextBox[MaxInput * 2];
            Array.Copy(InputNameBox, Box, MaxInput);
            Array.Copy(OutputNameBox, 0, Box, MaxInput, MaxInput);
            if (SaveNames(0, Box, MaxInput))
                PB_Read_IO_Click(sender, e);
        }

        private void PB_Read_IO_Click(object sender, EventArgs e)
        {
            // The names are copied into m_InputName and m_OutputName only when both reads succeed;
            // otherwise the boxes may already hold partial results.
            if (!ReadNames(0, InputNameBox, MaxInput) || !ReadNames(1, OutputNameBox, MaxInput))
                return;
            for (int i = 0; i < MaxInput; i++)
            {
                m_InputName[i] = InputNameBox[i].Text;
                m_OutputName[i] = OutputNameBox[i].Text;
            }
            RefreshNames();
            SetStatusInfo("I/O names done");
        }

        private void PB_Save_Map_Click(object sender, EventArgs e)
        {
            // The number of mapping names follows the mapping list, 16 for type 1. Count equals
            // Box.Length, so every box goes out as kind 2.
            TextBox[] Box = new TextBox[RecallMapSel.Items.Count];
            Array.Copy(MapNameBox, Box, Box.Length);
            if (SaveNames(2, Box, Box.Length))
                PB_Read_Map_Click(sender, e);
        }

        // Reads the mapping names into the boxes and the Recall and Save Mapping lists.
        private void PB_Read_Map_Click(object sender, EventArgs e)
        {
            TextBox[] Box = MapNameBox;
            int Count = RecallMapSel.Items.Count;
            if (!ReadNames(2, Box, Count))
                return;
            // Item positions stay the mapping slots, so save and recall numbering is unchanged by
            // the new names.
            for (int i = 0; i < Count; i++)
            {
                RecallMapSel.Items[i] = Box[i].Text;
                SaveMapSel.Items[i] = Box[i].Text;
            }
            SetStatusInfo("Mapping names done");
        }

        // The Rename tab starts from the names the window shows.
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab != tabPage4)
                return;
            for (int i = 0; i < 8; i++)
            {
                InputNameBox[i].Text = m_InputName[i];
                OutputNameBox[i].Text = m_OutputName[i];
            }
            // Mapping boxes take each list item's current text: the default Mapping N, or names
            // read earlier.
            for (int i = 0; i < RecallMapSel.Items.Count; i++)
                MapNameBox[i].Text = (string)RecallMapSel.Items[i];
        }
        #endregion

        #region System
        private void BN_Read_IP_Click(object sender, EventArgs e)
        {
            // Reply layout: byte 0 is the mode (1 DHCP, 0 static), bytes 1-4 the IP, 5-8 the mask
            // and 9-12 the gateway, each in dotted order.
            byte[] Net = new byte[13];
            if (!SendCommand(CMD_READ_NET, new byte[0], Net, 13))
                return;
            DHCP.Checked = (Net[0] == 1);
            StaticMode.Checked = (Net[0] == 0);
            IPAddress_.Text = new System.Net.IPAddress(new byte[4] { Net[1], Net[2], Net[3], Net[4] }).ToString();
            Mask.Text = new System.Net.IPAddress(new byte[4] { Net[5], Net[6], Net[7], Net[8] }).ToString();
            Gateway.Text = new System.Net.IPAddress(new byte[4] { Net[9], Net[10], Net[11], Net[12] }).ToString();
            // Calling the radio handler directly sets the address boxes' enabled state for the
            // mode just read.
            StaticMode_Click(sender, e);
            SetStatusInfo("Read IP done");
        }

        private void BN_Write_IP_Click(object sender, EventArgs e)
        {
            IPAddressControlLib.IPAddressControl[] Box = { IPAddress_, Mask, Gateway };
            byte[] Data = new byte[13];
            // Uses the same 13-byte layout as the read; all three addresses are checked and sent
            // in either mode.
            Data[0] = (byte)(DHCP.Checked ? 1 : 0);
            for (int i = 0; i < 3; i++)
            {
                System.Net.IPAddress Addr;
                // IPAddress.TryParse also accepts short forms such as a single number, so the
                // four-part split check requires each box to hold a full dotted address.
                if (Box[i].Text.Split('.').Length != 4 || !System.Net.IPAddress.TryParse(Box[i].Text, out Addr))
                {
                    SetStatusInfo("IP address not correct");
                    return;
                }
                Array.Copy(Addr.GetAddressBytes(), 0, Data, 1 + i * 4, 4);
            }
            if (SendCommand(CMD_WRITE_NET, Data))
                SetStatusInfo("Write IP done");
        }

        // DHCP leaves the address boxes to the matrix; Static lets the user fill them.
        private void StaticMode_Click(object sender, EventArgs e)
        {
            IPAddress_.Enabled = StaticMode.Checked;
            Mask.Enabled = StaticMode.Checked;
            Gateway.Enabled = StaticMode.Checked;
        }

        private void BN_Read_MAC_Click(object sender, EventArgs e)
        {
            byte[] MAC = new byte[6];
            // BitConverter joins the bytes with '-', which is changed to ':'; six reply bytes make
            // a 17-character address.
            if (SendCommand(CMD_READ_MAC, new byte[0], MAC, 6))
                textBox_MACaddr.Text = BitConverter.ToString(MAC).Replace('-', ':');
        }

        private void GET_AssCode_Click(object sender, EventArgs e)
        {
            byte[] Code = new byte[8];
            // The code is the eight reply bytes read as ASCII, any zero bytes included.
            if (SendCommand(CMD_CLOUD_CODE, new byte[0], Code, 8))
                CloudAssCode.Text = System.Text.Encoding.ASCII.GetString(Code);
        }

        private void BN_ResetCloud_Click(object sender, EventArgs e)
        {
            if (SendCommand(CMD_RESET_CLOUD))
                SetStatusInfo("Reset cloud done");
        }

        // The icon follows PowerFlag from the next poll.
        private void PowerLed_Click(object sender, EventArgs e)
        {
            // Asks for the opposite of the last polled state. The message uses the same old
            // PowerFlag, so it names the requested state.
            if (SendCommand(CMD_POWER, (byte)(PowerFlag ? 0 : 1)))
                SetStatusInfo(PowerFlag ? "Power off" : "Power on");
        }

        private void Reset_Click(object sender, EventArgs e)
        {
            // The command is sent only after the user confirms.
            if (MessageBox.Show("Reset to factory default?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                return;
            if (SendCommand(CMD_FACTORY_RESET))
                SetStatusInfo("Factory reset done");
        }

        private void VR_Info_Click(object sender, EventArgs e)
        {
            // The software version is always shown. The firmware string, 12 ASCII bytes with
            // surrounding whitespace trimmed, is added only when the read succeeds.
            byte[] Version = new byte[12];
            string Info = softVersion;
            if (SendCommand(CMD_VERSION, new byte[0], Version, 12))
                Info += "\r\nFirmware version: " + System.Text.Encoding.ASCII.GetString(Version).Trim();
            MessageBox.Show(Info, "Version");
        }

        private void VR_Info_MouseEnter(object sender, EventArgs e)
        {
            VR_Info.BorderStyle = BorderStyle.FixedSingle;
        }

        private void VR_Info_MouseLeave(object sender, EventArgs e)
        {
            VR_Info.BorderStyle = BorderStyle.None;
        }

        private void Reset_MouseEnter(object sender, EventArgs e)
        {
            Reset.BorderStyle = BorderStyle.FixedSingle;
        }

        private void Reset_MouseLeave(object sender, EventArgs e)
        {
            Reset.BorderStyle = BorderStyle.None;
        }

        private void PowerLed_MouseEnter(object sender, EventArgs e)
        {
            PowerLed.BorderStyle = BorderStyle.FixedSingle;
        }

        private void PowerLed_MouseLeave(object sender, EventArgs e)
        {
            PowerLed.BorderStyle = BorderStyle.None;
        }

        // Each firmware icon shows its board beside the window while the pointer is on it.
        private void buttonMB_MouseEnter(object sender, EventArgs e)
        {
            FW_MainBoard.Visible = true;
        }

        private void buttonMB_MouseLeave(object sender, EventArgs e)
        {
            FW_MainBoard.Visible = false;
        }

        private void buttonFP_MouseEnter(object sender, EventArgs e)
        {
            FW_FrontPanel.Visible = true;
        }

        private void buttonFP_MouseLeave(object sender, EventArgs e)
        {
            FW_FrontPanel.Visible = false;
        }

        private void buttonITX_MouseEnter(object sender, EventArgs e)
        {
            FW_Valens.Visible = true;
        }

        private void buttonITX_MouseLeave(object sender, EventArgs e)
        {
            FW_Valens.Visible = false;
        }

        private void buttonIRX_MouseEnter(object sender, EventArgs e)
        {
            FW_DB.Visible = true;
        }

        private void buttonIRX_MouseLeave(object sender, EventArgs e)
        {
            FW_DB.Visible = false;
        }

        private void buttonEP_MouseEnter(object sender, EventArgs e)
        {
            FW_EP.Visible = true;
        }

        private void buttonEP_MouseLeave(object sender, EventArgs e)
        {
            FW_EP.Visible = false;
        }

        /// <summary>
        /// Opens a firmware-update dialog on the matrix's own port. The status poll is paused
        /// while it is open; afterwards the port is opened again and polling resumes.
        /// </summary>
        private void FirmwareUpdate(Form Dlg)
        {
            // The polling state is saved, so a window that was not polling stays idle after the
            // dialog.
            bool Polling = thread_Connect.Enabled;
            thread_Connect.Enabled = false;
            while (BW_Connect.IsBusy)
                Application.DoEvents();
            Dlg.ShowDialog(this);
            Dlg.Dispose();
            if (Polling)
            {
                // If the serial port is found closed after the dialog, it is reopened at the
                // 115200 baud that ConnectProcess uses. A TCP link is left as it is.
                if (RS232_Net && !C_Port.IsOpen())
                    C_Port.OpenPort(115200);
                thread_Connect.Enabled = true;
            }
        }

        private void BN_FW_M4_Click(object sender, EventArgs e)
        {
            // The update dialogs get the designer port that C_Port also wraps. The M4, 365 and
            // EPA6 buttons open the same dialog type; EPTX and EPRX open the other.
            FirmwareUpdate(new ISP_GUI(m_ConnectPort));
        }

        private void BN_FW_365_Click(object sender, EventArgs e)
        {
            FirmwareUpdate(new ISP_GUI(m_ConnectPort));
        }

        private void BN_FW_EPA6_Click(object sender, EventArgs e)
        {
            FirmwareUpdate(new ISP_GUI(m_ConnectPort));
        }

        private void BN_FW_EPTX_Click(object sender, EventArgs e)
        {
            FirmwareUpdate(new ISP_TRX(m_ConnectPort));
        }

        private void BN_FW_EPRX_Click(object sender, EventArgs e)
        {
            FirmwareUpdate(new ISP_TRX(m_ConnectPort));
        }
        #endregion

        #region Not shown on the form
        private void BN_FW_USB_Click(object sender, EventArgs e)
        {
        }

        private void BN_FW_NET_Click(object sender, EventArgs e)
        {
        }

        private void NetLoadfile_Click(object sender, EventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
            m_Abort = true;
        }

        private void button2_Click(object sender, EventArgs e)
        {
        }

        private void BN_FW_Abort_Click(object sender, EventArgs e)
        {
            m_Abort = true;
        }

        private void FW_EPTX_label_Click(object sender, EventArgs e)
        {
        }

        private void FW_EPRX_label_Click(object sender, EventArgs e)
        {
        }

        private void FW_EPA6_label_Click(object sender, EventArgs e)
        {
        }

        private void AutoEdidStatus_Click(object sender, EventArgs e)
        {
        }

        private void BN_Auto_EDID_Click(object sender, EventArgs e)
        {
        }
        #endregion
    }//end class
}//end namespace
