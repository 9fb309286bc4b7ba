using System;
using System.Windows.Forms;

namespace TaldaDor.TNM8
{
    /// <summary>
    /// Shows one staging table, its title, notes and rows, so the user can pick a row. OK sets Value
    /// to that row's code in the table's primary column. A null table shows an empty list.
    /// </summary>
    public partial class TNM8LookupForm : Form
    {
        public SchemaTable StagingTable { get; set; }
        public string Value { get; set; } = "";

        public TNM8LookupForm()
        {
            InitializeComponent();
        }

        private void TNM8LookupForm_Load(object sender, EventArgs e)
        {
            if (StagingTable == null)
                return;

            lblTitle.Text = StagingTable.Title;
            txtNotes.Text = string.Join(Environment.NewLine + Environment.NewLine, StagingTable.Notes);
            foreach (SchemaTableColumn column in StagingTable.Columns)
                dgvRows.Columns.Add("col" + dgvRows.Columns.Count, column.Title);
            foreach (var row in StagingTable.Data)
                dgvRows.Rows.Add(row.ToArray());
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            if (StagingTable != null && dgvRows.CurrentRow != null)
                Value = StagingTable.GetCode(dgvRows.CurrentRow.Index, StagingTable.PrimaryColumn);
            DialogResult = DialogResult.OK;
        }
    }
}
