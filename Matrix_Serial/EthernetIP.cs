/*
 * Dialog that collects an IPv4 address for its owner, which must be a Matrix. Load shows the
 * owner's current ConnectIP, but the trimmed text of a "connect_ip" file in the working directory
 * replaces it when that file exists. OK stores the parsed address on the owner as a string and as
 * bytes, then closes the dialog. Cancel closes it through CancelButton.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace Matrix_Serial
{
    /// <summary>
    /// Asks for the matrix's IP address. OK hands it to the owning Matrix in ConnectIP and
    /// ConnectIP_Byte; the dialog starts from the address saved in "connect_ip".
    /// </summary>
    public class EthernetIP : Form
    {
        private IPAddressControlLib.IPAddressControl IP_Addr;
        private Button BN_OK;
        private Button BN_Cancel;

        public EthernetIP()
        {
            InitializeComponent();
        }

        private void EthernetIP_Load(object sender, EventArgs e)
        {
            Matrix owner = (Matrix)Owner;
            IP_Addr.Text = owner.ConnectIP;
            if (File.Exists("connect_ip"))
                IP_Addr.Text = File.ReadAllText("connect_ip").Trim();
        }

        private void BN_OK_Click(object sender, EventArgs e)
        {
            IPAddress addr;
            // Requires four dotted parts, because IPAddress.TryParse also accepts shorter forms
            // such as "10.1".
            string[] part = IP_Addr.Text.Split('.');
            if (part.Length != 4 || !IPAddress.TryParse(IP_Addr.Text, out addr))
            {
                MessageBox.Show("IP may be not correct.");
                return;
            }
            Matrix owner = (Matrix)Owner;
            owner.ConnectIP = addr.ToString();
            owner.ConnectIP_Byte = addr.GetAddressBytes();
            // Closes the modal dialog. Invalid input returns earlier, so the dialog stays open for
            // another try.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.IP_Addr = new IPAddressControlLib.IPAddressControl();
            this.BN_OK = new System.Windows.Forms.Button();
            this.BN_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // IP_Addr
            // 
            this.IP_Addr.Location = new System.Drawing.Point(20, 20);
            this.IP_Addr.Name = "IP_Addr";
            this.IP_Addr.Size = new System.Drawing.Size(200, 23);
            this.IP_Addr.TabIndex = 0;
            // 
            // BN_OK
            // 
            this.BN_OK.Location = new System.Drawing.Point(64, 56);
            this.BN_OK.Name = "BN_OK";
            this.BN_OK.Size = new System.Drawing.Size(75, 27);
            this.BN_OK.TabIndex = 1;
            this.BN_OK.Text = "OK";
            this.BN_OK.Click += new System.EventHandler(this.BN_OK_Click);
            // 
            // BN_Cancel
            // 
            this.BN_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BN_Cancel.Location = new System.Drawing.Point(145, 56);
            this.BN_Cancel.Name = "BN_Cancel";
            this.BN_Cancel.Size = new System.Drawing.Size(75, 27);
            this.BN_Cancel.TabIndex = 2;
            this.BN_Cancel.Text = "Cancel";
            // 
            // EthernetIP
            // 
            this.AcceptButton = this.BN_OK;
            this.CancelButton = this.BN_Cancel;
            this.ClientSize = new System.Drawing.Size(240, 96);
            this.Controls.Add(this.IP_Addr);
            this.Controls.Add(this.BN_OK);
            this.Controls.Add(this.BN_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EthernetIP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ethernet IP";
            this.Load += new System.EventHandler(this.EthernetIP_Load);
            this.ResumeLayout(false);

        }
    }
}
