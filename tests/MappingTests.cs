/*
 * Checks the Matrix window's routing, audio, ARC and saved-mapping controls against a Stand. Each
 * test connects, changes a control, then reads the stand's state or command log to see what
 * reached the device. Where a poll matters, it reads the combos again afterwards to see the window
 * follow the device. Sel reads a combo's selected index.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class MappingTests
{
    static int Sel(Control m, string name)
    {
        return UI.Find<ComboBox>(m, name).SelectedIndex;
    }

    [Fact]
    public void RoutingFollowsTheCombosAndTheNextPoll()
    {
        using (var s = new Stand())
        {
            var m = Window.Connect(s);
            // Combo SrcSel2 drives output 2, which is index 1 of out_src.
            UI.Choose(m, "SrcSel2", 2);
            Window.Status(m, "Routing done");
            Assert.Equal(2, Window.Ints(s, "out_src")[1]);
            // After waiting past a further poll the combo still shows 2, so the state read back
            // from the device agrees with it.
            UI.Wait(2500);
            Assert.Equal(2, Sel(m, "SrcSel2"));

            UI.Choose(m, "SrcSelAll", 3);
            Assert.Equal(Enumerable.Repeat(3, 8), Window.Ints(s, "out_src"));
            Assert.All(Enumerable.Range(1, 8), i => Assert.Equal(3, Sel(m, "SrcSel" + i)));

            // Index 8 turns output 4 off instead of routing it: out_on[3] becomes 0 while the
            // other seven stay 1.
            UI.Choose(m, "SrcSel4", 8);
            Assert.Equal(new[] { 1, 1, 1, 0, 1, 1, 1, 1 }, Window.Ints(s, "out_on"));
            UI.Wait(2500);
            Assert.Equal(8, Sel(m, "SrcSel4"));
            m.Close();
        }
    }

    [Fact]
    public void AudioIconsMuteAndUnmute()
    {
        using (var s = new Stand())
        {
            var m = Window.Connect(s);
            UI.Click(m, "PB_audio2");
            // The audio state is a bit mask. PB_audio2 sets bit 1 (value 2), and a set bit shows
            // the icon as off.
            Assert.Equal(2, (int)s.State()["audio"]);
            Assert.True(Window.Off(m, "PB_audio2"));
            UI.Click(m, "PB_audio2");
            Assert.Equal(0, (int)s.State()["audio"]);
            Assert.False(Window.Off(m, "PB_audio2"));
            UI.Click(m, "PB_audioAll");
            // PB_audioAll sets all eight bits, giving 0xFF, and a second click clears them again.
            Assert.Equal(0xFF, (int)s.State()["audio"]);
            Assert.All(Enumerable.Range(1, 8), i => Assert.True(Window.Off(m, "PB_audio" + i)));
            UI.Click(m, "PB_audioAll");
            Assert.Equal(0, (int)s.State()["audio"]);
            m.Close();
        }
    }

    [Fact]
    public void ArcIconFlipsTheDeviceBitAndFollowsThePoll()
    {
        using (var s = new Stand())
        {
            var m = Window.Connect(s);
            UI.Click(m, "PB_ARC3");
            // PB_ARC3 sets bit 2 (value 4). Unlike audio, a set ARC bit shows the icon as on once
            // a poll has read it back.
            Assert.Equal(4, (int)s.State()["arc"]);
            Assert.True(UI.Until(() => !Window.Off(m, "PB_ARC3"), 5000));
            UI.Click(m, "PB_ARC3");
            Assert.Equal(0, (int)s.State()["arc"]);
            Assert.True(UI.Until(() => Window.Off(m, "PB_ARC3"), 5000));
            m.Close();
        }
    }

    [Fact]
    public void ArcIconTurnsTheFourByFourOutputOnAndOff()
    {
        using (var s = new Stand())
        {
            // Connecting with 0 opens the four-output layout, whose ARC clicks report "ARC enable"
            // and "ARC disable" in the status.
            var m = Window.Connect(s, 0);
            UI.Click(m, "PB_ARC2");
            Window.Status(m, "ARC enable");
            Assert.Equal(2, (int)s.State()["arc"]);
            UI.Click(m, "PB_ARC2");
            Window.Status(m, "ARC disable");
            Assert.Equal(0, (int)s.State()["arc"]);
            Assert.True(Window.Off(m, "PB_ARC2"));
            m.Close();
        }
    }

    [Fact]
    public void SaveAndRecallMapping()
    {
        using (var s = new Stand())
        {
            var m = Window.Connect(s);
            UI.Choose(m, "SrcSel1", 5);
            UI.Choose(m, "SrcSel6", 8);
            UI.Find<ComboBox>(m, "SaveMapSel").SelectedIndex = 4;
            UI.Click(m, "SM_BN");
            Window.Status(m, "Save mapping done");
            var slot = (System.Collections.ArrayList)((System.Collections.ArrayList)s.State()["slots"])[4];
            // Slot 4's first list marks output 6 as 0 because its combo was set to 8. Its second
            // list starts with output 1's source, 5.
            Assert.Equal(new object[] { 1, 1, 1, 1, 1, 0, 1, 1 }, ((System.Collections.ArrayList)slot[0]).ToArray());
            Assert.Equal(5, (int)((System.Collections.ArrayList)slot[1])[0]);

            UI.Choose(m, "SrcSelAll", 0);
            UI.Find<ComboBox>(m, "RecallMapSel").SelectedIndex = 4;
            UI.Click(m, "CM_BN");
            Window.Status(m, "Recall mapping done");
            Assert.Equal(5, Window.Ints(s, "out_src")[0]);
            // After the recall the device state is restored at once, while the combos catch up
            // within the 5-second wait.
            Assert.True(UI.Until(() => Sel(m, "SrcSel1") == 5 && Sel(m, "SrcSel6") == 8, 5000));
            m.Close();
        }
    }

    [Fact]
    public void SaveOrRecallWithoutASlotSendsNothing()
    {
        using (var s = new Stand())
        {
            var m = Window.Connect(s);
            foreach (string button in new[] { "SM_BN", "CM_BN" })
            {
                UI.Click(m, button);
                Window.Status(m, "Select a mapping");
            }
            // With no slot chosen, the device log holds neither command 5 nor command 6.
            Assert.DoesNotContain(5, Window.Log(s));
            Assert.DoesNotContain(6, Window.Log(s));
            m.Close();
        }
    }

    [Fact]
    public void NotConnectedSaysSo()
    {
        var m = Window.Open(1);
        UI.Choose(m, "SrcSel1", 1);
        Window.Status(m, "Device not connected");
        UI.Find<ComboBox>(m, "SaveMapSel").SelectedIndex = 0;
        UI.Find<ComboBox>(m, "RecallMapSel").SelectedIndex = 0;
        foreach (string control in new[] { "PB_audio1", "PB_ARC1", "SM_BN", "CM_BN" })
        {
            // CmdFeedback is cleared before each click so that every status check sees a fresh
            // message.
            UI.Find<Label>(m, "CmdFeedback").Text = "";
            UI.Click(m, control);
            Window.Status(m, "Device not connected");
        }
        m.Close();
    }
}
