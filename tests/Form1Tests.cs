/*
 * Checks Form1's catalogue from the outside: it fills the three name boxes and the two text boxes,
 * clicks Save, Open, Delete or the SQL menu item, then reads back the new-name ticks, the status
 * label, the error marks, the Codes table and the Codes folder's files named after each row's ID.
 * Tests run one at a time because every one of them works on the same Codes folder and backup.zip
 * beside the program.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DorvoNo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Drives Form1 as a user would: its controls and handlers are reached through reflection, since
// the designer keeps them private. Each test starts with no Codes folder beside the program.
public class Form1Tests : IDisposable
{
    static readonly string codes = Path.Combine(Application.StartupPath, "Codes");
    readonly Form1 form;

    /// <summary>
    /// The folder is deleted before the form is built because the start test expects the form to
    /// create Codes/Codes.mdb afresh, with no rows.
    /// </summary>
    public Form1Tests()
    {
        if (Directory.Exists(codes))
            Directory.Delete(codes, true);
        form = new Form1();
        // The form must be shown, because PerformClick raises Click only on a button that can be
        // selected, and that needs it visible.
        form.Show();
    }

    public void Dispose()
    {
        form.Dispose();
    }

    T Get<T>(string name)
    {
        // A wrong field name makes GetField return null, so the cast call fails with
        // NullReferenceException instead of an assertion.
        return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    object Call(string name, params object[] args)
    {
        // Exceptions thrown inside the handler reach the test wrapped in
        // TargetInvocationException.
        return typeof(Form1).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
    }

    void Names(string lang, string category, string code)
    {
        Get<ComboBox>("comboBox2").Text = lang;
        Get<ComboBox>("comboBox3").Text = category;
        Get<ComboBox>("comboBox5").Text = code;
    }

    void Save(string lang, string category, string code, string text, string comment)
    {
        Names(lang, category, code);
        Get<RichTextBox>("richTextBox1").Text = text;
        Get<RichTextBox>("richTextBox2").Text = comment;
        Get<Button>("button2").PerformClick();
    }

    bool[] Ticks()
    {
        return new[] { Get<CheckBox>("lang").Checked, Get<CheckBox>("category").Checked, Get<CheckBox>("code").Checked };
    }

    string[] Rows()
    {
        // Each row comes back as "ID|Lang|Category|Code" in ID order, for example
        // "1|SQL|Queries|All names".
        DataTable table = new ADOClass().GetData("SELECT ID, Lang, Category, Code FROM Codes ORDER BY ID", Get<string>("constr"));
        return Array.ConvertAll(table.Select(), row => string.Join("|", row.ItemArray));
    }

    string[] DropDown(string box)
    {
        ComboBox combo = Get<ComboBox>(box);
        // OnDropDown is protected, so it is invoked by reflection to raise DropDown, letting the
        // form's handler refill Items before they are copied out.
        typeof(ComboBox).GetMethod("OnDropDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(combo, new object[] { EventArgs.Empty });
        string[] items = new string[combo.Items.Count];
        combo.Items.CopyTo(items, 0);
        return items;
    }

    [Fact]
    public void StartOpensTheMainWindowWithAnEmptyCatalogue()
    {
        Assert.Equal("Code Warehouse", form.Text);
        Assert.True(form.Visible);
        Assert.True(File.Exists(Path.Combine(codes, "Codes.mdb")));
        Assert.Empty(Rows());
    }

    [Fact]
    public void SaveListsCodesTicksNewNamesAndKeepsTheIdOnResave()
    {
        Save("SQL", "Queries", "All names", "select Name from T", "every name");
        // On the first save all three names are new, so all three boxes are ticked; the second
        // save reuses only "SQL", so its language box stays clear.
        Assert.Equal(new[] { true, true, true }, Ticks());
        Save("SQL", "Tables", "Make T", "create table T (Name text)", "the table");
        Assert.Equal(new[] { false, true, true }, Ticks());
        Assert.Equal("Saved", Get<Label>("label14").Text);
        Assert.Equal(new[] { "1|SQL|Queries|All names", "2|SQL|Tables|Make T" }, Rows());
        Assert.Equal("the table", File.ReadAllText(Path.Combine(codes, "2.txt")));
        Assert.Contains("create table T", File.ReadAllText(Path.Combine(codes, "2.rtf")));

        // Saving the same three names again ticks nothing, adds no row and rewrites 1.rtf and
        // 1.txt in place.
        Save("SQL", "Queries", "All names", "select Name from T order by Name", "sorted");
        Assert.Equal(new[] { false, false, false }, Ticks());
        Assert.Equal(2, Rows().Length);
        Assert.Contains("order by Name", File.ReadAllText(Path.Combine(codes, "1.rtf")));
        Assert.Equal("sorted", File.ReadAllText(Path.Combine(codes, "1.txt")));

        Assert.Equal(new[] { "SQL" }, DropDown("comboBox2"));
        Assert.Equal(new[] { "Queries", "Tables" }, DropDown("comboBox3"));
        Get<ComboBox>("comboBox3").Text = "Tables";
        // The code list depends on the category now typed: only "Make T" belongs to "Tables".
        Assert.Equal(new[] { "Make T" }, DropDown("comboBox5"));
    }

    [Fact]
    public void OpenShowsTheCodeAndDeleteRemovesRowAndFiles()
    {
        Save("SQL", "Queries", "All names", "select Name from T", "every name");
        Get<Button>("button3").PerformClick();
        // Trailing newlines are trimmed before comparing, so one left by loading the code into the
        // box doesn't fail the check.
        Assert.Equal("select Name from T", Get<RichTextBox>("richTextBox3").Text.TrimEnd('\n'));
        Assert.Equal("every name", Get<RichTextBox>("richTextBox4").Text);
        Assert.Equal(2, Get<TabControl>("tabs").SelectedIndex);
        Assert.True(Get<RichTextBox>("richTextBox3").Visible);
        // The Tag holds the opened row's ID as a string; the designer sets it to "0", and Delete
        // puts it back to "0".
        Assert.Equal("1", Get<ComboBox>("comboBox5").Tag);

        Get<Button>("button4").PerformClick();
        Assert.Empty(Rows());
        Assert.False(File.Exists(Path.Combine(codes, "1.rtf")));
        Assert.False(File.Exists(Path.Combine(codes, "1.txt")));
        Assert.Equal("0", Get<ComboBox>("comboBox5").Tag);
        Assert.False(Get<RichTextBox>("richTextBox3").Visible);
        KeyEventArgs backspace = new KeyEventArgs(Keys.Back);
        Call("comboBox5_KeyDown", this, backspace);
        Assert.False(backspace.Handled);
    }

    [Fact]
    public void EmptyOrUnknownNamesAreMarkedUntilTheTimerClearsThem()
    {
        ErrorProvider errors = Get<ErrorProvider>("errorProvider");
        // With the category empty, only that box gets "Required", nothing is saved and the timer
        // starts.
        Save("SQL", "", "All names", "select Name from T", "");
        Assert.Equal("Required", errors.GetError(Get<ComboBox>("comboBox3")));
        Assert.Equal("", errors.GetError(Get<ComboBox>("comboBox2")));
        Assert.Empty(Rows());
        Assert.True(Get<Timer>("timer2").Enabled);

        // The tick is called directly instead of waiting out the timer's 3000 ms interval.
        Call("timer2_Tick", this, EventArgs.Empty);
        Assert.Equal("", errors.GetError(Get<ComboBox>("comboBox3")));
        Assert.Equal("", Get<Label>("label14").Text);

        Names("SQL", "Queries", "Nothing");
        Get<Button>("button3").PerformClick();
        Assert.NotEqual("", errors.GetError(Get<ComboBox>("comboBox5")));
        Assert.False(Get<RichTextBox>("richTextBox3").Visible);
    }

    [Fact]
    public void AFailedStatementLeavesTheCatalogueUsableAndNoMatchGivesNoId()
    {
        ADOClass ado = Get<ADOClass>("ado");
        string constr = Get<string>("constr");
        Action fail = () =>
        {
            // The shared command's parameter list is cleared first, so values left by earlier
            // calls aren't bound to the failing statement.
            ado.cmd.Parameters.Clear();
            Assert.ThrowsAny<Exception>(() => ado.inscode("INSERT INTO Nothing VALUES (1)", constr));
        };
        // A failure is forced before each save and drop-down, to show that the connection stays
        // usable after an exception.
        fail();
        Save("SQL", "Queries", "All names", "select Name from T", "");
        fail();
        Assert.Equal(new[] { "SQL" }, DropDown("comboBox2"));
        fail();
        Assert.Equal(new[] { "Queries" }, DropDown("comboBox3"));
        fail();
        // A delete that matches no row runs without error, and a scalar query with no match gives
        // an empty string.
        ado.inscode("DELETE FROM Codes WHERE ID = 0", constr);
        Assert.Equal("", ado.IDScalar("SELECT ID FROM Codes WHERE ID = 0", constr));
        Assert.Equal(new[] { "1|SQL|Queries|All names" }, Rows());
    }

    [Fact]
    public void SqlColoursKeywordsPunctuationAndComments()
    {
        // The text holds keywords, punctuation, a "--" comment that runs to the line's end and
        // contains "select", and "selection" on the next line.
        Save("SQL", "Queries", "All names", "select Name, \"x\" from T where (ID = 1) -- all select\nselection", "");
        Get<Button>("button3").PerformClick();
        Get<ToolStripMenuItem>("sQLToolStripMenuItem1").PerformClick();

        RichTextBox box = Get<RichTextBox>("richTextBox3");
        Func<string, int, Color> colour = (text, skip) =>
        {
            // Selects one character at the first match found from index skip and returns its
            // colour; with skip 10 the match is the "select" inside the comment.
            box.Select(box.Text.IndexOf(text, skip), 1);
            return box.SelectionColor;
        };
        Color keyword = colour("select", 0), punctuation = colour("\"", 0), comment = colour("--", 0);
        Assert.Equal(keyword, colour("from", 0));
        Assert.Equal(punctuation, colour(",", 0));
        Assert.Equal(punctuation, colour("(", 0));
        Assert.Equal(comment, colour("select", 10));
        Assert.Equal(4, new System.Collections.Generic.HashSet<Color> { keyword, punctuation, comment, colour("Name", 0) }.Count);
        // "selection" keeps the plain colour of "Name", so only whole words count as keywords.
        Assert.Equal(colour("Name", 0), colour("selection", 0));
    }

    [Fact]
    public void CopyfilesRestoresTheBackupsCodesOverTheLocalOnes()
    {
        // Here backup.zip is an ordinary folder, and copyfiles reads its net48/Codes subfolder.
        string backup = Path.Combine(Application.StartupPath, "backup.zip");
        if (Directory.Exists(backup))
            Directory.Delete(backup, true);
        Directory.CreateDirectory(Path.Combine(backup, "net48", "Codes"));
        File.WriteAllText(Path.Combine(backup, "net48", "Codes", "1.txt"), "from the backup");
        File.WriteAllText(Path.Combine(backup, "net48", "Codes", "2.txt"), "only in the backup");
        File.WriteAllText(Path.Combine(codes, "1.txt"), "local");

        // The backup's 1.txt replaces the local one, and 2.txt is added.
        Assert.Equal(true, Call("copyfiles"));
        Assert.Equal("from the backup", File.ReadAllText(Path.Combine(codes, "1.txt")));
        Assert.Equal("only in the backup", File.ReadAllText(Path.Combine(codes, "2.txt")));

        Directory.Delete(codes, true);
        // Restoring still works after the local Codes folder has been deleted.
        Assert.Equal(true, Call("copyfiles"));
        Assert.True(File.Exists(Path.Combine(codes, "2.txt")));
        Directory.Delete(Path.Combine(backup, "net48"), true);
        // Without the net48 folder in the backup, copyfiles returns false.
        Assert.Equal(false, Call("copyfiles"));
    }
}
