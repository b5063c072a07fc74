namespace RVMCalcPro {
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;
    
    
    public partial class Form1 {
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing) {
            if ((disposing && (components != null))) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cancel = new System.Windows.Forms.Button();
            this.yes = new System.Windows.Forms.Button();
            this.DGV = new System.Windows.Forms.DataGridView();
            this.radioButtonLength = new System.Windows.Forms.RadioButton();
            this.GroupBoxType = new System.Windows.Forms.GroupBox();
            this.radioButtonQuantity = new System.Windows.Forms.RadioButton();
            this.radioButtonVolume = new System.Windows.Forms.RadioButton();
            this.radioButtonWallArea = new System.Windows.Forms.RadioButton();
            this.radioButtonArea = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBoxBlockSize = new System.Windows.Forms.TextBox();
            this.textBoxTextSize = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxUnits = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.comboBoxValueUnits = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonAddDescription = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox0 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.listBoxAttribute = new System.Windows.Forms.ListBox();
            this.buttonModifyDescription = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonDown = new System.Windows.Forms.Button();
            this.buttonUp = new System.Windows.Forms.Button();
            this.buttonDouble = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonPrice = new System.Windows.Forms.Button();
            this.buttonModifyLayer = new System.Windows.Forms.Button();
            this.buttonAddItems = new System.Windows.Forms.Button();
            this.buttonAddBlock = new System.Windows.Forms.Button();
            this.buttonModifyBlock = new System.Windows.Forms.Button();
            this.listBoxDescription = new System.Windows.Forms.ListBox();
            this.buttonDefaultSettings = new System.Windows.Forms.Button();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.buttonTableSettings = new System.Windows.Forms.Button();
            this.buttonOpen = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonImportPrice = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxPriceList = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Prefix = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Suffix = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ImageName = new System.Windows.Forms.DataGridViewImageColumn();
            this.LengthAreaVolume = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Precision = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Style = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.InOutSide = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.SegmentPline = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Attributes = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.AttributesList = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).BeginInit();
            this.GroupBoxType.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cancel
            // 
            this.cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancel.Location = new System.Drawing.Point(611, 270);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(75, 21);
            this.cancel.TabIndex = 2;
            this.cancel.Text = "Cancel";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // yes
            // 
            this.yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.yes.Location = new System.Drawing.Point(530, 270);
            this.yes.Name = "yes";
            this.yes.Size = new System.Drawing.Size(75, 21);
            this.yes.TabIndex = 3;
            this.yes.Text = "OK";
            this.yes.UseVisualStyleBackColor = true;
            this.yes.Click += new System.EventHandler(this.yes_Click);
            // 
            // DGV
            // 
            this.DGV.AllowUserToAddRows = false;
            this.DGV.AllowUserToDeleteRows = false;
            this.DGV.AllowUserToResizeRows = false;
            this.DGV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column2,
            this.Column1,
            this.Column3,
            this.Prefix,
            this.Suffix,
            this.ImageName,
            this.LengthAreaVolume,
            this.Precision,
            this.Style,
            this.InOutSide,
            this.SegmentPline,
            this.Attributes,
            this.AttributesList,
            this.UnitPrice});
            this.DGV.Location = new System.Drawing.Point(32, 69);
            this.DGV.MultiSelect = false;
            this.DGV.Name = "DGV";
            this.DGV.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DGV.RowHeadersVisible = false;
            this.DGV.RowHeadersWidth = 30;
            this.DGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV.Size = new System.Drawing.Size(654, 175);
            this.DGV.TabIndex = 14;
            this.DGV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.DGV.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_CellDoubleClick);
            this.DGV.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.DGV.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            this.DGV.Sorted += new System.EventHandler(this.DGV_Sorted);
            this.DGV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGV_KeyPress);
            // 
            // radioButtonLength
            // 
            this.radioButtonLength.AutoSize = true;
            this.radioButtonLength.BackColor = System.Drawing.Color.SeaShell;
            this.radioButtonLength.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.radioButtonLength.Location = new System.Drawing.Point(2, 7);
            this.radioButtonLength.Name = "radioButtonLength";
            this.radioButtonLength.Size = new System.Drawing.Size(70, 17);
            this.radioButtonLength.TabIndex = 19;
            this.radioButtonLength.TabStop = true;
            this.radioButtonLength.Text = "Lengths";
            this.radioButtonLength.UseVisualStyleBackColor = false;
            this.radioButtonLength.CheckedChanged += new System.EventHandler(this.radioButtonLength_CheckedChanged_1);
            // 
            // GroupBoxType
            // 
            this.GroupBoxType.AccessibleRole = System.Windows.Forms.AccessibleRole.Grip;
            this.GroupBoxType.BackColor = System.Drawing.SystemColors.Menu;
            this.GroupBoxType.Controls.Add(this.radioButtonQuantity);
            this.GroupBoxType.Controls.Add(this.radioButtonVolume);
            this.GroupBoxType.Controls.Add(this.radioButtonWallArea);
            this.GroupBoxType.Controls.Add(this.radioButtonArea);
            this.GroupBoxType.Controls.Add(this.radioButtonLength);
            this.GroupBoxType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GroupBoxType.Location = new System.Drawing.Point(90, 33);
            this.GroupBoxType.Name = "GroupBoxType";
            this.GroupBoxType.Size = new System.Drawing.Size(360, 28);
            this.GroupBoxType.TabIndex = 20;
            this.GroupBoxType.TabStop = false;
            // 
            // radioButtonQuantity
            // 
            this.radioButtonQuantity.AutoSize = true;
            this.radioButtonQuantity.BackColor = System.Drawing.Color.LightYellow;
            this.radioButtonQuantity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.radioButtonQuantity.Location = new System.Drawing.Point(293, 7);
            this.radioButtonQuantity.Name = "radioButtonQuantity";
            this.radioButtonQuantity.Size = new System.Drawing.Size(64, 17);
            this.radioButtonQuantity.TabIndex = 19;
            this.radioButtonQuantity.TabStop = true;
            this.radioButtonQuantity.Tag = "           ";
            this.radioButtonQuantity.Text = "Counts";
            this.radioButtonQuantity.UseVisualStyleBackColor = false;
            this.radioButtonQuantity.CheckedChanged += new System.EventHandler(this.radioButtonQuantity_CheckedChanged);
            // 
            // radioButtonVolume
            // 
            this.radioButtonVolume.AutoSize = true;
            this.radioButtonVolume.BackColor = System.Drawing.Color.AliceBlue;
            this.radioButtonVolume.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.radioButtonVolume.Location = new System.Drawing.Point(131, 7);
            this.radioButtonVolume.Name = "radioButtonVolume";
            this.radioButtonVolume.Size = new System.Drawing.Size(72, 17);
            this.radioButtonVolume.TabIndex = 19;
            this.radioButtonVolume.TabStop = true;
            this.radioButtonVolume.Tag = "                              ";
            this.radioButtonVolume.Text = "Volumes";
            this.radioButtonVolume.UseVisualStyleBackColor = false;
            this.radioButtonVolume.CheckedChanged += new System.EventHandler(this.radioButtonVolume_CheckedChanged);
            // 
            // radioButtonWallArea
            // 
            this.radioButtonWallArea.AutoSize = true;
            this.radioButtonWallArea.BackColor = System.Drawing.Color.Lavender;
            this.radioButtonWallArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.radioButtonWallArea.Location = new System.Drawing.Point(205, 7);
            this.radioButtonWallArea.Name = "radioButtonWallArea";
            this.radioButtonWallArea.Size = new System.Drawing.Size(86, 17);
            this.radioButtonWallArea.TabIndex = 19;
            this.radioButtonWallArea.TabStop = true;
            this.radioButtonWallArea.Text = "Wall Areas";
            this.radioButtonWallArea.UseVisualStyleBackColor = false;
            this.radioButtonWallArea.CheckedChanged += new System.EventHandler(this.radioWallAreas_CheckedChanged);
            // 
            // radioButtonArea
            // 
            this.radioButtonArea.AutoSize = true;
            this.radioButtonArea.BackColor = System.Drawing.Color.Honeydew;
            this.radioButtonArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.radioButtonArea.Location = new System.Drawing.Point(73, 7);
            this.radioButtonArea.Name = "radioButtonArea";
            this.radioButtonArea.Size = new System.Drawing.Size(57, 17);
            this.radioButtonArea.TabIndex = 19; 
            this.radioButtonArea.TabStop = true;
            this.radioButtonArea.Text = "Areas";
            this.radioButtonArea.UseVisualStyleBackColor = false;
            this.radioButtonArea.CheckedChanged += new System.EventHandler(this.radioButtonArea_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBoxBlockSize);
            this.groupBox2.Controls.Add(this.textBoxTextSize);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(453, -1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(108, 63);
            this.groupBox2.TabIndex = 21;
            this.groupBox2.TabStop = false;
            // 
            // textBoxBlockSize
            // 
            this.textBoxBlockSize.Location = new System.Drawing.Point(73, 37);
            this.textBoxBlockSize.Name = "textBoxBlockSize";
            this.textBoxBlockSize.Size = new System.Drawing.Size(30, 20);
            this.textBoxBlockSize.TabIndex = 28;
            this.textBoxBlockSize.Click += new System.EventHandler(this.Form1_Click);
            this.textBoxBlockSize.TextChanged += new System.EventHandler(this.textBoxBlockSize_TextChanged);
            // 
            // textBoxTextSize
            // 
            this.textBoxTextSize.Location = new System.Drawing.Point(73, 12);
            this.textBoxTextSize.Name = "textBoxTextSize";
            this.textBoxTextSize.Size = new System.Drawing.Size(30, 20);
            this.textBoxTextSize.TabIndex = 28;
            this.textBoxTextSize.Click += new System.EventHandler(this.Form1_Click);
            this.textBoxTextSize.TextChanged += new System.EventHandler(this.textBoxTextSize_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 27;
            this.label2.Text = "Text Size:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 27;
            this.label3.Text = "Shape Scale:";
            // 
            // comboBoxUnits
            // 
            this.comboBoxUnits.FormattingEnabled = true;
            this.comboBoxUnits.Items.AddRange(new object[] {
            "Cm",
            "M",
            "Inches",
            "Feets"});
            this.comboBoxUnits.Location = new System.Drawing.Point(63, 10);
            this.comboBoxUnits.Name = "comboBoxUnits";
            this.comboBoxUnits.Size = new System.Drawing.Size(55, 21);
            this.comboBoxUnits.TabIndex = 26;
            this.comboBoxUnits.Click += new System.EventHandler(this.Form1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 27;
            this.label1.Text = "Dwg Units:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.comboBoxValueUnits);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.comboBoxUnits);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Location = new System.Drawing.Point(563, -1);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(123, 63);
            this.groupBox3.TabIndex = 29;
            this.groupBox3.TabStop = false;
            // 
            // comboBoxValueUnits
            // 
            this.comboBoxValueUnits.FormattingEnabled = true;
            this.comboBoxValueUnits.Items.AddRange(new object[] {
            "Cm",
            "M",
            "Inches",
            "Feets",
            "סמ",
            "מ"});
            this.comboBoxValueUnits.Location = new System.Drawing.Point(63, 34);
            this.comboBoxValueUnits.Name = "comboBoxValueUnits";
            this.comboBoxValueUnits.Size = new System.Drawing.Size(55, 21);
            this.comboBoxValueUnits.TabIndex = 26;
            this.comboBoxValueUnits.SelectedIndexChanged += new System.EventHandler(this.comboBoxValueUnits_SelectedIndexChanged);
            this.comboBoxValueUnits.Click += new System.EventHandler(this.Form1_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 13);
            this.label5.TabIndex = 27;
            this.label5.Text = "Units:";
            // 
            // buttonAddDescription
            // 
            this.buttonAddDescription.Image = ((System.Drawing.Image)(resources.GetObject("buttonAddDescription.Image")));
            this.buttonAddDescription.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonAddDescription.Location = new System.Drawing.Point(293, 11);
            this.buttonAddDescription.Name = "buttonAddDescription";
            this.buttonAddDescription.Size = new System.Drawing.Size(155, 21);
            this.buttonAddDescription.TabIndex = 3;
            this.buttonAddDescription.Text = "Blocks with Descriptions...";
            this.buttonAddDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonAddDescription, "Add Blocks with Descriptions from Drawing");
            this.buttonAddDescription.UseVisualStyleBackColor = true;
            this.buttonAddDescription.Click += new System.EventHandler(this.buttonAddDescription_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox4.Controls.Add(this.pictureBox8);
            this.groupBox4.Controls.Add(this.pictureBox7);
            this.groupBox4.Controls.Add(this.pictureBox6);
            this.groupBox4.Controls.Add(this.pictureBox0);
            this.groupBox4.Controls.Add(this.pictureBox5);
            this.groupBox4.Controls.Add(this.pictureBox4);
            this.groupBox4.Controls.Add(this.pictureBox3);
            this.groupBox4.Controls.Add(this.pictureBox2);
            this.groupBox4.Controls.Add(this.pictureBox1);
            this.groupBox4.Location = new System.Drawing.Point(105, 151);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(174, 67);
            this.groupBox4.TabIndex = 31;
            this.groupBox4.TabStop = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = global::RVMCalcPro.Properties.Resources.RVMCalcPro8; 
            this.pictureBox8.Location = new System.Drawing.Point(105, 36);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(30, 25);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox8.TabIndex = 30;
            this.pictureBox8.TabStop = false;
            this.pictureBox8.Click += new System.EventHandler(this.pictureBox8_Click);
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = global::RVMCalcPro.Properties.Resources.RVMCalcPro7;
            this.pictureBox7.Location = new System.Drawing.Point(72, 36);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(30, 25);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox7.TabIndex = 30;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Click += new System.EventHandler(this.pictureBox7_Click);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = global::RVMCalcPro.Properties.Resources.RVMCalcPro6;
            this.pictureBox6.Location = new System.Drawing.Point(39, 36);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(30, 25);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox6.TabIndex = 30;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Click += new System.EventHandler(this.pictureBox6_Click);
            // 
            // pictureBox0
            // 
            this.pictureBox0.Image = global::RVMCalcPro.Properties.Resources.RVMCalcPro01;
            this.pictureBox0.Location = new System.Drawing.Point(138, 36);
            this.pictureBox0.Name = "pictureBox0";
            this.pictureBox0.Size = new System.Drawing.Size(30, 25);
            this.pictureBox0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox0.TabIndex = 30;
            this.pictureBox0.TabStop = false;
            this.pictureBox0.Click += new System.EventHandler(this.pictureBox0_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::RVMCalcPro.Properties.Resources.RVMCalcPro5;
            this.pictureBox5.Location = new System.Drawing.Point(6, 36);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(30, 25);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox5.TabIndex = 30;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::RVMCalcPro.Properties.Resources.RVMCalcPro4;
            this.pictureBox4.Location = new System.Drawing.Point(105, 8);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(30, 25);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabIndex = 30;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::RVMCalcPro.Properties.Resources.RVMCalcPro3;
            this.pictureBox3.Location = new System.Drawing.Point(72, 8);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(30, 25);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 30;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::RVMCalcPro.Properties.Resources.RVMCalcPro2;
            this.pictureBox2.Location = new System.Drawing.Point(39, 8);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(30, 25);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 30;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::RVMCalcPro.Properties.Resources.RVMCalcPro1;
            this.pictureBox1.Location = new System.Drawing.Point(6, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(30, 25);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 30;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // listBoxAttribute
            // 
            this.listBoxAttribute.BackColor = System.Drawing.SystemColors.Menu;
            this.listBoxAttribute.FormattingEnabled = true;
            this.listBoxAttribute.Location = new System.Drawing.Point(319, 73);
            this.listBoxAttribute.Name = "listBoxAttribute";
            this.listBoxAttribute.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxAttribute.Size = new System.Drawing.Size(116, 134);
            this.listBoxAttribute.TabIndex = 32;
            this.listBoxAttribute.Click += new System.EventHandler(this.listBoxAttribute_Click);
            this.listBoxAttribute.SelectedIndexChanged += new System.EventHandler(this.listBoxAttribute_SelectedIndexChanged);
            this.listBoxAttribute.DoubleClick += new System.EventHandler(this.listBoxAttribute_DoubleClick);
            this.listBoxAttribute.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listBoxAttribute_KeyPress);
            // 
            // buttonModifyDescription
            // 
            this.buttonModifyDescription.Image = ((System.Drawing.Image)(resources.GetObject("buttonModifyDescription.Image")));
            this.buttonModifyDescription.Location = new System.Drawing.Point(5, 114);
            this.buttonModifyDescription.Name = "buttonModifyDescription";
            this.buttonModifyDescription.Size = new System.Drawing.Size(21, 21);
            this.buttonModifyDescription.TabIndex = 3; 
            this.buttonModifyDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonModifyDescription, "Select Description");            
            this.buttonModifyDescription.UseVisualStyleBackColor = true;
            this.buttonModifyDescription.Click += new System.EventHandler(this.buttonModifyDescription_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Image = ((System.Drawing.Image)(resources.GetObject("buttonAdd.Image")));
            this.buttonAdd.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonAdd.Location = new System.Drawing.Point(5, 37);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(80, 21);
            this.buttonAdd.TabIndex = 3;
            this.buttonAdd.Text = "Layers...";
            this.buttonAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonAdd, "Add Items from Layers List");            
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonDown
            // 
            this.buttonDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonDown.BackgroundImage")));
            this.buttonDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonDown.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonDown.Location = new System.Drawing.Point(5, 222);
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Size = new System.Drawing.Size(21, 21);
            this.buttonDown.TabIndex = 3;
            this.toolTip1.SetToolTip(this.buttonDown, "Down");
            this.buttonDown.UseVisualStyleBackColor = true;
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // buttonUp
            // 
            this.buttonUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonUp.BackgroundImage")));
            this.buttonUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonUp.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonUp.Location = new System.Drawing.Point(5, 200);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(21, 21);
            this.buttonUp.TabIndex = 3;
            this.toolTip1.SetToolTip(this.buttonUp, "Up");
            this.buttonUp.UseVisualStyleBackColor = true;
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // buttonDouble
            // 
            this.buttonDouble.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonDouble.BackgroundImage")));
            this.buttonDouble.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonDouble.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonDouble.Location = new System.Drawing.Point(5, 93);
            this.buttonDouble.Name = "buttonDouble";
            this.buttonDouble.Size = new System.Drawing.Size(21, 21);
            this.buttonDouble.TabIndex = 3;
            this.toolTip1.SetToolTip(this.buttonDouble, "Copy");
            this.buttonDouble.UseVisualStyleBackColor = true;
            this.buttonDouble.Click += new System.EventHandler(this.buttonDouble_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonDelete.BackgroundImage")));
            this.buttonDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonDelete.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonDelete.Location = new System.Drawing.Point(5, 71);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(21, 21);
            this.buttonDelete.TabIndex = 3;
            this.toolTip1.SetToolTip(this.buttonDelete, "Remove");
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonPrice
            // 
            this.buttonPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.buttonPrice.Location = new System.Drawing.Point(5, 157);
            this.buttonPrice.Name = "buttonPrice";
            this.buttonPrice.Size = new System.Drawing.Size(21, 21);
            this.buttonPrice.TabIndex = 3;
            this.buttonPrice.Text = "$";
            this.buttonPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonPrice, "Select Price");
            this.buttonPrice.UseVisualStyleBackColor = true;
            this.buttonPrice.Click += new System.EventHandler(this.buttonPrice_Click);
            // 
            // buttonModifyLayer
            // 
            this.buttonModifyLayer.Image = ((System.Drawing.Image)(resources.GetObject("buttonModifyLayer.Image")));
            this.buttonModifyLayer.Location = new System.Drawing.Point(5, 135);
            this.buttonModifyLayer.Name = "buttonModifyLayer";
            this.buttonModifyLayer.Size = new System.Drawing.Size(21, 21);
            this.buttonModifyLayer.TabIndex = 3; 
            this.buttonModifyLayer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonModifyLayer, "Select Layer");          
            this.buttonModifyLayer.UseVisualStyleBackColor = true;
            this.buttonModifyLayer.Click += new System.EventHandler(this.buttonModifyLayer_Click);
            // 
            // buttonAddItems
            // 
            this.buttonAddItems.Image = ((System.Drawing.Image)(resources.GetObject("buttonAddItems.Image")));
            this.buttonAddItems.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonAddItems.Location = new System.Drawing.Point(4, 10);
            this.buttonAddItems.Name = "buttonAddItems";
            this.buttonAddItems.Size = new System.Drawing.Size(70, 21);
            this.buttonAddItems.TabIndex = 3;
            this.buttonAddItems.Text = "Items...";
            this.buttonAddItems.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonAddItems, "Add Items from Prices List");            
            this.buttonAddItems.UseVisualStyleBackColor = true;
            this.buttonAddItems.Click += new System.EventHandler(this.buttonAddItems_Click);
            // 
            // buttonAddBlock
            // 
            this.buttonAddBlock.Image = ((System.Drawing.Image)(resources.GetObject("buttonAddBlock.Image")));
            this.buttonAddBlock.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonAddBlock.Location = new System.Drawing.Point(6, 39);
            this.buttonAddBlock.Name = "buttonAddBlock";
            this.buttonAddBlock.Size = new System.Drawing.Size(80, 21);
            this.buttonAddBlock.TabIndex = 3;
            this.buttonAddBlock.Text = "Blocks...";
            this.buttonAddBlock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonAddBlock, "Add Items from Drawing Blocks");            
            this.buttonAddBlock.UseVisualStyleBackColor = true;
            this.buttonAddBlock.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonModifyBlock
            // 
            this.buttonModifyBlock.Image = ((System.Drawing.Image)(resources.GetObject("buttonModifyBlock.Image")));
            this.buttonModifyBlock.Location = new System.Drawing.Point(5, 135);
            this.buttonModifyBlock.Name = "buttonModifyBlock";
            this.buttonModifyBlock.Size = new System.Drawing.Size(21, 21);
            this.buttonModifyBlock.TabIndex = 3; 
            this.buttonModifyBlock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonModifyBlock, "Select Block");          
            this.buttonModifyBlock.UseVisualStyleBackColor = true;
            this.buttonModifyBlock.Click += new System.EventHandler(this.buttonModifyLayer_Click);
            // 
            // listBoxDescription
            // 
            this.listBoxDescription.BackColor = System.Drawing.SystemColors.Menu;
            this.listBoxDescription.FormattingEnabled = true;
            this.listBoxDescription.Location = new System.Drawing.Point(436, 73);
            this.listBoxDescription.Margin = new System.Windows.Forms.Padding(6);
            this.listBoxDescription.Name = "listBoxDescription";
            this.listBoxDescription.Size = new System.Drawing.Size(116, 134);
            this.listBoxDescription.TabIndex = 32;
            this.listBoxDescription.SelectedIndexChanged += new System.EventHandler(this.listBoxDescription_SelectedIndexChanged);
            this.listBoxDescription.DoubleClick += new System.EventHandler(this.listBoxDescription_DoubleClick);
            this.listBoxDescription.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listBoxDescription_KeyPress);
            // 
            // buttonDefaultSettings
            // 
            this.buttonDefaultSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDefaultSettings.Image = ((System.Drawing.Image)(resources.GetObject("buttonDefaultSettings.Image")));
            this.buttonDefaultSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDefaultSettings.Location = new System.Drawing.Point(131, 270);
            this.buttonDefaultSettings.Name = "buttonDefaultSettings";
            this.buttonDefaultSettings.Size = new System.Drawing.Size(112, 21);
            this.buttonDefaultSettings.TabIndex = 34;
            this.buttonDefaultSettings.Text = "Default Settings...";
            this.buttonDefaultSettings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonDefaultSettings.UseVisualStyleBackColor = true;
            this.buttonDefaultSettings.Click += new System.EventHandler(this.buttonDefaultSettings_Click);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "Block";
            this.dataGridViewImageColumn1.Image = global::RVMCalcPro.Properties.Resources.RVMCalcPro1;
            this.dataGridViewImageColumn1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 40;
            // 
            // buttonTableSettings
            // 
            this.buttonTableSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonTableSettings.Image = ((System.Drawing.Image)(resources.GetObject("buttonTableSettings.Image")));
            this.buttonTableSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonTableSettings.Location = new System.Drawing.Point(244, 270);
            this.buttonTableSettings.Name = "buttonTableSettings";
            this.buttonTableSettings.Size = new System.Drawing.Size(112, 21);
            this.buttonTableSettings.TabIndex = 24;
            this.buttonTableSettings.Text = "Table Settings...";
            this.buttonTableSettings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonTableSettings.UseVisualStyleBackColor = true;
            this.buttonTableSettings.Click += new System.EventHandler(this.buttonTableSettings_Click);
            // 
            // buttonOpen
            // 
            this.buttonOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonOpen.Image = ((System.Drawing.Image)(resources.GetObject("buttonOpen.Image")));
            this.buttonOpen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOpen.Location = new System.Drawing.Point(5, 249);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Size = new System.Drawing.Size(125, 21);
            this.buttonOpen.TabIndex = 3; 
            this.buttonOpen.Text = "Open Settings File...";
            this.buttonOpen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOpen.UseVisualStyleBackColor = true;
            this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSave.Image = ((System.Drawing.Image)(resources.GetObject("buttonSave.Image")));
            this.buttonSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSave.Location = new System.Drawing.Point(5, 270);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(125, 21);
            this.buttonSave.TabIndex = 3; 
            this.buttonSave.Text = "Save Settings File...";
            this.buttonSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonImportPrice
            // 
            this.buttonImportPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonImportPrice.Image = ((System.Drawing.Image)(resources.GetObject("buttonImportPrice.Image")));
            this.buttonImportPrice.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonImportPrice.Location = new System.Drawing.Point(357, 270);
            this.buttonImportPrice.Name = "buttonImportPrice";
            this.buttonImportPrice.Size = new System.Drawing.Size(155, 21);
            this.buttonImportPrice.TabIndex = 3; 
            this.buttonImportPrice.Text = "Import Price List from Exel";
            this.buttonImportPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonImportPrice.UseVisualStyleBackColor = true;
            this.buttonImportPrice.Click += new System.EventHandler(this.buttonImportPrice_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "Price file (*.pri)|*.pri";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(80, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 13);
            this.label4.TabIndex = 37;
            this.label4.Text = "Plice List:";
            // 
            // comboBoxPriceList
            // 
            this.comboBoxPriceList.FormattingEnabled = true;
            this.comboBoxPriceList.Location = new System.Drawing.Point(135, 10);
            this.comboBoxPriceList.Name = "comboBoxPriceList";
            this.comboBoxPriceList.Size = new System.Drawing.Size(143, 21);
            this.comboBoxPriceList.TabIndex = 36;
            this.comboBoxPriceList.SelectedIndexChanged += new System.EventHandler(this.comboBoxPriceList_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.comboBoxPriceList);
            this.groupBox1.Controls.Add(this.buttonAddItems);
            this.groupBox1.Location = new System.Drawing.Point(4, -2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(285, 37);
            this.groupBox1.TabIndex = 38;
            this.groupBox1.TabStop = false;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column2.HeaderText = "Layer";
            this.Column2.MinimumWidth = 80;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 80;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Column1.HeaderText = "Code";
            this.Column1.MinimumWidth = 20;
            this.Column1.Name = "Column1";
            this.Column1.Width = 57;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.HeaderText = "Description";
            this.Column3.MinimumWidth = 100;
            this.Column3.Name = "Column3";
            // 
            // Prefix
            // 
            this.Prefix.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Prefix.HeaderText = "Prefix";
            this.Prefix.MinimumWidth = 20;
            this.Prefix.Name = "Prefix";
            this.Prefix.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Prefix.Width = 39;
            // 
            // Suffix
            // 
            this.Suffix.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Suffix.HeaderText = "Suffix";
            this.Suffix.MinimumWidth = 20;
            this.Suffix.Name = "Suffix";
            this.Suffix.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Suffix.Width = 39;
            // 
            // ImageName
            // 
            this.ImageName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ImageName.HeaderText = "Label";
            this.ImageName.Image = global::RVMCalcPro.Properties.Resources.RVMCalcPro1;
            this.ImageName.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.ImageName.Name = "ImageName";
            this.ImageName.Width = 39;
            // 
            // LengthAreaVolume
            // 
            this.LengthAreaVolume.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.LengthAreaVolume.HeaderText = "Value";
            this.LengthAreaVolume.Name = "LengthAreaVolume";
            this.LengthAreaVolume.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.LengthAreaVolume.Width = 40;
            // 
            // Precision
            // 
            this.Precision.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Precision.HeaderText = "Precision";
            this.Precision.Items.AddRange(new object[] {
            "0.",
            "0.0",
            "0.00",
            "0.000",
            "0.0000"});
            this.Precision.MinimumWidth = 65;
            this.Precision.Name = "Precision";
            this.Precision.Width = 65;
            // 
            // Style
            // 
            this.Style.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Style.HeaderText = "Style";
            this.Style.MinimumWidth = 50;
            this.Style.Name = "Style";
            this.Style.Width = 50;
            // 
            // InOutSide
            // 
            this.InOutSide.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.InOutSide.HeaderText = "Location";
            this.InOutSide.Items.AddRange(new object[] {
            "Inside",
            "Outside",
            "Center"});
            this.InOutSide.MinimumWidth = 60;
            this.InOutSide.Name = "InOutSide";
            this.InOutSide.Width = 60;
            // 
            // SegmentPline
            // 
            this.SegmentPline.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.SegmentPline.HeaderText = "Dimension";
            this.SegmentPline.Items.AddRange(new object[] {
            "Segment",
            "Pline"});
            this.SegmentPline.MinimumWidth = 70;
            this.SegmentPline.Name = "SegmentPline";
            this.SegmentPline.Width = 70;
            // 
            // Attributes
            // 
            this.Attributes.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Attributes.HeaderText = "Attributes";
            this.Attributes.Name = "Attributes";
            this.Attributes.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Attributes.Width = 57;
            // 
            // AttributesList
            // 
            this.AttributesList.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.AttributesList.HeaderText = "Attributes List";
            this.AttributesList.MinimumWidth = 50;
            this.AttributesList.Name = "AttributesList";
            this.AttributesList.ReadOnly = true;
            this.AttributesList.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AttributesList.Width = 76;
            // 
            // UnitPrice
            // 
            this.UnitPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.UnitPrice.DefaultCellStyle = dataGridViewCellStyle12;
            this.UnitPrice.HeaderText = "UnitPrice";
            this.UnitPrice.MinimumWidth = 50;
            this.UnitPrice.Name = "UnitPrice";
            this.UnitPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.UnitPrice.Width = 56;
            // 
            // Form1
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Grip;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 293);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonTableSettings);
            this.Controls.Add(this.buttonDefaultSettings);
            this.Controls.Add(this.buttonAddDescription);
            this.Controls.Add(this.buttonAddBlock);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonPrice);
            this.Controls.Add(this.buttonModifyBlock);
            this.Controls.Add(this.buttonModifyLayer);
            this.Controls.Add(this.buttonModifyDescription);
            this.Controls.Add(this.buttonDown);
            this.Controls.Add(this.buttonUp);
            this.Controls.Add(this.buttonDouble);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.listBoxDescription);
            this.Controls.Add(this.listBoxAttribute);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.GroupBoxType);
            this.Controls.Add(this.DGV);
            this.Controls.Add(this.buttonImportPrice);
            this.Controls.Add(this.buttonOpen);
            this.Controls.Add(this.yes);
            this.Controls.Add(this.cancel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(700, 325);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "RVMCalcPro";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);
            this.Click += new System.EventHandler(this.Form1_Click);
            this.Resize += new System.EventHandler(this.Form1_Click);
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
            this.GroupBoxType.ResumeLayout(false);
            this.GroupBoxType.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Button cancel;
        private System.Windows.Forms.Button yes;
        private System.Windows.Forms.DataGridView DGV;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonOpen;
        private System.Windows.Forms.RadioButton radioButtonLength;
        private System.Windows.Forms.GroupBox GroupBoxType;
        private System.Windows.Forms.RadioButton radioButtonVolume;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button buttonTableSettings;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.ComboBox comboBoxUnits;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxTextSize;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private PictureBox pictureBox1;
        private GroupBox groupBox4;
        private PictureBox pictureBox8;
        private PictureBox pictureBox7;
        private PictureBox pictureBox6;
        private PictureBox pictureBox5;
        private PictureBox pictureBox4;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private System.Windows.Forms.TextBox textBoxBlockSize;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxValueUnits;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ListBox listBoxAttribute;
        private System.Windows.Forms.Button buttonModifyDescription;
        private Button buttonAddDescription;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ListBox listBoxDescription;
        private System.Windows.Forms.Button buttonDouble;
        private System.Windows.Forms.Button buttonDefaultSettings;
        private System.Windows.Forms.Button buttonUp;
        private System.Windows.Forms.Button buttonDown;
        private PictureBox pictureBox0;
        private System.Windows.Forms.RadioButton radioButtonWallArea;
        private Button buttonPrice;
        private Button buttonImportPrice;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private Label label4;
        private ComboBox comboBoxPriceList;
        private Button buttonModifyLayer;
        private Button buttonAddItems;
        private RadioButton radioButtonQuantity;
        private RadioButton radioButtonArea;
        private Button buttonAddBlock;
        private GroupBox groupBox1;
        private Button buttonModifyBlock;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Prefix;
        private DataGridViewTextBoxColumn Suffix;
        private DataGridViewImageColumn ImageName;
        private DataGridViewCheckBoxColumn LengthAreaVolume;
        private DataGridViewComboBoxColumn Precision;
        private DataGridViewComboBoxColumn Style;
        private DataGridViewComboBoxColumn InOutSide;
        private DataGridViewComboBoxColumn SegmentPline;
        private DataGridViewCheckBoxColumn Attributes;
        private DataGridViewTextBoxColumn AttributesList;
        private DataGridViewTextBoxColumn UnitPrice; 
    }
}
