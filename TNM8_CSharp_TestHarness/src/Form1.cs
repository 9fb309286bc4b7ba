/*
 * Drives a Windows Forms harness over a staging engine object. On first display it loads every TNM
 * and EOD schema the engine returns into two master lists, then fills each schema combo box from
 * its list in the same order, so a combo index is also a list index. Choosing a schema fills its
 * table combo. Choosing a table fills the title, default value, note selector and a read-only
 * grid. Choosing a note shows its text. Each of these steps is raised by the previous one setting
 * a SelectedIndex. The Calculate button checks the case fields, asks the engine for TNM and EOD
 * schema IDs, and turns the error codes into text; on a discriminator error it opens a picker
 * dialog and tries once more.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TNM8_CSharp_TestHarness
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Schemas in engine order for the "tnm" algorithm, filled once in Form1_Shown; every TNM
        /// handler turns comboBoxSchemas.SelectedIndex into an entry of this list, so the two must
        /// stay the same length and order.
        /// </summary>
        public List<Schema> masterTNMList = new List<Schema>();
        /// <summary>
        /// EOD counterpart of masterTNMList, kept in step with comboBoxEODSchemas by position in
        /// the same way.
        /// </summary>
        public List<Schema> masterEODList = new List<Schema>();
        /// <summary>
        /// The single engine instance for the form; it is also handed to the discriminator and
        /// statistics forms, so all windows query the same object.
        /// </summary>
        public TNM8_Staging.TNM8_Stage stageObject = new TNM8_Staging.TNM8_Stage();

        /// <summary>
        /// Builds the controls only; schemas are not loaded until the form is first shown.
        /// </summary>
        public Form1()
        {
            // Creates every control and attaches the event handlers below, so no handler can run
            // before this call returns.
            this.InitializeComponent();
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            // show the version of the TNM objects being used by this app
            string versionCS;
            // Both version strings are filled by the engine through out parameters and shown side
            // by side in the window caption.
            string versionC;
            this.stageObject.GetVersion(out versionCS, out versionC);
            this.Text = String.Format("TNM8 sample application using C# version {0}, C++ version {1}", versionCS, versionC);

            // get all schemas for TNM and EOD
            // The lists are loaded before the combo boxes are filled, because each combo item is
            // built from the list entry at the same position.
            this.GetSchemas("tnm", ref this.masterTNMList);
            // GetSchemas clears the list before filling it, so calling this again reloads rather
            // than appends.
            this.GetSchemas("eod", ref this.masterEODList);
            
            // initialize TNM schema combo box with list of TNM schemas
            foreach (var schema in this.masterTNMList)
            {
                // Each item shows the title with the ID in brackets; the item's position, not its
                // text, is what the handlers use to find the schema.
                this.comboBoxSchemas.Items.Add(schema.Title + " (" + schema.ID + ")");
            }

            // initialize EOD schema combo box with list of EOD schemas
            foreach (var schema in this.masterEODList)
            {
                // Added in masterEODList order, so comboBoxEODSchemas index i always names
                // masterEODList[i].
                this.comboBoxEODSchemas.Items.Add(schema.Title + " (" + schema.ID + ")");
            }

            // Both boxes start checked, so by default a Calculate click asks the engine for both
            // the TNM and the EOD schema ID.
            this.checkBoxCalculateEODSchemaID.Checked = true;
            this.checkBoxCalculateTNMSchemaID.Checked = true;
        }

        /// <summary>
        /// Asks the engine how many schemas the algorithm has and fetches each by index from 0 up
        /// to that count minus one.
        /// </summary>
        private void GetSchemas(string algorithm, ref List<Schema> masterList)
        {
            // Emptying first keeps earlier results from being left in front of a reload.
            masterList.Clear();

            // If the count is zero or negative the loop body never runs and the list stays empty.
            var numSchemas = this.stageObject.NumSchemas(algorithm);

            for (var i = 0; i < numSchemas; i++)
            {
                var schema = this.stageObject.GetSchema(algorithm, i);
                // Null results are skipped, so a list position equals the engine's own index only
                // while every earlier fetch returned a schema.
                if (schema != null)
                {
                    masterList.Add(schema);
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid from scratch, first with one column per table column and then with one
        /// row per data row. Cell (i, row) is taken from position i of that row's list, so every
        /// row list needs at least as many entries as there are columns.
        /// </summary>
        private void PopulateTableGrid(SchemaTable table, ref DataGridView dataGrid)
        {            
            // Clearing columns and rows first means a smaller table never leaves cells from a
            // larger one behind.
            dataGrid.Columns.Clear();
            dataGrid.Rows.Clear();

            // add columns
            foreach (var column in table.Columns)
            {                
                // Each column gets a plain text cell template, so all values are shown as text.
                var dataGridColumn = new DataGridViewColumn();
                dataGridColumn.CellTemplate = new DataGridViewTextBoxCell();
                
                dataGridColumn.HeaderText = column.Title;

                // set tooltip text for column
                int itemAsInt = (int)column.Item;
                // The type shown in the tooltip is only "Description" or "Code", chosen by
                // IsDescription.
                var dataItemType = String.Empty;
                if (column.IsDescription) dataItemType = "Description"; else dataItemType = "Code";

                // The tooltip shows the enum name and its numeric value. For an item with value 12
                // in a code column, the text is "Data Item: <name> [#12]   Type: Code".
                dataGridColumn.ToolTipText = String.Format("Data Item: {0} [#{1}]   Type: {2}", column.Item.ToString(), itemAsInt, dataItemType);

                // A description column starts 200 wide and then fills the spare width. A code
                // column stays at a fixed 100, so the text columns take up what is left of the
                // grid.
                if (column.IsDescription)
                {
                    dataGridColumn.Width = 200;
                    dataGridColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
                else
                    dataGridColumn.Width = 100;


                // enable "word wrap" for the column - same as 'cell style' 
                dataGridColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                // add the column to the grid
                dataGrid.Columns.Add(dataGridColumn);
            }

            // add rows
            foreach (var itemList in table.Data)
            {
                // Rows.Add() with no arguments appends an empty row and returns its index, which
                // is then used to address the cells.
                var rowIndex = dataGrid.Rows.Add();
                // The loop runs over the table's column count, not the row list's length, so any
                // extra entries in a row list are ignored.
                for (var i = 0; i < table.Columns.Count; i++)
                {                    
                    // Indexing is [column, row], the DataGridView order, not row first.
                    dataGrid[i, rowIndex].Value = itemList[i];
                }
            }
        }

        /// <summary>
        /// Fills the TNM schema fields for the chosen entry. It then selects the first table, which
        /// raises comboBoxTables_SelectedIndexChanged to fill the table area.
        /// </summary>
        private void comboBoxSchemas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A negative index means nothing is selected; only the schema ID box is cleared here,
            // and the other schema fields keep their last values.
            if (this.comboBoxSchemas.SelectedIndex < 0)
            {
                this.textBoxTab1SchemaID.Clear();
                return;
            }

            // Safe to index the list directly because the combo was filled from masterTNMList in
            // the same order.
            var i = this.comboBoxSchemas.SelectedIndex;
            var schema = this.masterTNMList[i];

            // update schema data fields
            this.textBoxTab1SchemaID.Text = schema.ID;
            this.textBoxTNMChapterNumber.Text = schema.ChapterNumber;

            // Both counts come from the schema object and are shown on the two clickable labels
            // that open the statistics form.
            var numSSDIs = schema.NumSSDIs();
            var numRequiredDataItems = schema.NumRequiredDataItemsForStaging();
            this.labelNumTNMSSDIs.Text = "# SSDIs: " + numSSDIs.ToString();
            this.labelNumTNMRequiredDataItems.Text = "# Required data items: " + numRequiredDataItems.ToString();

            // populate the list of tables for this schema
            this.comboBoxSchemaTables.Items.Clear();
            // Table titles are added in schema.Tables order, so the table combo index is also the
            // index into schema.Tables.
            foreach (var table in schema.Tables)
            {
                this.comboBoxSchemaTables.Items.Add(table.Title);
            }

            // Selecting index 0 fires the table handler at once. With no tables, -1 leads that
            // handler, whenever it fires, into its branch that clears the table area.
            if (schema.Tables.Count > 0)
                this.comboBoxSchemaTables.SelectedIndex = 0;
            else
                this.comboBoxSchemaTables.SelectedIndex = -1;
        }

        /// <summary>
        /// Fills the TNM table area for the selected table. The table is found through both combo
        /// indexes, so the schema combo must already be current, as it is when this is raised from
        /// the schema handler.
        /// </summary>
        private void comboBoxTables_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With either index negative there is no table to show, so title, default value, note,
            // note list and grid are all emptied; the notes count label is left as it was.
            if (this.comboBoxSchemaTables.SelectedIndex < 0 || this.comboBoxSchemas.SelectedIndex < 0)
            {
                this.textBoxSchemaTableTitle.Clear();
                this.textBoxTableDefaultValue.Clear();
                this.textBoxTNMNote.Clear();
                this.comboBoxTNMNotes.Items.Clear();
                this.dataGridViewSchemaTableData.Columns.Clear();
                this.dataGridViewSchemaTableData.Rows.Clear();

                return;
            }

            // The schema and table are looked up again from the combos rather than stored, so this
            // handler and the note handler always agree on the current table.
            var schema = this.masterTNMList[this.comboBoxSchemas.SelectedIndex];
            var table = schema.Tables[this.comboBoxSchemaTables.SelectedIndex];

            // Shows the note count even when it is 0.
            this.labelNumTNMTableNotes.Text = "# Notes: " + table.Notes.Count;

            // populate the combo box with the notes - the displayed text will be the note # (0 - n)            
            this.comboBoxTNMNotes.Items.Clear();
            // Notes are listed by position. A table with 3 notes gets the items "0", "1" and "2",
            // and the chosen index reads table.Notes at that same position.
            for (var i = 0; i < table.Notes.Count; i++)
            {
                this.comboBoxTNMNotes.Items.Add(i.ToString());
            }

            // clear the note text box
            this.textBoxTNMNote.Clear();

            // if table has notes, select the first one - this will trigger an update to the note #
            if (table.Notes.Count > 0)
                this.comboBoxTNMNotes.SelectedIndex = 0;
                        
            // The title and default value are set after the notes, but nothing between them
            // depends on that order.
            this.textBoxSchemaTableTitle.Text = table.Title;

            // SSDI tables may have a default value
            this.textBoxTableDefaultValue.Text = table.DefaultValue;

            // Passed by ref as written; the grid field itself is not replaced, only its columns
            // and rows.
            this.PopulateTableGrid(table, ref this.dataGridViewSchemaTableData);
        }

        /// <summary>
        /// Shows the text of the TNM note whose number is chosen. It relies on the note items
        /// having been built in table.Notes order by the table handler.
        /// </summary>
        private void comboBoxNotes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A negative index comes from the note list having just been cleared or never set, so
            // there is nothing to show.
            if (this.comboBoxTNMNotes.SelectedIndex < 0)
                return;
            // Both outer selections must also be valid, because the table is found through them.
            if (this.comboBoxSchemaTables.SelectedIndex < 0 || this.comboBoxSchemas.SelectedIndex < 0)
                return;

            // Looks up the same schema and table the table handler used, since both read the same
            // two combo indexes.
            var schema = this.masterTNMList[this.comboBoxSchemas.SelectedIndex];
            var table = schema.Tables[this.comboBoxSchemaTables.SelectedIndex];

            // the text displayed in the combo box is the note # (0 - n)            
            this.textBoxTNMNote.Text = table.Notes[this.comboBoxTNMNotes.SelectedIndex];
        }

        /// <summary>
        /// Runs one calculation. If the TNM result, or failing that the EOD result, is one of the
        /// four discriminator codes and the returned ID names a known schema, it shows a dialog for
        /// choosing discriminator values. After OK it writes them into the input boxes and runs the
        /// calculation once more; no further dialog follows, so there is at most one retry per
        /// click.
        /// </summary>
        private void buttonGetSchemaIDs_Click(object sender, EventArgs e)
        {
            // These initial values are overwritten by CalculateSchemaID, which assigns all four
            // out parameters before any early return.
            TNM8_Staging.ErrorCode tnmErrorCode = TNM8_Staging.ErrorCode.OK;
            TNM8_Staging.ErrorCode eodErrorCode = TNM8_Staging.ErrorCode.OK;
            string tnmSchemaID = "";
            string eodSchemaID = "";

            // After a failed field check the codes come back as OK, so neither dialog branch is
            // entered.
            this.CalculateSchemaID(out tnmSchemaID, out eodSchemaID, out tnmErrorCode, out eodErrorCode);

            // display schema discriminator form if user has entered an invalid SD1 or SD2 value
            // note that we do this only when a valid value for ID was entered; if not valid, this behavior would affect 
            // how the other fields can be tested
            if (tnmErrorCode == TNM8_Staging.ErrorCode.SCHEMA_DISCRIMINATOR1_REQUIRED ||
                tnmErrorCode == TNM8_Staging.ErrorCode.SCHEMA_DISCRIMINATOR2_REQUIRED ||
                tnmErrorCode == TNM8_Staging.ErrorCode.INVALID_SCHEMA_DISCRIMINATOR1 ||
                tnmErrorCode == TNM8_Staging.ErrorCode.INVALID_SCHEMA_DISCRIMINATOR2)
            {
                // The schema is looked up by the ID the engine returned with the error, so the
                // dialog can offer that schema's discriminator tables.
                var schema = this.stageObject.GetSchemaByID("tnm", tnmSchemaID);
                if (schema != null)
                {
                    // The two tables hold the allowed values for discriminators 1 and 2 in this
                    // schema.
                    var discr1Table = schema.GetTableByDataItem(DataItem.DISCRIMINATOR1);
                    var discr2Table = schema.GetTableByDataItem(DataItem.DISCRIMINATOR2);

                    // show the schema discriminator form so the user can select a valid combination for discriminator 1 and 2
                    var discriminatorForm = new SchemaDiscriminatorForm();
                    // The dialog is given both tables and the shared engine; its chosen values are
                    // read back from its public fields after it closes.
                    discriminatorForm.Text = "Select schema discriminators for TNM";
                    discriminatorForm.discriminator1Table = discr1Table;
                    discriminatorForm.discriminator2Table = discr2Table;
                    discriminatorForm.stageObject = this.stageObject;

                    // ShowDialog blocks until the dialog closes. Any result other than OK leaves
                    // the input boxes and the first calculation's output as they were.
                    if (discriminatorForm.ShowDialog() == DialogResult.OK)
                    {
                        // Both boxes are overwritten, even if only one discriminator was at fault,
                        // so the retry uses the pair chosen together.
                        this.textBoxDiscriminator1.Text = discriminatorForm.discriminator1Value;
                        this.textBoxDiscriminator2.Text = discriminatorForm.discriminator2Value;

                        // try calculating the schema ID again
                        this.CalculateSchemaID(out tnmSchemaID, out eodSchemaID, out tnmErrorCode, out eodErrorCode);
                    }
                }
            }
            else if (eodErrorCode == TNM8_Staging.ErrorCode.SCHEMA_DISCRIMINATOR1_REQUIRED ||
                     eodErrorCode == TNM8_Staging.ErrorCode.SCHEMA_DISCRIMINATOR2_REQUIRED ||
                     eodErrorCode == TNM8_Staging.ErrorCode.INVALID_SCHEMA_DISCRIMINATOR1 ||
                     eodErrorCode == TNM8_Staging.ErrorCode.INVALID_SCHEMA_DISCRIMINATOR2)
            {
                // Reached only when the TNM code is not a discriminator code; a TNM discriminator
                // error therefore takes precedence over an EOD one on the same click.
                var schema = this.stageObject.GetSchemaByID("eod", eodSchemaID);
                if (schema != null)
                {
                    var discr1Table = schema.GetTableByDataItem(DataItem.DISCRIMINATOR1);
                    var discr2Table = schema.GetTableByDataItem(DataItem.DISCRIMINATOR2);

                    // show the schema discriminator form so the user can select a valid combination for discriminator 1 and 2
                    var discriminatorForm = new SchemaDiscriminatorForm();
                    // Same flow as the TNM branch, but the lookup and caption use the EOD
                    // algorithm.
                    discriminatorForm.Text = "Select schema discriminators for EOD";
                    discriminatorForm.discriminator1Table = discr1Table;
                    discriminatorForm.discriminator2Table = discr2Table;
                    discriminatorForm.stageObject = this.stageObject;

                    if (discriminatorForm.ShowDialog() == DialogResult.OK)
                    {
                        // The discriminator boxes are shared by TNM and EOD, so the values picked
                        // here are also used for the TNM ID in the retry.
                        this.textBoxDiscriminator1.Text = discriminatorForm.discriminator1Value;
                        this.textBoxDiscriminator2.Text = discriminatorForm.discriminator2Value;

                        // try calculating the schema ID again
                        this.CalculateSchemaID(out tnmSchemaID, out eodSchemaID, out tnmErrorCode, out eodErrorCode);
                    }
                }
            }
        }

        /// <summary>
        /// Checks the input fields, then calls the engine once for each checked algorithm with the
        /// same seven field values. It shows each ID or a message per error code and returns the
        /// IDs and codes to the caller.
        /// </summary>
        private void CalculateSchemaID(out string tnmSchemaID, out string eodSchemaID, out TNM8_Staging.ErrorCode tnmErrorCode, out TNM8_Staging.ErrorCode eodErrorCode)
        {
            // The outs are set first so that every early return hands back OK codes and empty IDs.
            tnmErrorCode = TNM8_Staging.ErrorCode.OK;            
            eodErrorCode = TNM8_Staging.ErrorCode.OK;                         
            tnmSchemaID = "";
            eodSchemaID = "";

            // clear any prior error
            this.textBoxSchemaID.Clear();
            // Old IDs and messages are removed before validation, so a failed check never leaves
            // an earlier result on screen.
            this.textBoxEODSchemaID.Clear();
            this.textBoxErrorMessage.Clear();

            // do some basic data checks
            if (this.textBoxSite.Text.Length != 4)
            {
                // Only the length is checked, so any four characters pass; whether they form a
                // valid code is left to the engine, which reports INVALID_SITE.
                MessageBox.Show("Enter a 4-digit site code.");
                return;
            }
            if (this.textBoxHist.Text.Length != 4)
            {
                MessageBox.Show("Enter a 4-digit histology code.");
                return;
            }

            // Blank or exactly one character passes. "3" and "" are accepted, and "33" stops the
            // calculation with a message box.
            if (this.textBoxBehavior.Text != "" && this.textBoxBehavior.Text.Length != 1)
            {
                // allow blank, but don't allow any length other that 1, even if it's blank        
                MessageBox.Show("Enter a 1-digit code for behavior or leave the field blank.");
                return;
            }

            if (this.textBoxSex.Text != "" && this.textBoxSex.Text.Length != 1)
            {
                // allow blank, but don't allow any length other that 1, even if it's blank        
                MessageBox.Show("Enter a 1-digit code for sex or leave the field blank.");
                return;
            }

            if (this.textBoxDiscriminator1.Text != "" && this.textBoxDiscriminator1.Text.Length != 1)
            {
                // allow blank, but don't allow any length other that 1, even if it's blank        
                MessageBox.Show("Enter a 1-digit discriminator 1 code or leave the field blank.");
                return;
            }

            if (this.textBoxDiscriminator2.Text != "" && this.textBoxDiscriminator2.Text.Length != 1)
            {
                // allow blank, but don't allow any length other that 1, even if it's blank        
                MessageBox.Show("Enter a 1-digit discriminator 2 code or leave the field blank.");
                return;
            }
                        
            // An unchecked box leaves tnmErrorCode at OK and tnmSchemaID empty, and adds nothing
            // to the message box.
            if (this.checkBoxCalculateTNMSchemaID.Checked)
            {
                // get the schema ID for TNM
                tnmSchemaID = stageObject.GetSchemaID("tnm", this.textBoxSite.Text, this.textBoxHist.Text, this.textBoxBehavior.Text, this.textBoxSex.Text, this.textBoxAge.Text, this.textBoxDiscriminator1.Text, this.textBoxDiscriminator2.Text, out tnmErrorCode);
                // Each known code adds one fixed line to the message box, and the line break after
                // the switch puts the EOD text on a new line.
                switch (tnmErrorCode)
                {
                    case TNM8_Staging.ErrorCode.OK:
                        this.textBoxSchemaID.Text = tnmSchemaID;
                        break;
                    case TNM8_Staging.ErrorCode.INVALID_SITE:
                        this.textBoxErrorMessage.Text += "TNM: A valid value for primary site is required.";
                        break;
                    case TNM8_Staging.ErrorCode.INVALID_HIST:
                        this.textBoxErrorMessage.Text += "TNM: A valid value for histology is required.";
                        break;
                    case TNM8_Staging.ErrorCode.BEHAVIOR_REQUIRED:
                        this.textBoxErrorMessage.Text += "TNM: A valid value for behavior is required.";
                        break;
                    case TNM8_Staging.ErrorCode.SEX_REQUIRED:
                        this.textBoxErrorMessage.Text += "TNM: A valid value for sex is required.";
                        break;
                    case TNM8_Staging.ErrorCode.INVALID_AGE:
                        this.textBoxErrorMessage.Text += "TNM: A valid value for age is required.";
                        break;
                    case TNM8_Staging.ErrorCode.SCHEMA_DISCRIMINATOR1_REQUIRED:
                        this.textBoxErrorMessage.Text += "TNM: A valid value for schema discriminator 1 is required.";
                        break;
                    case TNM8_Staging.ErrorCode.SCHEMA_DISCRIMINATOR2_REQUIRED:
                        this.textBoxErrorMessage.Text += "TNM: A valid value for schema discriminator 2 is required.";
                        break;
                    case TNM8_Staging.ErrorCode.INVALID_BEHAVIOR:
                        this.textBoxErrorMessage.Text += "TNM: This value of Behavior does not map to a schema.";
                        break;
                    case TNM8_Staging.ErrorCode.INVALID_SEX:
                        this.textBoxErrorMessage.Text += "TNM: This value of Sex does not map to a schema.";
                        break;
                    case TNM8_Staging.ErrorCode.INVALID_SCHEMA_DISCRIMINATOR1:
                        this.textBoxErrorMessage.Text += "TNM: This value of Schema Discriminator 1 does not map to a schema.";
                        break;
                    case TNM8_Staging.ErrorCode.INVALID_SCHEMA_DISCRIMINATOR2:
                        this.textBoxErrorMessage.Text += "TNM: This value of Schema Discriminator 2 does not map to a schema.";
                        break;
                    case TNM8_Staging.ErrorCode.SCHEMA_ID_NOT_FOUND:
                        // This case writes the returned ID to the result box and adds no message
                        // text.
                        this.textBoxSchemaID.Text = tnmSchemaID; // the function sets a schema ID in this case, even though returning an error.
                        break;
                    // Any other code, including ones added to the engine later, produces a generic
                    // line instead of an exception.
                    default:
                        this.textBoxErrorMessage.Text += "TNM: Error code not handled by test harness.";
                        break;
                }
                // Added after every TNM outcome, including success, so the message box then holds
                // a blank first line.
                this.textBoxErrorMessage.Text += Environment.NewLine;
            }

            // The same inputs as the TNM call are used, so both IDs describe the same case. For
            // example, TNM returning INVALID_HIST and EOD returning OK shows the TNM histology
            // message and fills only the EOD ID box.
            if (this.checkBoxCalculateEODSchemaID.Checked)
            {
                // get the schema ID for EOD
                eodSchemaID = stageObject.GetSchemaID("eod", this.textBoxSite.Text, this.textBoxHist.Text, this.textBoxBehavior.Text, this.textBoxSex.Text, this.textBoxAge.Text, this.textBoxDiscriminator1.Text, this.textBoxDiscriminator2.Text, out eodErrorCode);
                // EOD messages get no trailing line break because nothing is appended after them.
                switch (eodErrorCode)
                {
                    case TNM8_Staging.ErrorCode.OK:
                        this.textBoxEODSchemaID.Text = eodSchemaID;
                        break;
                    // This is the only message with a leading line break, and
                    // SCHEMA_NOT_APPLICABLE is handled only on the EOD side; on the TNM side it
                    // falls to the default.
                    case TNM8_Staging.ErrorCode.SCHEMA_NOT_APPLICABLE:
                        this.textBoxErrorMessage.Text += Environment.NewLine + "EOD: A schema ID could not be determined for this case.  This should be treated as an error.";
                        break;
                    case TNM8_Staging.ErrorCode.INVALID_SITE:
                        this.textBoxErrorMessage.Text += "EOD: A valid value for primary site is required.";
                        break;
                    case TNM8_Staging.ErrorCode.INVALID_HIST:
                        this.textBoxErrorMessage.Text += "EOD: A valid value for histology is required.";
                        break;
                    case TNM8_Staging.ErrorCode.BEHAVIOR_REQUIRED:
                        this.textBoxErrorMessage.Text += "EOD: A valid value for behavior is required.";
                        break;
                    case TNM8_Staging.ErrorCode.SEX_REQUIRED:
                        this.textBoxErrorMessage.Text += "EOD: A valid value for sex is required.";
                        break;
                    case TNM8_Staging.ErrorCode.INVALID_AGE:
                        this.textBoxErrorMessage.Text += "EOD: A valid value for age is required.";
                        break;
                    case TNM8_Staging.ErrorCode.SCHEMA_DISCRIMINATOR1_REQUIRED:
                        this.textBoxErrorMessage.Text += "EOD: A valid value for schema discriminator 1 is required.";
                        break;
                    case TNM8_Staging.ErrorCode.SCHEMA_DISCRIMINATOR2_REQUIRED:
                        this.textBoxErrorMessage.Text += "EOD: A valid value for schema discriminator 2 is required.";
                        break;
                    case TNM8_Staging.ErrorCode.INVALID_BEHAVIOR:
                        this.textBoxErrorMessage.Text += "EOD: This value of Behavior does not map to a schema.";
                        break;
                    case TNM8_Staging.ErrorCode.INVALID_SEX:
                        this.textBoxErrorMessage.Text += "EOD: This value of Sex does not map to a schema.";
                        break;
                    case TNM8_Staging.ErrorCode.INVALID_SCHEMA_DISCRIMINATOR1:
                        this.textBoxErrorMessage.Text += "EOD: This value of Schema Discriminator 1 does not map to a schema.";
                        break;
                    case TNM8_Staging.ErrorCode.INVALID_SCHEMA_DISCRIMINATOR2:
                        this.textBoxErrorMessage.Text += "EOD: This value of Schema Discriminator 2 does not map to a schema.";
                        break;
                    default:
                        this.textBoxErrorMessage.Text += "EOD: Error code not handled by test harness.";
                        break;
                }
            }
        }

        /// <summary>
        /// Fills the EOD schema fields for the chosen entry. Unlike the TNM tab, it shows only the
        /// SSDI count, then selects the first table to raise the EOD table handler.
        /// </summary>
        private void comboBoxEODSchemas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A negative index clears only the schema ID box.
            if (this.comboBoxEODSchemas.SelectedIndex < 0)
            {
                this.textBoxTab2SchemaID.Clear();
                return;
            }

            var i = this.comboBoxEODSchemas.SelectedIndex;
            // The combo index is used directly as an index into masterEODList, as both were filled
            // in the same order.
            var schema = this.masterEODList[i];

            // update schema data fields
            this.textBoxTab2SchemaID.Text = schema.ID;
            this.textBoxEODChapterNumber.Text = schema.ChapterNumber;

            var numSSDIs = schema.NumSSDIs();
            this.labelNumEODSSDIs.Text = "# SSDIs: " + numSSDIs.ToString();

            // populate the list of tables for this schema
            this.comboBoxEODTables.Items.Clear();
            // Table titles follow schema.Tables order, so the EOD table combo index is an index
            // into schema.Tables.
            foreach (var table in schema.Tables)
            {
                this.comboBoxEODTables.Items.Add(table.Title);
            }

            // Selecting index 0 raises comboBoxEODTables_SelectedIndexChanged to fill the table
            // area straight away.
            if (schema.Tables.Count > 0)
                this.comboBoxEODTables.SelectedIndex = 0;
            else
                this.comboBoxEODTables.SelectedIndex = -1;
        }

        /// <summary>
        /// Same steps as the TNM table handler, with the EOD controls and masterEODList; the notes
        /// label is set after the note box is cleared.
        /// </summary>
        private void comboBoxEODTables_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any missing selection empties every table field and the grid.
            if (this.comboBoxEODTables.SelectedIndex < 0 || this.comboBoxEODSchemas.SelectedIndex < 0)
            {
                this.textBoxEODTableTitle.Clear();
                this.textBoxEODTableDefaultValue.Clear();
                this.textBoxEODTableNote.Clear();
                this.comboBoxEODTableNote.Items.Clear();
                this.dataGridViewEODTableData.Columns.Clear();
                this.dataGridViewEODTableData.Rows.Clear();

                return;
            }

            // The schema and table come from both EOD combo indexes, which must match
            // masterEODList and schema.Tables order.
            var schema = this.masterEODList[this.comboBoxEODSchemas.SelectedIndex];
            var table = schema.Tables[this.comboBoxEODTables.SelectedIndex];
            
            // populate the combo box with the notes - the displayed text will be the note # (0 - n)            
            this.comboBoxEODTableNote.Items.Clear();
            // Note items are position numbers starting at 0, matching indexes into table.Notes.
            for (var i = 0; i < table.Notes.Count; i++)
            {
                this.comboBoxEODTableNote.Items.Add(i.ToString());
            }

            // clear the note text box
            this.textBoxEODTableNote.Clear();

            // the number of footnotes
            this.labelNumEODTableNotes.Text = "# Notes: " + table.Notes.Count;

            // if table has notes, select the first one - this will trigger an update to the note #
            if (table.Notes.Count > 0)
                this.comboBoxEODTableNote.SelectedIndex = 0;
            
            // The title and default value are taken straight from the table object.
            this.textBoxEODTableTitle.Text = table.Title;

            // SSDI tables may have a default value
            this.textBoxEODTableDefaultValue.Text = table.DefaultValue;

            // Rebuilds the EOD grid the same way as the TNM one.
            this.PopulateTableGrid(table, ref this.dataGridViewEODTableData);
        }

        /// <summary>
        /// Shows the EOD note at the chosen position; it returns early while any of the three
        /// combos has no selection.
        /// </summary>
        private void comboBoxEODTableNote_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A negative index follows a cleared note list.
            if (this.comboBoxEODTableNote.SelectedIndex < 0)
                return;
            if (this.comboBoxEODTables.SelectedIndex < 0 || this.comboBoxEODSchemas.SelectedIndex < 0)
                return;

            // Reads the table again from the two outer combos rather than from stored state.
            var schema = this.masterEODList[this.comboBoxEODSchemas.SelectedIndex];
            var table = schema.Tables[this.comboBoxEODTables.SelectedIndex];

            // the text displayed in the combo box is the note # (0 - n)            
            this.textBoxEODTableNote.Text = table.Notes[this.comboBoxEODTableNote.SelectedIndex];
        }

        /// <summary>
        /// Opens a statistics window for the selected TNM schema, passing its list position, the
        /// algorithm name and the shared engine.
        /// </summary>
        private void labelNumTNMSSDIs_Click(object sender, EventArgs e)
        {
            var schemaIndex = this.comboBoxSchemas.SelectedIndex;
            if (schemaIndex < 0) // happens prior to a user selecting an original schema, or when the last one is cleared, and the event is fired
                return;
            var schema = this.masterTNMList[schemaIndex];
            
            // Show is non-modal, so each click opens a further window and the main form stays
            // usable.
            var schemaStatisticsForm = new SchemaStatistics();
            schemaStatisticsForm.schemaIndex = schemaIndex;
            schemaStatisticsForm.algorithm = "tnm";
            schemaStatisticsForm.Text = "Schema statistics for: " + schema.Title;
            schemaStatisticsForm.stageObject = this.stageObject;

            schemaStatisticsForm.Show();            
        }

        /// <summary>
        /// Opens the same statistics window as the SSDI label, with the same inputs.
        /// </summary>
        private void labelNumTNMRequiredDataItems_Click(object sender, EventArgs e)
        {
            var schemaIndex = this.comboBoxSchemas.SelectedIndex;
            if (schemaIndex < 0) // happens prior to a user selecting an original schema, or when the last one is cleared, and the event is fired
                return;
            var schema = this.masterTNMList[schemaIndex];

            var schemaStatisticsForm = new SchemaStatistics();
            schemaStatisticsForm.schemaIndex = schemaIndex;
            schemaStatisticsForm.algorithm = "tnm";
            schemaStatisticsForm.Text = "Schema statistics for: " + schema.Title;
            schemaStatisticsForm.stageObject = this.stageObject;
            
            schemaStatisticsForm.Show();            
        }

        /// <summary>
        /// EOD version of the statistics window; the only difference is the "eod" algorithm name
        /// and masterEODList.
        /// </summary>
        private void labelNumEODSSDIs_Click(object sender, EventArgs e)
        {
            var schemaIndex = this.comboBoxEODSchemas.SelectedIndex;
            if (schemaIndex < 0) // happens prior to a user selecting an original schema, or when the last one is cleared, and the event is fired
                return;
            var schema = this.masterEODList[schemaIndex];

            var schemaStatisticsForm = new SchemaStatistics();
            schemaStatisticsForm.schemaIndex = schemaIndex;
            schemaStatisticsForm.algorithm = "eod";
            schemaStatisticsForm.Text = "Schema statistics for: " + schema.Title;
            schemaStatisticsForm.stageObject = this.stageObject;

            schemaStatisticsForm.Show();
        }

        /// <summary>
        /// Empties the case inputs and the result boxes. The checkboxes and both schema tabs keep
        /// their state.
        /// </summary>
        private void buttonClearAll_Click(object sender, EventArgs e)
        {
            this.textBoxSite.Clear();
            this.textBoxHist.Clear();
            this.textBoxBehavior.Clear();
            this.textBoxSex.Clear();
            this.textBoxAge.Clear();
            this.textBoxDiscriminator1.Clear();
            this.textBoxDiscriminator2.Clear();
            this.textBoxSchemaID.Clear();
            this.textBoxEODSchemaID.Clear();
            this.textBoxErrorMessage.Clear();
        }

        /// <summary>
        /// Looks up the table shown in the TNM grid and asks it whether the double-clicked row
        /// holds a value range.
        /// </summary>
        private void dataGridViewSchemaTableData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The row index is taken from the click event, which refers to the row in the grid.
            var rowIndex = e.RowIndex;
            if (this.comboBoxSchemas.SelectedIndex < 0 || this.comboBoxSchemaTables.SelectedIndex < 0)
                return;
            // The grid rows were built in table.Data order, so the same table lookup as in the
            // table handler identifies the table they came from.
            var schemaIndex = this.comboBoxSchemas.SelectedIndex;
            var schema = this.masterTNMList[schemaIndex];
            var tableIndex = this.comboBoxSchemaTables.SelectedIndex;
            var table = schema.Tables[tableIndex];

            var rangeType = 0;
            var rangeLow = "";
            var rangeHigh = "";
            // The range type and bounds start at 0 and empty, and the call sets them as out values.
            table.IsCellValueRange(rowIndex, out rangeType, out rangeLow, out rangeHigh);
        }
    }
}
