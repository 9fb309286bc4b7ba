/*
 * Calls TNM8_Stage directly, with no form: schema counts and lookups per algorithm name, schema ID
 * calculation and its error codes, the discriminator cases, SSDI and required-item lists, code
 * checks in one table, and the version strings. One stage object is created for the class and
 * shared by every test.
 */
using TNM8_Staging;
using Xunit;

public class StageTests
{
    /// <summary>
    /// Static, so the schemas load once for all tests of the class.
    /// </summary>
    static readonly TNM8_Stage stage = new TNM8_Stage();

    [Fact]
    public void LoadsEverySchemaOfBothAlgorithms()
    {
        // Lower bounds rather than exact counts; an algorithm name that is not known gives 0.
        Assert.True(stage.NumSchemas("tnm") >= 3);
        Assert.True(stage.NumSchemas("eod") >= 3);
        Assert.Equal(0, stage.NumSchemas("cs"));

        Schema first = stage.GetSchema("eod", 0);
        // Same checks that lookup by ID returns the very object that lookup by index gave.
        Assert.Same(first, stage.GetSchemaByID("eod", first.ID));
        Assert.Equal(Algorithm.EOD, first.algorithm);
        Assert.NotEmpty(first.Title);
        SchemaTable table = first.GetTable(0);
        // The first data row holds one cell for each column of the table.
        Assert.Equal(table.NumColumns(), table.Data[0].Count);

        // An index equal to the count is one past the end; it, a negative index and an unknown
        // algorithm all give null rather than throwing.
        Assert.Null(stage.GetSchema("tnm", stage.NumSchemas("tnm")));
        Assert.Null(stage.GetSchema("tnm", -1));
        Assert.Null(stage.GetSchema("cs", 0));
        Assert.Null(stage.GetSchemaByID("cs", first.ID));
        Assert.Null(stage.GetSchemaByID("eod", "no such schema"));
    }

    [Fact]
    public void CalculatesTheSchemaOfACase()
    {
        ErrorCode error;
        Assert.Equal("48.1", stage.GetSchemaID("tnm", "C504", "8500", "3", "2", "055", "", "", out error));
        Assert.Equal(ErrorCode.OK, error);
        Assert.Equal("00480", stage.GetSchemaID("eod", "C504", "8500", "3", "2", "055", "", "", out error));
        Assert.Equal(ErrorCode.OK, error);

        // The malformed site "C5X4" gives an empty ID and INVALID_SITE.
        Assert.Equal("", stage.GetSchemaID("tnm", "C5X4", "8500", "3", "2", "055", "", "", out error));
        Assert.Equal(ErrorCode.INVALID_SITE, error);
    }

    /// <summary>
    /// The theory runs once for each InlineData row: an algorithm that is not known, and a site and
    /// histology that no schema takes.
    /// </summary>
    [Theory]
    [InlineData("cs", "C504", "8500", ErrorCode.INVALID_ALGORITHM)]
    [InlineData("tnm", "C710", "9440", ErrorCode.SCHEMA_NOT_APPLICABLE)]
    public void RefusesACaseThatNoSchemaTakes(string algorithm, string site, string hist, ErrorCode expected)
    {
        ErrorCode error;
        Assert.Equal("", stage.GetSchemaID(algorithm, site, hist, "3", "1", "060", "", "", out error));
        Assert.Equal(expected, error);
    }

    [Fact]
    public void DiscriminatorSplitsASharedSite()
    {
        ErrorCode error;
        // With no discriminator the error is set, yet the returned ID still names a schema, one
        // holding the first discriminator's table, so a caller can offer its codes.
        string id = stage.GetSchemaID("tnm", "C160", "8140", "3", "1", "060", "", "", out error);
        Assert.Equal(ErrorCode.SCHEMA_DISCRIMINATOR1_REQUIRED, error);
        Assert.NotNull(stage.GetSchemaByID("tnm", id).GetTableByDataItem(DataItem.DISCRIMINATOR1));

        // The code "5" is not one of the table's codes, so INVALID_SCHEMA_DISCRIMINATOR1 comes
        // back with an ID as well.
        id = stage.GetSchemaID("eod", "C160", "8140", "3", "1", "060", "5", "", out error);
        Assert.Equal(ErrorCode.INVALID_SCHEMA_DISCRIMINATOR1, error);
        Assert.NotNull(stage.GetSchemaByID("eod", id).GetTableByDataItem(DataItem.DISCRIMINATOR1));

        // Discriminator "1" gives 16.2 in TNM, and "2" gives 00170 in EOD; site C162 needs none
        // and gives 17.
        Assert.Equal("16.2", stage.GetSchemaID("tnm", "C160", "8140", "3", "1", "060", "1", "", out error));
        Assert.Equal(ErrorCode.OK, error);
        Assert.Equal("00170", stage.GetSchemaID("eod", "C160", "8140", "3", "1", "060", "2", "", out error));
        Assert.Equal("17", stage.GetSchemaID("tnm", "C162", "8140", "3", "1", "060", "", "", out error));
        Assert.Equal(ErrorCode.OK, error);
    }

    [Fact]
    public void ListsSSDIsAndRequiredDataItems()
    {
        // List equality is ordered, so this also fixes the order of the SSDIs.
        Assert.Equal(new System.Collections.Generic.List<DataItem> { DataItem.ER, DataItem.PR, DataItem.HER2_SUMMARY, DataItem.ONCOTYPE_DX_SCORE }, stage.GetSSDIs("eod", "00480"));
        Assert.Contains(DataItem.CLINICAL_T, stage.GetRequiredDataItemsForStaging("tnm", "48.1"));
        // An EOD schema lists no required items and gives null, not an empty list; a TNM ID asked
        // for under "eod" is null too.
        Assert.Null(stage.GetRequiredDataItemsForStaging("eod", "00480"));
        Assert.Null(stage.GetSSDIs("eod", "48.1"));
    }

    [Fact]
    public void LooksUpCodesInATable()
    {
        SchemaTable table = stage.GetTableByDataItem("eod", "00480", DataItem.ONCOTYPE_DX_SCORE);
        Assert.True(table.isSSDI);
        Assert.True(table.hasRanges);
        Assert.Equal("XX9", table.DefaultValue);
        // "042" falls in the range 000 to 100 and "XX7" is a listed code; "101" is above the
        // range, and "42" fails though its number is within it.
        Assert.True(stage.IsCodeValid(ref table, "042"));
        Assert.True(stage.IsCodeValid(ref table, "XX7"));
        Assert.False(stage.IsCodeValid(ref table, "101"));
        Assert.False(stage.IsCodeValid(ref table, "42"));

        int rangeType;
        string low, high;
        // Row 0 is the range 000 to 100; row 1 is a single code and returns false.
        Assert.True(stage.IsCodeRange(ref table, 0, out rangeType, out low, out high));
        Assert.Equal("000", low);
        Assert.Equal("100", high);
        Assert.False(stage.IsCodeRange(ref table, 1, out rangeType, out low, out high));

        SchemaTable stageGroups = stage.GetTableByDataItem("tnm", "48.1", DataItem.CLINICAL_STAGE);
        Assert.Equal(3, stageGroups.PrimaryColumn);
        // Codes are checked against the primary column, here column 3, so "IIA" passes and "cT1"
        // does not.
        Assert.True(stage.IsCodeValid(ref stageGroups, "IIA"));
        Assert.False(stage.IsCodeValid(ref stageGroups, "cT1"));
        Assert.Null(stage.GetTableByDataItem("tnm", "48.1", DataItem.EOD_METS));

        SchemaTable none = null;
        // A null table gives false instead of throwing.
        Assert.False(stage.IsCodeValid(ref none, "042"));
    }

    [Fact]
    public void ReportsBothVersions()
    {
        string libVersion, baseVersion;
        stage.GetVersion(out libVersion, out baseVersion);
        Assert.Equal("1.0.0.0", libVersion);
        Assert.False(string.IsNullOrEmpty(baseVersion));
    }
}
