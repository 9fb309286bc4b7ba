using System;
using System.Windows.Forms;

namespace TNM8_CSharp_TestHarness
{
    /// <summary>
    /// Lists the codes of both discriminator tables of a schema so the user can choose one of each.
    /// Either table may be null, and its list then stays empty and its value "".
    /// </summary>
    public partial class SchemaDiscriminatorForm : Form
    {
        public SchemaTable discriminator1Table;
        public SchemaTable discriminator2Table;
        public TNM8_Staging.TNM8_Stage stageObject;
        public string discriminator1Value = "";
        public string discriminator2Value = "";

        public SchemaDiscriminatorForm()
        {
            this.InitializeComponent();
        }

        private void SchemaDiscriminatorForm_Load(object sender, EventArgs e)
        {
            this.FillList(this.discriminator1Table, this.listBoxDiscriminator1);
            this.FillList(this.discriminator2Table, this.listBoxDiscriminator2);
        }

        /// <summary>
        /// One item a row, "code - description", in the order of the table's rows.
        /// </summary>
        private void FillList(SchemaTable table, ListBox list)
        {
            list.Items.Clear();
            if (table == null)
                return;

            var descriptionColumn = table.Columns.FindIndex(column => column.IsDescription);
            for (var i = 0; i < table.NumRows(); i++)
            {
                list.Items.Add(table.GetCode(i, table.PrimaryColumn) + " - " + table.GetCode(i, descriptionColumn));
            }
        }

        private string SelectedCode(SchemaTable table, ListBox list)
        {
            if (table == null || list.SelectedIndex < 0)
                return "";
            return table.GetCode(list.SelectedIndex, table.PrimaryColumn);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.discriminator1Value = this.SelectedCode(this.discriminator1Table, this.listBoxDiscriminator1);
            this.discriminator2Value = this.SelectedCode(this.discriminator2Table, this.listBoxDiscriminator2);
            this.DialogResult = DialogResult.OK;
        }
    }
}
