/*
 * Drives the Matrix window over a serial link to a Stand process and checks the EDID learn and
 * view features. Each test starts a fresh Stand and connects to it. It sets the window's
 * selections, clicks buttons, and waits for the CmdFeedback status text. It then compares the EDID
 * hex strings in the stand's dumped state, or the text of the last message box, with what it
 * expects.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class EdidTests
{
    /// <summary>
    /// Each call requests a new state dump, so it reflects every command sent so far.
    /// </summary>
    static string Edid(Stand s, string key, int i)
    {
        return (string)((ArrayList)s.State()[key])[i];
    }

    /// <summary>
    /// Matches the view box format: uppercase two-digit hex separated by spaces, with CRLF after
    /// every 16th byte. A 256-byte image gives 16 lines.
    /// </summary>
    static string Shown(byte[] edid)
    {
        return string.Concat(edid.Select((b, i) => b.ToString("X2") + (i % 16 == 15 ? "\r\n" : " ")));
    }

    [Fact]
    public void LearnFromADefaultEntry()
    {
        using (var s = new Stand())
        {
            var m = Window.Connect(s);
            // Default entry 9 with source index 1 must change input 1 and leave input 0 as it was.
            UI.Choose(m, "DefaultEDIDSel", 9);
            UI.Find<ComboBox>(m, "DefaultSrcSel").SelectedIndex = 1;
            UI.Click(m, "BN_EDID_Learn");
            Window.Status(m, "Learn EDID done");
            Assert.Equal(Edid(s, "edid_default", 9), Edid(s, "edid_in", 1));
            Assert.NotEqual(Edid(s, "edid_default", 9), Edid(s, "edid_in", 0));
            m.Close();
        }
    }

    [Fact]
    public void LearnFromADisplayIntoAllInputs()
    {
        using (var s = new Stand())
        {
            var m = Window.Connect(s);
            UI.Choose(m, "DefaultEDIDSel", 0);
            UI.Choose(m, "DisplayEDIDSel", 2);
            // Choosing a display entry must clear the default selection. With source index 8, the
            // test expects every input to get output 2's EDID.
            Assert.Equal(-1, UI.Find<ComboBox>(m, "DefaultEDIDSel").SelectedIndex);
            UI.Find<ComboBox>(m, "DefaultSrcSel").SelectedIndex = 8;
            UI.Click(m, "BN_EDID_Learn");
            Window.Status(m, "Learn EDID done");
            var state = s.State();
            Assert.All(((ArrayList)state["edid_in"]).Cast<string>(), e => Assert.Equal(((ArrayList)state["edid_out"])[2], e));
            m.Close();
        }
    }

    [Fact]
    public void LearnFromAFileAndWithNoSource()
    {
        byte[] edid = UI.Image(256, 11);
        using (var s = new Stand())
        {
            var m = Window.Connect(s);
            // With no source chosen, Learn only reports the missing selection.
            UI.Click(m, "BN_EDID_Learn");
            Window.Status(m, "Select an EDID source");

            UI.Choose(m, "DisplayEDIDSel", 1);
            string file = UI.Temp("learn.bin", edid);
            UI.OnDialog = d => FileDialogs.Choose(d, file);
            UI.Click(m, "BN_LoadFile");
            Assert.Equal(file, UI.Text(m, "EDIDFilePath"));
            // Loading a file clears the display selection. Source 0 then writes the file to input
            // 0 and leaves input 1 unchanged.
            Assert.Equal(-1, UI.Find<ComboBox>(m, "DisplayEDIDSel").SelectedIndex);
            UI.Find<ComboBox>(m, "DefaultSrcSel").SelectedIndex = 0;
            UI.Click(m, "BN_EDID_Learn");
            Window.Status(m, "Learn EDID done");
            Assert.Equal(edid, Stand.Hex(Edid(s, "edid_in", 0)));
            Assert.NotEqual(edid, Stand.Hex(Edid(s, "edid_in", 1)));
            m.Close();
        }
    }

    [Fact]
    public void ViewShowsTheInputOutputOrDroppedFileBytes()
    {
        byte[] file = UI.Image(256, 13);
        using (var s = new Stand())
        {
            var m = Window.Connect(s);
            UI.Find<ComboBox>(m, "ViewEDIDSel").SelectedIndex = 0;
            UI.Click(m, "ViewEDID");
            Assert.Equal(Shown(Stand.Hex(Edid(s, "edid_in", 0))), UI.Boxes.Last());
            Assert.Equal(4, UI.Find<ProgressBar>(m, "EDIDProgress").Value);

            // Index 0 shows input 0, and index 13 (8 + 5) shows output 5.
            UI.Find<ComboBox>(m, "ViewEDIDSel").SelectedIndex = 8 + 5;
            UI.Click(m, "ViewEDID");
            Assert.Equal(Shown(Stand.Hex(Edid(s, "edid_out", 5))), UI.Boxes.Last());

            var data = new DataObject(DataFormats.FileDrop, new[] { UI.Temp("view.bin", file) });
            // Calls OnDragDrop directly with a FileDrop data object, so no real mouse drag is
            // needed.
            UI.Raise(UI.Find<Panel>(m, "ViewEDID_panel"), "DragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
            // The dropped file becomes selection 16, and View then shows the file's own bytes.
            Assert.Equal(16, UI.Find<ComboBox>(m, "ViewEDIDSel").SelectedIndex);
            UI.Click(m, "ViewEDID");
            Assert.Equal(Shown(file), UI.Boxes.Last());
            m.Close();
        }
    }
}
