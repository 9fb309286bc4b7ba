namespace TNM8_CSharp_TestHarness
{
    partial class Form1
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
            this.comboBoxSchemas = new System.Windows.Forms.ComboBox();
            this.comboBoxSchemaTables = new System.Windows.Forms.ComboBox();
            this.textBoxTab1SchemaID = new System.Windows.Forms.TextBox();
            this.textBoxTNMChapterNumber = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBoxSchemaTable = new System.Windows.Forms.GroupBox();
            this.labelNumTNMTableNotes = new System.Windows.Forms.Label();
            this.textBoxTableDefaultValue = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dataGridViewSchemaTableData = new System.Windows.Forms.DataGridView();
            this.comboBoxTNMNotes = new System.Windows.Forms.ComboBox();
            this.textBoxTNMNote = new System.Windows.Forms.TextBox();
            this.textBoxSchemaTableTitle = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBoxSchemaSeletion = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textBoxAge = new System.Windows.Forms.TextBox();
            this.buttonClearAll = new System.Windows.Forms.Button();
            this.textBoxSex = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.textBoxBehavior = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxErrorMessage = new System.Windows.Forms.TextBox();
            this.textBoxEODSchemaID = new System.Windows.Forms.TextBox();
            this.textBoxSchemaID = new System.Windows.Forms.TextBox();
            this.buttonGetSchemaIDs = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxDiscriminator2 = new System.Windows.Forms.TextBox();
            this.textBoxDiscriminator1 = new System.Windows.Forms.TextBox();
            this.textBoxHist = new System.Windows.Forms.TextBox();
            this.textBoxSite = new System.Windows.Forms.TextBox();
            this.tabControlSchemas = new System.Windows.Forms.TabControl();
            this.tabPageTNM = new System.Windows.Forms.TabPage();
            this.labelNumTNMRequiredDataItems = new System.Windows.Forms.Label();
            this.labelNumTNMSSDIs = new System.Windows.Forms.Label();
            this.tabPageEOD = new System.Windows.Forms.TabPage();
            this.labelNumEODSSDIs = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxEODChapterNumber = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBoxTab2SchemaID = new System.Windows.Forms.TextBox();
            this.groupBoxEODTable = new System.Windows.Forms.GroupBox();
            this.labelNumEODTableNotes = new System.Windows.Forms.Label();
            this.textBoxEODTableDefaultValue = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.dataGridViewEODTableData = new System.Windows.Forms.DataGridView();
            this.comboBoxEODTableNote = new System.Windows.Forms.ComboBox();
            this.textBoxEODTableNote = new System.Windows.Forms.TextBox();
            this.textBoxEODTableTitle = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.comboBoxEODTables = new System.Windows.Forms.ComboBox();
            this.comboBoxEODSchemas = new System.Windows.Forms.ComboBox();
            this.toolTipCtrl = new System.Windows.Forms.ToolTip(this.components);
            this.checkBoxCalculateTNMSchemaID = new System.Windows.Forms.CheckBox();
            this.checkBoxCalculateEODSchemaID = new System.Windows.Forms.CheckBox();
            this.groupBoxSchemaTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSchemaTableData)).BeginInit();
            this.groupBoxSchemaSeletion.SuspendLayout();
            this.tabControlSchemas.SuspendLayout();
            this.tabPageTNM.SuspendLayout();
            this.tabPageEOD.SuspendLayout();
            this.groupBoxEODTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEODTableData)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxSchemas
            // 
            this.comboBoxSchemas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSchemas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxSchemas.FormattingEnabled = true;
            this.comboBoxSchemas.Location = new System.Drawing.Point(78, 7);
            this.comboBoxSchemas.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxSchemas.Name = "comboBoxSchemas";
            this.comboBoxSchemas.Size = new System.Drawing.Size(670, 24);
            this.comboBoxSchemas.TabIndex = 0;
            this.comboBoxSchemas.SelectedIndexChanged += new System.EventHandler(this.comboBoxSchemas_SelectedIndexChanged);
            // 
            // comboBoxSchemaTables
            // 
            this.comboBoxSchemaTables.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSchemaTables.FormattingEnabled = true;
            this.comboBoxSchemaTables.Location = new System.Drawing.Point(78, 51);
            this.comboBoxSchemaTables.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxSchemaTables.Name = "comboBoxSchemaTables";
            this.comboBoxSchemaTables.Size = new System.Drawing.Size(670, 24);
            this.comboBoxSchemaTables.TabIndex = 2;
            this.comboBoxSchemaTables.SelectedIndexChanged += new System.EventHandler(this.comboBoxTables_SelectedIndexChanged);
            // 
            // textBoxTab1SchemaID
            // 
            this.textBoxTab1SchemaID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTab1SchemaID.Location = new System.Drawing.Point(875, 12);
            this.textBoxTab1SchemaID.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTab1SchemaID.Name = "textBoxTab1SchemaID";
            this.textBoxTab1SchemaID.Size = new System.Drawing.Size(132, 22);
            this.textBoxTab1SchemaID.TabIndex = 3;
            // 
            // textBoxTNMChapterNumber
            // 
            this.textBoxTNMChapterNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTNMChapterNumber.Location = new System.Drawing.Point(875, 51);
            this.textBoxTNMChapterNumber.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTNMChapterNumber.Name = "textBoxTNMChapterNumber";
            this.textBoxTNMChapterNumber.Size = new System.Drawing.Size(132, 22);
            this.textBoxTNMChapterNumber.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(793, 15);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 16);
            this.label1.TabIndex = 5;
            this.label1.Text = "Schema ID";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(765, 51);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 16);
            this.label2.TabIndex = 6;
            this.label2.Text = "AJCC Chapter #";
            // 
            // groupBoxSchemaTable
            // 
            this.groupBoxSchemaTable.Controls.Add(this.labelNumTNMTableNotes);
            this.groupBoxSchemaTable.Controls.Add(this.textBoxTableDefaultValue);
            this.groupBoxSchemaTable.Controls.Add(this.label19);
            this.groupBoxSchemaTable.Controls.Add(this.label5);
            this.groupBoxSchemaTable.Controls.Add(this.dataGridViewSchemaTableData);
            this.groupBoxSchemaTable.Controls.Add(this.comboBoxTNMNotes);
            this.groupBoxSchemaTable.Controls.Add(this.textBoxTNMNote);
            this.groupBoxSchemaTable.Controls.Add(this.textBoxSchemaTableTitle);
            this.groupBoxSchemaTable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxSchemaTable.Location = new System.Drawing.Point(9, 83);
            this.groupBoxSchemaTable.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxSchemaTable.Name = "groupBoxSchemaTable";
            this.groupBoxSchemaTable.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxSchemaTable.Size = new System.Drawing.Size(1182, 445);
            this.groupBoxSchemaTable.TabIndex = 7;
            this.groupBoxSchemaTable.TabStop = false;
            this.groupBoxSchemaTable.Text = "TNM Table Information";
            // 
            // labelNumTNMTableNotes
            // 
            this.labelNumTNMTableNotes.AutoSize = true;
            this.labelNumTNMTableNotes.Location = new System.Drawing.Point(1026, 31);
            this.labelNumTNMTableNotes.Name = "labelNumTNMTableNotes";
            this.labelNumTNMTableNotes.Size = new System.Drawing.Size(57, 16);
            this.labelNumTNMTableNotes.TabIndex = 8;
            this.labelNumTNMTableNotes.Text = "# Notes:";
            // 
            // textBoxTableDefaultValue
            // 
            this.textBoxTableDefaultValue.Location = new System.Drawing.Point(866, 25);
            this.textBoxTableDefaultValue.Name = "textBoxTableDefaultValue";
            this.textBoxTableDefaultValue.Size = new System.Drawing.Size(75, 22);
            this.textBoxTableDefaultValue.TabIndex = 7;
            this.toolTipCtrl.SetToolTip(this.textBoxTableDefaultValue, "Default values are only defined for SSDI tables");
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(774, 28);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(86, 16);
            this.label19.TabIndex = 6;
            this.label19.Text = "Default value";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(1022, 96);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 16);
            this.label5.TabIndex = 5;
            this.label5.Text = "Note #";
            // 
            // dataGridViewSchemaTableData
            // 
            this.dataGridViewSchemaTableData.AllowUserToAddRows = false;
            this.dataGridViewSchemaTableData.AllowUserToDeleteRows = false;
            this.dataGridViewSchemaTableData.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewSchemaTableData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSchemaTableData.Location = new System.Drawing.Point(11, 156);
            this.dataGridViewSchemaTableData.Name = "dataGridViewSchemaTableData";
            this.dataGridViewSchemaTableData.ReadOnly = true;
            this.dataGridViewSchemaTableData.RowHeadersVisible = false;
            this.dataGridViewSchemaTableData.Size = new System.Drawing.Size(1147, 282);
            this.dataGridViewSchemaTableData.TabIndex = 1;
            this.dataGridViewSchemaTableData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewSchemaTableData_CellDoubleClick);
            // 
            // comboBoxTNMNotes
            // 
            this.comboBoxTNMNotes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTNMNotes.FormattingEnabled = true;
            this.comboBoxTNMNotes.Location = new System.Drawing.Point(1025, 115);
            this.comboBoxTNMNotes.Name = "comboBoxTNMNotes";
            this.comboBoxTNMNotes.Size = new System.Drawing.Size(136, 24);
            this.comboBoxTNMNotes.TabIndex = 4;
            this.comboBoxTNMNotes.SelectedIndexChanged += new System.EventHandler(this.comboBoxNotes_SelectedIndexChanged);
            // 
            // textBoxTNMNote
            // 
            this.textBoxTNMNote.Location = new System.Drawing.Point(11, 54);
            this.textBoxTNMNote.Multiline = true;
            this.textBoxTNMNote.Name = "textBoxTNMNote";
            this.textBoxTNMNote.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxTNMNote.Size = new System.Drawing.Size(989, 85);
            this.textBoxTNMNote.TabIndex = 2;
            // 
            // textBoxSchemaTableTitle
            // 
            this.textBoxSchemaTableTitle.Location = new System.Drawing.Point(11, 25);
            this.textBoxSchemaTableTitle.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxSchemaTableTitle.Name = "textBoxSchemaTableTitle";
            this.textBoxSchemaTableTitle.Size = new System.Drawing.Size(651, 22);
            this.textBoxSchemaTableTitle.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 16);
            this.label3.TabIndex = 8;
            this.label3.Text = "Tables";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 16);
            this.label6.TabIndex = 9;
            this.label6.Text = "Schemas";
            // 
            // groupBoxSchemaSeletion
            // 
            this.groupBoxSchemaSeletion.Controls.Add(this.checkBoxCalculateEODSchemaID);
            this.groupBoxSchemaSeletion.Controls.Add(this.checkBoxCalculateTNMSchemaID);
            this.groupBoxSchemaSeletion.Controls.Add(this.label21);
            this.groupBoxSchemaSeletion.Controls.Add(this.textBoxAge);
            this.groupBoxSchemaSeletion.Controls.Add(this.buttonClearAll);
            this.groupBoxSchemaSeletion.Controls.Add(this.textBoxSex);
            this.groupBoxSchemaSeletion.Controls.Add(this.label10);
            this.groupBoxSchemaSeletion.Controls.Add(this.label18);
            this.groupBoxSchemaSeletion.Controls.Add(this.textBoxBehavior);
            this.groupBoxSchemaSeletion.Controls.Add(this.label12);
            this.groupBoxSchemaSeletion.Controls.Add(this.label11);
            this.groupBoxSchemaSeletion.Controls.Add(this.textBoxErrorMessage);
            this.groupBoxSchemaSeletion.Controls.Add(this.textBoxEODSchemaID);
            this.groupBoxSchemaSeletion.Controls.Add(this.textBoxSchemaID);
            this.groupBoxSchemaSeletion.Controls.Add(this.buttonGetSchemaIDs);
            this.groupBoxSchemaSeletion.Controls.Add(this.label9);
            this.groupBoxSchemaSeletion.Controls.Add(this.label8);
            this.groupBoxSchemaSeletion.Controls.Add(this.label7);
            this.groupBoxSchemaSeletion.Controls.Add(this.label4);
            this.groupBoxSchemaSeletion.Controls.Add(this.textBoxDiscriminator2);
            this.groupBoxSchemaSeletion.Controls.Add(this.textBoxDiscriminator1);
            this.groupBoxSchemaSeletion.Controls.Add(this.textBoxHist);
            this.groupBoxSchemaSeletion.Controls.Add(this.textBoxSite);
            this.groupBoxSchemaSeletion.Location = new System.Drawing.Point(7, 13);
            this.groupBoxSchemaSeletion.Name = "groupBoxSchemaSeletion";
            this.groupBoxSchemaSeletion.Size = new System.Drawing.Size(1206, 85);
            this.groupBoxSchemaSeletion.TabIndex = 10;
            this.groupBoxSchemaSeletion.TabStop = false;
            this.groupBoxSchemaSeletion.Text = "Schema Selection";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(375, 38);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(33, 16);
            this.label21.TabIndex = 20;
            this.label21.Text = "Age";
            // 
            // textBoxAge
            // 
            this.textBoxAge.Location = new System.Drawing.Point(375, 57);
            this.textBoxAge.Name = "textBoxAge";
            this.textBoxAge.Size = new System.Drawing.Size(60, 22);
            this.textBoxAge.TabIndex = 19;
            // 
            // buttonClearAll
            // 
            this.buttonClearAll.Location = new System.Drawing.Point(591, 22);
            this.buttonClearAll.Name = "buttonClearAll";
            this.buttonClearAll.Size = new System.Drawing.Size(75, 23);
            this.buttonClearAll.TabIndex = 6;
            this.buttonClearAll.Text = "Clear All";
            this.buttonClearAll.UseVisualStyleBackColor = true;
            this.buttonClearAll.Click += new System.EventHandler(this.buttonClearAll_Click);
            // 
            // textBoxSex
            // 
            this.textBoxSex.Location = new System.Drawing.Point(319, 57);
            this.textBoxSex.Name = "textBoxSex";
            this.textBoxSex.Size = new System.Drawing.Size(50, 22);
            this.textBoxSex.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(316, 38);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 16);
            this.label10.TabIndex = 18;
            this.label10.Text = "Sex";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(234, 38);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(62, 16);
            this.label18.TabIndex = 17;
            this.label18.Text = "Behavior";
            // 
            // textBoxBehavior
            // 
            this.textBoxBehavior.Location = new System.Drawing.Point(237, 57);
            this.textBoxBehavior.Name = "textBoxBehavior";
            this.textBoxBehavior.Size = new System.Drawing.Size(76, 22);
            this.textBoxBehavior.TabIndex = 2;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(757, 57);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(74, 16);
            this.label12.TabIndex = 15;
            this.label12.Text = "Schema ID";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(769, 25);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(58, 16);
            this.label11.TabIndex = 14;
            this.label11.Text = "AJCC ID";
            // 
            // textBoxErrorMessage
            // 
            this.textBoxErrorMessage.Location = new System.Drawing.Point(913, 11);
            this.textBoxErrorMessage.Multiline = true;
            this.textBoxErrorMessage.Name = "textBoxErrorMessage";
            this.textBoxErrorMessage.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxErrorMessage.Size = new System.Drawing.Size(293, 68);
            this.textBoxErrorMessage.TabIndex = 10;
            // 
            // textBoxEODSchemaID
            // 
            this.textBoxEODSchemaID.Location = new System.Drawing.Point(837, 54);
            this.textBoxEODSchemaID.Name = "textBoxEODSchemaID";
            this.textBoxEODSchemaID.Size = new System.Drawing.Size(70, 22);
            this.textBoxEODSchemaID.TabIndex = 9;
            // 
            // textBoxSchemaID
            // 
            this.textBoxSchemaID.Location = new System.Drawing.Point(837, 22);
            this.textBoxSchemaID.Name = "textBoxSchemaID";
            this.textBoxSchemaID.Size = new System.Drawing.Size(70, 22);
            this.textBoxSchemaID.TabIndex = 8;
            // 
            // buttonGetSchemaIDs
            // 
            this.buttonGetSchemaIDs.Location = new System.Drawing.Point(591, 57);
            this.buttonGetSchemaIDs.Name = "buttonGetSchemaIDs";
            this.buttonGetSchemaIDs.Size = new System.Drawing.Size(75, 23);
            this.buttonGetSchemaIDs.TabIndex = 7;
            this.buttonGetSchemaIDs.Text = "Calculate";
            this.buttonGetSchemaIDs.UseVisualStyleBackColor = true;
            this.buttonGetSchemaIDs.Click += new System.EventHandler(this.buttonGetSchemaIDs_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(520, 38);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 16);
            this.label9.TabIndex = 8;
            this.label9.Text = "Discr 2";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(465, 38);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 16);
            this.label8.TabIndex = 7;
            this.label8.Text = "Discr 1";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(109, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(118, 16);
            this.label7.TabIndex = 6;
            this.label7.Text = "Histologic ICD-O-3";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 16);
            this.label4.TabIndex = 5;
            this.label4.Text = "Primary Site";
            // 
            // textBoxDiscriminator2
            // 
            this.textBoxDiscriminator2.Location = new System.Drawing.Point(523, 57);
            this.textBoxDiscriminator2.Name = "textBoxDiscriminator2";
            this.textBoxDiscriminator2.Size = new System.Drawing.Size(50, 22);
            this.textBoxDiscriminator2.TabIndex = 5;
            // 
            // textBoxDiscriminator1
            // 
            this.textBoxDiscriminator1.Location = new System.Drawing.Point(468, 57);
            this.textBoxDiscriminator1.Name = "textBoxDiscriminator1";
            this.textBoxDiscriminator1.Size = new System.Drawing.Size(50, 22);
            this.textBoxDiscriminator1.TabIndex = 4;
            // 
            // textBoxHist
            // 
            this.textBoxHist.Location = new System.Drawing.Point(112, 57);
            this.textBoxHist.Name = "textBoxHist";
            this.textBoxHist.Size = new System.Drawing.Size(100, 22);
            this.textBoxHist.TabIndex = 1;
            // 
            // textBoxSite
            // 
            this.textBoxSite.Location = new System.Drawing.Point(6, 57);
            this.textBoxSite.Name = "textBoxSite";
            this.textBoxSite.Size = new System.Drawing.Size(100, 22);
            this.textBoxSite.TabIndex = 0;
            // 
            // tabControlSchemas
            // 
            this.tabControlSchemas.Controls.Add(this.tabPageTNM);
            this.tabControlSchemas.Controls.Add(this.tabPageEOD);
            this.tabControlSchemas.Location = new System.Drawing.Point(7, 104);
            this.tabControlSchemas.Name = "tabControlSchemas";
            this.tabControlSchemas.SelectedIndex = 0;
            this.tabControlSchemas.Size = new System.Drawing.Size(1206, 564);
            this.tabControlSchemas.TabIndex = 11;
            // 
            // tabPageTNM
            // 
            this.tabPageTNM.Controls.Add(this.labelNumTNMRequiredDataItems);
            this.tabPageTNM.Controls.Add(this.labelNumTNMSSDIs);
            this.tabPageTNM.Controls.Add(this.label6);
            this.tabPageTNM.Controls.Add(this.comboBoxSchemas);
            this.tabPageTNM.Controls.Add(this.label2);
            this.tabPageTNM.Controls.Add(this.groupBoxSchemaTable);
            this.tabPageTNM.Controls.Add(this.textBoxTNMChapterNumber);
            this.tabPageTNM.Controls.Add(this.label1);
            this.tabPageTNM.Controls.Add(this.textBoxTab1SchemaID);
            this.tabPageTNM.Controls.Add(this.label3);
            this.tabPageTNM.Controls.Add(this.comboBoxSchemaTables);
            this.tabPageTNM.Location = new System.Drawing.Point(4, 25);
            this.tabPageTNM.Name = "tabPageTNM";
            this.tabPageTNM.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTNM.Size = new System.Drawing.Size(1198, 535);
            this.tabPageTNM.TabIndex = 0;
            this.tabPageTNM.Text = "TNM";
            this.tabPageTNM.UseVisualStyleBackColor = true;
            // 
            // labelNumTNMRequiredDataItems
            // 
            this.labelNumTNMRequiredDataItems.AutoSize = true;
            this.labelNumTNMRequiredDataItems.Location = new System.Drawing.Point(1031, 54);
            this.labelNumTNMRequiredDataItems.Name = "labelNumTNMRequiredDataItems";
            this.labelNumTNMRequiredDataItems.Size = new System.Drawing.Size(139, 16);
            this.labelNumTNMRequiredDataItems.TabIndex = 11;
            this.labelNumTNMRequiredDataItems.Text = "# Required data items";
            this.toolTipCtrl.SetToolTip(this.labelNumTNMRequiredDataItems, "Click this field to see a list of data items required to derive this schema");
            this.labelNumTNMRequiredDataItems.Click += new System.EventHandler(this.labelNumTNMRequiredDataItems_Click);
            // 
            // labelNumTNMSSDIs
            // 
            this.labelNumTNMSSDIs.AutoSize = true;
            this.labelNumTNMSSDIs.Location = new System.Drawing.Point(1031, 15);
            this.labelNumTNMSSDIs.Name = "labelNumTNMSSDIs";
            this.labelNumTNMSSDIs.Size = new System.Drawing.Size(56, 16);
            this.labelNumTNMSSDIs.TabIndex = 10;
            this.labelNumTNMSSDIs.Text = "# SSDIs";
            this.toolTipCtrl.SetToolTip(this.labelNumTNMSSDIs, "Click this field to see a list of SSDIs for this schema");
            this.labelNumTNMSSDIs.Click += new System.EventHandler(this.labelNumTNMSSDIs_Click);
            // 
            // tabPageEOD
            // 
            this.tabPageEOD.Controls.Add(this.labelNumEODSSDIs);
            this.tabPageEOD.Controls.Add(this.label16);
            this.tabPageEOD.Controls.Add(this.textBoxEODChapterNumber);
            this.tabPageEOD.Controls.Add(this.label17);
            this.tabPageEOD.Controls.Add(this.textBoxTab2SchemaID);
            this.tabPageEOD.Controls.Add(this.groupBoxEODTable);
            this.tabPageEOD.Controls.Add(this.label14);
            this.tabPageEOD.Controls.Add(this.label13);
            this.tabPageEOD.Controls.Add(this.comboBoxEODTables);
            this.tabPageEOD.Controls.Add(this.comboBoxEODSchemas);
            this.tabPageEOD.Location = new System.Drawing.Point(4, 25);
            this.tabPageEOD.Name = "tabPageEOD";
            this.tabPageEOD.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEOD.Size = new System.Drawing.Size(1198, 535);
            this.tabPageEOD.TabIndex = 1;
            this.tabPageEOD.Text = "EOD";
            this.tabPageEOD.UseVisualStyleBackColor = true;
            // 
            // labelNumEODSSDIs
            // 
            this.labelNumEODSSDIs.AutoSize = true;
            this.labelNumEODSSDIs.Location = new System.Drawing.Point(1031, 17);
            this.labelNumEODSSDIs.Name = "labelNumEODSSDIs";
            this.labelNumEODSSDIs.Size = new System.Drawing.Size(56, 16);
            this.labelNumEODSSDIs.TabIndex = 11;
            this.labelNumEODSSDIs.Text = "# SSDIs";
            this.toolTipCtrl.SetToolTip(this.labelNumEODSSDIs, "Click this field to see a list of SSDIs for this schema");
            this.labelNumEODSSDIs.Click += new System.EventHandler(this.labelNumEODSSDIs_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(765, 51);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(102, 16);
            this.label16.TabIndex = 10;
            this.label16.Text = "AJCC Chapter #";
            // 
            // textBoxEODChapterNumber
            // 
            this.textBoxEODChapterNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxEODChapterNumber.Location = new System.Drawing.Point(875, 51);
            this.textBoxEODChapterNumber.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxEODChapterNumber.Name = "textBoxEODChapterNumber";
            this.textBoxEODChapterNumber.Size = new System.Drawing.Size(132, 22);
            this.textBoxEODChapterNumber.TabIndex = 8;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(793, 15);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(74, 16);
            this.label17.TabIndex = 9;
            this.label17.Text = "Schema ID";
            // 
            // textBoxTab2SchemaID
            // 
            this.textBoxTab2SchemaID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTab2SchemaID.Location = new System.Drawing.Point(875, 12);
            this.textBoxTab2SchemaID.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTab2SchemaID.Name = "textBoxTab2SchemaID";
            this.textBoxTab2SchemaID.Size = new System.Drawing.Size(132, 22);
            this.textBoxTab2SchemaID.TabIndex = 7;
            // 
            // groupBoxEODTable
            // 
            this.groupBoxEODTable.Controls.Add(this.labelNumEODTableNotes);
            this.groupBoxEODTable.Controls.Add(this.textBoxEODTableDefaultValue);
            this.groupBoxEODTable.Controls.Add(this.label20);
            this.groupBoxEODTable.Controls.Add(this.label15);
            this.groupBoxEODTable.Controls.Add(this.dataGridViewEODTableData);
            this.groupBoxEODTable.Controls.Add(this.comboBoxEODTableNote);
            this.groupBoxEODTable.Controls.Add(this.textBoxEODTableNote);
            this.groupBoxEODTable.Controls.Add(this.textBoxEODTableTitle);
            this.groupBoxEODTable.Location = new System.Drawing.Point(9, 83);
            this.groupBoxEODTable.Name = "groupBoxEODTable";
            this.groupBoxEODTable.Size = new System.Drawing.Size(1183, 445);
            this.groupBoxEODTable.TabIndex = 4;
            this.groupBoxEODTable.TabStop = false;
            this.groupBoxEODTable.Text = "EOD Table Information";
            // 
            // labelNumEODTableNotes
            // 
            this.labelNumEODTableNotes.AutoSize = true;
            this.labelNumEODTableNotes.Location = new System.Drawing.Point(1026, 31);
            this.labelNumEODTableNotes.Name = "labelNumEODTableNotes";
            this.labelNumEODTableNotes.Size = new System.Drawing.Size(57, 16);
            this.labelNumEODTableNotes.TabIndex = 10;
            this.labelNumEODTableNotes.Text = "# Notes:";
            // 
            // textBoxEODTableDefaultValue
            // 
            this.textBoxEODTableDefaultValue.Location = new System.Drawing.Point(864, 26);
            this.textBoxEODTableDefaultValue.Name = "textBoxEODTableDefaultValue";
            this.textBoxEODTableDefaultValue.Size = new System.Drawing.Size(75, 22);
            this.textBoxEODTableDefaultValue.TabIndex = 9;
            this.toolTipCtrl.SetToolTip(this.textBoxEODTableDefaultValue, "Default values are only defined for EOD and SSDI tables");
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(772, 28);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(86, 16);
            this.label20.TabIndex = 8;
            this.label20.Text = "Default value";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(1022, 96);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(47, 16);
            this.label15.TabIndex = 7;
            this.label15.Text = "Note #";
            // 
            // dataGridViewEODTableData
            // 
            this.dataGridViewEODTableData.AllowUserToAddRows = false;
            this.dataGridViewEODTableData.AllowUserToDeleteRows = false;
            this.dataGridViewEODTableData.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewEODTableData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewEODTableData.Location = new System.Drawing.Point(11, 156);
            this.dataGridViewEODTableData.Name = "dataGridViewEODTableData";
            this.dataGridViewEODTableData.ReadOnly = true;
            this.dataGridViewEODTableData.RowHeadersVisible = false;
            this.dataGridViewEODTableData.Size = new System.Drawing.Size(1147, 282);
            this.dataGridViewEODTableData.TabIndex = 4;
            // 
            // comboBoxEODTableNote
            // 
            this.comboBoxEODTableNote.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEODTableNote.FormattingEnabled = true;
            this.comboBoxEODTableNote.Location = new System.Drawing.Point(1025, 115);
            this.comboBoxEODTableNote.Name = "comboBoxEODTableNote";
            this.comboBoxEODTableNote.Size = new System.Drawing.Size(136, 24);
            this.comboBoxEODTableNote.TabIndex = 6;
            this.comboBoxEODTableNote.SelectedIndexChanged += new System.EventHandler(this.comboBoxEODTableNote_SelectedIndexChanged);
            // 
            // textBoxEODTableNote
            // 
            this.textBoxEODTableNote.Location = new System.Drawing.Point(11, 54);
            this.textBoxEODTableNote.Multiline = true;
            this.textBoxEODTableNote.Name = "textBoxEODTableNote";
            this.textBoxEODTableNote.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxEODTableNote.Size = new System.Drawing.Size(989, 85);
            this.textBoxEODTableNote.TabIndex = 5;
            // 
            // textBoxEODTableTitle
            // 
            this.textBoxEODTableTitle.Location = new System.Drawing.Point(11, 25);
            this.textBoxEODTableTitle.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxEODTableTitle.Name = "textBoxEODTableTitle";
            this.textBoxEODTableTitle.Size = new System.Drawing.Size(651, 22);
            this.textBoxEODTableTitle.TabIndex = 3;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(17, 54);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(51, 16);
            this.label14.TabIndex = 3;
            this.label14.Text = "Tables";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 10);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 16);
            this.label13.TabIndex = 2;
            this.label13.Text = "Schemas";
            // 
            // comboBoxEODTables
            // 
            this.comboBoxEODTables.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEODTables.FormattingEnabled = true;
            this.comboBoxEODTables.Location = new System.Drawing.Point(78, 51);
            this.comboBoxEODTables.Name = "comboBoxEODTables";
            this.comboBoxEODTables.Size = new System.Drawing.Size(670, 24);
            this.comboBoxEODTables.TabIndex = 1;
            this.comboBoxEODTables.SelectedIndexChanged += new System.EventHandler(this.comboBoxEODTables_SelectedIndexChanged);
            // 
            // comboBoxEODSchemas
            // 
            this.comboBoxEODSchemas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEODSchemas.FormattingEnabled = true;
            this.comboBoxEODSchemas.Location = new System.Drawing.Point(78, 7);
            this.comboBoxEODSchemas.Name = "comboBoxEODSchemas";
            this.comboBoxEODSchemas.Size = new System.Drawing.Size(670, 24);
            this.comboBoxEODSchemas.TabIndex = 0;
            this.comboBoxEODSchemas.SelectedIndexChanged += new System.EventHandler(this.comboBoxEODSchemas_SelectedIndexChanged);
            // 
            // checkBoxCalculateTNMSchemaID
            // 
            this.checkBoxCalculateTNMSchemaID.AutoSize = true;
            this.checkBoxCalculateTNMSchemaID.Location = new System.Drawing.Point(737, 27);
            this.checkBoxCalculateTNMSchemaID.Name = "checkBoxCalculateTNMSchemaID";
            this.checkBoxCalculateTNMSchemaID.Size = new System.Drawing.Size(15, 14);
            this.checkBoxCalculateTNMSchemaID.TabIndex = 21;
            this.toolTipCtrl.SetToolTip(this.checkBoxCalculateTNMSchemaID, "Calculate AJCC ID");
            this.checkBoxCalculateTNMSchemaID.UseVisualStyleBackColor = true;
            // 
            // checkBoxCalculateEODSchemaID
            // 
            this.checkBoxCalculateEODSchemaID.AutoSize = true;
            this.checkBoxCalculateEODSchemaID.Location = new System.Drawing.Point(736, 57);
            this.checkBoxCalculateEODSchemaID.Name = "checkBoxCalculateEODSchemaID";
            this.checkBoxCalculateEODSchemaID.Size = new System.Drawing.Size(15, 14);
            this.checkBoxCalculateEODSchemaID.TabIndex = 22;
            this.toolTipCtrl.SetToolTip(this.checkBoxCalculateEODSchemaID, "Calculate Schema ID");
            this.checkBoxCalculateEODSchemaID.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1217, 670);
            this.Controls.Add(this.tabControlSchemas);
            this.Controls.Add(this.groupBoxSchemaSeletion);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Form1";
            this.Text = "TNM8 Test Harness";
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.groupBoxSchemaTable.ResumeLayout(false);
            this.groupBoxSchemaTable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSchemaTableData)).EndInit();
            this.groupBoxSchemaSeletion.ResumeLayout(false);
            this.groupBoxSchemaSeletion.PerformLayout();
            this.tabControlSchemas.ResumeLayout(false);
            this.tabPageTNM.ResumeLayout(false);
            this.tabPageTNM.PerformLayout();
            this.tabPageEOD.ResumeLayout(false);
            this.tabPageEOD.PerformLayout();
            this.groupBoxEODTable.ResumeLayout(false);
            this.groupBoxEODTable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEODTableData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBoxSchemas;
        private System.Windows.Forms.ComboBox comboBoxSchemaTables;
        private System.Windows.Forms.TextBox textBoxTab1SchemaID;
        private System.Windows.Forms.TextBox textBoxTNMChapterNumber;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBoxSchemaTable;
        private System.Windows.Forms.TextBox textBoxSchemaTableTitle;
        private System.Windows.Forms.DataGridView dataGridViewSchemaTableData;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxTNMNote;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBoxTNMNotes;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBoxSchemaSeletion;
        private System.Windows.Forms.TextBox textBoxHist;
        private System.Windows.Forms.TextBox textBoxSite;
        private System.Windows.Forms.TextBox textBoxDiscriminator2;
        private System.Windows.Forms.TextBox textBoxDiscriminator1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button buttonGetSchemaIDs;
        private System.Windows.Forms.TextBox textBoxEODSchemaID;
        private System.Windows.Forms.TextBox textBoxSchemaID;
        private System.Windows.Forms.TextBox textBoxErrorMessage;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TabControl tabControlSchemas;
        private System.Windows.Forms.TabPage tabPageTNM;
        private System.Windows.Forms.TabPage tabPageEOD;
        private System.Windows.Forms.ComboBox comboBoxEODTables;
        private System.Windows.Forms.ComboBox comboBoxEODSchemas;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBoxEODTable;
        private System.Windows.Forms.DataGridView dataGridViewEODTableData;
        private System.Windows.Forms.TextBox textBoxEODTableNote;
        private System.Windows.Forms.TextBox textBoxEODTableTitle;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox comboBoxEODTableNote;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBoxEODChapterNumber;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBoxTab2SchemaID;
        private System.Windows.Forms.Label labelNumTNMRequiredDataItems;
        private System.Windows.Forms.Label labelNumTNMSSDIs;
        private System.Windows.Forms.Label labelNumEODSSDIs;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBoxBehavior;
        private System.Windows.Forms.ToolTip toolTipCtrl;
        private System.Windows.Forms.TextBox textBoxSex;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxTableDefaultValue;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBoxEODTableDefaultValue;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button buttonClearAll;
        private System.Windows.Forms.Label labelNumTNMTableNotes;
        private System.Windows.Forms.Label labelNumEODTableNotes;
        private System.Windows.Forms.TextBox textBoxAge;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox checkBoxCalculateTNMSchemaID;
        private System.Windows.Forms.CheckBox checkBoxCalculateEODSchemaID;
    }
}
