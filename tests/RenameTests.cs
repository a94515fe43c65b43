/*
 * Checks the rename tab: I/O and mapping names typed on tabPage4 are saved to or read from a
 * Stand. The tests also check that each name then shows in every list that names inputs, outputs
 * or mappings. Rename connects and opens that tab, Name reads one saved name from the stand state,
 * and ListsShow checks the lists.
 */
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class RenameTests
{
    static Matrix_Serial.Matrix Rename(Stand s)
    {
        var m = Window.Connect(s);
        var tabs = UI.Find<TabControl>(m, "tabControl1");
        tabs.SelectedTab = UI.Find<TabPage>(m, "tabPage4");
        return m;
    }

    static string Name(Stand s, int kind, int i)
    {
        // names holds three lists, indexed from 0: kind 0 is inputs, 1 is outputs and 2 is
        // mappings, so input 2 is index 1.
        return (string)((ArrayList)((ArrayList)s.State()["names"])[kind])[i];
    }

    static void ListsShow(Control m, string input2, string output1)
    {
        Assert.Equal(output1, UI.Text(m, "OutputSel1"));
        // Input 2 is item 1 in each source combo because the items are zero-based.
        Assert.Equal(input2, UI.Find<ComboBox>(m, "SrcSel1").Items[1]);
        Assert.Equal(input2, UI.Find<ComboBox>(m, "SrcSelAll").Items[1]);
        Assert.Equal(input2, UI.Find<ComboBox>(m, "DefaultSrcSel").Items[1]);
        Assert.EndsWith(output1, (string)UI.Find<ComboBox>(m, "DisplayEDIDSel").Items[0]);
        // DisplayEDIDSel item 0 ends with output 1's name. ViewEDIDSel lists the eight inputs
        // first, so output 1 is its item 8.
        Assert.Equal(input2, UI.Find<ComboBox>(m, "ViewEDIDSel").Items[1]);
        Assert.Equal(output1, UI.Find<ComboBox>(m, "ViewEDIDSel").Items[8]);
    }

    [Fact]
    public void SavedIoNamesReachTheDeviceAndEveryList()
    {
        using (var s = new Stand())
        {
            var m = Rename(s);
            Assert.Equal("Input2", UI.Text(m, "Name_I2"));
            UI.Find<TextBox>(m, "Name_I2").Text = "BluRay";
            UI.Find<TextBox>(m, "Name_O1").Text = "Lobby";
            UI.Click(m, "PB_Save_IO");
            Window.Status(m, "I/O names done");
            Assert.Equal("BluRay", Name(s, 0, 1));
            Assert.Equal("Lobby", Name(s, 1, 0));
            ListsShow(m, "BluRay", "Lobby");
            m.Close();
        }
    }

    [Fact]
    public void ReadIoNamesFillsBoxesAndLists()
    {
        // Only inputs 1..8 and outputs 1..8 are given, and the mapping list is empty.
        string init = "{\"names\": [[\"In1\",\"Sat\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\"], [\"Bar\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\"], []]}";
        using (var s = new Stand(init: init))
        {
            var m = Rename(s);
            UI.Click(m, "PB_Read_IO");
            Window.Status(m, "I/O names done");
            Assert.Equal("Sat", UI.Text(m, "Name_I2"));
            Assert.Equal("Bar", UI.Text(m, "Name_O1"));
            ListsShow(m, "Sat", "Bar");
            m.Close();
        }
    }

    [Fact]
    public void MappingNamesSaveAndRead()
    {
        using (var s = new Stand())
        {
            var m = Rename(s);
            UI.Find<TextBox>(m, "Name_M3").Text = "Movie";
            UI.Click(m, "PB_Save_Map");
            Window.Status(m, "Mapping names done");
            Assert.Equal("Movie", Name(s, 2, 2));
            // Only slot 3 was renamed, so slot 16 keeps its default name, Mapping 16.
            Assert.Equal("Mapping 16", Name(s, 2, 15));
            Assert.Equal("Movie", UI.Find<ComboBox>(m, "RecallMapSel").Items[2]);
            Assert.Equal("Movie", UI.Find<ComboBox>(m, "SaveMapSel").Items[2]);

            UI.Find<TextBox>(m, "Name_M3").Text = "Other";
            UI.Click(m, "PB_Read_Map");
            Window.Status(m, "Mapping names done");
            // Reading replaces the unsaved text with the saved name.
            Assert.Equal("Movie", UI.Text(m, "Name_M3"));
            m.Close();
        }
    }

    [Fact]
    public void AnEmptyNameIsNotSent()
    {
        using (var s = new Stand())
        {
            var m = Rename(s);
            UI.Find<TextBox>(m, "Name_O8").Text = "";
            UI.Click(m, "PB_Save_IO");
            Window.Status(m, "Name can not be empty");
            UI.Find<TextBox>(m, "Name_M1").Text = "";
            UI.Click(m, "PB_Save_Map");
            Window.Status(m, "Name can not be empty");
            // After either refusal, the log must not contain 0x0B.
            Assert.DoesNotContain(0x0B, Window.Log(s));
            m.Close();
        }
    }
}
