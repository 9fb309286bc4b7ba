/*
 * Builds a data-entry form of collapsible item sections, computes EOD and AJCC schema ids from the
 * values entered, and opens staging-table lookups for single items. On load, item metadata is read
 * from control.mdb into dtControl. LoadDisplay then splits the Display app setting into sections,
 * and LoadSection builds a panel for each one, with a header, a label and text box per item, and
 * lookup or compute buttons. Later code finds controls only by name ("txt" plus the item number),
 * so the items it reads must appear in that setting. Computing rebuilds the SSDI section for the
 * new schema. Any change in a section's height, from compute or a header click, goes through
 * RepositionControls so the panels below move up or down.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.IO;
using System.Configuration;

using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace TaldaDor.TNM8 // please pay attention to this namespace name for DLL 8 use
{
    public partial class SampleVisibleInvisible : Form
    {
        /// <summary>
        /// Vertical step between rows in a section. Rows start at 30 below the header, so a section
        /// with n rows is 30 + 25n high; 4 rows give 130.
        /// </summary>
        private int row_height = 25;
        private Panel pnlDisplayItems;
        private ImageList imageList1;
        /// <summary>
        /// Staging library object shared by compute, SSDI loading and lookups. Its GetSchemaID
        /// calls report failure through an out ErrorCode, not through the returned string.
        /// </summary>
        public TNM8_Staging.TNM8_Stage stageObject = new TNM8_Staging.TNM8_Stage();
        private StagingHelper helper = new StagingHelper();
        /// <summary>
        /// Item metadata keyed by item number once the load handler sets the primary key. Every
        /// label, max length and lookup-button decision reads from it, so it must be filled before
        /// LoadDisplay runs.
        /// </summary>
        private DataTable dtControl = new DataTable();

        public SampleVisibleInvisible()
        {
            InitializeComponent();
        }
        private void SampleVisibleInvisible_Load(object sender, EventArgs e)
        {
            OleDbConnection conn = new OleDbConnection();
            // The database is read from the executable's folder through the Jet 4.0 provider, so
            // control.mdb must sit beside the program.
            conn.ConnectionString = @"Provider = Microsoft.Jet.OLEDB.4.0; DATA SOURCE = " + Path.GetDirectoryName(Application.ExecutablePath) + @"\control.mdb";
            OleDbDataAdapter da = new OleDbDataAdapter();
            OleDbCommand cmd = new OleDbCommand();
            // Only rows with ctl_array_crs = -1 and a positive columnstart are loaded. An item
            // outside this set gets an empty label and length 0.
            cmd.CommandText = "select naaccr_item_no, description, fieldlength, promptingvalue from nccrv18 where ctl_array_crs = -1 and columnstart > 0";

            cmd.Connection = conn;
            da.SelectCommand = cmd;
            da.Fill(dtControl);
            // The key is what lets Rows.Find work in GetNAACCRItemProperty. DataTable column
            // lookup ignores case here, so this matches the lowercase column name selected above.
            dtControl.PrimaryKey = new DataColumn[] { dtControl.Columns["NAACCR_Item_No"] };

            // Sections are built only after dtControl is filled, because each row reads its label
            // and length from it.
            LoadDisplay();
        }
        /// <summary>
        /// On a miss, Label becomes empty and length becomes 0, but PromptingValue keeps the
        /// caller's value. Every caller passes "", so an unknown item never gets a lookup button.
        /// </summary>
        private void GetNAACCRItemProperty(int ItemNo, ref string Label, ref int length, ref string PromptingValue )
        {
            // Finds the row by primary key; the string key is converted to the key column's type.
            DataRow dr = dtControl.Rows.Find(ItemNo.ToString());

            if (dr != null)
            {
                Label = dr["Description"].ToString();
                // Uses int.Parse, so a FieldLength that is empty or not a number throws here.
                length = int.Parse(dr["FieldLength"].ToString());
                PromptingValue = dr["PromptingValue"].ToString();
            }
            else
            {
                Label = "";
                length = 0;
            }
        }
        /// <summary>
        /// Rebuilds the SSDI section for a computed EOD schema id: one row per SSDI the library
        /// lists, minus five skipped items. It then restores the expanded height and moves the
        /// sections below.
        /// </summary>
        private void LoadSSDIs(Panel pnl, string schemaid)
        {
            // The header must be taken before Clear so it survives. The SSDI rows from an earlier
            // compute are disposed and cleared, so a recompute neither stacks nor leaks them. A
            // lookup button, the only button with an image, has its own copy of the image list's
            // bitmap and its own font; disposing the button leaves both, so they are disposed here.
            Label lbl = (Label)pnl.Controls.Find("lblHeader", false)[0];

            // Fetched before any old row is disposed, so a throw here leaves the section as it
            // was.
            List<DataItem> SSDIList = stageObject.GetSSDIs("eod", schemaid);
            pnl.Width = 500;
            foreach (Control old in pnl.Controls.Cast<Control>().Where(x => x != lbl).ToList())
            {
                Button btn = old as Button;
                if (btn != null && btn.Image != null) { btn.Image.Dispose(); btn.Font.Dispose(); }
                old.Dispose();
            }
            pnl.Controls.Clear();

            pnl.Controls.Add(lbl);
            int iTop = 30;
            foreach (DataItem di in SSDIList)
            {
            
                int SSDIItemNo = (int)di;
                // ExistsInList matches whole tokens, so 3926 and 3927 never get rows here even
                // when the schema lists them.
                if (ExistsInList("3926,3927", SSDIItemNo.ToString()) == true) continue;  //size inputs

                if (ExistsInList("3843,3844,3845", SSDIItemNo.ToString()) == true) continue; // Regional nodes items that dep upon size inputs

                Label lblControl = new Label();
                lblControl.Name = "lbl" + SSDIItemNo.ToString();
                string label = "";
                int length = 0;
                string PromptingValue="";

                GetNAACCRItemProperty(SSDIItemNo, ref label, ref length, ref PromptingValue);

                lblControl.Text = label + " (" + SSDIItemNo + ")";
                lblControl.Top = iTop;
                lblControl.Left = 10;
                lblControl.Width = 260;

                TextBox txt = new TextBox();
                txt.Name = "txt" + SSDIItemNo.ToString();
                txt.Top = iTop;
                txt.Left = 270;
                txt.MaxLength = length;

                // Only items whose prompting value mentions Stage2018Lookup get a lookup button.
                // Its Tag keeps the item number for Btn_Click.
                if (PromptingValue.Contains("Stage2018Lookup"))
                {
                    Button btn = new Button();
                    btn.Name = "btn" + SSDIItemNo.ToString();
                    btn.Tag = SSDIItemNo.ToString();
                    btn.Click += new EventHandler(Btn_Click);
                    btn.Image = imageList1.Images[0];
                    btn.Width = 30;
                    btn.Font = new Font("Arial", 10, FontStyle.Regular);
                    btn.Top = iTop;
                    btn.Left = 380;
                    pnl.Controls.Add(btn);
                }

                pnl.Controls.Add(lblControl);
                pnl.Controls.Add(txt);
                // With three SSDIs kept, iTop goes 30, 55, 80 and ends at 105.
                iTop += row_height;
            }
            pnl.Visible = true;
            // Height and Tag both take the expanded height. Hdr_Click reads the Tag to expand the
            // section again after it has been collapsed.
            pnl.Height = iTop;
            pnl.Tag = iTop.ToString();
            // The sections below sit at fixed Tops, so without this they would overlap, or leave a
            // gap, once the SSDI count changes.
            RepositionControls(pnl);
        }
        /// <summary>
        /// Toggles a section between header only (height 30) and the expanded height stored in its
        /// Tag, swaps the marker, then moves the later sections.
        /// </summary>
        private void Hdr_Click(object sender, EventArgs e)
        {
            Panel pnl = (Panel)((Label)sender).Parent;

            int iExpandedHeight = int.Parse(pnl.Tag.ToString());
            // A section with no rows has expanded height 30, so it never counts as expanded and
            // each click just sets 30 again.
            if (pnl.Height > 30)
            {
                pnl.Height = 30;
                ((Label)sender).Text = "+ " + ((Label)sender).Text.Substring(2);
            }
            else
            {
                pnl.Height = iExpandedHeight;
                ((Label)sender).Text = "- " + ((Label)sender).Text.Substring(2);
            }
            RepositionControls(pnl);
        }
        /// <summary>
        /// Needs boxes txt3800 and txt995 somewhere under pnlDisplayItems; indexing an empty Find
        /// result with [0] throws.
        /// </summary>
        private void Btn_Click(object sender, EventArgs e)
        {
            Button btnSender = (Button)sender;
            int iNaaccrItem = int.Parse(btnSender.Tag.ToString());

            // searchAllChildren is true because the boxes live inside section panels, not directly
            // in pnlDisplayItems.
            Control[] c = pnlDisplayItems.Controls.Find("txt3800", true);
            TextBox txtSchema = (TextBox)c[0];
            string schemaId = txtSchema.Text;

            c = pnlDisplayItems.Controls.Find("txt995", true);
            TextBox txtAjccId = (TextBox)c[0];
            string ajccId = txtAjccId.Text;
            string label="";
            string PromptingValue="";
            int length = 0;
            GetNAACCRItemProperty(iNaaccrItem, ref label, ref length, ref PromptingValue);
            // Items whose prompting value mentions "eod" look up against the EOD schema id; all
            // others use "tnm" with the AJCC id.
            string staging_algorithm = PromptingValue.Contains("eod") ? "eod" : "tnm";




            ShowLookup(iNaaccrItem, schemaId, ajccId, staging_algorithm);
        }

        /// <summary>
        /// Fetches the staging table for one item, shows it in TNM8LookupForm and, on OK, writes
        /// the chosen value into that item's text box.
        /// </summary>
        private void ShowLookup(int NaaccrItem, string schemaId, string ajccId, string algorithm)
        {
            // An empty EOD schema id means compute has not produced one yet, so no table is
            // fetched.
            if (schemaId == "")
            {
                MessageBox.Show("Look up not available until schema id is computed.");
                return;
            }
            SchemaTable result;
            if (algorithm =="eod")
                 result = stageObject.GetTableByDataItem( algorithm, schemaId, (DataItem)NaaccrItem);
            else
                 result = stageObject.GetTableByDataItem(algorithm, ajccId , (DataItem)NaaccrItem);


            TNM8LookupForm form = new TNM8LookupForm();
            form.StagingTable = result;

            if (form.ShowDialog() == DialogResult.OK)
            {
                Control[] controls = pnlDisplayItems.Controls.Find("txt" + NaaccrItem.ToString(), true);
                if (controls.Length > 0)
                {
                    string label = "";
                    int length = 0;
                    string PromptingValue = "";
                    GetNAACCRItemProperty(NaaccrItem, ref label, ref length, ref PromptingValue);
                    // The value is padded with spaces to the field length, so "1" with length 3
                    // becomes "1  ". A length of 0, or one shorter than the value, leaves it
                    // unchanged.
                    string value = form.Value.PadRight(length);

                    ((TextBox)controls[0]).Text = value;
                }
                else
                {
                    controls = pnlDisplayItems.Controls.Find("txt" + NaaccrItem.ToString(), false);
                    if (controls.Length > 0)
                    {
                        string label = "";
                        int length = 0;
                        string PromptingValue = "";
                        GetNAACCRItemProperty( NaaccrItem, ref label, ref length, ref PromptingValue);
                        string value = form.Value.PadRight(length);

                        ((TextBox)controls[0]).Text = value;
                    }

                }
            }
        }

        /// <summary>
        /// True when value equals one comma-separated token exactly. Tokens are not trimmed, so in
        /// "3926, 3927" the second token is " 3927" and does not match "3927".
        /// </summary>
        private bool ExistsInList(string list, string value)
        {
            string[] arr = list.Split(',');
            foreach (string s in arr)
                if (s == value)
                    return true;

            return false;
        }
        /// <summary>
        /// Builds one collapsible section: a header at the top, then a row for each nonzero item
        /// with the label at 10, the text box at 270 and any button at 380.
        /// </summary>
        private Panel LoadSection(string SectionHeader, int[] Items)
        {
            Panel pnl = new Panel();
            pnl.Width = 500;

            Label lblHeader = new Label();
            // LoadSSDIs finds the header by this name and keeps it while clearing the rest, so no
            // other control in the panel may use it.
            lblHeader.Name = "lblHeader";
            lblHeader.Height = 15;
            lblHeader.Width = 450;
            lblHeader.Top = 0;
            lblHeader.Left = 0;
            // Sections start expanded, so the marker is "-". Hdr_Click replaces the first two
            // characters when it toggles.
            lblHeader.Text = " - " + SectionHeader;
            lblHeader.Font = new Font("Arial", 10, FontStyle.Bold);
            lblHeader.BackColor = Color.SteelBlue;
            lblHeader.ForeColor = Color.White;
            lblHeader.Cursor = Cursors.Hand;
            lblHeader.Click += new EventHandler(Hdr_Click);
            pnl.Controls.Add(lblHeader);

            int iTop = 30;


            foreach (var di in Items)
            {
                // Item number 0 produces no row and takes no vertical space.
                if (di ==0) continue;

                Label lblControl = new Label();
                string label = "";
                int length = 0;
                string PromptingValue = "";

                GetNAACCRItemProperty(di, ref label, ref length, ref PromptingValue);

                lblControl.Name = "lbl" + di.ToString();
                lblControl.Text = label + " (" + di + ")";
                lblControl.Top = iTop;
                lblControl.Left = 10;
                lblControl.Width = 260;

                TextBox txt = new TextBox();
                txt.Name = "txt" + di.ToString();
                txt.Top = iTop;
                txt.Left = 270;
                // 0 for an item missing from dtControl, which WinForms treats as no explicit
                // limit.
                txt.MaxLength = length;

                if (PromptingValue.Contains("Stage2018Lookup" ))
                {
                    Button btn = new Button();
                    btn.Name = "btn" + di.ToString();
                    btn.Tag = di.ToString();
                    btn.Click += new EventHandler(Btn_Click);
                    btn.Image = imageList1.Images[0];
                    btn.Width = 30;
                    btn.Font = new Font("Arial", 10, FontStyle.Regular);
                    btn.Top = iTop;
                    btn.Left = 380;
                    pnl.Controls.Add(btn);
                }

                pnl.Controls.Add(lblControl);
                pnl.Controls.Add(txt);

                // Only the box for item 3800 gets the Compute Schema button, in the same column
                // the lookup buttons use.
                if (txt.Name == "txt3800")
                {
                    Button btn = new Button();
                    btn.Text = "Compute Schema";
                    btn.Click += new EventHandler(BtnCompute_Click);
                    btn.Top = iTop;
                    btn.Left = 380;
                    pnl.Controls.Add(btn);
                }
                iTop += row_height;
            }

            // Items 390,400,0,522 give three rows, so the height and Tag are 30 + 75 = 105.
            pnl.Height = iTop;
            pnl.Tag = iTop.ToString();
            return pnl;
        }
        /// <summary>
        /// Reads the case values from named boxes and checks the year of diagnosis. It computes the
        /// EOD schema id, and only when that succeeds rebuilds the SSDI section and computes the
        /// AJCC id.
        /// </summary>
        private void BtnCompute_Click(object sender, EventArgs e)
        {
            TNM8_Staging.ErrorCode TNM_ret = TNM8_Staging.ErrorCode.OK;
            TNM8_Staging.ErrorCode EOD_ret = TNM8_Staging.ErrorCode.OK;


            // Each Find is indexed with [0], so all ten items must be in the Display setting.
            // LoadSSDIs disposes every row in the SSDI panel and never recreates 3926 or 3927, so
            // these boxes must sit in another section for a later compute to find them.
            Control[] c = pnlDisplayItems.Controls.Find("txt390", true);
            TextBox txtDateDX = (TextBox)c[0];

            c = pnlDisplayItems.Controls.Find("txt400", true);
            TextBox txtSite = (TextBox)c[0];

            c = pnlDisplayItems.Controls.Find("txt522", true);
            TextBox txtHisto = (TextBox)c[0];

            c = pnlDisplayItems.Controls.Find("txt523", true);
            TextBox txtBehavior = (TextBox)c[0];

            c = pnlDisplayItems.Controls.Find("txt220", true);
            TextBox txtSex = (TextBox)c[0];

            c = pnlDisplayItems.Controls.Find("txt230", true);
            TextBox txtAge = (TextBox)c[0];

            c = pnlDisplayItems.Controls.Find("txt995", true);
            TextBox txtAjccId = (TextBox)c[0];


            c = pnlDisplayItems.Controls.Find("txt3800", true);            
            TextBox txtSchema = (TextBox)c[0];


            c = pnlDisplayItems.Controls.Find("txt3926", true);
            TextBox txtDiscriminator1 = (TextBox)c[0];

            c = pnlDisplayItems.Controls.Find("txt3927", true);
            TextBox txtDiscriminator2 = (TextBox)c[0];

            if (txtDateDX.Text == "")
            {
                MessageBox.Show("Please enter date of diagnosis");
                return;
            }

            // The first four characters are parsed as the year and must be digits, or Substring or
            // int.Parse throws. "20180315" gives 2018 and passes both checks; 2017 stops with the
            // TNM7 note, 2004 to 2016 stop with the CSTAGE note, and years before 2004 go on to
            // compute.
            if (int.Parse(txtDateDX.Text.Substring(0, 4)) < 2018 && int.Parse(txtDateDX.Text.Substring(0, 4)) >= 2017)
            {
                MessageBox.Show("Note to developers: use TNM7 DLL to compute schema, and for TNM lookups. This sample only supports 2018 diagnoses.");
                return;
            }
            if (int.Parse(txtDateDX.Text.Substring(0, 4)) >= 2004 && int.Parse(txtDateDX.Text.Substring(0, 4)) < 2017)
            {
                MessageBox.Show("Note to developers: use CSTAGE DLL to compute schema, and CS lookups. This sample only supports 2018 diagnoses.");
                return;
            }


            // The result code comes back through EOD_ret; the returned id is written to the schema
            // box whatever that code is.
            string eodSchemaId = stageObject.GetSchemaID("eod", txtSite.Text, txtHisto.Text, txtBehavior.Text, txtSex.Text, txtAge.Text,
                txtDiscriminator1.Text, txtDiscriminator2.Text, out EOD_ret);


            txtSchema.Text = eodSchemaId;  // just in case not ready for compute TNM yet!

            if (EOD_ret == TNM8_Staging.ErrorCode.OK) // only in this situation do we proceed with the AJCC schema id
            {
                // Searched without recursion, so the Display setting needs a section headed
                // exactly "SSDI", which LoadDisplay names pnlSSDIs.
                Panel pnlSSDIs = (Panel)pnlDisplayItems.Controls.Find("pnlSSDIs", false)[0];
                LoadSSDIs(pnlSSDIs, eodSchemaId);

                // compute the AJCC Schema id.
                string tnmSchemaId = stageObject.GetSchemaID("tnm", txtSite.Text, txtHisto.Text, txtBehavior.Text, txtSex.Text, txtAge.Text,
                    txtDiscriminator1.Text, txtDiscriminator2.Text, out TNM_ret);
                // Written even when TNM_ret reports an error, so the box shows whatever the
                // library returned.
                txtAjccId.Text = tnmSchemaId;

                if (TNM_ret != TNM8_Staging.ErrorCode.OK)
                {
                    MessageBox.Show("Error computing TNM: " + GetErrorText(TNM_ret));
                }

            }
            else
            {
                MessageBox.Show("Error computing EOD: " + GetErrorText(EOD_ret));
            }
        }
        /// <summary>
        /// Maps a staging error code to a message. Codes not listed, such as OK, give an empty
        /// string, and INVALID_INDEX and INVALID_SCHEMA_INDEX share one text.
        /// </summary>
        public string GetErrorText(TNM8_Staging.ErrorCode code)
        {
            string sRet = "";
            switch (code)
            {
               
                case TNM8_Staging.ErrorCode.BEHAVIOR_REQUIRED:
                    sRet = ("Behavior Required");
                    break;
                
                case TNM8_Staging.ErrorCode.INVALID_ALGORITHM:
                    sRet = ("Invalid algorithm was used");
                    break;
                
                case TNM8_Staging.ErrorCode.INVALID_AGE:
                    sRet = ("Invalid age");
                    break;
                
                case TNM8_Staging.ErrorCode.INVALID_SEX:
                    sRet = ("Invalid sex");
                    break;

                case TNM8_Staging.ErrorCode.SEX_REQUIRED:
                    sRet = ("Sex is required");
                    break;
               
                case TNM8_Staging.ErrorCode.INVALID_BEHAVIOR:
                    sRet = ("Invalid behavior was used.");
                    break;
                
                case TNM8_Staging.ErrorCode.INVALID_HIST:
                    sRet = ("Invalid histology was used.");
                    break;
                
                case TNM8_Staging.ErrorCode.INVALID_INDEX:
                    sRet = ("Invalid schema index.");
                    break;
                
                case TNM8_Staging.ErrorCode.INVALID_SCHEMA_DISCRIMINATOR1:
                    sRet = ("Invalid schema discriminator 1.");
                    break;
                
                case TNM8_Staging.ErrorCode.INVALID_SCHEMA_DISCRIMINATOR2:
                    sRet = ("Invalid schema discriminator 2.");
                    break;
                
                case TNM8_Staging.ErrorCode.SCHEMA_DISCRIMINATOR1_REQUIRED:
                    sRet = ("Schema descriminator 1 required");
                    break;

                case TNM8_Staging.ErrorCode.SCHEMA_DISCRIMINATOR2_REQUIRED:
                    sRet = ("Schema descriminator 2 required");
                    break;
               
                case TNM8_Staging.ErrorCode.INVALID_SCHEMA_ID:
                    sRet = ("Invalid schema id");
                    break;
                
                case TNM8_Staging.ErrorCode.INVALID_SCHEMA_INDEX:
                    sRet = ("Invalid schema index.");
                    break;
                
                case TNM8_Staging.ErrorCode.INVALID_SITE:
                    sRet = ("Invalid site");
                    break;
                
                case TNM8_Staging.ErrorCode.INVALID_TABLE_INDEX:
                    sRet = ("Invalid table index.");
                    break;
                
                case TNM8_Staging.ErrorCode.SCHEMA_NOT_APPLICABLE:
                    sRet = ("Schema not applicable for this case.");
                    break;

                case TNM8_Staging.ErrorCode.STAGE_GROUP_IS_ERROR:
                    sRet = ("Stage group IS error");
                    break;
                
                case TNM8_Staging.ErrorCode.STAGE_GROUP_NOT_DEFINED:
                    sRet = ("Stage group is not defined.");
                    break;
                
                case TNM8_Staging.ErrorCode.STAGE_GROUP_NOT_FOUND:
                    sRet = ("Stage group is not found.");
                    break;
                
                case TNM8_Staging.ErrorCode.STAGE_GROUP_YP_NOT_REPORTABLE:
                    sRet = ("Stage group is not reportable");
                    break;
                
                case TNM8_Staging.ErrorCode.STAGING_ELEMENT_MISSING:
                    sRet = ("Staging element is missing.");
                    break;
               
                case TNM8_Staging.ErrorCode.SYSTEM_ERROR:
                    sRet = ("System error");
                    break;
                
                case TNM8_Staging.ErrorCode.SYSTEM_ERROR_INIT:
                    sRet = ("System error initializing");
                    break;
                
                case TNM8_Staging.ErrorCode.SYSTEM_EXCEPTION:
                    sRet = ("System exception" );
                    break;
                
                case TNM8_Staging.ErrorCode.TABLE_NOT_FOUND:
                    sRet = ("Table not found.");
                    break;
            }

            return sRet;
        }

        /// <summary>
        /// Builds the sections from the Display setting, laid out as
        /// "Header=item,item|Header=item". "Case=390,400|SSDI=" gives a Case panel at Top 2, 80
        /// high, and an SSDI panel at 82, 30 high.
        /// </summary>
        private void LoadDisplay()
        {
            int iTop = 2;
            string sDisplay = ConfigurationManager.AppSettings["Display"];

            // A section without "=" makes Split('=')[1] throw. A section with an empty item list
            // still gets a header-only panel.
            string[] sections = sDisplay.Split('|');
            foreach (string section in sections)
            {
                string header = section.Split('=')[0];
                int[] items = StringToIntList(section.Split('=')[1]).ToArray();


                
                Panel pnl = LoadSection(header, items);

                pnl.Top = iTop;
                // Case-sensitive match; BtnCompute_Click finds the SSDI section only by this name.
                if (header.Equals("SSDI"))
                    pnl.Name = "pnlSSDIs";

                pnlDisplayItems.Controls.Add(pnl);
                iTop += pnl.Height;
            }
        }

        /// <summary>
        /// Lazily yields the integers in a comma list; null or empty gives none. Tokens
        /// int.TryParse rejects are dropped, and surrounding spaces are accepted, so "390, 400,x"
        /// yields 390 and 400.
        /// </summary>
        public static IEnumerable<int> StringToIntList(string str)
        {
            if (string.IsNullOrEmpty(str))
                yield break;
            foreach (var s in str.Split(','))
            {
                int num;
                if (int.TryParse(s, out num))
                    yield return num;
            }
        }

        /// <summary>
        /// After one section's height changes, moves each later section so it starts where the one
        /// above it ends. Sections up to and including the changed one keep their Top.
        /// </summary>
        private void RepositionControls(Panel currentSection)
        {

            int iCurrIndex = 0;
            var myControls = pnlDisplayItems.Controls.Cast<Control>();

            Type panelType = pnlDisplayItems.GetType();
            // Only children whose exact type matches pnlDisplayItems' type count, so the array
            // holds the section panels in the order they were added.
            Control[] panelControls = myControls.Where(ctrl => ctrl.GetType() == panelType).ToArray();


            foreach (Panel pnl in panelControls)
            {
                // If currentSection is not found, the index ends at the array length and no panel
                // moves.
                if (pnl == currentSection) break;
                iCurrIndex++;
            }

            for (int i = iCurrIndex + 1; i < panelControls.Length; i++)
            {
                Panel currPanel = (Panel)panelControls[i];
                // With heights 130, 30 and 80 and a first Top of 2, the Tops become 2, 132 and
                // 162.
                currPanel.Top = panelControls[i - 1].Top + panelControls[i - 1].Height;
            }

        }


    }
}
