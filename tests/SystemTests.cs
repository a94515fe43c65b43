/*
 * Exercises the Matrix window's system controls against a Stand: network settings, MAC and cloud
 * code, power, factory reset, version, and the two firmware update dialogs. Each test clicks a
 * control, waits for the status or for a polled value, and then checks the stand's state or
 * command log. Net reads the network settings dictionary from the stand state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

public class SystemTests
{
    static Dictionary<string, object> Net(Stand s)
    {
        return (Dictionary<string, object>)s.State()["net"];
    }

    [Fact]
    public void ReadAndWriteTheNetworkSettings()
    {
        using (var s = new Stand())
        {
            var m = Window.Connect(s);
            // Writing before any read sends nothing: the empty address fields fail the check, and
            // 0x0E never reaches the log.
            UI.Click(m, "BN_Write_IP");
            Window.Status(m, "IP address not correct");
            Assert.DoesNotContain(0x0E, Window.Log(s));

            UI.Click(m, "BN_Read_IP");
            Window.Status(m, "Read IP done");
            Assert.True(UI.Find<RadioButton>(m, "StaticMode").Checked);
            Assert.Equal("127.0.0.20", UI.Text(m, "IPAddress_"));
            Assert.Equal("255.255.255.0", UI.Text(m, "Mask"));
            Assert.Equal("127.0.0.1", UI.Text(m, "Gateway"));

            UI.Find<Control>(m, "IPAddress_").Text = "127.0.0.5";
            UI.Find<Control>(m, "Mask").Text = "255.255.0.0";
            UI.Click(m, "BN_Write_IP");
            Window.Status(m, "Write IP done");
            Assert.Equal("127.0.0.5", Net(s)["ip"]);
            Assert.Equal("255.255.0.0", Net(s)["mask"]);
            UI.Find<Control>(m, "IPAddress_").Text = "...";
            UI.Click(m, "BN_Read_IP");
            Assert.True(UI.Until(() => UI.Text(m, "IPAddress_") == "127.0.0.5"));

            UI.Find<RadioButton>(m, "DHCP").Checked = true;
            // Clicking DHCP disables the address and gateway boxes, and the write that follows
            // stores mode 1.
            UI.Click(m, "DHCP");
            Assert.False(UI.Find<Control>(m, "IPAddress_").Enabled);
            Assert.False(UI.Find<Control>(m, "Gateway").Enabled);
            UI.Click(m, "BN_Write_IP");
            Window.Status(m, "Write IP done");
            Assert.Equal(1, Net(s)["mode"]);
            // Checking StaticMode locally and then reading back restores the device's DHCP mode
            // and disables Mask again.
            UI.Find<RadioButton>(m, "StaticMode").Checked = true;
            UI.Click(m, "BN_Read_IP");
            Assert.True(UI.Until(() => UI.Find<RadioButton>(m, "DHCP").Checked && !UI.Find<Control>(m, "Mask").Enabled));
            m.Close();
        }
    }

    [Fact]
    public void MacAndCloudCode()
    {
        using (var s = new Stand())
        {
            var m = Window.Connect(s);
            UI.Click(m, "BN_Read_MAC");
            Assert.True(UI.Until(() => UI.Text(m, "textBox_MACaddr") != ""));
            // The window shows the stand's MAC in upper case.
            Assert.Equal(((string)s.State()["mac"]).ToUpper(), UI.Text(m, "textBox_MACaddr"));

            UI.Click(m, "GET_AssCode");
            string first = (string)s.State()["cloud_code"];
            Assert.Equal(first, UI.Text(m, "CloudAssCode"));
            UI.Click(m, "BN_ResetCloud");
            Window.Status(m, "Reset cloud done");
            UI.Click(m, "GET_AssCode");
            // Resetting the cloud gives the stand a new code, and the next GET shows that new
            // code.
            Assert.NotEqual(first, UI.Text(m, "CloudAssCode"));
            Assert.Equal(s.State()["cloud_code"], UI.Text(m, "CloudAssCode"));
            m.Close();
        }
    }

    [Fact]
    public void PowerIconTurnsTheMatrixOffAndOn()
    {
        using (var s = new Stand())
        {
            var m = Window.Connect(s);
            Assert.False(Window.Off(m, "PowerLed"));
            UI.Click(m, "PowerLed");
            // A click sends power 0 at once, but the icon turns off only after a later poll reads
            // the new state.
            Assert.Equal(0, s.State()["power"]);
            Assert.True(UI.Until(() => Window.Off(m, "PowerLed"), 5000));
            UI.Click(m, "PowerLed");
            Assert.Equal(1, s.State()["power"]);
            Assert.True(UI.Until(() => !Window.Off(m, "PowerLed"), 5000));
            m.Close();
        }
    }

    [Fact]
    public void PowerIconTurnsTheFourByFourOffAndOn()
    {
        using (var s = new Stand())
        {
            var m = Window.Connect(s, 0);
            // The four-output layout reports "Power off" and "Power on" in its status, which the
            // eight-output test does not check.
            Assert.True(UI.Until(() => !Window.Off(m, "PowerLed"), 3000));
            UI.Click(m, "PowerLed");
            Window.Status(m, "Power off");
            Assert.Equal(0, s.State()["power"]);
            Assert.True(UI.Until(() => Window.Off(m, "PowerLed"), 5000));
            UI.Click(m, "PowerLed");
            Window.Status(m, "Power on");
            Assert.Equal(1, s.State()["power"]);
            m.Close();
        }
    }

    [Fact]
    public void ResetAsksFirstThenRestoresDefaults()
    {
        using (var s = new Stand(init: "{\"out_src\": [2,2,2,2,2,2,2,2], \"net\": {\"mode\": 1, \"ip\": \"127.0.0.9\", \"mask\": \"255.0.0.0\", \"gw\": \"127.0.0.1\"}}"))
        {
            var m = Window.Connect(s);
            // Cancel on the confirm box sends nothing, so 0x13 stays out of the log.
            UI.Answers.Enqueue(DialogResult.Cancel);
            UI.Click(m, "Reset");
            Assert.Equal("Reset to factory default?", UI.Boxes.Last());
            Assert.DoesNotContain(0x13, Window.Log(s));

            UI.Click(m, "Reset");
            Window.Status(m, "Factory reset done");
            Assert.Equal(new[] { 0, 1, 2, 3, 0, 1, 2, 3 }, Window.Ints(s, "out_src"));
            Assert.Equal("127.0.0.20", Net(s)["ip"]);
            Assert.True(UI.Until(() => UI.Find<ComboBox>(m, "SrcSel2").SelectedIndex == 1, 5000));
            m.Close();
        }
    }

    [Fact]
    public void VersionShowsSoftwareAndFirmware()
    {
        using (var s = new Stand())
        {
            var m = Window.Connect(s);
            UI.Click(m, "VR_Info");
            Assert.Equal("Software version: SW_1.1\r\nFirmware version: MX-FW-V1.0.3", UI.Boxes.Last());
            m.Close();
        }
    }

    [Fact]
    public void FirmwareIconsOpenTheUpdateDialogsOnTheMatrixPort()
    {
        byte[] bank = UI.Image(512 * 3, 21), compressed = UI.Image(1024, 22);
        // The TRX file is the 19-byte TX header followed by the 1024-byte compressed image.
        string trx = UI.Temp("trx.bin", Encoding.ASCII.GetBytes("AT-HDR-EX-70-2PS-TX").Concat(compressed).ToArray());
        using (var s = new Stand())
        {
            var m = Window.Connect(s);
            string status = null;
            UI.OnDialog = d =>
            {
                UI.Find<CheckBox>(d, "Bank0").Checked = true;
                // The dialog's path box is set directly, bypassing the FILE button.
                UI.Find<TextBox>(d, "FilePath0").Text = UI.Temp("mb.bin", bank);
                UI.Click(d, "Start");
                UI.Until(() => UI.Text(d, "StatusInfo") == "Finish!");
                status = UI.Text(d, "StatusInfo");
                d.Close();
            };
            // BN_FW_M4_1 opens the bank dialog on the matrix's own port. The handler programs bank
            // 0 and closes the dialog before the click returns.
            UI.Click(m, "BN_FW_M4_1");
            Assert.Equal("Finish!", status);
            Assert.Equal(bank, s.Flash(0).Take(bank.Length));
            // Commands with code 1 are counted before and after the dialog. The count must grow
            // after the dialog closes, which shows the window is sending them again while it still
            // reads Connected.
            int polls = Window.Log(s).Count(c => (int)c == 1);
            Assert.True(UI.Until(() => Window.Log(s).Count(c => (int)c == 1) > polls, 6000));
            Assert.Equal("Connected", UI.Text(m, "ConnectStatus"));

            UI.OnDialog = d =>
            {
                var data = new DataObject(DataFormats.FileDrop, new[] { trx });
                UI.Raise(UI.Find<Panel>(d, "DropFilePanel"), "DragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
                UI.Click(d, "Start");
                UI.Until(() => UI.Text(d, "StatusInfo") == "Upgrade succeed");
                status = UI.Text(d, "StatusInfo");
                d.Close();
            };
            UI.Click(m, "BN_FW_EPTX_1");
            Assert.Equal("Upgrade succeed", status);
            Assert.Equal(compressed, s.Flash(0).Take(compressed.Length));
            // After the second dialog the count must pass polls + 1, at least one more than was
            // seen after the first dialog.
            Assert.True(UI.Until(() => UI.Text(m, "ConnectStatus") == "Connected" && Window.Log(s).Count(c => (int)c == 1) > polls + 1, 6000));
            m.Close();
        }
    }
}
