/*
 * Covers starting Matrix Manager and linking it to a Stand over RS-232 or TCP. Tests open the
 * window and check how the device state shows in its combos and icons. They also check how a lost
 * link is reported and how the port list follows ports as they appear and disappear. Net answers
 * the IP dialog that the Net button opens.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class MatrixTests
{
    [Fact]
    public void StartOpensMatrixManagerInTheChosenLayout()
    {
        using (var s = new Stand())
        {
            foreach (string[] args in new[] { new[] { "1" }, new string[0] })
            {
                Form seen = null;
                int outputs = 0, mappings = 0, tabs = 0;
                bool port = false;
                UI.Reset();
                // The values are captured inside the callback and the form is closed there; the
                // asserts after the Main call use only these captured values.
                UI.When(() => Application.OpenForms.Count > 0 && Application.OpenForms[0].Visible, () =>
                {
                    seen = Application.OpenForms[0];
                    outputs = Enumerable.Range(1, 8).Count(i => UI.Find<ComboBox>(seen, "SrcSel" + i).Visible);
                    mappings = UI.Find<ComboBox>(seen, "RecallMapSel").Items.Count;
                    tabs = UI.Find<TabControl>(seen, "tabControl1").TabCount;
                    port = UI.Find<ComboBox>(seen, "ComSel").Items.Contains(s.PortName);
                    seen.Close();
                });
                Type program = typeof(Matrix_Serial.Matrix).Assembly.GetType("Matrix_Serial.Program");
                // Main is static and non-public, so it is reached by reflection. The argument "1"
                // selects the eight-output layout with 16 mappings, and no arguments select the
                // four-output one with 8.
                program.GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { args });
                Assert.Equal("Matrix Manager", seen.Text);
                Assert.Equal(4, tabs);
                Assert.True(port);
                Assert.Equal(args.Length == 1 ? 8 : 4, outputs);
                Assert.Equal(args.Length == 1 ? 16 : 8, mappings);
            }
        }
    }

    [Fact]
    public void Rs232ConnectShowsTheDeviceState()
    {
        // out_on[2] is 0, so output 3 shows index 8 instead of its source 1. audio 5 sets bits 0
        // and 2, muting outputs 1 and 3, and arc 2 sets bit 1, leaving ARC2 on.
        string init = "{\"out_on\": [1,1,0,1,1,1,1,1], \"out_src\": [3,2,1,0,7,6,5,4], \"power\": 0, \"audio\": 5, \"arc\": 2}";
        using (var s = new Stand(init: init))
        {
            var m = Window.Open(1);
            UI.Find<ComboBox>(m, "ComSel").SelectedItem = s.PortName;
            UI.Click(m, "RS232");
            // Right after the click the status reads Connecting; Connected follows later.
            Assert.Equal("Connecting", UI.Text(m, "ConnectStatus"));
            Assert.True(UI.Until(() => UI.Text(m, "ConnectStatus") == "Connected"));
            UI.Wait(300);
            Assert.Equal(new[] { 3, 2, 8, 0, 7, 6, 5, 4 }, Enumerable.Range(1, 8).Select(i => UI.Find<ComboBox>(m, "SrcSel" + i).SelectedIndex));
            Assert.True(Window.Off(m, "PowerLed"), "power");
            Assert.Equal(new[] { true, false, true, false }, Enumerable.Range(1, 4).Select(i => Window.Off(m, "PB_audio" + i)));
            Assert.Equal(new[] { true, false, true }, Enumerable.Range(1, 3).Select(i => Window.Off(m, "PB_ARC" + i)));
            Assert.True(UI.Find<PictureBox>(m, "PB_audio1").Visible, "visible");
            m.Close();

            // The 4x4 reads a 12-byte reply with no audio or ARC masks; its "Mute" is item 4.
            m = Window.Connect(s, 0);
            UI.Wait(300);
            Assert.Equal(new[] { 3, 2, 4, 0 }, Enumerable.Range(1, 4).Select(i => UI.Find<ComboBox>(m, "SrcSel" + i).SelectedIndex));
            Assert.False(UI.Find<PictureBox>(m, "PB_audio1").Visible);
            m.Close();
        }
    }

    static void Net(Matrix_Serial.Matrix m, string ip, Action<Form> seen = null)
    {
        UI.OnDialog = d =>
        {
            // The seen callback runs before the address is typed, so it reads whatever the dialog
            // prefilled.
            if (seen != null)
                seen(d);
            UI.Find<Control>(d, "IP_Addr").Text = ip;
            UI.Find<Button>(d, "BN_OK").PerformClick();
        };
        UI.Click(m, "Net");
    }

    [Fact]
    public void EthernetConnectsOverTcpAndRemembersTheAddress()
    {
        string cwd = Environment.CurrentDirectory;
        Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "net_cwd")).FullName;
        // connect_ip is deleted first so that the address read back later can only come from this
        // run.
        File.Delete("connect_ip");
        try
        {
            using (var s = new Stand(init: "{\"out_src\": [1,1,1,1,1,1,1,1]}", tcp: 5000))
            {
                var m = Window.Open(1);
                Net(m, "127.0.0.1");
                Assert.True(UI.Until(() => UI.Text(m, "ConnectStatus") == "Connected"));
                UI.Wait(300);
                Assert.Equal(1, UI.Find<ComboBox>(m, "SrcSel5").SelectedIndex);
                // A successful connect writes its address to connect_ip in the working directory,
                // and the dialog offers that address the next time it opens.
                Assert.Equal("127.0.0.1", File.ReadAllText("connect_ip"));
                string offered = null;
                Net(m, "127.0.0.2", d => offered = UI.Text(d, "IP_Addr"));
                Assert.Equal("127.0.0.1", offered);
                Window.Status(m, "IP may be not correct.");
                m.Close();
            }
        }
        finally
        {
            Environment.CurrentDirectory = cwd;
        }
    }

    [Fact]
    public void SilenceOrBadChecksumsLoseTheLink()
    {
        using (var s = new Stand())
        {
            var m = Window.Connect(s);
            // After s.Kill("USR2") the window reports "Data loss" and then drops to Disconnected
            // within 20 seconds.
            s.Kill("USR2");
            Window.Status(m, "Data loss");
            Assert.True(UI.Until(() => UI.Text(m, "ConnectStatus") == "Disconnected", 20000));
            m.Close();
        }
        using (var s = new Stand("--bad-checksum"))
        {
            var m = Window.Open(1);
            UI.Find<ComboBox>(m, "ComSel").SelectedItem = s.PortName;
            UI.Click(m, "RS232");
            // With --bad-checksum the window reports "Checksum error" and then disconnects.
            Window.Status(m, "Checksum error");
            Assert.True(UI.Until(() => UI.Text(m, "ConnectStatus") == "Disconnected", 20000));
            m.Close();
        }
    }

    [Fact]
    public void PortListFollowsPortsComingAndGoing()
    {
        using (var s = new Stand())
        {
            var m = Window.Open(0);
            var list = UI.Find<ComboBox>(m, "ComSel");
            Assert.Contains(s.PortName, list.Items.Cast<string>());
            var other = new Stand();
            // A second stand's port appears in the list within 5 seconds and is removed within 5
            // seconds of its disposal, without reopening the window.
            Assert.True(UI.Until(() => list.Items.Contains(other.PortName), 5000));
            other.Dispose();
            Assert.True(UI.Until(() => !list.Items.Contains(other.PortName), 5000));
            m.Close();
        }
    }
}
