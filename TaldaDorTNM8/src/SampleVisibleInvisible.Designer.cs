namespace TaldaDor.TNM8
{
    partial class SampleVisibleInvisible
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SampleVisibleInvisible));
            this.pnlDisplayItems = new System.Windows.Forms.Panel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnlDisplayItems.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDisplayItems
            // 
            this.pnlDisplayItems.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlDisplayItems.AutoScroll = true;
            this.pnlDisplayItems.Location = new System.Drawing.Point(29, 29);
            this.pnlDisplayItems.Name = "pnlDisplayItems";
            this.pnlDisplayItems.Size = new System.Drawing.Size(537, 678);
            this.pnlDisplayItems.TabIndex = 44;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Search.ico");
            // 
            // SampleVisibleInvisible
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(626, 733);
            this.Controls.Add(this.pnlDisplayItems);
            this.Name = "SampleVisibleInvisible";
            this.Text = "Collapsible Sections";
            this.Load += new System.EventHandler(this.SampleVisibleInvisible_Load);
            this.pnlDisplayItems.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
