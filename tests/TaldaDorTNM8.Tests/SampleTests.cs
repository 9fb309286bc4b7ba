/*
 * Tests the sample's SampleVisibleInvisible form, its lookup dialog, StagingHelper and the OleDb
 * types, all taken from the assembly referenced under the alias Sample, which is why the OleDb
 * names are bound through it instead of to System.Data's. Each test gets a new form, shown in the
 * constructor, with control.mdb put beside the test host when it isn't there already. Tests set
 * inputs by control name, click buttons, then check section layout, controls built at run time,
 * computed IDs and the rows Fill returns. Parallel runs are off because the tests share that one
 * database file and the open forms.
 */
extern alias Sample;

using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Sample::TaldaDor.TNM8;
using Xunit;
using OleDbCommand = Sample::System.Data.OleDb.OleDbCommand;
using OleDbConnection = Sample::System.Data.OleDb.OleDbConnection;
using OleDbDataAdapter = Sample::System.Data.OleDb.OleDbDataAdapter;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SampleTests : IDisposable
{
    // The sample reads control.mdb beside the executable that runs it, which under dotnet test is
    // the test host: the test output's copy is put there for the time of each test.
    static readonly string hostDatabase = Path.GetDirectoryName(Application.ExecutablePath) + "/control.mdb";
    /// <summary>
    /// True only when this instance made the copy, so Dispose never deletes a file that was there
    /// before the test.
    /// </summary>
    readonly bool linked;
    readonly SampleVisibleInvisible form = new SampleVisibleInvisible();

    public SampleTests()
    {
        if (!File.Exists(hostDatabase))
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "control.mdb"), hostDatabase);
            linked = true;
        }
        form.Show();
        Application.DoEvents();
    }

    public void Dispose()
    {
        form.Dispose();
        if (linked)
            File.Delete(hostDatabase);
    }

    T Find<T>(string name) where T : Control
    {
        // Single fails on no match and on more than one, so a duplicated control name fails the
        // test.
        return (T)form.Controls.Find(name, true).Single();
    }

    Panel[] Sections()
    {
        // Only the panels directly in pnlDisplayItems are taken, in their Controls order; these
        // are the sections.
        return Find<Panel>("pnlDisplayItems").Controls.OfType<Panel>().ToArray();
    }

    static void Click(Control control)
    {
        // Labels have no PerformClick, so the protected OnClick raises their Click through
        // reflection.
        typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
    }

    void Compute(string site, string hist)
    {
        // Fixed values for the other inputs; only site and histology vary between calls.
        Find<TextBox>("txt390").Text = "20180315";
        Find<TextBox>("txt400").Text = site;
        Find<TextBox>("txt522").Text = hist;
        Find<TextBox>("txt523").Text = "3";
        Find<TextBox>("txt220").Text = "2";
        Find<TextBox>("txt230").Text = "055";
        // The Compute Schema button is found as a sibling of txt3800 in the same parent.
        form.Controls.Find("txt3800", true).Single().Parent.Controls.OfType<Button>().Single(b => b.Text == "Compute Schema").PerformClick();
    }

    [Fact]
    public void LoadingBuildsTheSectionsOfDisplay()
    {
        Panel[] sections = Sections();
        Assert.Equal(new[] { " - Diagnosis", " - Schema", " - EOD", " - TNM", " - SSDI" }, sections.Select(p => p.Controls["lblHeader"].Text));
        Assert.Equal(2, sections[0].Top);
        // The first section starts at 2, and the next one follows its 30-pixel header and 6 rows
        // of 25: 2 + 30 + 150 = 182.
        Assert.Equal(sections[0].Top + 30 + 6 * 25, sections[1].Top);
        Assert.Equal("pnlSSDIs", sections[4].Name);

        Assert.Equal("Histologic Type ICD-O-3 (522)", Find<Label>("lbl522").Text);
        Assert.Equal(5, Find<TextBox>("txt3800").MaxLength);
        // The Tag holds the item number as a string.
        Assert.Equal("772", Find<Button>("btn772").Tag);
        Assert.Empty(form.Controls.Find("btn400", true));
    }

    [Fact]
    public void ClickingAHeaderCollapsesItsSectionAndMovesTheLaterOnes()
    {
        Panel[] sections = Sections();
        Label header = (Label)sections[1].Controls["lblHeader"];
        // A click shrinks the section to its 30-pixel header, marks it with "+", and moves every
        // later section so each starts where the one above ends.
        Click(header);
        Assert.Equal(30, sections[1].Height);
        Assert.Equal("+  Schema", header.Text);
        Assert.Equal(sections[1].Top + 30, sections[2].Top);
        Assert.Equal(sections[3].Top + sections[3].Height, sections[4].Top);

        Click(header);
        // A second click restores the height, 30 + 4 × 25 = 130, and moves the later sections back
        // down.
        Assert.Equal(30 + 4 * 25, sections[1].Height);
        Assert.Equal(sections[1].Top + sections[1].Height, sections[2].Top);
    }

    [Fact]
    public void ComputeSchemaFillsBothIDsAndTheSSDIs()
    {
        Compute("C504", "8500");

        Assert.Equal("00480", Find<TextBox>("txt3800").Text);
        Assert.Equal("48.1", Find<TextBox>("txt995").Text);
        Panel ssdis = Find<Panel>("pnlSSDIs");
        // One text box per SSDI of schema 00480, in order, and the panel grows to 30 + 4 × 25 =
        // 130.
        Assert.Equal(new[] { "txt3827", "txt3915", "txt3855", "txt3904" }, ssdis.Controls.OfType<TextBox>().Select(t => t.Name));
        Assert.Equal(30 + 4 * 25, ssdis.Height);
        Assert.Equal("Oncotype Dx Recurrence Score-Invasive (3904)", Find<Label>("lbl3904").Text);

        // The rows, image and font are taken before recomputing, to show afterwards that they were
        // disposed.
        Control[] rows = ssdis.Controls.Cast<Control>().Where(x => x.Name != "lblHeader").ToArray();
        Button lookup = (Button)rows.Single(x => x.Name == "btn3904");
        Image image = lookup.Image;
        Font font = lookup.Font;
        Compute("C162", "8140");
        Assert.Equal("00170", Find<TextBox>("txt3800").Text);
        Assert.Equal("17", Find<TextBox>("txt995").Text);
        Assert.Empty(Find<Panel>("pnlSSDIs").Controls.OfType<TextBox>());
        Assert.All(rows, x => Assert.True(x.IsDisposed));
        // A disposed Image throws ArgumentException on Width and a disposed Font on ToHfont, so
        // these prove the button's image and font were released with it.
        Assert.Throws<ArgumentException>(() => image.Width);
        Assert.Throws<ArgumentException>(() => font.ToHfont());
        // The SSDI header stays; only the rows for items go.
        Assert.False(ssdis.Controls["lblHeader"].IsDisposed);
    }

    [Fact]
    public void TheLookupFormsChoiceIsPaddedIntoTheItemsBox()
    {
        Compute("C504", "8500");
        // The test relies on the lookup opening modally: PerformClick does not return until the
        // dialog closes, and this WinForms timer ticks on the UI thread inside that modal loop.
        var timer = new Timer { Interval = 50 };
        timer.Tick += (sender, e) =>
        {
            TNM8LookupForm lookup = Application.OpenForms.OfType<TNM8LookupForm>().FirstOrDefault();
            // The tick can come before the dialog is open; then it waits for the next tick.
            if (lookup == null)
                return;
            timer.Stop();
            var grid = (DataGridView)lookup.Controls.Find("dgvRows", true).Single();
            Assert.Equal("Breast: Clinical Anatomic Stage Group", lookup.Controls.Find("lblTitle", true).Single().Text);
            // Row 4 is chosen, and OK puts that row's primary code, "IIB", into the dialog's
            // Value.
            grid.CurrentCell = grid[0, 4];
            ((Button)lookup.Controls.Find("btnOK", true).Single()).PerformClick();
        };
        timer.Start();
        Find<Button>("btn1004").PerformClick();
        timer.Dispose();

        // The chosen code lands in the box padded with spaces to 15 characters.
        Assert.Equal("IIB".PadRight(15), Find<TextBox>("txt1004").Text);
    }

    [Fact]
    public void StagingHelperGivesTheNativeSchemaIndex()
    {
        var helper = new StagingHelper();
        Assert.Equal(1, helper.GetTNMSchemaIndex("17"));
        Assert.Equal(2, helper.GetEODSchemaIndex("00169"));
        Assert.Equal("00169", form.stageObject.GetSchema("eod", 2).ID);
        // An ID from the other algorithm, or an empty one, gives -1.
        Assert.Equal(-1, helper.GetTNMSchemaIndex("00169"));
        Assert.Equal(-1, helper.GetEODSchemaIndex(""));
    }

    [Fact]
    public void FillKeepsTheRowsThatTheWhereClauseKeeps()
    {
        var connection = new OleDbConnection();
        connection.ConnectionString = "Provider = Microsoft.Jet.OLEDB.4.0; DATA SOURCE = " + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "control.mdb");
        var adapter = new OleDbDataAdapter();
        adapter.SelectCommand = new OleDbCommand();
        adapter.SelectCommand.Connection = connection;

        var table = new DataTable();
        // Both conditions must hold; -1 and 0 parse as numbers, so they are compared numerically.
        adapter.SelectCommand.CommandText = "select naaccr_item_no, fieldlength from nccrv18 where ctl_array_crs = -1 and columnstart > 0";
        Assert.Equal(22, adapter.Fill(table));
        Assert.Equal(new[] { "naaccr_item_no", "fieldlength" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
        Assert.DoesNotContain(table.Rows.Cast<DataRow>(), r => (string)r[0] == "10" || (string)r[0] == "20");
        // Single also checks that the item appears only once.
        Assert.Single(table.Rows.Cast<DataRow>(), r => (string)r[0] == "3855");

        table = new DataTable();
        // The quoted value loses its quotes and is matched as text, while "<> 1003" compares
        // numerically.
        adapter.SelectCommand.CommandText = "select naaccr_item_no from nccrv18 where promptingvalue = 'Stage2018Lookup' and naaccr_item_no <> 1003";
        adapter.Fill(table);
        // Rows come back in the order of the file.
        Assert.Equal(new[] { "1001", "1002", "1004" }, table.Rows.Cast<DataRow>().Select(r => (string)r[0]));
    }
}
