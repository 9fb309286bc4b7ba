namespace TNM8_CSharp_TestHarness
{
    partial class SchemaStatistics
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.listBoxSSDIs = new System.Windows.Forms.ListBox();
            this.listBoxRequiredDataItems = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Text = "SSDIs";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(282, 9);
            this.label2.Name = "label2";
            this.label2.Text = "Required data items for staging";
            // 
            // listBoxSSDIs
            // 
            this.listBoxSSDIs.Location = new System.Drawing.Point(12, 30);
            this.listBoxSSDIs.Name = "listBoxSSDIs";
            this.listBoxSSDIs.Size = new System.Drawing.Size(260, 290);
            this.listBoxSSDIs.TabIndex = 0;
            // 
            // listBoxRequiredDataItems
            // 
            this.listBoxRequiredDataItems.Location = new System.Drawing.Point(282, 30);
            this.listBoxRequiredDataItems.Name = "listBoxRequiredDataItems";
            this.listBoxRequiredDataItems.Size = new System.Drawing.Size(260, 290);
            this.listBoxRequiredDataItems.TabIndex = 1;
            // 
            // SchemaStatistics
            // 
            this.ClientSize = new System.Drawing.Size(554, 332);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.listBoxSSDIs);
            this.Controls.Add(this.listBoxRequiredDataItems);
            this.Name = "SchemaStatistics";
            this.Text = "Schema statistics";
            this.Load += new System.EventHandler(this.SchemaStatistics_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListBox listBoxSSDIs;
        private System.Windows.Forms.ListBox listBoxRequiredDataItems;
    }
}
