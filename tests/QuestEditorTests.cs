/*
 * Drives the editor through its internal read and write methods and its grid. Each test builds a
 * decoded Quest.bmd in memory, encodes it with the same per-record XOR the editor uses, and writes
 * it to a private temp folder. It then checks grid cells or saved bytes. The probes tie grid
 * columns to record offsets, so a change to the field layout fails a probe. Each test gets a fresh
 * form and folder, both removed in Dispose.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using telviTra.Forms;
using Xunit;

public class QuestEditorTests : IDisposable
{
    /// <summary>
    /// The tests assume 200 records of 584 bytes each; ReadQuestFile refuses a file of any other
    /// length.
    /// </summary>
    const int RecordSize = 584, FileSize = 200 * RecordSize;
    static readonly byte[] Key = { 0xFC, 0xCF, 0xAB };

    /// <summary>
    /// Column, offset in the decoded record, byte size, then the values put in quest 0 and quest 199.
    /// </summary>
    static readonly (int column, int offset, int size, long first, long last)[] Probes =
    {
        (1, 0, 2, 3, 300), (2, 2, 2, -2, 4), (3, 4, 2, 1000, 1199),
        (5, 38, 1, 1, 200), (6, 39, 1, 2, 7), (18, 54, 2, -123, 456),
        (215, 308, 1, 255, 9), (224, 317, 1, 4, 128), (228, 324, 2, 32767, -32768),
        (229, 328, 1, 1, 0), (232, 332, 2, 400, 10), (234, 336, 4, 70000, 2000000000), (235, 340, 2, -1, 12),
        (334, 568, 1, 0, 1), (339, 576, 4, 123456, -5), (340, 580, 2, 77, -1),
    };

    /// <summary>
    /// xUnit builds one instance per test, so each test gets its own random folder and never shares
    /// files with another.
    /// </summary>
    readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    readonly QuestEditor form = new QuestEditor();

    public QuestEditorTests() => Directory.CreateDirectory(folder);

    public void Dispose()
    {
        form.Dispose();
        Directory.Delete(folder, true);
    }

    DataGridView Grid => form.Controls.OfType<DataGridView>().Single();

    /// <summary>
    /// Reads a private instance field of the form by name; the tests use it for questPath and
    /// ListLoaded, which have no public accessor.
    /// </summary>
    T Field<T>(string name) => (T)typeof(QuestEditor).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

    /// <summary>
    /// A decoded Quest.bmd: every field from a seeded generator, quest i named "Quest i", fill bytes 0.
    /// </summary>
    static byte[] DecodedFile(int seed)
    {
        var data = new byte[FileSize];
        new Random(seed).NextBytes(data);
        for (int quest = 0; quest < 200; quest++)
        {
            int record = quest * RecordSize;
            // Zeroes the whole 32-byte name field, so the name ends at a NUL and the loader cuts
            // it there.
            Array.Clear(data, record + 6, 32);
            Encoding.ASCII.GetBytes("Quest " + quest).CopyTo(data, record + 6);
            // Bytes 326–327 and the last two bytes of each 16-byte condition belong to no field.
            // Save writes them as 0, so they must be 0 here for a saved file to match byte for
            // byte.
            Array.Clear(data, record + 326, 2);
            for (int condition = 0; condition < 16; condition++)
            {
                Array.Clear(data, record + 328 + 16 * condition + 14, 2);
            }
        }
        return data;
    }

    static void Put(byte[] data, int quest, int offset, long value, int size) =>
        Array.Copy(BitConverter.GetBytes(value), 0, data, quest * RecordSize + offset, size);

    /// <summary>
    /// Uses the editor's key rule: the index restarts at each record. Byte 584, the first of quest
    /// 1, takes Key[0], not Key[584 % 3] = Key[2].
    /// </summary>
    static byte[] Xor(byte[] data) => data.Select((b, i) => (byte)(b ^ Key[i % RecordSize % 3])).ToArray();

    string Write(string name, byte[] decoded)
    {
        string path = Path.Combine(folder, name);
        File.WriteAllBytes(path, Xor(decoded));
        return path;
    }

    string Cell(int row, int column) => Convert.ToString(Grid[column, row].Value);

    [Fact]
    public void NewEditorHasItsColumnsInDeclarationOrderAndBothMenuItems()
    {
        Assert.Equal(341, Grid.Columns.Count);
        Assert.Equal("Index_Col", Grid.Columns[0].Name);
        Assert.Equal("Quest1Enable_Col", Grid.Columns[5].Name);
        Assert.Equal("Quest1Enable", Grid.Columns[5].HeaderText);
        Assert.Equal("Condition1Enable_Col", Grid.Columns[229].Name);
        Assert.Equal("Condition16ErrorText_Col", Grid.Columns[340].Name);
        var buttons = form.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripDropDownButton>().ToList();
        Assert.Equal(new[] { "Load", "Save" }, buttons.Select(b => b.Text));
        Assert.Equal("Load Quest.bmd", buttons[0].DropDownItems[0].Text);
        Assert.Equal("Save Quest.bmd", buttons[1].DropDownItems[0].Text);
    }

    [Fact]
    public void LoadShowsEveryQuestAndRefusesAFileOfAnotherSize()
    {
        byte[] decoded = DecodedFile(1);
        // Column c reads entry c − 1 of the editor's field list. Column 229 is entry 228, the
        // first condition field after 4 header fields and 16 × 14 step fields, at offset 328. The
        // values sit at signed and unsigned edges.
        foreach (var probe in Probes)
        {
            Put(decoded, 0, probe.offset, probe.first, probe.size);
            Put(decoded, 199, probe.offset, probe.last, probe.size);
        }
        // Exactly 32 characters leave no NUL, so the whole field is read as the name.
        Encoding.ASCII.GetBytes("A name of thirty-two characters!").CopyTo(decoded, 199 * RecordSize + 6);
        Assert.True(form.ReadQuestFile(Write("Quest.bmd", decoded)));

        Assert.Equal(200, Grid.Rows.Count);
        Assert.Equal("199", Cell(199, 0));
        Assert.Equal("Quest 0", Cell(0, 4));
        Assert.Equal("A name of thirty-two characters!", Cell(199, 4));
        foreach (var probe in Probes)
        {
            Assert.Equal(probe.first.ToString(), Cell(0, probe.column));
            Assert.Equal(probe.last.ToString(), Cell(199, probe.column));
        }

        string second = Write("Second.bmd", DecodedFile(2));
        // A second load replaces the 200 rows instead of adding more. Its quest 0 first field is
        // not 3, so the later check can tell whether the refused file changed anything.
        Assert.True(form.ReadQuestFile(second));
        Assert.Equal(200, Grid.Rows.Count);
        Assert.Equal("Quest 0", Cell(0, 4));
        string before = Cell(0, 1);
        Assert.NotEqual("3", before);

        // One byte short, so it is refused; the grid, path and loaded flag stay as the second load
        // left them.
        Assert.False(form.ReadQuestFile(Write("Short.bmd", new byte[FileSize - 1])));
        Assert.Equal(200, Grid.Rows.Count);
        Assert.Equal(before, Cell(0, 1));
        Assert.Equal(second, Field<string>("questPath"));
        Assert.True(Field<bool>("ListLoaded"));
    }

    [Fact]
    public void ANumberCellRefusesTextWithAMessageAndTakesAWholeNumber()
    {
        form.ReadQuestFile(Write("Quest.bmd", DecodedFile(1)));
        form.Show();
        string old = Cell(2, 1);
        string shown = null;
        // A forms timer ticks on the UI thread while the message box runs its own loop. It closes
        // every form other than the editor and records its class name.
        var closer = new Timer { Interval = 200 };
        closer.Tick += (sender, e) =>
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
            {
                shown = box.GetType().Name;
                box.Close();
            }
        };
        closer.Start();

        Grid.CurrentCell = Grid[1, 2];
        Grid.BeginEdit(true);
        Grid.EditingControl.Text = "abc";
        // CellValidating cancels the edit, so EndEdit fails and the cell keeps its old value.
        Assert.False(Grid.EndEdit());
        closer.Stop();
        Assert.Equal("MessageBoxForm", shown);
        Assert.Equal(old, Cell(2, 1));

        Grid.BeginEdit(true);
        Grid.EditingControl.Text = "-17";
        Assert.True(Grid.EndEdit());
        Assert.Equal("-17", Cell(2, 1));
    }

    [Fact]
    public void SaveWritesTheEditedFieldsAndLeavesEveryOtherByte()
    {
        string target = Path.Combine(folder, "Saved.bmd");
        // Before any load there is nothing to write, so it returns false and creates no file.
        Assert.False(form.WriteQuestFile(target));
        Assert.False(File.Exists(target));

        byte[] expected = DecodedFile(3);
        form.ReadQuestFile(Write("Quest.bmd", expected));
        Grid[35, 7].Value = "99";          // quest 7, step 3 NeedType
        Grid[262, 8].Value = "123456789";  // quest 8, condition 5 ReqZen
        Grid[4, 9].Value = "New name";
        Grid[5, 10].Value = "300";         // one byte: 255
        Grid[6, 10].Value = "-5";          // one byte: 0
        Grid[1, 10].Value = "70000";       // 16-bit: 32767
        // The expected bytes get the same edits by hand. Column 35 is step run 2, field 2, at 38 +
        // 2 × 18 + 2 = 76. Column 262 is condition run 4, field 5, at 328 + 4 × 16 + 8 = 400.
        Put(expected, 7, 76, 99, 1);
        Put(expected, 8, 400, 123456789, 4);
        Array.Clear(expected, 9 * RecordSize + 6, 32);
        Encoding.ASCII.GetBytes("New name").CopyTo(expected, 9 * RecordSize + 6);
        Put(expected, 10, 38, 255, 1);
        Put(expected, 10, 39, 0, 1);
        Put(expected, 10, 0, 32767, 2);

        Assert.True(form.WriteQuestFile(target));
        // Comparing the whole file shows that every unedited field, the random ones included,
        // comes back unchanged.
        Assert.Equal(Xor(expected), File.ReadAllBytes(target));
    }
}
