/*
 * Drives the ISP_TRX single-image updater. Files reach the form either by a simulated
 * drag-and-drop on DropFilePanel or through the MBLoadfile dialog, and Start clicks Start and
 * waits for a final status. Images are either Intel HEX text built record by record, or BIN
 * rollback files made of a 19-byte ASCII header and a payload. Other tests call the form's CRC,
 * escaping and verify code directly.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TormeTo;
using Xunit;

public class IspTrxTests
{
    static ISP_TRX Open(Stand s)
    {
        return UI.Show(new ISP_TRX(new SerialPort(s == null ? "/dev/ttyUSB99" : s.PortName, 115200)));
    }

    static void Drop(Control f, string file)
    {
        // The path travels as a one-item FileDrop array inside the DataObject.
        var data = new DataObject(DataFormats.FileDrop, new[] { file });
        UI.Raise(UI.Find<Panel>(f, "DropFilePanel"), "DragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
    }

    static string Record(int type, int addr, string data)
    {
        // Builds one Intel HEX record from the byte count, 16-bit address, type, hex data and a
        // fixed 00 checksum. For example, Record(2, 0, "0010") gives ":02000002001000" and a line
        // break.
        return string.Format(":{0:X2}{1:X4}{2:X2}{3}00\r\n", data.Length / 2, addr, type, data);
    }

    static string Hexs(byte[] b)
    {
        return BitConverter.ToString(b).Replace("-", "");
    }

    /// <summary>A BIN rollback file: a 19-byte header and whole pages.</summary>
    static byte[] Rollback(string header, byte[] payload)
    {
        return Encoding.ASCII.GetBytes(header).Concat(payload).ToArray();
    }

    static void Start(ISP_TRX f, string status)
    {
        UI.Click(f, "Start");
        Assert.True(UI.Until(() => UI.Text(f, "StatusInfo") == status), UI.Text(f, "StatusInfo"));
    }

    [Fact]
    public void DroppedHexOrBinShowsItsPathAndOtherFilesAreIgnored()
    {
        var f = Open(null);
        string bin = UI.Temp("fw.bin", new byte[10]);
        Drop(f, bin);
        Assert.Equal(bin, UI.Text(f, "FilePath_L"));
        Drop(f, UI.Temp("fw.txt", new byte[10]));
        Assert.Equal(bin, UI.Text(f, "FilePath_L"));
        f.Close();
    }

    [Fact]
    public void FileButtonLoadsTheChosenFile()
    {
        var f = Open(null);
        string hex = UI.Temp("chosen.hex", new byte[10]);
        UI.OnDialog = d => FileDialogs.Choose(d, hex);
        UI.Click(f, "MBLoadfile");
        Assert.Equal(hex, UI.Text(f, "FilePath_L"));
        f.Close();
    }

    [Fact]
    public void HexImageIsConvertedPaddedAndProgrammed()
    {
        // low gets 600 bytes and high gets 16, with different seeds so the two regions can be told
        // apart.
        byte[] low = UI.Image(600, 3), high = UI.Image(16, 9);
        var text = new StringBuilder();
        // The header rides in a data record at a skipped address, so it is never converted.
        text.Append(":13FFF800AT-HDR-EX-70-2PS-TX00\r\n");
        text.Append(Record(2, 0, "0010"));   // segment 0x10: base 0x100
        // Each record carries 16 data bytes, so the last one holds the 600 % 16 = 8 remaining
        // bytes.
        for (int i = 0; i < low.Length; i += 16)
            text.Append(Record(0, i, Hexs(low.Skip(i).Take(16).ToArray())));
        text.Append(Record(4, 0, "0000"));   // linear base back to 0
        text.Append(Record(0, 0x20, Hexs(high)));
        text.Append(Record(0, 0xFFFA, "1122"));   // a skipped address
        text.Append(":00000001FF\r\n");
        // low sits at segment base 0x100 up to 0x357 and high at 0x20..0x2F below it, both on a
        // 1536-byte background of 0xFF.
        byte[] expect = Enumerable.Repeat((byte)0xFF, 1536).ToArray();
        Array.Copy(low, 0, expect, 0x100, low.Length);
        Array.Copy(high, 0, expect, 0x20, high.Length);

        using (var s = new Stand())
        {
            var f = Open(s);
            Drop(f, UI.Temp("image.hex", Encoding.ASCII.GetBytes(text.ToString())));
            Start(f, "Upgrade succeed");
            Assert.StartsWith("BL-V2.10-0A3", UI.Text(f, "FW_Version"));
            byte[] flash = s.Flash(0);
            Assert.Equal(expect, flash.Take(1536).ToArray());
            // Everything past 1536 bytes must stay erased, so neither the header record nor the
            // record at 0xFFFA leaves a trace.
            Assert.All(flash.Skip(1536), b => Assert.Equal(0xFF, b));
            Assert.True(UI.Find<Button>(f, "Start").Enabled);
            f.Close();
        }
    }

    [Fact]
    public void BinRollbackFileAsksThenProgramsAndBadFilesAreRefused()
    {
        byte[] payload = UI.Image(1024, 5);
        using (var s = new Stand())
        {
            var f = Open(s);
            // With no file loaded the status stays empty, so the wait passes at once and only the
            // message box tells why Start did nothing.
            Start(f, "");
            Assert.Equal("Load firmware file.", UI.Boxes.Last());

            // A 1000-byte payload is not a whole number of 512-byte pages, and the file is
            // refused.
            Drop(f, UI.Temp("bad.bin", Rollback("AT-HDR-EX-70-2PS-RX", new byte[1000])));
            UI.Click(f, "Start");
            Assert.Equal("Firmware file not correct.", UI.Boxes.Last());

            // This RX-header file has whole pages, but it first raises the previous-version
            // question, and Cancel leaves all flash erased.
            Drop(f, UI.Temp("old.bin", Rollback("AT-HDR-EX-70-2PS-RX", payload)));
            UI.Answers.Enqueue(DialogResult.Cancel);
            UI.Click(f, "Start");
            Assert.StartsWith("The firmware file you upload is previous version.", UI.Boxes.Last());
            Assert.All(s.Flash(0), b => Assert.Equal(0xFF, b));

            // With no Cancel queued, the same file now programs, and its payload lands at flash
            // address 0.
            Start(f, "Upgrade succeed");
            Assert.Equal(payload, s.Flash(0).Take(1024).ToArray());
            f.Close();
        }
    }

    [Fact]
    public void AbortStopsProgramming()
    {
        using (var s = new Stand())
        {
            var f = Open(s);
            Drop(f, UI.Temp("big.bin", Rollback("AT-HDR-EX-70-2PS-TX", UI.Image(512 * 100, 1))));
            // Abort is pressed as soon as the status first starts with "Programming 5", long
            // before all 100 pages are sent.
            UI.When(() => UI.Text(f, "StatusInfo").StartsWith("Programming 5"), () => UI.Click(f, "Abort"));
            Start(f, "Stop update processing");
            Assert.True(UI.Find<Button>(f, "Start").Enabled);
            Assert.False(UI.Find<Button>(f, "Abort").Enabled);
            f.Close();
        }
    }

    [Fact]
    public void RefusedSyncAndUnopenablePortFail()
    {
        string image = UI.Temp("small.bin", Rollback("AT-HDR-EX-70-2PS-TX", new byte[512]));
        using (var s = new Stand("--refuse-sync"))
        {
            var f = Open(s);
            Drop(f, image);
            Start(f, "Boot connect failed!");
            f.Close();
        }
        var g = Open(null);
        Drop(g, image);
        Start(g, "Fail to open COM port!");
        g.Close();
    }

    [Fact]
    public void LostLineOffersRollbackAndProgramsTheRollbackFile()
    {
        byte[] old = UI.Image(1024, 8);
        // The rollback file must be in the working directory, so the test makes that directory
        // current and restores the old one in finally; without that, later tests would run in the
        // wrong directory.
        string dir = Path.Combine(Path.GetTempPath(), "rollback_dir");
        Directory.CreateDirectory(dir);
        File.WriteAllBytes(Path.Combine(dir, "Rollback_TX.bin"), Rollback("AT-HDR-EX-70-2PS-TX", old));
        string cwd = Environment.CurrentDirectory;
        Environment.CurrentDirectory = dir;
        try
        {
            using (var s = new Stand("--drop-after 2 --drop-for 1"))
            {
                var f = Open(s);
                Drop(f, UI.Temp("new.bin", Rollback("AT-HDR-EX-70-2PS-TX", UI.Image(512 * 8, 2))));
                // The stand drops the line mid-update. The form reports the loss and the error,
                // then writes the old 1024-byte image back from Rollback_TX.bin.
                Start(f, "Rollback succeed");
                Assert.Contains("Loss of COM port connection", UI.Boxes);
                Assert.Contains(UI.Boxes, b => b.StartsWith("An error occurred during the update processing!"));
                Assert.Equal(old, s.Flash(0).Take(1024).ToArray());
                f.Close();
            }
            // Without the rollback file, the same loss ends in the load-failed status. The box
            // text is matched exactly as the form spells it.
            File.Delete(Path.Combine(dir, "Rollback_TX.bin"));
            using (var s = new Stand("--drop-after 1 --drop-for 1"))
            {
                var f = Open(s);
                Drop(f, UI.Temp("new.bin", Rollback("AT-HDR-EX-70-2PS-TX", UI.Image(512 * 4, 2))));
                Start(f, "Rollback firmware file load in failed");
                Assert.Contains("Rollback firmwre file not exist", UI.Boxes);
                f.Close();
            }
        }
        finally
        {
            Environment.CurrentDirectory = cwd;
        }
    }

    [Fact]
    public void VerifyNamesTheFirstDifferingBlock()
    {
        byte[] image = UI.Image(512 * 4, 4);
        using (var s = new Stand())
        {
            var f = Open(s);
            Drop(f, UI.Temp("v.bin", Rollback("AT-HDR-EX-70-2PS-TX", image)));
            Start(f, "Upgrade succeed");
            var isp = new ISPUpdate { p = f };
            // The reference is the four programmed pages followed by one erased page, which
            // matches the erased flash after the image.
            f.m_pBuf_Analysis = image.Concat(Enumerable.Repeat((byte)0xFF, 512)).ToArray();
            UI.Run(isp.Verify);
            Assert.Equal("Verify succeed", UI.Text(f, "StatusInfo"));
            // Offset 512 * 2 + 7 lies in the third page, and the status calls it block3, so blocks
            // are counted from 1.
            f.m_pBuf_Analysis[512 * 2 + 7] ^= 1;
            UI.Run(isp.Verify);
            Assert.Equal("Verify block3 failed!", UI.Text(f, "StatusInfo"));
            f.Close();
        }
        // A line lost at the third read fails that block as well; the worker ends with it.
        using (var s = new Stand("--drop-after 7 --drop-for 1"))
        {
            var f = Open(s);
            Drop(f, UI.Temp("v.bin", Rollback("AT-HDR-EX-70-2PS-TX", image)));
            Start(f, "Upgrade succeed");
            UI.Run(new ISPUpdate { p = f }.Verify);
            Assert.Equal("Verify block3 failed!", UI.Text(f, "StatusInfo"));
            f.Close();
        }
    }

    [Fact]
    public void CrcAndEscapingComputeOnTheirInput()
    {
        var f = new ISP_TRX(new SerialPort("/dev/ttyUSB99"));
        // CRC-16/XMODEM's check value in the low 16 bits; the unmasked shifts keep higher bits.
        ulong crc = f.GetCRC(Encoding.ASCII.GetBytes("123456789"), 9);
        Assert.Equal(0x31C3UL, crc & 0xFFFF);
        Assert.NotEqual(0UL, crc >> 16);
        Assert.Equal(0UL, f.GetCRC(new byte[0], 0));

        byte[] cmd = { 0x01, 0x04, 0x05, 0x0F, 0x02, 0, 0, 0, 0, 0 };
        // Tracing the five input bytes: 0x01 and 0x02 pass through, while 0x04, 0x05 and 0x0F each
        // gain a 0x05 prefix, and a 0x04 is appended at the end. That makes 5 + 3 + 1 = 9 bytes,
        // written back into cmd, which must have room for them.
        Assert.Equal(9, f.appendEscaped(cmd, 5));
        Assert.Equal(new byte[] { 0x01, 0x05, 0x04, 0x05, 0x05, 0x05, 0x0F, 0x02, 0x04 }, cmd.Take(9).ToArray());
    }

    [Fact]
    public void SpaceTogglesPassRollbackMode()
    {
        var f = Open(null);
        var box = UI.Find<CheckBox>(f, "PassRollbackMode");
        // The checkbox starts hidden, and each press of the space key toggles its visibility.
        Assert.False(box.Visible);
        UI.Raise(f, "KeyPress", new KeyPressEventArgs(' '));
        Assert.True(box.Visible);
        UI.Raise(f, "KeyPress", new KeyPressEventArgs(' '));
        Assert.False(box.Visible);
        f.Close();
    }
}
