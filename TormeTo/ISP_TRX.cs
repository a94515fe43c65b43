/*
 * Loads a HEX or BIN firmware image, turns it into a 0xFF-padded buffer of whole 512-byte pages in
 * m_pBuf_Analysis, and runs an ISPUpdate worker (Excute, Verify or Rollback) while the UI thread
 * keeps pumping messages. HEX text is decoded by hexTobin into an address-mapped image. BIN input
 * is handled as a rollback image: its 19-byte header sets FirmwareFIleType and is stripped. After
 * a run, ErrorOccur_Index can trigger waiting for the port to reappear and reprogramming
 * Rollback_TX.bin or Rollback_RX.bin from the working directory. The Set* methods marshal UI
 * updates from the worker, and AbortFlag is the shared stop signal.
 */
using ConnectorTool;
using System;
using System.IO.Ports;

using System.Linq;
using System.Text;

using System.IO;
using System.Windows.Forms;
using System.Threading;
using TormeTo.Properties;


namespace TormeTo
{
    public class ISP_TRX : Form
    {
        #region Variable Definition

        /**************Rewrite on Compression IC ************/
        public System.IO.Ports.SerialPort m_Port_Copy;

        /// <summary>
        /// True when m_pBuf_Analysis was built from a headered rollback image rather than from
        /// decoded HEX text.
        /// </summary>
        public bool ROLLBACK_Flag = false;
       
        /// <summary>
        /// Each header is exactly 19 ASCII characters, the size of the Temp buffers used to read
        /// and strip it.
        /// </summary>
        public string HEADER_TX = "AT-HDR-EX-70-2PS-TX";
        public string HEADER_RX = "AT-HDR-EX-70-2PS-RX";

        private System.ComponentModel.IContainer components = null;
        public ConnectorTool.SerialConnector m_Port;
        public Boolean m_bStop;
        /// <summary>
        /// m_pBuf holds the raw file bytes, or the decoded image after hexTobin; m_pBuf_Analysis
        /// holds the page-padded copy; m_Len starts as the file length and ends as the padded
        /// length.
        /// </summary>
        public byte[] m_pBuf, m_pBuf_Analysis, m_pBuf_Analysis1, m_pBuf_Analysis2;
        public long m_Len, m_Len1, m_Len2;
        public bool AbortFlag = false;
        public string PortName;

        /// <summary>
        /// Reset to 0 before each run and read after the worker ends: 2 offers a rollback and 1
        /// reports a failed rollback-file read.
        /// </summary>
        public int ErrorOccur_Index = 0;
        /// <summary>
        /// Captured from the hidden PassRollbackMode check box when Start_Click begins a run.
        /// </summary>
        public bool PassRollbackModeFlag;
        public byte[] RollbackFirmwareBuffer;
        public bool GetRollbackIsDone = false;
        
        private System.Windows.Forms.Label StatusInfo;
        private System.Windows.Forms.Label Status;
        private System.Windows.Forms.ProgressBar FW_ProgressBar;
        private System.Windows.Forms.GroupBox Arm_Group;
        private System.Windows.Forms.Panel DropFilePanel;
        private System.Windows.Forms.Button Abort;
        private System.Windows.Forms.Button Start;
        private System.Windows.Forms.TextBox FilePath_L;
        private System.Windows.Forms.Button MBLoadfile;
        private System.Windows.Forms.OpenFileDialog OpenFWFile;
        private System.Windows.Forms.TextBox FW_Version;
        private System.Windows.Forms.ToolTip FileToolTip; 
        /*add for compression ic*/
        private System.Windows.Forms.Button BN_Verify;
        private System.Windows.Forms.PictureBox POWER_LED;
        private System.Windows.Forms.RadioButton Firmware_RX;
        private System.Windows.Forms.RadioButton Firmware_TX;
        private System.Windows.Forms.Button BN_Rollback;
        private System.Windows.Forms.SaveFileDialog saveFirmwareFile;
        private System.Windows.Forms.CheckBox PassRollbackMode;
        private System.Windows.Forms.Button BN_Rollback_RX;

        // Define Delegate
        public delegate void SetText(string text);
        public delegate void SetPicture();
        public delegate void SetProgressBarMax(int Max);
        public delegate void SetProgressBarValue(int Value);
        public delegate void SetButtonEnable(bool Enable);
        public string Rollback_FileName = "Rollback_TX.bin";
        /// <summary>
        /// True for TX and false for RX; it picks the rollback file name and the warning text.
        /// </summary>
        public bool FirmwareFIleType;
        public bool[] BankSelect = new bool[3];
        public int RollbackFileLength;
        #endregion

        #region CRC function

        // Define CRC
        private UInt64[] table = new UInt64[]
        {
            0x0000, 0x1021, 0x2042, 0x3063, 0x4084, 0x50a5, 0x60c6, 0x70e7,
            0x8108, 0x9129, 0xa14a, 0xb16b, 0xc18c, 0xd1ad, 0xe1ce, 0xf1ef,
            0x1231, 0x0210, 0x3273, 0x2252, 0x52b5, 0x4294, 0x72f7, 0x62d6,
            0x9339, 0x8318, 0xb37b, 0xa35a, 0xd3bd, 0xc39c, 0xf3ff, 0xe3de,
            0x2462, 0x3443, 0x0420, 0x1401, 0x64e6, 0x74c7, 0x44a4, 0x5485,
            0xa56a, 0xb54b, 0x8528, 0x9509, 0xe5ee, 0xf5cf, 0xc5ac, 0xd58d,
            0x3653, 0x2672, 0x1611, 0x0630, 0x76d7, 0x66f6, 0x5695, 0x46b4,
            0xb75b, 0xa77a, 0x9719, 0x8738, 0xf7df, 0xe7fe, 0xd79d, 0xc7bc,
            0x48c4, 0x58e5, 0x6886, 0x78a7, 0x0840, 0x1861, 0x2802, 0x3823,
            0xc9cc, 0xd9ed, 0xe98e, 0xf9af, 0x8948, 0x9969, 0xa90a, 0xb92b,
            0x5af5, 0x4ad4, 0x7ab7, 0x6a96, 0x1a71, 0x0a50, 0x3a33, 0x2a12,
            0xdbfd, 0xcbdc, 0xfbbf, 0xeb9e, 0x9b79, 0x8b58, 0xbb3b, 0xab1a,
            0x6ca6, 0x7c87, 0x4ce4, 0x5cc5, 0x2c22, 0x3c03, 0x0c60, 0x1c41,
            0xedae, 0xfd8f, 0xcdec, 0xddcd, 0xad2a, 0xbd0b, 0x8d68, 0x9d49,
            0x7e97, 0x6eb6, 0x5ed5, 0x4ef4, 0x3e13, 0x2e32, 0x1e51, 0x0e70,
            0xff9f, 0xefbe, 0xdfdd, 0xcffc, 0xbf1b, 0xaf3a, 0x9f59, 0x8f78,
            0x9188, 0x81a9, 0xb1ca, 0xa1eb, 0xd10c, 0xc12d, 0xf14e, 0xe16f,
            0x1080, 0x00a1, 0x30c2, 0x20e3, 0x5004, 0x4025, 0x7046, 0x6067,
            0x83b9, 0x9398, 0xa3fb, 0xb3da, 0xc33d, 0xd31c, 0xe37f, 0xf35e,
            0x02b1, 0x1290, 0x22f3, 0x32d2, 0x4235, 0x5214, 0x6277, 0x7256,
            0xb5ea, 0xa5cb, 0x95a8, 0x8589, 0xf56e, 0xe54f, 0xd52c, 0xc50d,
            0x34e2, 0x24c3, 0x14a0, 0x0481, 0x7466, 0x6447, 0x5424, 0x4405,
            0xa7db, 0xb7fa, 0x8799, 0x97b8, 0xe75f, 0xf77e, 0xc71d, 0xd73c,
            0x26d3, 0x36f2, 0x0691, 0x16b0, 0x6657, 0x7676, 0x4615, 0x5634,
            0xd94c, 0xc96d, 0xf90e, 0xe92f, 0x99c8, 0x89e9, 0xb98a, 0xa9ab,
            0x5844, 0x4865, 0x7806, 0x6827, 0x18c0, 0x08e1, 0x3882, 0x28a3,
            0xcb7d, 0xdb5c, 0xeb3f, 0xfb1e, 0x8bf9, 0x9bd8, 0xabbb, 0xbb9a,
            0x4a75, 0x5a54, 0x6a37, 0x7a16, 0x0af1, 0x1ad0, 0x2ab3, 0x3a92,
            0xfd2e, 0xed0f, 0xdd6c, 0xcd4d, 0xbdaa, 0xad8b, 0x9de8, 0x8dc9,
            0x7c26, 0x6c07, 0x5c64, 0x4c45, 0x3ca2, 0x2c83, 0x1ce0, 0x0cc1,
            0xef1f, 0xff3e, 0xcf5d, 0xdf7c, 0xaf9b, 0xbfba, 0x8fd9, 0x9ff8,
            0x6e17, 0x7e36, 0x4e55, 0x5e74, 0x2e93, 0x3eb2, 0x0ed1, 0x1ef0
        };
        #endregion
        /// <summary>
        /// Keeps the raw port and its name so that the port-wait loops can look for PortName among
        /// the system's port names, and wraps the same port in a SerialConnector.
        /// </summary>
        public ISP_TRX(System.IO.Ports.SerialPort port)
        {
            InitializeComponent();

            m_Port = new ConnectorTool.SerialConnector();

            m_Port_Copy = port;            

            m_Port.SetSerialItem(port);

            PortName = port.PortName;
        }

        /// <summary>
        /// Decodes Intel HEX text held in Data into a binary image in the same array, placing each
        /// data byte at its record address plus the current base. DataLength is set to one past the
        /// highest address written. Returns true when an end-of-file record (type 01) is read, and
        /// false if the text runs out first. Types 02 and 04 set the base, and other types are
        /// skipped. Only the second digit of the type field is tested.
        /// </summary>
        public Boolean hexTobin(ref byte[] Data, ref long DataLength)
        {
            Boolean Start = true;

            int ByteNum = 0;
            int Temp = 0;
            int StartAddress = 0;

            char[] FirmwareHex = new char[255];
            char[] FirmwareData;

            string shex;

            // Starts at 1 to skip the first record's ':'; FirmwareHex[0] is set to ':' so that
            // indices in FirmwareHex match positions in the record text.
            int i = 1;
            int FirmwareDataIndex;

            int Address = 0;

            // One extra slot holds a '\0' so the inner scan can read one character past the end of
            // the text.
            FirmwareData = new char[DataLength + 1];

            long DataLength_Backup = DataLength;

            Array.Copy(Data, FirmwareData, DataLength);



            // Start_Click passes m_Len itself as DataLength, so the whole input array is reset to
            // 0xFF and addresses that no record writes stay 0xFF.
            for (int Index = 0; Index < m_Len; Index++)
            {
                Data[Index] = 0xFF;
            }
            FirmwareData[DataLength] = '\0';
            DataLength = 0;


            // A file without an end-of-file record ends here once its last record is read.
            while (Start && i <= DataLength_Backup)
            {
                FirmwareHex[0] = ':';
                FirmwareDataIndex = 1;
                shex = "";

                //去header  :
                while (FirmwareData[i] != ':' && i < DataLength_Backup)
                    FirmwareHex[FirmwareDataIndex++] = FirmwareData[i++];

                // Steps past the ':' that stopped the scan, so i points at the first character of
                // the next record.
                i++;

                //Type data type
                if (FirmwareHex[8] == '0')
                {
                    //get address
                    shex += FirmwareHex[3];
                    // Record layout in FirmwareHex: [1..2] byte count, [3..6] 16-bit address,
                    // [7..8] type, then data digit pairs from [9]. For example, ':04001000' gives
                    // a count of 4, address 0x0010 and type 00.
                    shex += FirmwareHex[4];
                    shex += FirmwareHex[5];
                    shex += FirmwareHex[6];
                    Address = Convert.ToInt32(shex, 16);

                    // Data records whose address matches these masks are dropped without writing
                    // anything; for example, any address from 0xFFF8 to 0xFFFF matches the first
                    // test.
                    if ((Address & 0xFFF8) == 0xFFF8 || (Address & 0xFFFA) == 0xFFFA || (Address & 0xFFFD) == 0xFFFB)
                        continue;

                    FirmwareHex[FirmwareDataIndex - 4] = '\0';// 1.Remove checksum

                    shex = "";
                    shex += FirmwareHex[1];
                    shex += FirmwareHex[2];
                    ByteNum = Convert.ToInt32(shex, 16); // 2. Get Byte 5-6

                    Temp = 0;
                    int l = 0;
                    while (l < ByteNum)
                    {
                        shex = "";
                        shex += FirmwareHex[9 + Temp++];
                        shex += FirmwareHex[9 + Temp++];

                        // Example: with base 0x10000 and record address 0x0010, byte l lands at
                        // Data[0x10010 + l], so Data must be at least that long.
                        Data[Address + StartAddress + l] = (Byte)Convert.ToInt32(shex, 16);
                        
                        l++;

                    }

                    // Tracks the highest end address, not a sum of record lengths, so gaps count:
                    // 16 bytes at 0x0000 and 16 bytes at 0x0100 give 0x110.
                    if ((Address + StartAddress + l) > DataLength)
                    {
                        DataLength = Address + StartAddress + l;
                    }
                }

                // extended linear address
                else if (FirmwareHex[8] == '4')
                {
                    shex = "";
                    shex += FirmwareHex[9];
                    shex += FirmwareHex[10];
                    shex += FirmwareHex[11];
                    shex += FirmwareHex[12];
                    StartAddress = Convert.ToInt32(shex, 16);

                    // Extended linear address: the four digits become the upper 16 bits, so data
                    // '0001' gives a base of 0x10000.
                    StartAddress = (StartAddress << 16);
                }
                // extended segment address
                else if (FirmwareHex[8] == '2')
                {
                    shex = "";
                    shex += FirmwareHex[9];
                    shex += FirmwareHex[10];
                    shex += FirmwareHex[11];
                    shex += FirmwareHex[12];
                    StartAddress = Convert.ToInt32(shex, 16);

                    // Extended segment address: the value is multiplied by 16, so '1000' also
                    // gives a base of 0x10000.
                    StartAddress = (StartAddress << 4);
                }
                else if (FirmwareHex[8] == '1')
                {
                    // Decoding stops at the end-of-file record, and any text after it is ignored.
                    return true;
                }
            }
            // Reached only when the text ends without an end-of-file record; Start_Click reports
            // this as a failed conversion.
            return false;

        }

        /// <summary>
        /// Table-driven checksum over the first len bytes, starting from 0. Each step indexes the
        /// table with the next byte XORed into bits 8–15 of the running value, then XORs that entry
        /// with the value shifted left by 8. len must not exceed Byte.Length, and len 0 returns 0.
        /// </summary>
        public ulong GetCRC(byte[] Byte, ulong len)
        {
            uint i;
            ulong crc = 0;

            for (i = 0; i < len; i++)
            {
                crc = table[((crc >> 8) ^ Byte[i]) & 0xff] ^ (crc << 8);
            }
            return crc;
        }

        // command appending trailing 0x04
        public int appendEscaped(byte[] In, uint len)
        {
            Int64 i;
            int escNum = 0;
            byte[] Temp;
            // Twice len plus one covers the worst case, where every byte is escaped, plus the
            // closing 0x04.
            Temp = new byte[len * 2 + 1];

            // Each 0x0F, 0x04 or 0x05 is preceded by 0x05, so the appended 0x04 is the only
            // unescaped one. For example, {0x01, 0x04} becomes {0x01, 0x05, 0x04, 0x04} and 4 is
            // returned.
            for (i = 0; i < len; i++)
            {
                if (In[i] == 0x0F || In[i] == 0x04 || In[i] == 0x05)
                {
                    Temp[escNum++] = 0x05;
                }
                Temp[escNum++] = In[i];
            }
            Temp[escNum++] = 0x04;
            // The result overwrites In, so In must have room for the returned count, up to twice
            // len plus one.
            Array.Copy(Temp, In, escNum);

            return escNum; // Return command length
        }
        
        /// <summary>
        /// Called from the worker thread: BeginInvoke queues the same call on the UI thread without
        /// waiting; on the UI thread the label is set directly.
        /// </summary>
        public void SetStatusInfo(string text)
        {
            if (this.StatusInfo.InvokeRequired)
            {
                SetText d = new SetText(SetStatusInfo);
                this.BeginInvoke(d, new object[] { text });
            }
            else
            {
                StatusInfo.Text = text;
            }
        }

        public void SetVersionInfo(string text)
        {
            if (this.FW_Version.InvokeRequired)
            {
                SetText d = new SetText(SetVersionInfo);
                this.BeginInvoke(d, new object[] { text });
            }
            else
            {
                FW_Version.Text = text;
            }
        }

        public void SetProgressBarMaxNum(int Max)
        {
            if (this.FW_ProgressBar.InvokeRequired)
            {
                SetProgressBarMax d = new SetProgressBarMax(SetProgressBarMaxNum);
                this.BeginInvoke(d, new object[] { Max });
            }
            else
            {
                FW_ProgressBar.Maximum = Max;
            }
        }

        public void SetBarValue(int Value)
        {
            if (this.FW_ProgressBar.InvokeRequired)
            {
                SetProgressBarValue d = new SetProgressBarValue(SetBarValue);
                this.BeginInvoke(d, new object[] { Value });

            }
            else
            {
                FW_ProgressBar.Value = Value;
            }
        }

        public void SetStartBn(bool Enable)
        {
            if (Start.InvokeRequired)
            {
                SetButtonEnable d = new SetButtonEnable(SetStartBn);
                this.BeginInvoke(d, new object[] { Enable });

            }
            else
            {
                Start.Enabled = Enable;
            }
        }

        public void SetVerifyBn(bool Enable)
        {
            if (BN_Verify.InvokeRequired)
            {
                SetButtonEnable d = new SetButtonEnable(SetVerifyBn);
                this.BeginInvoke(d, new object[] { Enable });
            }
            else
            {
                BN_Verify.Enabled = Enable;
            }
        }

        public void SetRollbackBn(bool Enable)
        {
            if (BN_Rollback.InvokeRequired)
            {
                SetButtonEnable d = new SetButtonEnable(SetRollbackBn);
                this.BeginInvoke(d, new object[] { Enable });

            }
            else
            {
                BN_Rollback.Enabled = Enable;
            }
        }
        public void SetRollbackBn_RX(bool Enable)
        {
            if (BN_Rollback_RX.InvokeRequired)
            {
                SetButtonEnable d = new SetButtonEnable(SetRollbackBn_RX);
                this.BeginInvoke(d, new object[] { Enable });

            }
            else
            {
                BN_Rollback_RX.Enabled = Enable;
            }
        }

        /// <summary>
        /// Same marshalling pattern; Start_Click enables Abort for the duration of a run.
        /// </summary>
        public void SetAbortBn(bool Enable)
        {
            if (Abort.InvokeRequired)
            {
                SetButtonEnable d = new SetButtonEnable(SetAbortBn);
                this.BeginInvoke(d, new object[] { Enable });

            }
            else
            {
                Abort.Enabled = Enable;
            }
        }

        #region GUI的功能Fcuntion函數

        //選擇檔案
        private void MBLoadfile_Click(object sender, System.EventArgs e)
        {
            // HEX is listed first, so it is the dialog's default filter.
            OpenFWFile.Filter = "Hex File(*.HEX)|*.hex|BIN (*.bin)|*.bin|All Files (*.*)|*.*";
            OpenFWFile.CheckFileExists = true;
            OpenFWFile.CheckPathExists = false;

            DialogResult InputFile = OpenFWFile.ShowDialog();

            if (InputFile == DialogResult.OK)
            {
                FileStream FS1 = null;

                // Opening and closing the file before storing its path means a file that cannot be
                // opened raises an exception before FilePath_L changes.
                FS1 = new FileStream(OpenFWFile.FileName, FileMode.Open);
                FilePath_L.Text = OpenFWFile.FileName;

                FS1.Close();

              
            }

		}

        /// <summary>
        /// Loads the saved rollback image for the current FirmwareFIleType into m_pBuf_Analysis.
        /// Returns false, with a message or status, when the file is missing or unreadable, when
        /// its first 19 bytes match neither header, or when the part after the header is not whole
        /// 512-byte pages. On success ROLLBACK_Flag is true.
        /// </summary>
        private bool RollbackFirmwarefileLoadIn()
        {
            long length1 = 0;    // 剩餘要讀取的長度
            byte[] Temp = new byte[19];



            // The leading backslash is needed because the name is appended directly to
            // CurrentDirectory, so the file is looked up wherever the process is running.
            if (FirmwareFIleType)
            { Rollback_FileName = "\\Rollback_TX.bin"; }
            else
            { Rollback_FileName = "\\Rollback_RX.bin"; }

            String target = System.Environment.CurrentDirectory;
            target += Rollback_FileName;


            //背景執行檔，讀出舊版本的備用的更新檔，存入m_pBuf
            try
            {
                using (FileStream fsTemp = new FileStream(target, FileMode.Open))
                {
                    m_Len = fsTemp.Length;

                    if (m_pBuf != null)
                    {
                        m_pBuf = null;
                    }

                    // Read the file
                    BinaryReader binReader = new BinaryReader(fsTemp); // 將InputFile 讀入buffer
                    m_pBuf = new byte[m_Len];
                    m_pBuf = binReader.ReadBytes((int)m_Len);

                    fsTemp.Close();

                }

                for (int i = 0; i < 19; i++)
                    Temp[i] = m_pBuf[i];

                string header = System.Text.Encoding.Default.GetString(Temp);

                // The header is decoded as text and must equal one of the two headers exactly; a
                // mismatch clears m_pBuf.
                if (header != HEADER_TX && header != HEADER_RX)
                {

                    m_pBuf = null;

                    SetStatusInfo("Firmware file not correct!!!");

                    return false;
                }

                else
                {

                    ROLLBACK_Flag = true;
                }


                
                

                if (m_pBuf_Analysis != null)
                {
                    m_pBuf_Analysis = null;
                }


                length1 = m_Len - 19;


                // Stripping 19 bytes and adding one page gives a length that is a page multiple
                // only if the body is. For example, 19 + 1024 bytes gives 1043 + 493 = 1536, with
                // the last 512 bytes left as 0xFF.
                m_Len += (512 - 19);    //增加一個Buffer地長度, 512-19


                if ((m_Len % 512) != 0)
                {
                   MessageBox.Show("Firmware file not correct.");
                   return false;
                    
                }


                //Allocate a Buffer to store Data
                m_pBuf_Analysis = new byte[m_Len];

                // Initialize value of the buffer with 0xFF
                for (int Index = 0; Index < m_Len; Index++)
                {
                    m_pBuf_Analysis[Index] = 0xFF;
                }

                // Copies only the body after the header, so the image starts at offset 0 of the
                // buffer.
                Array.Copy(m_pBuf, 19, m_pBuf_Analysis, 0, length1);

                return true;


            }
            //找不到回復檔用
            catch
            {
                // Any exception in the try block lands here, including a file shorter than 19
                // bytes.
                MessageBox.Show("Rollback firmwre file not exist");
                return false;
            }
            
            

        }
        //燒錄
        private void Start_Click(object sender, System.EventArgs e)
        {
            long length1 = 0;    // 剩餘要讀取的長度
            byte[] Temp = new byte[19];
            int i;
            string header;

            bool FWUpgradefunc = true;

            // The sender picks the worker: Start runs Excute and BN_Verify runs Verify. Any other
            // sender returns with nothing changed.
            if (sender == Start)
            { FWUpgradefunc = true; }
            else if (sender == BN_Verify)
            { FWUpgradefunc = false; }
            else
            { 
                return; 
            }


            //no firmware file
            if (String.IsNullOrEmpty(FilePath_L.Text) == true)
            {
                MessageBox.Show("Load firmware file.");
                return;
            }

            //read firmware file
            using (FileStream FS1 = new FileStream(FilePath_L.Text, FileMode.Open))
            {
                m_Len = FS1.Length;

                if (m_pBuf != null)
                {
                    m_pBuf = null;
                }

                // Read the file
                BinaryReader binReader = new BinaryReader(FS1); // 將InputFile 讀入buffer
                m_pBuf = new byte[m_Len];
                m_pBuf = binReader.ReadBytes((int)m_Len);
                FS1.Close();
            }



            // A leading ':' marks Intel HEX text; anything else is handled as a BIN file.
            if (m_pBuf[0] == ':')
            {
                // Bytes 9 to 27 are the characters after the first record's ':LLAAAATT' prefix.
                // Anything other than HEADER_TX, including no header at all, is taken as RX.
                for (i = 0; i < 19; i++)
                    Temp[i] = m_pBuf[i+9];

                header = System.Text.Encoding.Default.GetString(Temp);

                if (header == HEADER_TX)
                {

                    FirmwareFIleType = true;
                }
                else
                {

                    FirmwareFIleType = false;
                }


                //判斷是否為hex檔(:開頭)，進行轉換
                if (hexTobin(ref m_pBuf, ref m_Len) == false)
                {
                    // Clearing the buffer after a failed decode means no half-decoded image is
                    // kept.
                    m_pBuf = null;
                    SetStatusInfo("Fail to convert the input from hex to bin!");
                    return;
                }

                // A decoded HEX image has no header to strip, so the plain padding branch below is
                // used.
                ROLLBACK_Flag = false;

            }
            else
            {
                //bin檔，判斷是否直接為回復檔，忽略前大小以及判斷回復檔數值flag
                for (i = 0; i < 19; i++)
                    Temp[i] = m_pBuf[i];

                // Every BIN input takes the rollback branch; the header only chooses TX or RX and
                // is not checked against HEADER_RX here.
                header = System.Text.Encoding.Default.GetString(Temp);
                if (header == HEADER_TX)
                {
                    FirmwareFIleType = true;
                }
                else
                {
                    FirmwareFIleType = false;
                }


                ROLLBACK_Flag = true;
            }

            


            if (m_pBuf_Analysis != null)
            {
                m_pBuf_Analysis = null;
            }


            if (!ROLLBACK_Flag)
            {

                // For HEX input, m_Len is now hexTobin's DataLength, the highest address written
                // plus one, not the file size.
                length1 = m_Len;    //紀錄原始檔案大小以便後面搬移至Buffer

                // make sure to add 0xff at last and make the data length to 512 byte
                m_Len += 512;   //多加一個buffer
                // Adding one page and then rounding up always leaves at least 512 bytes of 0xFF
                // after the data. For example, 1000 becomes 1512 and rounds up to 1536, while 1024
                // becomes 1536 with no rounding.
                if ((m_Len % 512) != 0)
                {
                    m_Len = (m_Len / 512 + 1) * 512;
                }


                //Allocate a Buffer to store Data
                m_pBuf_Analysis = new byte[m_Len];

                // Initialize value of the buffer with 0xFF
                for (int Index = 0; Index < m_Len; Index++)
                {
                    m_pBuf_Analysis[Index] = 0xFF;
                }

                // Addresses inside length1 that no record wrote are already 0xFF from hexTobin's
                // fill.
                Array.Copy(m_pBuf, m_pBuf_Analysis, length1);
                }
            else
            {


                length1 = m_Len - 19;   //原始bin檔案大小扣除HEADER 19 BYTES


                // The body after the 19-byte header must be whole pages: 19 + 2048 bytes gives a
                // 2560-byte buffer whose last page is 0xFF, while 19 + 2000 bytes is rejected.
                m_Len = m_Len + 512 - 19;



                //不足512補齊，回復檔案應該可以直接被512倍數整除，故增加此項判斷
                if ((m_Len % 512) != 0)
                {
                    MessageBox.Show("Firmware file not correct.");
                    return;
                }

               
                

                //Allocate a Buffer to store Data
                m_pBuf_Analysis = new byte[m_Len];

                // Initialize value of the buffer with 0xFF
                for (int Index = 0; Index < m_Len; Index++)
                {
                    m_pBuf_Analysis[Index] = 0xFF;
                }

                Array.Copy(m_pBuf, 19, m_pBuf_Analysis, 0, length1);

            }

            // Cancelling the rollback warning returns before any button is disabled or any thread
            // is started.
            if (ROLLBACK_Flag)
            {
                if (MessageBox.Show("The firmware file you upload is previous version.\r\n Are you sure roll back firmware to previous version?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                {
                    SetStatusInfo("Firmware upgrade start...");
                }
                else
                {
                    return;
                }
            }

            // The check box state is copied into a plain field before the worker thread starts.
            if (PassRollbackMode.Checked)
            {
                PassRollbackModeFlag = true;
            }
            else
            {
                PassRollbackModeFlag = false;
            }





            SetStatusInfo("Firmware upgrade start...");
            // Locks every start-type button for the run and enables Abort, which starts disabled.
            SetStartBn(false);
            SetVerifyBn(false);
            SetRollbackBn(false);
            SetRollbackBn_RX(false);
            SetAbortBn(true);


            // Shared run state is reset before the thread starts, so values from an earlier run
            // cannot end or redirect this one.
            AbortFlag = false;

            ErrorOccur_Index = 0;

            GetRollbackIsDone = false;

            // 開始跑開threading更新
            ISPUpdate isp_trx = new ISPUpdate();
            isp_trx.p = this;

            // threading開啟更新
            Thread upgradethread;
            if (FWUpgradefunc == true)
            {
                upgradethread = new Thread(new ThreadStart(isp_trx.Excute));
            }
            else
            {
                upgradethread = new Thread(new ThreadStart(isp_trx.Verify));
            }
            upgradethread.Start();

            // Pumping messages lets Abort set AbortFlag during the run, and Start_Click does not
            // continue until the worker ends, so ErrorOccur_Index below is final.
            while (upgradethread.IsAlive == true)
                Application.DoEvents();

            if (ErrorOccur_Index == 2)
            {
                if (MessageBox.Show("An error occurred during the update processing!\r\n Are you sure roll back firmware to previous version?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                {
                    bool FindPort = false;
                    object[] objPortList;



                    SetStatusInfo("Wait for COM port connection!");


                    // Polls the system port list every 10 ms until PortName appears or Abort is
                    // pressed; FindPort only ever turns true, so one match ends the wait.
                    while (true)
                    {
                        Application.DoEvents();

                        objPortList = SerialPort.GetPortNames();

                                                    
                        for (i = 0; i < objPortList.Length; i++)
                        {
                            if (PortName == (string)objPortList[i])
                                FindPort = true;
                        }

                        if (FindPort)
                        {
                            SetStatusInfo("COM port detected");
                            break;
                        }
                        else
                        {
                            if (AbortFlag)
                            {
                                SetStatusInfo("Firmware upgrade stop");
                                break;
                            }
                            Thread.Sleep(10);
                        }


                    }

                    if (FindPort == true)
                    {
                        // Rebuilds m_pBuf_Analysis from the saved rollback file for the
                        // FirmwareFIleType set when the input was loaded.
                        if (!RollbackFirmwarefileLoadIn())
                        {
                            SetStatusInfo("Rollback firmware file load in failed"); return;
                        }


                        SetStartBn(false);
                        SetVerifyBn(false);
                        SetRollbackBn(false);
                        SetRollbackBn_RX(false);

                        SetAbortBn(true);



                        AbortFlag = false;
                        GetRollbackIsDone = false;

                        // Waits one second between detecting the port and starting the rollback.
                        Thread.Sleep(1000);

                        ISPUpdate isp_trx_rollback = new ISPUpdate();

                        isp_trx_rollback.p = this;

                        // This thread is not waited on, so Start_Click returns while the rollback
                        // is still running.
                        Thread upgradeThread = new Thread(new ThreadStart(isp_trx_rollback.Rollback));
                        upgradeThread.Start();
                    }
                }
            }
            else if (ErrorOccur_Index == 1)
            {
                SetStatusInfo("Read Rollback firmware file failed");
            }

        }

        #endregion


        #region 拖曳檔案的方法


        //進入panel範圍
        private void DropFilePanel_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Only file drops get an effect; any other data keeps the default effect, so the drop
            // is refused.
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false) == true)
            {
                e.Effect = DragDropEffects.All;
            }
        }

        //拖曳停在panel上
        private void DropFilePanel_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            //取得拖曳的檔名
            string[] FilesNames = (string[])e.Data.GetData(DataFormats.FileDrop);
            // Each accepted file overwrites the path, so the last matching file wins. Extensions
            // are matched case-sensitively in the all-lowercase and all-uppercase forms only.
            foreach (string FilesName in FilesNames)
            {
                String FileExtendName = System.IO.Path.GetExtension(FilesName);     //副檔名

                if (FileExtendName == ".hex" || FileExtendName == ".HEX" || FileExtendName == ".bin" || FileExtendName == ".BIN")
                {
                    using (FileStream FS1 = new FileStream(FilesName, FileMode.Open))
                    {
                        FilePath_L.Text = FilesName;
                        FS1.Close();

                    }
                }
            }


        }

        private void Abort_Click(object sender, System.EventArgs e)
        {

            // Only sets the shared flag; the port-wait loops in this form and the worker, which is
            // handed this form, are the places that react to it.
            AbortFlag = true;


        }




        //滑鼠移入出現說明
        private void DropFilePanel_MouseEnter(object sender, EventArgs e)
        {
            FileToolTip.ToolTipTitle = "";
            FileToolTip.IsBalloon = false;
            FileToolTip.UseFading = true;
            FileToolTip.Show("Drag file(.hex) in or click FILE to load", DropFilePanel);

        }
        #endregion



        #region GUI GUI GUI   and  ISP_TRX_KeyPress

        /// <summary>
        /// KeyPreview is on, so a space typed anywhere on the form toggles the hidden
        /// PassRollbackMode box and then moves focus to the read-only path box.
        /// </summary>
        void ISP_TRX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ')
            {
                if (PassRollbackMode.Visible)
                    PassRollbackMode.Visible = false;
                else
                    PassRollbackMode.Visible = true;
                FilePath_L.Focus();
            }
        }

        private void ISP_TRX_Load(object sender, EventArgs e)
        {
        }
        #endregion
        /// <summary>
        /// Shared by both rollback buttons: the clicked button picks which saved file to load after
        /// confirmation, then the file's own header sets FirmwareFIleType. Loading and padding
        /// follow the same rules as RollbackFirmwarefileLoadIn. On success the Rollback worker
        /// starts and the handler returns without waiting for it.
        /// </summary>
        private void BN_RestorePoint_Click(object sender, EventArgs e)
        {
            long length1 = 0;    // 剩餘要讀取的長度
            byte[] Temp = new byte[19];


            if (sender == BN_Rollback)
            { FirmwareFIleType = true; }
            else if (sender == BN_Rollback_RX)
            { FirmwareFIleType = false; }
            else
            { return; }


            string warningRX = "The RX firmware file you upload is previous version.\r\n Are you sure roll back firmware to previous version?";
            string warningTX = "The TX firmware file you upload is previous version.\r\n Are you sure roll back firmware to previous version?";

            string warning = (FirmwareFIleType == true) ? warningTX : warningRX;

            if (MessageBox.Show(warning, "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
            {

                SetStatusInfo("Firmware Rollback start...");

            }
            else
            {
                return;
            }


            if (FirmwareFIleType)
            { Rollback_FileName = "\\Rollback_TX.bin"; }
            else
            { Rollback_FileName = "\\Rollback_RX.bin"; }

            String target = System.Environment.CurrentDirectory;
            target += Rollback_FileName;


            //背景執行檔，讀出舊版本的備用的更新檔，存入m_pBuf
            try
            {
                using (FileStream fsTemp = new FileStream(target, FileMode.Open))
                {
                    m_Len = fsTemp.Length;

                    if (m_pBuf != null)
                    {
                        m_pBuf = null;
                    }

                    // Read the file
                    BinaryReader binReader = new BinaryReader(fsTemp); // 將InputFile 讀入buffer
                    m_pBuf = new byte[m_Len];
                    m_pBuf = binReader.ReadBytes((int)m_Len);

                    fsTemp.Close();

                }

                for (int i = 0; i < 19; i++)
                    Temp[i] = m_pBuf[i];

                string header = System.Text.Encoding.Default.GetString(Temp);

                if (header != HEADER_TX && header != HEADER_RX)
                {

                    m_pBuf = null;

                    SetStatusInfo("Firmware file not correct!!!");

                    return;
                }
                else
                {
                    // The header overrides the button choice; for example, Rollback TX on a file
                    // whose header is the RX one ends with FirmwareFIleType false.
                    if (header == HEADER_TX)
                    {   FirmwareFIleType = true;    }
                    else
                    {   FirmwareFIleType = false;   }

                    ROLLBACK_Flag = true;
                }




                if (m_pBuf_Analysis != null)
                {
                    m_pBuf_Analysis = null;
                }


                length1 = m_Len - 19;


                m_Len += (512 - 19);    //增加一個Buffer地長度, 512-19


                if ((m_Len % 512) != 0)
                {
                    MessageBox.Show("Firmware file not correct.");
                    return;

                }


                //Allocate a Buffer to store Data
                m_pBuf_Analysis = new byte[m_Len];

                
                // Initialize value of the buffer with 0xFF
                for (int Index = 0; Index < m_Len; Index++)
                {
                    m_pBuf_Analysis[Index] = 0xFF;
                }

                Array.Copy(m_pBuf, 19, m_pBuf_Analysis, 0, length1);

                SetStartBn(false);
                SetVerifyBn(false);
                SetRollbackBn(false);
                SetRollbackBn_RX(false);

                AbortFlag = false;
                GetRollbackIsDone = false;

                ISPUpdate isp_trx = new ISPUpdate();

                isp_trx.p = this;

                Thread rollbackThread = new Thread(new ThreadStart(isp_trx.Rollback));
                rollbackThread.Start();



            }
            //找不到回復檔用
            catch
            {
                MessageBox.Show("Rollback firmwre file not exist");
            }



        }

        /// <summary>
        /// Clears AbortFlag, then spins with DoEvents and no pause until PortName is listed ("OK")
        /// or Abort is pressed ("Give up").
        /// </summary>
        private void BN_Verify_Click(object sender, EventArgs e)
        {
            object[] objPortList;
            bool FindPort = false;

            AbortFlag = false;


            SetStatusInfo("Wait for COM port connection!");


            do
            {
                Application.DoEvents();

                objPortList = SerialPort.GetPortNames();


                for (int i = 0; i < objPortList.Length; i++)
                {
                    if (PortName == (string)objPortList[i])
                        FindPort = true;
                }

                if (FindPort)
                {
                    MessageBox.Show("OK");
                    return;
                }

                if (AbortFlag)
                {
                    MessageBox.Show("Give up");
                    return;
                }

            }
            while (true);
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the tooltip, before the base
        /// form cleans up.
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
        /// Builds the dialog's layout. Verify, both rollback buttons, PassRollbackMode, the TX/RX
        /// radio buttons, the LED and the version box all start hidden, and Abort starts disabled.
        /// FilePath_L is read-only, so a path arrives only from the FILE dialog or a drop.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.FW_ProgressBar = new System.Windows.Forms.ProgressBar();
            this.StatusInfo = new System.Windows.Forms.Label();
            this.Status = new System.Windows.Forms.Label();
            this.Arm_Group = new System.Windows.Forms.GroupBox();
            this.DropFilePanel = new System.Windows.Forms.Panel();
            this.BN_Rollback_RX = new System.Windows.Forms.Button();
            this.PassRollbackMode = new System.Windows.Forms.CheckBox();
            this.BN_Rollback = new System.Windows.Forms.Button();
            this.Firmware_RX = new System.Windows.Forms.RadioButton();
            this.Firmware_TX = new System.Windows.Forms.RadioButton();
            this.BN_Verify = new System.Windows.Forms.Button();
            this.Abort = new System.Windows.Forms.Button();
            this.Start = new System.Windows.Forms.Button();
            this.FilePath_L = new System.Windows.Forms.TextBox();
            this.MBLoadfile = new System.Windows.Forms.Button();
            this.POWER_LED = new System.Windows.Forms.PictureBox();
            this.OpenFWFile = new System.Windows.Forms.OpenFileDialog();
            this.FW_Version = new System.Windows.Forms.TextBox();
            this.FileToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.saveFirmwareFile = new System.Windows.Forms.SaveFileDialog();
            this.Arm_Group.SuspendLayout();
            this.DropFilePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.POWER_LED)).BeginInit();
            this.SuspendLayout();
            // 
            // FW_ProgressBar
            // 
            this.FW_ProgressBar.Location = new System.Drawing.Point(28, 124);
            this.FW_ProgressBar.Name = "FW_ProgressBar";
            this.FW_ProgressBar.Size = new System.Drawing.Size(548, 16);
            this.FW_ProgressBar.TabIndex = 23;
            // 
            // StatusInfo
            // 
            this.StatusInfo.AutoSize = true;
            this.StatusInfo.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusInfo.ForeColor = System.Drawing.Color.Black;
            this.StatusInfo.Location = new System.Drawing.Point(80, 198);
            this.StatusInfo.Name = "StatusInfo";
            this.StatusInfo.Size = new System.Drawing.Size(0, 19);
            this.StatusInfo.TabIndex = 22;
            // 
            // Status
            // 
            this.Status.AutoSize = true;
            this.Status.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Status.ForeColor = System.Drawing.Color.Black;
            this.Status.Location = new System.Drawing.Point(17, 197);
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(57, 19);
            this.Status.TabIndex = 21;
            this.Status.Text = "Status :";
            // 
            // Arm_Group
            // 
            this.Arm_Group.BackColor = System.Drawing.SystemColors.Control;
            this.Arm_Group.Controls.Add(this.DropFilePanel);
            this.Arm_Group.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Arm_Group.Location = new System.Drawing.Point(12, 9);
            this.Arm_Group.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Arm_Group.Name = "Arm_Group";
            this.Arm_Group.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Arm_Group.Size = new System.Drawing.Size(663, 173);
            this.Arm_Group.TabIndex = 20;
            this.Arm_Group.TabStop = false;
            this.Arm_Group.Text = "Firmware Update";
            // 
            // DropFilePanel
            // 
            this.DropFilePanel.AllowDrop = true;
            this.DropFilePanel.BackColor = System.Drawing.SystemColors.Control;
            this.DropFilePanel.Controls.Add(this.BN_Rollback_RX);
            this.DropFilePanel.Controls.Add(this.PassRollbackMode);
            this.DropFilePanel.Controls.Add(this.BN_Rollback);
            this.DropFilePanel.Controls.Add(this.Firmware_RX);
            this.DropFilePanel.Controls.Add(this.Firmware_TX);
            this.DropFilePanel.Controls.Add(this.BN_Verify);
            this.DropFilePanel.Controls.Add(this.FW_ProgressBar);
            this.DropFilePanel.Controls.Add(this.Abort);
            this.DropFilePanel.Controls.Add(this.Start);
            this.DropFilePanel.Controls.Add(this.FilePath_L);
            this.DropFilePanel.Controls.Add(this.MBLoadfile);
            this.DropFilePanel.Location = new System.Drawing.Point(4, 16);
            this.DropFilePanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DropFilePanel.Name = "DropFilePanel";
            this.DropFilePanel.Size = new System.Drawing.Size(655, 149);
            this.DropFilePanel.TabIndex = 18;
            this.DropFilePanel.DragDrop += new System.Windows.Forms.DragEventHandler(this.DropFilePanel_DragDrop);
            this.DropFilePanel.DragEnter += new System.Windows.Forms.DragEventHandler(this.DropFilePanel_DragEnter);
            this.DropFilePanel.MouseEnter += new System.EventHandler(this.DropFilePanel_MouseEnter);
            // 
            // BN_Rollback_RX
            // 
            this.BN_Rollback_RX.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BN_Rollback_RX.Location = new System.Drawing.Point(317, 82);
            this.BN_Rollback_RX.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BN_Rollback_RX.Name = "BN_Rollback_RX";
            this.BN_Rollback_RX.Size = new System.Drawing.Size(121, 27);
            this.BN_Rollback_RX.TabIndex = 27;
            this.BN_Rollback_RX.Text = "Rollback RX";
            this.BN_Rollback_RX.UseVisualStyleBackColor = true;
            this.BN_Rollback_RX.Visible = false;
            this.BN_Rollback_RX.Click += new System.EventHandler(this.BN_RestorePoint_Click);
            // 
            // PassRollbackMode
            // 
            this.PassRollbackMode.AutoSize = true;
            this.PassRollbackMode.Location = new System.Drawing.Point(29, 15);
            this.PassRollbackMode.Name = "PassRollbackMode";
            this.PassRollbackMode.Size = new System.Drawing.Size(135, 18);
            this.PassRollbackMode.TabIndex = 25;
            this.PassRollbackMode.Text = "Pass Rollback Mode";
            this.PassRollbackMode.UseVisualStyleBackColor = true;
            this.PassRollbackMode.Visible = false;
            // 
            // BN_Rollback
            // 
            this.BN_Rollback.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BN_Rollback.Location = new System.Drawing.Point(190, 82);
            this.BN_Rollback.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BN_Rollback.Name = "BN_Rollback";
            this.BN_Rollback.Size = new System.Drawing.Size(121, 27);
            this.BN_Rollback.TabIndex = 26;
            this.BN_Rollback.Text = "Rollback TX";
            this.BN_Rollback.UseVisualStyleBackColor = true;
            this.BN_Rollback.Visible = false;
            this.BN_Rollback.Click += new System.EventHandler(this.BN_RestorePoint_Click);
            // 
            // Firmware_RX
            // 
            this.Firmware_RX.AutoSize = true;
            this.Firmware_RX.Location = new System.Drawing.Point(593, 14);
            this.Firmware_RX.Name = "Firmware_RX";
            this.Firmware_RX.Size = new System.Drawing.Size(38, 18);
            this.Firmware_RX.TabIndex = 25;
            this.Firmware_RX.Text = "RX";
            this.Firmware_RX.UseVisualStyleBackColor = true;
            this.Firmware_RX.Visible = false;
            // 
            // Firmware_TX
            // 
            this.Firmware_TX.AutoSize = true;
            this.Firmware_TX.Checked = true;
            this.Firmware_TX.Location = new System.Drawing.Point(539, 14);
            this.Firmware_TX.Name = "Firmware_TX";
            this.Firmware_TX.Size = new System.Drawing.Size(37, 18);
            this.Firmware_TX.TabIndex = 24;
            this.Firmware_TX.TabStop = true;
            this.Firmware_TX.Text = "TX";
            this.Firmware_TX.UseVisualStyleBackColor = true;
            this.Firmware_TX.Visible = false;
            // 
            // BN_Verify
            // 
            this.BN_Verify.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BN_Verify.Location = new System.Drawing.Point(444, 82);
            this.BN_Verify.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BN_Verify.Name = "BN_Verify";
            this.BN_Verify.Size = new System.Drawing.Size(75, 27);
            this.BN_Verify.TabIndex = 11;
            this.BN_Verify.Text = "Verify";
            this.BN_Verify.UseVisualStyleBackColor = true;
            this.BN_Verify.Visible = false;
            this.BN_Verify.Click += new System.EventHandler(this.BN_Verify_Click);
            // 
            // Abort
            // 
            this.Abort.Enabled = false;
            this.Abort.Location = new System.Drawing.Point(109, 82);
            this.Abort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Abort.Name = "Abort";
            this.Abort.Size = new System.Drawing.Size(75, 27);
            this.Abort.TabIndex = 9;
            this.Abort.Text = "Abort";
            this.Abort.UseVisualStyleBackColor = true;
            this.Abort.Click += new System.EventHandler(this.Abort_Click);
            // 
            // Start
            // 
            this.Start.Location = new System.Drawing.Point(28, 81);
            this.Start.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Start.Name = "Start";
            this.Start.Size = new System.Drawing.Size(75, 27);
            this.Start.TabIndex = 8;
            this.Start.Text = "Start";
            this.Start.UseVisualStyleBackColor = true;
            this.Start.Click += new System.EventHandler(this.Start_Click);
            // 
            // FilePath_L
            // 
            this.FilePath_L.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FilePath_L.ForeColor = System.Drawing.Color.Black;
            this.FilePath_L.Location = new System.Drawing.Point(29, 49);
            this.FilePath_L.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.FilePath_L.Name = "FilePath_L";
            this.FilePath_L.ReadOnly = true;
            this.FilePath_L.Size = new System.Drawing.Size(548, 22);
            this.FilePath_L.TabIndex = 3;
            // 
            // MBLoadfile
            // 
            this.MBLoadfile.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MBLoadfile.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.MBLoadfile.Location = new System.Drawing.Point(583, 47);
            this.MBLoadfile.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MBLoadfile.Name = "MBLoadfile";
            this.MBLoadfile.Size = new System.Drawing.Size(48, 25);
            this.MBLoadfile.TabIndex = 4;
            this.MBLoadfile.Text = "FILE";
            this.MBLoadfile.UseVisualStyleBackColor = true;
            this.MBLoadfile.Click += new System.EventHandler(this.MBLoadfile_Click);
            // 
            // POWER_LED
            // 
            this.POWER_LED.Image = Resources.Black_LED;
            this.POWER_LED.Location = new System.Drawing.Point(516, 192);
            this.POWER_LED.Name = "POWER_LED";
            this.POWER_LED.Size = new System.Drawing.Size(39, 31);
            this.POWER_LED.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.POWER_LED.TabIndex = 24;
            this.POWER_LED.TabStop = false;
            this.POWER_LED.Visible = false;
            // 
            // FW_Version
            // 
            this.FW_Version.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FW_Version.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.FW_Version.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FW_Version.ForeColor = System.Drawing.Color.Red;
            this.FW_Version.Location = new System.Drawing.Point(561, 192);
            this.FW_Version.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.FW_Version.Name = "FW_Version";
            this.FW_Version.ReadOnly = true;
            this.FW_Version.Size = new System.Drawing.Size(114, 22);
            this.FW_Version.TabIndex = 24;
            this.FW_Version.Visible = false;
            // 
            // ISP_TRX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(687, 231);
            this.Controls.Add(this.POWER_LED);
            this.Controls.Add(this.FW_Version);
            this.Controls.Add(this.StatusInfo);
            this.Controls.Add(this.Status);
            this.Controls.Add(this.Arm_Group);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "ISP_TRX";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FW Update For Compression IC";
            this.Load += new System.EventHandler(this.ISP_TRX_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ISP_TRX_KeyPress);
            this.Arm_Group.ResumeLayout(false);
            this.DropFilePanel.ResumeLayout(false);
            this.DropFilePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.POWER_LED)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
