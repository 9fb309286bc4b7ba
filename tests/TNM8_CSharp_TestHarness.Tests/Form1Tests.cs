/*
 * Drives the harness's Form1 through its controls, found by name: tests fill text boxes, pick
 * combo box entries, untick check boxes and click buttons, then check the texts, item counts and
 * grid cells the form shows, and two tests also open the discriminator dialog and the statistics
 * window. Each test gets its own form, shown in the constructor. Parallel runs are turned off for
 * the assembly because Dispose closes every open form of the application, which would reach into
 * tests running at the same time.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TNM8_CSharp_TestHarness;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// xUnit creates a new instance for each test, so the constructor and Dispose wrap every test, and
/// no form or state carries from one test to the next.
/// </summary>
public class Form1Tests : IDisposable
{
    readonly Form1 form = new Form1();

    public Form1Tests()
    {
        // Show raises Load, and DoEvents then pumps the queued messages so posted handlers such as
        // Shown have run before any assertion reads the form.
        form.Show();
        Application.DoEvents();
    }

    public void Dispose()
    {
        // ToList takes a copy first, because closing a form removes it from Application.OpenForms
        // and would change the collection during the loop; this also closes the dialogs and
        // windows that tests opened.
        foreach (Form open in Application.OpenForms.Cast<Form>().ToList()) open.Close();
        form.Dispose();
    }

    T Find<T>(string name) where T : Control
    {
        // Searching all children reaches controls nested in tab pages and panels; a name with no
        // match throws at [0], and a control of another type fails the cast.
        return (T)form.Controls.Find(name, true)[0];
    }

    void Calculate(string site, string hist, string behavior)
    {
        Find<TextBox>("textBoxSite").Text = site;
        Find<TextBox>("textBoxHist").Text = hist;
        Find<TextBox>("textBoxBehavior").Text = behavior;
        // PerformClick runs the button's Click handler at once, so the results are in place when
        // Calculate returns.
        Find<Button>("buttonGetSchemaIDs").PerformClick();
    }

    [Fact]
    public void ShownPutsVersionsInTheTitleAndListsTheSchemas()
    {
        Assert.Equal("TNM8 sample application using C# version 1.0.0.0, C++ version TNM8 stand-in 1.0", form.Text);
        Assert.Equal(form.stageObject.NumSchemas("tnm"), Find<ComboBox>("comboBoxSchemas").Items.Count);
        // Entries read "title (ID)"; the entry at index 1 is the EOD schema 00170.
        Assert.Equal("Stomach (00170)", Find<ComboBox>("comboBoxEODSchemas").Items[1]);
    }

    [Fact]
    public void ChoosingATNMSchemaShowsItAndItsFirstTable()
    {
        // Setting SelectedIndex raises the selection handler, which fills the schema fields and
        // selects and shows the schema's first table.
        Find<ComboBox>("comboBoxSchemas").SelectedIndex = 0;

        Assert.Equal("48.1", Find<TextBox>("textBoxTab1SchemaID").Text);
        Assert.Equal("48", Find<TextBox>("textBoxTNMChapterNumber").Text);
        Assert.Equal("# SSDIs: 3", Find<Label>("labelNumTNMSSDIs").Text);
        Assert.Equal("# Required data items: 6", Find<Label>("labelNumTNMRequiredDataItems").Text);
        Assert.Equal(5, Find<ComboBox>("comboBoxSchemaTables").Items.Count);
        Assert.Equal("Breast: Clinical T", Find<TextBox>("textBoxSchemaTableTitle").Text);
        Assert.StartsWith("Tis (Paget)", Find<TextBox>("textBoxTNMNote").Text);
        var grid = Find<DataGridView>("dataGridViewSchemaTableData");
        Assert.Equal(2, grid.Columns.Count);
        // The DataGridView indexer takes the column first, so this reads column 0 of row 1.
        Assert.Equal("cT0", grid[0, 1].Value);

        // Choosing the table at index 4 shows that table's own default value.
        Find<ComboBox>("comboBoxSchemaTables").SelectedIndex = 4;
        Assert.Equal("9", Find<TextBox>("textBoxTableDefaultValue").Text);
    }

    [Fact]
    public void ChoosingAnEODSchemaShowsItAndItsFirstTable()
    {
        Find<ComboBox>("comboBoxEODSchemas").SelectedIndex = 0;

        Assert.Equal("00480", Find<TextBox>("textBoxTab2SchemaID").Text);
        Assert.Equal("48", Find<TextBox>("textBoxEODChapterNumber").Text);
        Assert.Equal("# SSDIs: 4", Find<Label>("labelNumEODSSDIs").Text);
        Assert.Equal("Breast: EOD Primary Tumor", Find<TextBox>("textBoxEODTableTitle").Text);
        Assert.Equal("# Notes: 1", Find<Label>("labelNumEODTableNotes").Text);
        Assert.StartsWith("Code the farthest", Find<TextBox>("textBoxEODTableNote").Text);
        Assert.Equal(8, Find<DataGridView>("dataGridViewEODTableData").Rows.Count);

        Find<ComboBox>("comboBoxEODTables").SelectedIndex = 7;
        Assert.Equal("XX9", Find<TextBox>("textBoxEODTableDefaultValue").Text);
    }

    [Fact]
    public void CalculateShowsBothIDsOrTheError()
    {
        Calculate("C504", "8500", "3");
        Assert.Equal("48.1", Find<TextBox>("textBoxSchemaID").Text);
        Assert.Equal("00480", Find<TextBox>("textBoxEODSchemaID").Text);
        // A run with no error still leaves a single line ending in the error box.
        Assert.Equal(Environment.NewLine, Find<TextBox>("textBoxErrorMessage").Text);

        // The second run clears both IDs left by the first, since no schema takes this site and
        // histology.
        Calculate("C710", "9440", "3");
        Assert.Equal("", Find<TextBox>("textBoxSchemaID").Text);
        Assert.Equal("", Find<TextBox>("textBoxEODSchemaID").Text);
        Assert.Contains("EOD: A schema ID could not be determined", Find<TextBox>("textBoxErrorMessage").Text);

        // A behavior of 0 adds the TNM message to the error box.
        Calculate("C504", "8500", "0");
        Assert.Contains("TNM: This value of Behavior does not map to a schema.", Find<TextBox>("textBoxErrorMessage").Text);
    }

    [Fact]
    public void AnUncheckedBoxSkipsItsAlgorithm()
    {
        // With the TNM box unticked only the EOD algorithm runs, so the TNM ID stays empty.
        Find<CheckBox>("checkBoxCalculateTNMSchemaID").Checked = false;
        Calculate("C504", "8500", "3");
        Assert.Equal("", Find<TextBox>("textBoxSchemaID").Text);
        Assert.Equal("00480", Find<TextBox>("textBoxEODSchemaID").Text);
    }

    [Fact]
    public void ClearAllClearsTheFields()
    {
        Calculate("C504", "8500", "3");
        Find<Button>("buttonClearAll").PerformClick();
        foreach (var name in new[] { "textBoxSite", "textBoxHist", "textBoxBehavior", "textBoxSchemaID", "textBoxEODSchemaID" })
            Assert.Equal("", Find<TextBox>(name).Text);
    }

    [Fact]
    public void TheDiscriminatorDialogsChoiceBecomesItsValues()
    {
        var dialog = new SchemaDiscriminatorForm();
        // The table and stageObject are set before Show, so the dialog's loading can fill its
        // lists from them.
        dialog.discriminator1Table = form.stageObject.GetSchemaByID("tnm", "17").GetTableByDataItem(DataItem.DISCRIMINATOR1);
        dialog.stageObject = form.stageObject;
        dialog.Show();
        var list = (ListBox)dialog.Controls.Find("listBoxDiscriminator1", true)[0];
        Assert.Equal("2 - Involvement of EGJ, epicenter more than 2 cm into the proximal stomach", list.Items[2]);
        // No second discriminator table is given, so that list stays empty and its value ends as
        // "".
        Assert.Empty(((ListBox)dialog.Controls.Find("listBoxDiscriminator2", true)[0]).Items);

        list.SelectedIndex = 2;
        ((Button)dialog.Controls.Find("buttonOK", true)[0]).PerformClick();
        Assert.Equal(DialogResult.OK, dialog.DialogResult);
        Assert.Equal("2", dialog.discriminator1Value);
        Assert.Equal("", dialog.discriminator2Value);
    }

    [Fact]
    public void TheStatisticsWindowListsTheSchemasItems()
    {
        Find<ComboBox>("comboBoxSchemas").SelectedIndex = 0;
        // Label has no PerformClick, so the protected OnClick is called through reflection to
        // raise its Click event.
        typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(Find<Label>("labelNumTNMSSDIs"), new object[] { EventArgs.Empty });
        // DoEvents lets the statistics window the click opened finish showing before it is looked
        // up.
        Application.DoEvents();

        // Single also checks that exactly one statistics window is open.
        var window = Application.OpenForms.OfType<SchemaStatistics>().Single();
        Assert.Equal("Schema statistics for: Breast", window.Text);
        var ssdis = (ListBox)window.Controls.Find("listBoxSSDIs", true)[0];
        Assert.Equal(new object[] { "ER (3827)", "PR (3915)", "HER2_SUMMARY (3855)" }, ssdis.Items.Cast<object>());
        var required = (ListBox)window.Controls.Find("listBoxRequiredDataItems", true)[0];
        Assert.Equal("CLINICAL_T (1001)", required.Items[0]);
    }
}
