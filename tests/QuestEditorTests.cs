using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using telviTra.Forms;
using Xunit;

public class QuestEditorTests : IDisposable
{
    readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    readonly QuestEditor form = new QuestEditor();

    public QuestEditorTests() => Directory.CreateDirectory(folder);

    public void Dispose()
    {
        form.Dispose();
        Directory.Delete(folder, true);
    }

    DataGridView Grid => form.Controls.OfType<DataGridView>().Single();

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
}
