/*
 * Lets the user pick up to three BIN files, one per bank, then programs each checked bank on a
 * worker thread while the form keeps handling input. Start_Click checks the selection, copies the
 * check boxes into BankSelect, and fills the per-bank buffers and lengths as public fields. It
 * then hands the form to an ISPUpdate object through p and starts ExcuteEP9169S or Excute,
 * depending on the EP9169S check box. The Set* methods let code on another thread update the
 * status text, version text, progress bar and Start button. AbortFlag, set by the Abort button, is
 * the shared stop signal.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace RalroNor
{
    /// <summary>
    /// Firmware update for the banked boot loader and the EP9169S. Each checked bank's BIN file is
    /// padded with 0xFF to whole 512-byte pages, then ISPUpdate programs it over the serial port.
    /// </summary>
    public partial class ISP_GUI : Form
    {
        /// <summary>
        /// Wraps the serial port passed to the constructor; SetSerialItem binds it before any
        /// update can start.
        /// </summary>
        public ConnectorTool.SerialConnector m_Port;
        /// <summary>
        /// Padded image for bank 0 (unsuffixed), bank 1 and bank 2; each is written only when that
        /// bank is checked at Start.
        /// </summary>
        public byte[] m_pBuf_Analysis, m_pBuf_Analysis1, m_pBuf_Analysis2;
        /// <summary>
        /// Padded byte count of the matching buffer, always a whole multiple of 512.
        /// </summary>
        public long m_Len, m_Len1, m_Len2;
        public bool AbortFlag = false;
        /// <summary>
        /// Snapshot of the three bank check boxes, rewritten in full on every Start so a bank
        /// unchecked since the last run reads false.
        /// </summary>
        public bool[] BankSelect = new bool[3];

        // Define Delegate
        public delegate void SetText(string text);
        public delegate void SetProgressBarMax(int Max);
        public delegate void SetProgressBarValue(int Value);
        public delegate void SetButtonEnable(bool Enable);

        public ISP_GUI(System.IO.Ports.SerialPort port)
        {
            InitializeComponent();

            m_Port = new ConnectorTool.SerialConnector();

            m_Port.SetSerialItem(port);
        }

        /// <summary>
        /// On a non-UI thread, BeginInvoke queues this same method on the UI thread and returns
        /// without waiting; on the UI thread the label is set directly.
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

        /// <summary>
        /// Same marshalling pattern; used to lock Start while an update runs.
        /// </summary>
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

        //選擇檔案
        private void Loadfile_Click(object sender, EventArgs e)
        {
            // The two arrays are parallel, so the clicked button's index picks its path box; for
            // example Loadfile1 fills FilePath1.
            TextBox[] FilePath = { FilePath0, FilePath1, FilePath2 };
            Button[] Loadfile = { Loadfile0, Loadfile1, Loadfile2 };
            OpenFWFile.Filter = "BIN (*.bin)|*.bin|All Files (*.*)|*.*";
            OpenFWFile.CheckFileExists = true;
            if (OpenFWFile.ShowDialog() == DialogResult.OK)
            {
                FilePath[Array.IndexOf(Loadfile, sender)].Text = OpenFWFile.FileName;
            }
        }

        // Reads a BIN file into a buffer padded with 0xFF to whole 512-byte pages.
        private byte[] FirmwarefileLoadIn(string FileName, out long Len)
        {
            byte[] pBuf = File.ReadAllBytes(FileName);
            // Rounds up to whole 512-byte pages: 1000 bytes gives (1000 + 511) / 512 * 512 = 1024,
            // 512 stays 512, and an empty file gives 0.
            Len = (pBuf.Length + 511) / 512 * 512;
            byte[] pBuf_Analysis = new byte[Len];
            // The buffer is filled before the copy, so every byte past the end of the file reads
            // 0xFF.
            for (int Index = 0; Index < Len; Index++)
            {
                pBuf_Analysis[Index] = 0xFF;
            }
            Array.Copy(pBuf, pBuf_Analysis, pBuf.Length);
            return pBuf_Analysis;
        }

        //燒錄
        private void Start_Click(object sender, EventArgs e)
        {
            CheckBox[] Bank = { Bank0, Bank1, Bank2 };
            TextBox[] FilePath = { FilePath0, FilePath1, FilePath2 };
            if (!Bank0.Checked && !Bank1.Checked && !Bank2.Checked)
            {
                MessageBox.Show("Select a bank.");
                return;
            }
            for (int i = 0; i < 3; i++)
            {
                // A checked bank with an empty path stops the run before any file is read.
                BankSelect[i] = Bank[i].Checked;
                if (BankSelect[i] && String.IsNullOrEmpty(FilePath[i].Text))
                {
                    MessageBox.Show("Load firmware file.");
                    return;
                }
            }
            if (BankSelect[0])
                m_pBuf_Analysis = FirmwarefileLoadIn(FilePath0.Text, out m_Len);
            if (BankSelect[1])
                m_pBuf_Analysis1 = FirmwarefileLoadIn(FilePath1.Text, out m_Len1);
            if (BankSelect[2])
                m_pBuf_Analysis2 = FirmwarefileLoadIn(FilePath2.Text, out m_Len2);

            SetStatusInfo("Firmware upgrade start...");
            SetStartBn(false);
            // Cleared before the thread starts, so an Abort from an earlier run does not stop the
            // new one at once.
            AbortFlag = false;
            ISPUpdate isp = new ISPUpdate();
            isp.p = this;
            // The EP9169S check box chooses which ISPUpdate entry point the thread runs.
            Thread upgradethread = new Thread(EP9169S.Checked ? new ThreadStart(isp.ExcuteEP9169S) : new ThreadStart(isp.Excute));
            upgradethread.Start();
            // DoEvents keeps the form responsive so that Abort can set AbortFlag while the worker runs.
            while (upgradethread.IsAlive == true)
                Application.DoEvents();
        }

        private void Abort_Click(object sender, EventArgs e)
        {
            AbortFlag = true;
        }
    }
}
