/*
 * Drives the ISP_GUI bank programmer against a Stand and checks the flash and state it leaves
 * behind. Open binds the form to the stand's port, or to a device path that cannot be opened when
 * no stand is given. Load ticks a bank and picks its file through that bank's FILE button, and
 * Start clicks Start and waits for a final status. The tests then compare each bank's flash with
 * its image, using Erased to build runs of 0xFF for areas that must stay unwritten.
 */
using System.Collections;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using RalroNor;
using Xunit;

public class IspGuiTests
{
    static ISP_GUI Open(Stand s)
    {
        return UI.Show(new ISP_GUI(new SerialPort(s == null ? "/dev/ttyUSB99" : s.PortName, 115200)));
    }

    /// <summary>Checks the bank and loads its file with the FILE button.</summary>
    static void Load(ISP_GUI f, int bank, byte[] image)
    {
        UI.Find<CheckBox>(f, "Bank" + bank).Checked = true;
        string file = UI.Temp("bank" + bank + ".bin", image);
        // The handler is set before the click so that the file dialog the button opens is answered
        // with the temp file.
        UI.OnDialog = d => FileDialogs.Choose(d, file);
        UI.Click(f, "Loadfile" + bank);
        Assert.Equal(file, UI.Text(f, "FilePath" + bank));
    }

    static void Start(ISP_GUI f, string status)
    {
        UI.Click(f, "Start");
        // The second argument is the failure message, so a timeout reports the status that was
        // actually reached.
        Assert.True(UI.Until(() => UI.Text(f, "StatusInfo") == status), UI.Text(f, "StatusInfo"));
        Assert.True(UI.Find<Button>(f, "Start").Enabled);
    }

    static byte[] Erased(int len)
    {
        return Enumerable.Repeat((byte)0xFF, len).ToArray();
    }

    [Fact]
    public void Bank0KeepsTheBoot1AreaErased()
    {
        // The image is 70 blocks of 512 bytes less 100 bytes, 35740 bytes in all, so the last
        // block is padded with 100 bytes of 0xFF.
        byte[] image = UI.Image(512 * 70 - 100, 1);
        using (var s = new Stand())
        {
            var f = Open(s);
            Load(f, 0, image);
            Start(f, "Finish!");
            Assert.StartsWith("BL-V2.10-0A3", UI.Text(f, "FW_Version"));
            byte[] flash = s.Flash(0);
            // Blocks 56..63 (middle address byte 0x70..0x7E) stay erased; the padded tail is 0xFF.
            Assert.Equal(image.Take(512 * 56), flash.Take(512 * 56));
            // 512 * 56 = 28672 = 0x7000, so the eight blocks up to 0x7FFF must read 0xFF even
            // though the image has data there.
            Assert.Equal(Erased(512 * 8), flash.Skip(512 * 56).Take(512 * 8));
            Assert.Equal(image.Skip(512 * 64), flash.Skip(512 * 64).Take(image.Length - 512 * 64));
            Assert.Equal(Erased(100), flash.Skip(image.Length).Take(100));
            f.Close();
        }
    }

    [Fact]
    public void ThreeBanksShareOneHandshakeAndSkipTheFirst32K()
    {
        // Each image is longer than 64 blocks (32768 bytes), so banks 1 and 2 still have data past
        // the skipped area.
        byte[][] image = { UI.Image(512 * 66, 1), UI.Image(512 * 70, 2), UI.Image(512 * 68, 3) };
        using (var s = new Stand())
        {
            var f = Open(s);
            for (int b = 0; b < 3; b++)
                Load(f, b, image[b]);
            Start(f, "Finish!");
            var state = s.State();
            // A single sync for three banks shows the handshake is not repeated for each bank.
            Assert.Equal(1, state["syncs"]);
            Assert.Equal(new object[] { 0, 1, 2 }, ((ArrayList)state["banks"]).ToArray());
            for (int b = 1; b < 3; b++)
            {
                byte[] flash = Stand.Hex(((IList)state["flash"])[b]);
                Assert.Equal(Erased(32768), flash.Take(32768));
                Assert.Equal(image[b].Skip(32768), flash.Skip(32768).Take(image[b].Length - 32768));
            }
            f.Close();
        }
    }

    [Fact]
    public void EP9169SWritesEveryBlockThroughItsOwnSequence()
    {
        // Block 0 goes to (0 * 2 + 16) * 256 = 0x1000 and block 1 to 0x1200, 512 bytes further on,
        // so the four blocks form one run from 0x1000.
        byte[] image = UI.Image(512 * 4, 7);
        using (var s = new Stand())
        {
            var f = Open(s);
            Load(f, 0, image);
            UI.Find<CheckBox>(f, "EP9169S").Checked = true;
            Start(f, "Finish!");
            var state = s.State();
            // Block i goes to address (i * 2 + 16) * 256.
            Assert.Equal(image, Stand.Hex(state["ep9169"]).Skip(0x1000).Take(image.Length));
            // With EP9169S checked nothing reaches flash bank 0, and all 65536 bytes stay 0xFF.
            Assert.Equal(Erased(65536), Stand.Hex(((IList)state["flash"])[0]));
            f.Close();
        }
    }

    [Fact]
    public void AbortStopsProgramming()
    {
        using (var s = new Stand())
        {
            var f = Open(s);
            Load(f, 0, UI.Image(512 * 100, 1));
            // Abort is clicked once the status first reads "Bank 0 programming 5", well before
            // block 99 of 100 is sent.
            UI.When(() => UI.Text(f, "StatusInfo").StartsWith("Bank 0 programming 5"), () => UI.Click(f, "Abort"));
            Start(f, "Stop update processing");
            Assert.Equal(Erased(512), s.Flash(0).Skip(512 * 99).Take(512));
            f.Close();
        }
    }

    [Fact]
    public void StartNeedsACheckedBankWithAFile()
    {
        var f = Open(null);
        // With no bank checked, Start shows "Select a bank."; with a bank but no file, it shows
        // "Load firmware file.". Neither refusal changes StatusInfo.
        UI.Click(f, "Start");
        Assert.Equal("Select a bank.", UI.Boxes.Last());
        UI.Find<CheckBox>(f, "Bank1").Checked = true;
        UI.Click(f, "Start");
        Assert.Equal("Load firmware file.", UI.Boxes.Last());
        Assert.Equal("", UI.Text(f, "StatusInfo"));
        f.Close();
    }

    [Fact]
    public void RefusedSyncWrongBankAndUnopenablePortFail()
    {
        foreach (string fault in new[] { "--refuse-sync", "--wrong-bank" })
        {
            using (var s = new Stand(fault))
            {
                var f = Open(s);
                Load(f, 0, UI.Image(512, 1));
                Start(f, "Boot connect failed!");
                f.Close();
            }
        }
        // The portless form still checks bank 2 and loads a file, so its failure comes from
        // opening the port and not from the input checks.
        var g = Open(null);
        Load(g, 2, UI.Image(512, 1));
        Start(g, "Fail to open COM port!");
        g.Close();
    }
}
