using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TNM8_CSharp_TestHarness
{
    /// <summary>
    /// Lists the SSDIs and, for TNM, the data items required for staging of the schema at
    /// schemaIndex of the algorithm, each as its DataItem name and number.
    /// </summary>
    public partial class SchemaStatistics : Form
    {
        public int schemaIndex;
        public string algorithm;
        public TNM8_Staging.TNM8_Stage stageObject;

        public SchemaStatistics()
        {
            this.InitializeComponent();
        }

        private void SchemaStatistics_Load(object sender, EventArgs e)
        {
            var schema = this.stageObject.GetSchema(this.algorithm, this.schemaIndex);
            if (schema == null)
                return;

            this.FillList(this.stageObject.GetSSDIs(this.algorithm, schema.ID), this.listBoxSSDIs);
            // Only TNM has required data items; the library gives null for EOD.
            this.FillList(this.stageObject.GetRequiredDataItemsForStaging(this.algorithm, schema.ID), this.listBoxRequiredDataItems);
        }

        private void FillList(List<DataItem> items, ListBox list)
        {
            list.Items.Clear();
            if (items == null)
                return;

            foreach (var item in items)
            {
                list.Items.Add(String.Format("{0} ({1})", item.ToString(), (int)item));
            }
        }
    }
}
