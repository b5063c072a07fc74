/*
 * Runs a settings dialog for takeoff items in five modes: lengths, areas, volumes, wall areas and
 * counts. The constructor reads a line-based settings file from the folder given in the first
 * argument and then deletes that file. The file fills one NameValueLayer list per mode, the
 * per-count attribute-name lists, the Param list shared with Form2 and the DefaultSettings list
 * shared with Form3. The grid always shows the list of the checked mode: CheckDialog sets the
 * columns and controls, CheckNameValueLayer refills the rows, and DataGridView1_Struc reads edits
 * back into the list. Each closing button restores the keyboard layout, calls WriteData with its
 * own action code and sets Program.ExitValue.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Data;
using System.Runtime.InteropServices;
using GMiTAPI; 

namespace RVMCalcPro
{
    public partial class Form1 : Form
    {
        #region Language
        /// <summary>
        /// Win32 calls from user32 that load and query the keyboard layout; no caller here uses
        /// their return values.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern long LoadKeyboardLayout(string pwszKLID, uint Flags);
        [DllImport("user32.dll")]
        private static extern long GetKeyboardLayoutName(System.Text.StringBuilder pwszKLID);
        /// <summary>
        /// KLF_ACTIVATE makes the loaded layout active at once. KL_NAMELENGTH sizes the buffer for
        /// the eight-character layout name plus its terminating character.
        /// </summary>
        private const uint KLF_ACTIVATE = 1;
        private const int KL_NAMELENGTH = 9;
        /// <summary>
        /// Layout identifiers are compared with the lowercased result of GetKeyboardLayoutName, so
        /// they are written in lower case.
        /// </summary>
        private const string LANG_EN_US = "00000409";
        private const string LANG_HE_IL = "0000040d";
        /// <summary>
        /// Used just before the form closes, when the layout at start-up was the English one, to
        /// put that layout back.
        /// </summary>
        private void English_Click()
        {
            LoadKeyboardLayout(LANG_EN_US, KLF_ACTIVATE);
        }
        /// <summary>
        /// Switches to the Hebrew layout only when RightLeft is "1", the right-to-left flag read
        /// from the settings file; otherwise the current layout is left as it is.
        /// </summary>
        private void Hebrew_Click()
        {
            if (RightLeft == "1")
                LoadKeyboardLayout(LANG_HE_IL, KLF_ACTIVATE);
        }
        /// <summary>
        /// Name of the layout that was active when the form opened: "English", "Hebrew", or empty
        /// when neither identifier matched. Every closing handler uses it to pick which layout to
        /// restore.
        /// </summary>
        string HebrewEnglish = "";
        /// <summary>
        /// Returns the current layout as a name. A layout matching neither constant leaves
        /// HebrewEnglish at its earlier value.
        /// </summary>
        private string LangID()
        {
            System.Text.StringBuilder LID = new System.Text.StringBuilder(KL_NAMELENGTH);
            GetKeyboardLayoutName(LID);
            // Lowercasing lets an upper-case result such as "0000040D" match LANG_HE_IL.
            switch (LID.ToString().ToLower())
            {
                case LANG_EN_US:
                    HebrewEnglish = "English";
                    break;
                case LANG_HE_IL:
                    HebrewEnglish = "Hebrew";
                    break;
            }
            return HebrewEnglish;
        }
        #endregion
        #region Public
        /// <summary>
        /// One list per mode. The grid shows only the list of the checked radio button, and grid
        /// row i is element i of that list.
        /// </summary>
        private List<NameValueLayer> LengthCalc = new List<NameValueLayer>();
        private List<NameValueLayer> AreaCalc = new List<NameValueLayer>();
        private List<NameValueLayer> VolumeCalc = new List<NameValueLayer>();
        private List<NameValueLayer> QuantityCalc = new List<NameValueLayer>();
        private List<NameValueLayer> WallAreaCalc = new List<NameValueLayer>();

        /// <summary>
        /// Attribute names for each counts row, kept parallel to QuantityCalc. Delete, copy, move
        /// and sort must change both lists at the same index, or a row would show another block's
        /// attributes.
        /// </summary>
        private List<List<string>> BlockAttributes = new List<List<string>>();
        /// <summary>
        /// Style names from the settings file. They fill the Style column's drop-down and are also
        /// copied into Param for Form2.
        /// </summary>
        private List<string> StyleList = new List<string>();
        /// <summary>
        /// Values exchanged with Form2 through LabelText. Index layout: [0] and [1] are the file
        /// entries marked 6 and 7, and [2] and [3] are two later entries. [4] is RightLeft, [5] the
        /// measure type, [6] to [101] a block of 96 entries and [102] TableTextSize. [103] holds
        /// the style count, followed by the styles, with window X and Y as the last two.
        /// </summary>
        private List<string> Param = new List<string>();
        /// <summary>
        /// Exchanged with Form3. Entries [0] to [35] come from the file, [36] is the measure type,
        /// and [37] and [38] are the window position.
        /// </summary>
        private List<string> DefaultSettings = new List<string>();
        /// <summary>
        /// Distinct descriptions collected for listBoxDescription. The list is cleared on every
        /// mode change, so each mode starts from its own names.
        /// </summary>
        private List<string> DescriptionList = new List<string>();

        /// <summary>
        /// Colours that mark each mode on its radio button, the inputs, the grid background and
        /// every row. They match the radio button colours set in the designer.
        /// </summary>
        private Color LengthColor = Color.SeaShell;
        private Color AreaColor = Color.Honeydew;
        private Color VolumeColor = Color.AliceBlue;
        private Color QuantityColor = Color.LightYellow;
        private Color WallAreaColor = Color.Lavender;

        private int FormResized = 0;
        /// <summary>
        /// Index of the current grid row. It is read from and written to the settings file, clamped
        /// into range by CheckNameValueLayer and moved by the Up, Down and Copy buttons.
        /// </summary>
        private int eRowIndex = 0;
        /// <summary>
        /// "1" makes the constructor rebuild the GMIT price list from the catalog when GMIT is the
        /// saved list.
        /// </summary>
        private string RefreshPriceList = "1";        
        /// <summary>
        /// Scale factors for GetScreenDPIx and GetScreenDPIy; -1 means not computed yet.
        /// </summary>
        private double DPIx = -1;
        private double DPIy = -1;
        /// <summary>
        /// Full width of the label-picture group, captured once the form has its size. CellClick
        /// narrows the group from this width when pictureBox0 is hidden.
        /// </summary>
        private int groupBox4Width = 0;
        /// <summary>
        /// Stays 0 while the constructor fills and selects the price list combo box, so
        /// comboBoxPriceList_SelectedIndexChanged ignores those changes. It is set to 1 at the end
        /// of the constructor.
        /// </summary>
        private int PR_comboBoxPriceList = 0;
        /// <summary>
        /// Window title; the settings file replaces this default.
        /// </summary>
        private string RVMCalcProName = "RVMCalcPro";
        #endregion
        #region Variables
        /// <summary>
        /// Defaults that the constructor replaces with the folder from its first argument.
        /// NCStringList is the settings file inside that folder.
        /// </summary>
        private static string NCPath = @"c:\0_acad\RVMCalcPro\";
        private static string NCStringList = NCPath + @"RVMCalcPro.txt";
        /// <summary>
        /// Folders checked for GMIT.exe. Finding it in either folder adds a GMIT entry to the price
        /// list combo box.
        /// </summary>
        private static string PathDLL = @"C:\Program Files\nh\";
        private static string PathDLL64bit = @"C:\Program Files (x86)\nh\";
        /// <summary>
        /// Reused as the item count of each section while the file is read and written. After the
        /// constructor it holds the style count.
        /// </summary>
        private int Quantity;
        private string code;
        private string RightLeft;
        /// <summary>
        /// Values taken from the settings file and written back unchanged; this form never edits
        /// them.
        /// </summary>
        private string CheckEnveloptionA;
        private string CheckEnveloptionV;
        private string HatchA;
        private string HatchV;
        private string ShowDetailsA;
        private string ShowDetailsV;

        /// <summary>
        /// Per-mode display settings; the suffixes L, A, V and WA stand for lengths, areas, volumes
        /// and wall areas. The text boxes and the value-units combo show the set of the checked
        /// mode and store edits back into it, while the Numbering values are only carried through.
        /// Counts mode has no such set.
        /// </summary>
        private string TextSizeL;
        private string TextSizeA;
        private string TextSizeV;
        private string TextSizeWA;
        private string BlockSizeL;
        private string BlockSizeA;
        private string BlockSizeV;
        private string BlockSizeWA;
        private string NumberingL;
        private string NumberingA;
        private string NumberingV;
        private string NumberingWA;
        private string TableTextSize;
        private string VUnitsL;
        private string VUnitsA;
        private string VUnitsV;
        private string VUnitsWA;

        /// <summary>
        /// PriceListName is the selected price list and is written back. OldValueofListAttribute
        /// holds a cell's text before a popup list opened over it. RowIndexForPicture is the row
        /// whose label picture is being chosen.
        /// </summary>
        private string PriceListName;
        private string OldValueofListAttribute;
        private int RowIndexForPicture;
                      
        /// <summary>
        /// One grid row, with fields declared in grid column order: Layer at column 0 through
        /// UnitPrice at column 13. Because this is a struct, reading an element from a list gives a
        /// copy, so any change must be stored back into the list.
        /// </summary>
        private struct NameValueLayer
        {
            public string Layer;
            public string Code;
            public string Name;
            public string Prefix;
            public string Suffix;
            /// <summary>
            /// BlockLAV is "0" to "8" and picks the label image RVMCalcPro01 or RVMCalcPro1 to
            /// RVMCalcPro8. ValueLAV and Attributes are "1" or "0" and drive the check boxes in
            /// columns 6 and 11.
            /// </summary>
            public string BlockLAV;
            public string ValueLAV;
            public string Precision;
            public string Style;
            public string Location;
            public string Dimension;
            public string Attributes;
            public string AttributesList;
            public string UnitPrice;
        }
        #endregion

        /// <summary>
        /// Reads the settings file strictly in order, one value per line. A missing or extra line
        /// shifts every later value, and int.Parse throws if a count lands on text.
        /// </summary>
        public Form1(string[] args)
        {
            // The folder path arrives with spaces encoded as "#_#_#", so "c:\a#_#_#b\" becomes
            // "c:\a b\". The path must end with a separator because file names are appended to it
            // directly.
            NCPath = args[0].Replace("#_#_#", " ");
            NCStringList = NCPath + "RVMCalcPro.txt";
            // InitializeComponent must run before the reads below, which set controls it creates.
            InitializeComponent();
            if (File.Exists(NCStringList))
            {
                Encoding encoding = Encoding.Default;
                StreamReader sr1 = new StreamReader(NCStringList, encoding);
                // The entry marked 0 is an action code. The form only reads past it here;
                // WriteData later writes its own code in this place.
                code = sr1.ReadLine(); // 0
                
                // Entries 1 to 4 are window X, Y, width and height. An X or width of 0 keeps the
                // default placement or size below.
                int xx = int.Parse(sr1.ReadLine()); // 1
                int yy = int.Parse(sr1.ReadLine()); // 2
                int width = int.Parse(sr1.ReadLine()); // 3
                int height = int.Parse(sr1.ReadLine()); // 4
                // Checking a radio button here raises its CheckedChanged handler while Param and
                // DefaultSettings are still empty. This is why those handlers test the list counts
                // before they write.
                string MeasureType = sr1.ReadLine().ToString(); // 5
                if (MeasureType == "0") radioButtonLength.Checked = true;
                if (MeasureType == "1") radioButtonArea.Checked = true;
                if (MeasureType == "2") radioButtonVolume.Checked = true;
                if (MeasureType == "4") radioButtonWallArea.Checked = true;
                if (MeasureType == "3") radioButtonQuantity.Checked = true;
                // The entries marked 6 and 7 become Param[0] and Param[1].
                Param.Add(sr1.ReadLine().ToString()); // 6
                Param.Add(sr1.ReadLine().ToString()); // 7
                comboBoxUnits.Text = sr1.ReadLine().ToString(); // 8
                VUnitsL = sr1.ReadLine().ToString(); // 9
                VUnitsA = sr1.ReadLine().ToString(); // 10
                VUnitsV = sr1.ReadLine().ToString(); // 11
                VUnitsWA = sr1.ReadLine().ToString(); // 12
                // Entries 13 to 24 come in groups of three per mode (text size, block size,
                // numbering), in the order lengths, areas, volumes, wall areas.
                TextSizeL = sr1.ReadLine().ToString(); // 13
                BlockSizeL = sr1.ReadLine().ToString(); // 14
                NumberingL = sr1.ReadLine().ToString(); // 15
                TextSizeA = sr1.ReadLine().ToString(); // 16
                BlockSizeA = sr1.ReadLine().ToString(); // 17
                NumberingA = sr1.ReadLine().ToString(); // 18
                TextSizeV = sr1.ReadLine().ToString(); // 19
                BlockSizeV = sr1.ReadLine().ToString(); // 20
                NumberingV = sr1.ReadLine().ToString(); // 21
                TextSizeWA = sr1.ReadLine().ToString(); // 22
                BlockSizeWA = sr1.ReadLine().ToString(); // 23
                NumberingWA = sr1.ReadLine().ToString(); // 24
                // Each measured section starts with a count, followed by twelve lines per item in
                // the order of the assignments below. Attributes and AttributesList are not stored
                // for these modes.
                Quantity = int.Parse(sr1.ReadLine()); // 25
                for (int i = 0; i < Quantity; i++)
                {
                    NameValueLayer NameValue = new NameValueLayer();
                    NameValue.Layer = sr1.ReadLine();
                    NameValue.Code = sr1.ReadLine();
                    NameValue.Name = sr1.ReadLine();
                    NameValue.Prefix = sr1.ReadLine();
                    NameValue.Suffix = sr1.ReadLine();
                    NameValue.BlockLAV = sr1.ReadLine();
                    NameValue.ValueLAV = sr1.ReadLine();
                    NameValue.Precision = sr1.ReadLine();
                    NameValue.Style = sr1.ReadLine();
                    NameValue.Location = sr1.ReadLine();
                    NameValue.Dimension = sr1.ReadLine();
                    NameValue.Attributes = "";
                    NameValue.AttributesList = "";
                    NameValue.UnitPrice = sr1.ReadLine();
                    LengthCalc.Add(NameValue);
                }
                // Areas section, in the same twelve-line format as lengths.
                Quantity = int.Parse(sr1.ReadLine());
                for (int i = 0; i < Quantity; i++)
                {
                    NameValueLayer NameValue = new NameValueLayer();
                    NameValue.Layer = sr1.ReadLine();
                    NameValue.Code = sr1.ReadLine();
                    NameValue.Name = sr1.ReadLine();
                    NameValue.Prefix = sr1.ReadLine();
                    NameValue.Suffix = sr1.ReadLine();
                    NameValue.BlockLAV = sr1.ReadLine();
                    NameValue.ValueLAV = sr1.ReadLine();
                    NameValue.Precision = sr1.ReadLine();
                    NameValue.Style = sr1.ReadLine();
                    NameValue.Location = sr1.ReadLine();
                    NameValue.Dimension = sr1.ReadLine();
                    NameValue.Attributes = "";
                    NameValue.AttributesList = "";
                    NameValue.UnitPrice = sr1.ReadLine();
                    AreaCalc.Add(NameValue);
                }
                // Volumes section, in the same format.
                Quantity = int.Parse(sr1.ReadLine());
                for (int i = 0; i < Quantity; i++)
                {
                    NameValueLayer NameValue = new NameValueLayer();
                    NameValue.Layer = sr1.ReadLine();
                    NameValue.Code = sr1.ReadLine();
                    NameValue.Name = sr1.ReadLine();
                    NameValue.Prefix = sr1.ReadLine();
                    NameValue.Suffix = sr1.ReadLine();
                    NameValue.BlockLAV = sr1.ReadLine();
                    NameValue.ValueLAV = sr1.ReadLine();
                    NameValue.Precision = sr1.ReadLine();
                    NameValue.Style = sr1.ReadLine();
                    NameValue.Location = sr1.ReadLine();
                    NameValue.Dimension = sr1.ReadLine();
                    NameValue.Attributes = "";
                    NameValue.AttributesList = "";
                    NameValue.UnitPrice = sr1.ReadLine();
                    VolumeCalc.Add(NameValue);
                }
                // Wall areas section. It comes before counts in the file, even though its measure
                // type code is "4".
                Quantity = int.Parse(sr1.ReadLine());
                for (int i = 0; i < Quantity; i++)
                {
                    NameValueLayer NameValue = new NameValueLayer();
                    NameValue.Layer = sr1.ReadLine();
                    NameValue.Code = sr1.ReadLine();
                    NameValue.Name = sr1.ReadLine();
                    NameValue.Prefix = sr1.ReadLine();
                    NameValue.Suffix = sr1.ReadLine();
                    NameValue.BlockLAV = sr1.ReadLine();
                    NameValue.ValueLAV = sr1.ReadLine();
                    NameValue.Precision = sr1.ReadLine();
                    NameValue.Style = sr1.ReadLine();
                    NameValue.Location = sr1.ReadLine();
                    NameValue.Dimension = sr1.ReadLine();
                    NameValue.Attributes = "";
                    NameValue.AttributesList = "";
                    NameValue.UnitPrice = sr1.ReadLine();
                    WallAreaCalc.Add(NameValue);
                }
                // Counts section. Each item has six lines (Layer, Code, Name, Attributes,
                // AttributesList, UnitPrice), then a count and that many attribute names. The
                // fields that counts do not store get fixed defaults.
                Quantity = int.Parse(sr1.ReadLine());
                for (int i = 0; i < Quantity; i++)
                {
                    NameValueLayer NameValue = new NameValueLayer();
                    NameValue.Layer = sr1.ReadLine();
                    NameValue.Code = sr1.ReadLine();
                    NameValue.Name = sr1.ReadLine();
                    NameValue.Prefix = "";
                    NameValue.Suffix = "";
                    NameValue.BlockLAV = "0";
                    NameValue.ValueLAV = "1";
                    NameValue.Precision = "0.";
                    NameValue.Style = "";
                    NameValue.Location = "Inside";
                    NameValue.Dimension = "Segment";
                    NameValue.Attributes = sr1.ReadLine();
                    NameValue.AttributesList = sr1.ReadLine();
                    NameValue.UnitPrice = sr1.ReadLine();

                    QuantityCalc.Add(NameValue);
                    // The attribute-name list is added at the same index as its item, which keeps
                    // BlockAttributes parallel to QuantityCalc. A count of 0 gives an empty list.
                    int qty = int.Parse(sr1.ReadLine());
                    List<string> StrList = new List<string>();
                    for (int iii = 0; iii < qty; iii++)
                        StrList.Add(sr1.ReadLine());
                    BlockAttributes.Add(StrList);
                }
                // The saved current row comes next, then the style section: a count and one name
                // per line.
                eRowIndex = int.Parse(sr1.ReadLine());
                Quantity = int.Parse(sr1.ReadLine());
                for (int i = 0; i < Quantity; i++)
                {
                    StyleList.Add(sr1.ReadLine().ToString());
                }
                // These become Param[2], Param[3] and Param[4], with RightLeft also kept in its
                // own field. Param[5] takes the measure type read earlier, not a new line from the
                // file.
                Param.Add(sr1.ReadLine());
                Param.Add(sr1.ReadLine());
                RightLeft = sr1.ReadLine();
                Param.Add(RightLeft);
                Param.Add(MeasureType);
                TableTextSize = sr1.ReadLine();
                // 96 lines fill Param[6] to Param[101].
                for (int i = 0; i < 96; i++)
                {
                    Param.Add(sr1.ReadLine().ToString());
                }
                // Six flags and the price list name, which the form keeps for writing back.
                CheckEnveloptionA = sr1.ReadLine();
                CheckEnveloptionV = sr1.ReadLine();
                HatchA = sr1.ReadLine();
                HatchV = sr1.ReadLine();
                ShowDetailsA = sr1.ReadLine();
                ShowDetailsV = sr1.ReadLine();
                PriceListName = sr1.ReadLine();
                
                // 36 lines for Form3's settings; the three derived entries follow.
                for (int i = 0; i < 36; i++)
                {
                    DefaultSettings.Add(sr1.ReadLine().ToString());
                }
                DefaultSettings.Add(MeasureType);  // 36
                DefaultSettings.Add(xx.ToString()); // 37
                DefaultSettings.Add(yy.ToString()); // 38
                // Quantity still holds the style count from the loop above, so Param[103] is the
                // style count and the style names follow it.
                Param.Add(TableTextSize);
                Param.Add(Quantity.ToString()); // Form2 
                // Combo Style
                for (int i = 0; i < StyleList.Count; i++)
                {
                    Param.Add(StyleList[i]);
                    Style.Items.Add(StyleList[i]);
                }
                // The window position goes last. buttonTableSettings_Click overwrites these two
                // slots with the current position before opening Form2.
                Param.Add(xx.ToString());
                Param.Add(yy.ToString());
                // The window title and the GMIT refresh flag end the file.
                RVMCalcProName = sr1.ReadLine().ToString();
                RefreshPriceList = sr1.ReadLine().ToString();
                sr1.Close();
                // The file is deleted once read, so it exists again only after WriteData writes
                // it.
                File.Delete(NCStringList);
                
                // -----Edit-----
                pictureBox0.Visible = false;
                // All label pictures and their group start hidden. CellClick shows them next to a
                // clicked label cell.
                pictureBox1.Visible = false;
                pictureBox2.Visible = false;
                pictureBox3.Visible = false;
                pictureBox4.Visible = false;
                pictureBox5.Visible = false;
                pictureBox6.Visible = false;
                pictureBox7.Visible = false;
                pictureBox8.Visible = false;
                groupBox4.Visible = false;

                // Text in dialog window
                this.Text = RVMCalcProName;                
                // Controls are set up for the checked mode first, then the grid is filled from
                // that mode's list.
                CheckDialog();
                CheckNameValueLayer();
                // The saved size is raised to at least MinimumSize; for example, a saved 600 x 300
                // becomes 700 x 325.
                if (this.MinimumSize.Width > width) width = this.MinimumSize.Width;
                if (this.MinimumSize.Height > height) height = this.MinimumSize.Height;
                // An X of 0 means no saved position, so the form opens centred instead.
                if (xx != 0)
                {
                    this.StartPosition = FormStartPosition.Manual;
                    this.Location = new Point(xx, yy);
                }
                else
                {
                    this.StartPosition = FormStartPosition.CenterScreen;
                }
                if (width != 0)
                {
                    this.Size = new Size(width, height);
                }
                // Taken after the size is applied, so CellClick can restore the group's full width
                // later.
                groupBox4Width = groupBox4.Width;
                // RightLeft "1" mirrors the grid from right to left.
                if (RightLeft == "1") DGV.RightToLeft = RightToLeft.Yes;
                else DGV.RightToLeft = RightToLeft.No;
            }
            else
            {
                // Without the settings file, the form sets ExitValue to 0 and closes before
                // anything else runs.
                MessageBox.Show("Not found " + NCStringList + "!", "RVMCalcPro", MessageBoxButtons.YesNo);
                Program.ExitValue = 0;
                Close();
                return;
            }
            // Price
            if (File.Exists(NCPath + "RVMCalcPro.pri"))
            {
                // The price list combo box is still empty here, so this test leaves Price
                // disabled. Form1_Shown tests again once the combo box has been filled.
                if (comboBoxPriceList.Items.Contains(PriceListName) && DGV.Rows.Count != 0) buttonPrice.Enabled = true;
                else buttonPrice.Enabled = false;
            }
            else
            {
                MessageBox.Show("Not found " + NCPath + "RVMCalcPro.pri!", "RVMCalcPro", MessageBoxButtons.YesNo);
                Program.ExitValue = 0;
                Close();
                return;
            }
            // ComboBox Price List
            string[] PriceFiles = Directory.GetFiles(NCPath + "PriceLists\\");
            // Each file in PriceLists becomes an entry named without its last four characters; for
            // example, "Steel.pri" gives "Steel".
            for (int i = 0; i < PriceFiles.Length; i++)
            {
                FileInfo di = new FileInfo(PriceFiles[i]);
                comboBoxPriceList.Items.Add(di.Name.Substring(0, di.Name.Length - 4));
            }
            // GMIT is offered when GMIT.exe exists in either program folder. It is added only
            // once, even if a GMIT.pri file has already produced the entry.
            if ((File.Exists(PathDLL + "GMIT.exe") || File.Exists(PathDLL64bit + "GMIT.exe"))
                && !comboBoxPriceList.Items.Contains("GMIT"))
                comboBoxPriceList.Items.Add("GMIT");
            // Any SelectedIndexChanged raised by this selection is ignored, because
            // PR_comboBoxPriceList is still 0, so no file is copied here.
            if (comboBoxPriceList.Items.Contains(PriceListName))
                comboBoxPriceList.Text = PriceListName;

            // With GMIT, code, description and unit price come from the catalog, so those three
            // columns are read-only. RefreshPriceList "1" rewrites GMIT.pri first.
            if (comboBoxPriceList.Text == "GMIT")
            {
                DGV.Columns[1].ReadOnly = true;
                DGV.Columns[2].ReadOnly = true;
                DGV.Columns[13].ReadOnly = true;
                if (RefreshPriceList == "1") ReadGMITfromDBase();               
            }
            // From here on, a choice in the price list combo box takes effect.
            PR_comboBoxPriceList = 1;
            // The layout in use at start-up is recorded before switching to Hebrew for
            // right-to-left work, so closing handlers can restore it.
            HebrewEnglish = LangID();
            Hebrew_Click();
        }

        /// <summary>
        /// Sets the check boxes, lock state and background of grid row i from element i of LAV. It
        /// is called after a row's cells have been filled or edited.
        /// </summary>
        private void CheckRow(List<NameValueLayer> LAV, int i)
        {
            if (LAV[i].ValueLAV == "1")
            {
                DGV.Rows[i].Cells[6].Value = true;
            }
            else
            {
                DGV.Rows[i].Cells[6].Value = false;
            }
            // Location and Dimension (columns 9 and 10) apply only to lengths and wall areas. In
            // counts mode CheckDialog has already hidden them, so this block is skipped.
            if (!radioButtonQuantity.Checked)
            {
                if (radioButtonLength.Checked || radioButtonWallArea.Checked)
                {
                    DGV.Columns[9].Visible = true;
                    DGV.Columns[10].Visible = true;
                }
                else
                {
                    DGV.Columns[9].Visible = false;
                    DGV.Columns[10].Visible = false;
                }
            }
            if (LAV[i].Attributes == "1")
            {
                DGV.Rows[i].Cells[11].Value = true;
            }
            else
            {
                DGV.Rows[i].Cells[11].Value = false;
            }
            // A counts row whose block has no attribute names cannot turn Attributes on, so the
            // check box is cleared and locked. The BlockAttributes.Count test stops an empty list
            // from being indexed.
            if (radioButtonQuantity.Checked)
            {
                if ((BlockAttributes.Count == 0) || (BlockAttributes[i].Count == 0))
                {
                    DGV.Rows[i].Cells[11].Value = false;
                    DGV.Rows[i].Cells[11].ReadOnly = true;
                }
                else DGV.Rows[i].Cells[11].ReadOnly = false;
            }
            // The row background follows the mode, matching the grid background set in
            // CheckDialog.
            if (radioButtonLength.Checked)
            {
                DGV.Rows[i].DefaultCellStyle.BackColor = LengthColor;
            }
            if (radioButtonArea.Checked)
            {
                DGV.Rows[i].DefaultCellStyle.BackColor = AreaColor;
            }
            if (radioButtonVolume.Checked)
            {
                DGV.Rows[i].DefaultCellStyle.BackColor = VolumeColor;
            }
            if (radioButtonWallArea.Checked)
            {
                DGV.Rows[i].DefaultCellStyle.BackColor = WallAreaColor;
            }
            if (radioButtonQuantity.Checked)
            {
                DGV.Rows[i].DefaultCellStyle.BackColor = QuantityColor;
            }
        }

        /// <summary>
        /// Rebuilds every row from LAV. Setting RowCount adds or removes rows to match the list,
        /// then each row's cells are filled in column order.
        /// </summary>
        private void CheckColumns(List<NameValueLayer> LAV)
        {
            DGV.RowCount = LAV.Count;
            for (int i = 0; i < LAV.Count; i++)
            {
                DGV.Rows[i].Cells[0].Value = LAV[i].Layer;
                DGV.Rows[i].Cells[1].Value = LAV[i].Code;
                DGV.Rows[i].Cells[2].Value = LAV[i].Name;
                DGV.Rows[i].Cells[3].Value = LAV[i].Prefix;
                DGV.Rows[i].Cells[4].Value = LAV[i].Suffix;
                // The label code picks the image; a code outside "0" to "8" leaves the cell's
                // image unchanged.
                if (LAV[i].BlockLAV == "0")
                    DGV.Rows[i].Cells[5].Value = RVMCalcPro.Properties.Resources.RVMCalcPro01;
                if (LAV[i].BlockLAV == "1")
                    DGV.Rows[i].Cells[5].Value = RVMCalcPro.Properties.Resources.RVMCalcPro1;
                if (LAV[i].BlockLAV == "2")
                    DGV.Rows[i].Cells[5].Value = RVMCalcPro.Properties.Resources.RVMCalcPro2;
                if (LAV[i].BlockLAV == "3")
                    DGV.Rows[i].Cells[5].Value = RVMCalcPro.Properties.Resources.RVMCalcPro3;
                if (LAV[i].BlockLAV == "4")
                    DGV.Rows[i].Cells[5].Value = RVMCalcPro.Properties.Resources.RVMCalcPro4;
                if (LAV[i].BlockLAV == "5")
                    DGV.Rows[i].Cells[5].Value = RVMCalcPro.Properties.Resources.RVMCalcPro5;
                if (LAV[i].BlockLAV == "6")
                    DGV.Rows[i].Cells[5].Value = RVMCalcPro.Properties.Resources.RVMCalcPro6;
                if (LAV[i].BlockLAV == "7")
                    DGV.Rows[i].Cells[5].Value = RVMCalcPro.Properties.Resources.RVMCalcPro7;
                if (LAV[i].BlockLAV == "8")
                    DGV.Rows[i].Cells[5].Value = RVMCalcPro.Properties.Resources.RVMCalcPro8;

                // Precision, style, location and dimension are copied as text into their combo box
                // cells.
                DGV.Rows[i].Cells[7].Value = LAV[i].Precision;
                DGV.Rows[i].Cells[8].Value = LAV[i].Style;
                DGV.Rows[i].Cells[9].Value = LAV[i].Location;
                DGV.Rows[i].Cells[10].Value = LAV[i].Dimension;
                // Column 11 is only ever set to true here; CheckRow below sets it to false
                // otherwise.
                if (LAV[i].Attributes == "1") DGV.Rows[i].Cells[11].Value = true;
                DGV.Rows[i].Cells[12].Value = LAV[i].AttributesList;
                DGV.Rows[i].Cells[13].Value = LAV[i].UnitPrice;
                // A counts row carries its attribute names, so that DGV_Sorted can follow it.
                if (radioButtonQuantity.Checked) DGV.Rows[i].Tag = BlockAttributes[i];

                // Form1Size runs once per row and hides both popup lists.
                CheckRow(LAV, i);
                Form1Size();
            }
        }

        /// <summary>
        /// Refreshes the grid from the checked mode's list, closes choosers and sets which row
        /// buttons can be used, then selects row eRowIndex.
        /// </summary>
        private void CheckNameValueLayer()
        {
            // eRowIndex is first raised to 0, and later capped below the row count. For example, 5
            // with 3 rows becomes 2, which then disables Down.
            if (eRowIndex == -1) eRowIndex = 0;
            if (radioButtonLength.Checked)
            {
                CheckColumns(LengthCalc);
            }
            if (radioButtonArea.Checked)
            {
                CheckColumns(AreaCalc);
            }
            if (radioButtonVolume.Checked)
            {
                CheckColumns(VolumeCalc);
            }
            if (radioButtonWallArea.Checked)
            {
                CheckColumns(WallAreaCalc);
            }
            if (radioButtonQuantity.Checked)
            {
                CheckColumns(QuantityCalc);
            }
            PicturesVisible();

            // An empty grid disables every button that works on a row.
            if (DGV.RowCount == 0)
            {
                buttonDown.Enabled = false;
                buttonUp.Enabled = false;
                buttonDelete.Enabled = false;
                buttonDouble.Enabled = false;
                buttonModifyDescription.Enabled = false;
                buttonModifyLayer.Enabled = false;
                buttonModifyBlock.Enabled = false;
                buttonPrice.Enabled = false;
            }
            else
            {
                // A row index saved in the file, or left over after deletions, may be past the
                // end; it is capped at the last row.
                if (eRowIndex >= DGV.RowCount) eRowIndex = DGV.RowCount - 1;
                buttonDown.Enabled = true;
                buttonUp.Enabled = true;
                buttonDelete.Enabled = true;
                buttonDouble.Enabled = true;
                buttonModifyDescription.Enabled = true;
                buttonModifyLayer.Enabled = true;
                buttonModifyBlock.Enabled = true;
                // Counts rows are blocks, so the block picker button replaces the layer picker
                // button in the same place.
                if (radioButtonQuantity.Checked)
                {
                    buttonModifyLayer.Visible = false;
                    buttonModifyBlock.Visible = true;
                }
                else
                {
                    buttonModifyLayer.Visible = true;
                    buttonModifyBlock.Visible = false;
                }
                // Choosing a price needs the active price file, a price list name the combo box
                // knows, and at least one row.
                if (File.Exists(NCPath + "RVMCalcPro.pri") && comboBoxPriceList.Items.Contains(PriceListName) && DGV.Rows.Count != 0) buttonPrice.Enabled = true;
                else buttonPrice.Enabled = false;

                // Up and Down are disabled at the top and bottom rows respectively; a single row
                // disables both.
                if (eRowIndex == 0) buttonUp.Enabled = false;
                if (eRowIndex == DGV.RowCount - 1) buttonDown.Enabled = false;
                // Only the current row stays selected, so Delete and Copy act on it.
                DGV.ClearSelection();
                DGV.Rows[eRowIndex].Selected = true;
            }
        }

        /// <summary>
        /// Shows the columns and controls of the checked mode. Column indices follow the designer:
        /// 0 layer or block, 1 code, 2 description, 3 prefix, 4 suffix, 5 label, 6 value, 7
        /// precision, 8 style, 9 location, 10 dimension, 11 attributes, 12 attributes list, 13 unit
        /// price.
        /// </summary>
        private void CheckDialog()
        {
            if (radioButtonLength.Checked)
            {
                buttonAdd.Visible = true;
                buttonAddBlock.Visible = false;

                // Lengths show every column except the two attribute columns.
                DGV.Columns[0].HeaderText = "Layer";
                DGV.Columns[1].Visible = true;
                DGV.Columns[2].Visible = true;
                DGV.Columns[3].Visible = true;
                DGV.Columns[4].Visible = true;
                DGV.Columns[5].Visible = true;
                DGV.Columns[6].Visible = true;
                DGV.Columns[7].Visible = true;
                DGV.Columns[8].Visible = true;
                DGV.Columns[9].Visible = true;
                DGV.Columns[10].Visible = true;
                DGV.Columns[11].Visible = false;
                DGV.Columns[12].Visible = false;
                DGV.Columns[13].Visible = true;
                
                textBoxTextSize.Enabled = true;
                textBoxBlockSize.Enabled = true;
                comboBoxValueUnits.Enabled = true;
                // Showing this mode's stored values raises the TextChanged and
                // SelectedIndexChanged handlers. They store the same values back into this mode's
                // fields, which leaves those fields unchanged.
                textBoxTextSize.Text = TextSizeL;
                textBoxBlockSize.Text = BlockSizeL;
                comboBoxValueUnits.Text = VUnitsL;
                radioButtonLength.BackColor = LengthColor;
                textBoxTextSize.BackColor = LengthColor;
                textBoxBlockSize.BackColor = LengthColor;
                comboBoxValueUnits.BackColor = LengthColor;
                buttonDefaultSettings.Enabled = true;
                DGV.BackgroundColor = LengthColor;
                // The checked mode's radio button is bold and coloured; the others are regular on
                // the control colour.
                radioButtonLength.Font = new Font(this.Font, FontStyle.Bold);
                radioButtonArea.Font = new Font(this.Font, FontStyle.Regular);
                radioButtonVolume.Font = new Font(this.Font, FontStyle.Regular);
                radioButtonWallArea.Font = new Font(this.Font, FontStyle.Regular);
                radioButtonQuantity.Font = new Font(this.Font, FontStyle.Regular);

                radioButtonLength.BackColor = LengthColor;
                radioButtonArea.BackColor = SystemColors.Control;
                radioButtonVolume.BackColor = SystemColors.Control;
                radioButtonWallArea.BackColor = SystemColors.Control;
                radioButtonQuantity.BackColor = SystemColors.Control;

                comboBoxValueUnits.Enabled = true;
                comboBoxUnits.Enabled = true;
                
                pictureBox1.Visible = true;
                pictureBox5.Visible = true;

                buttonAddDescription.Visible = false;
            }
            // Areas follow the lengths pattern, but Location and Dimension are hidden.
            if (radioButtonArea.Checked)
            {
                buttonAdd.Visible = true;
                buttonAddBlock.Visible = false;

                DGV.Columns[0].HeaderText = "Layer";
                DGV.Columns[1].Visible = true;
                DGV.Columns[2].Visible = true;
                DGV.Columns[3].Visible = true;
                DGV.Columns[4].Visible = true;
                DGV.Columns[5].Visible = true;
                DGV.Columns[6].Visible = true;
                DGV.Columns[7].Visible = true;
                DGV.Columns[8].Visible = true;
                DGV.Columns[9].Visible = false;
                DGV.Columns[10].Visible = false;
                DGV.Columns[11].Visible = false;
                DGV.Columns[12].Visible = false;
                DGV.Columns[13].Visible = true;
                
                textBoxTextSize.Enabled = true;
                textBoxBlockSize.Enabled = true;
                comboBoxValueUnits.Enabled = true;
                textBoxTextSize.Text = TextSizeA;
                textBoxBlockSize.Text = BlockSizeA;
                comboBoxValueUnits.Text = VUnitsA;
                radioButtonArea.BackColor = AreaColor;
                textBoxTextSize.BackColor = AreaColor;
                textBoxBlockSize.BackColor = AreaColor;
                comboBoxValueUnits.BackColor = AreaColor;
                buttonDefaultSettings.Enabled = true;
                DGV.BackgroundColor = AreaColor;
                radioButtonLength.Font = new Font(this.Font, FontStyle.Regular);
                radioButtonArea.Font = new Font(this.Font, FontStyle.Bold);
                radioButtonVolume.Font = new Font(this.Font, FontStyle.Regular);
                radioButtonWallArea.Font = new Font(this.Font, FontStyle.Regular);
                radioButtonQuantity.Font = new Font(this.Font, FontStyle.Regular);

                radioButtonLength.BackColor = SystemColors.Control;
                radioButtonArea.BackColor = AreaColor;
                radioButtonVolume.BackColor = SystemColors.Control;
                radioButtonWallArea.BackColor = SystemColors.Control;
                radioButtonQuantity.BackColor = SystemColors.Control;

                comboBoxValueUnits.Enabled = true;
                comboBoxUnits.Enabled = true;
                
                pictureBox1.Visible = true;
                pictureBox5.Visible = true;
                buttonAddDescription.Visible = false;
            }
            // Volumes match areas, with their own values and colour.
            if (radioButtonVolume.Checked)
            {
                buttonAdd.Visible = true;
                buttonAddBlock.Visible = false;

                DGV.Columns[0].HeaderText = "Layer";
                DGV.Columns[1].Visible = true;
                DGV.Columns[2].Visible = true;
                DGV.Columns[3].Visible = true;
                DGV.Columns[4].Visible = true;
                DGV.Columns[5].Visible = true;
                DGV.Columns[6].Visible = true;
                DGV.Columns[7].Visible = true;
                DGV.Columns[8].Visible = true;
                DGV.Columns[9].Visible = false;
                DGV.Columns[10].Visible = false;
                DGV.Columns[11].Visible = false;
                DGV.Columns[12].Visible = false;
                DGV.Columns[13].Visible = true;
                textBoxTextSize.Enabled = true;
                textBoxBlockSize.Enabled = true;
                comboBoxValueUnits.Enabled = true;
                textBoxTextSize.Text = TextSizeV;
                textBoxBlockSize.Text = BlockSizeV;
                comboBoxValueUnits.Text = VUnitsV;
                radioButtonVolume.BackColor = VolumeColor;
                textBoxTextSize.BackColor = VolumeColor;
                textBoxBlockSize.BackColor = VolumeColor;
                comboBoxValueUnits.BackColor = VolumeColor;
                buttonDefaultSettings.Enabled = true;
                DGV.BackgroundColor = VolumeColor;
                radioButtonLength.Font = new Font(this.Font, FontStyle.Regular);
                radioButtonArea.Font = new Font(this.Font, FontStyle.Regular);
                radioButtonVolume.Font = new Font(this.Font, FontStyle.Bold);
                radioButtonWallArea.Font = new Font(this.Font, FontStyle.Regular);
                radioButtonQuantity.Font = new Font(this.Font, FontStyle.Regular);

                radioButtonLength.BackColor = SystemColors.Control;
                radioButtonArea.BackColor = SystemColors.Control;
                radioButtonVolume.BackColor = VolumeColor;
                radioButtonWallArea.BackColor = SystemColors.Control;
                radioButtonQuantity.BackColor = SystemColors.Control;

                comboBoxValueUnits.Enabled = true;
                comboBoxUnits.Enabled = true;
                
                pictureBox1.Visible = true;
                pictureBox5.Visible = true;
                buttonAddDescription.Visible = false;
            }
            // Wall areas show Location and Dimension, like lengths.
            if (radioButtonWallArea.Checked)
            {
                buttonAdd.Visible = true;
                buttonAddBlock.Visible = false;

                DGV.Columns[0].HeaderText = "Layer";
                DGV.Columns[1].Visible = true;
                DGV.Columns[2].Visible = true;
                DGV.Columns[3].Visible = true;
                DGV.Columns[4].Visible = true;
                DGV.Columns[5].Visible = true;
                DGV.Columns[6].Visible = true;
                DGV.Columns[7].Visible = true;
                DGV.Columns[8].Visible = true;
                DGV.Columns[9].Visible = true;
                DGV.Columns[10].Visible = true;
                DGV.Columns[11].Visible = false;
                DGV.Columns[12].Visible = false;
                DGV.Columns[13].Visible = true;
                
                textBoxTextSize.Enabled = true;
                textBoxBlockSize.Enabled = true;
                comboBoxValueUnits.Enabled = true;
                textBoxTextSize.Text = TextSizeWA;
                textBoxBlockSize.Text = BlockSizeWA;
                comboBoxValueUnits.Text = VUnitsWA;
                radioButtonArea.BackColor = WallAreaColor;
                textBoxTextSize.BackColor = WallAreaColor;
                textBoxBlockSize.BackColor = WallAreaColor;
                comboBoxValueUnits.BackColor = WallAreaColor;
                buttonDefaultSettings.Enabled = true;
                DGV.BackgroundColor = WallAreaColor;
                radioButtonLength.Font = new Font(this.Font, FontStyle.Regular);
                radioButtonArea.Font = new Font(this.Font, FontStyle.Regular);
                radioButtonVolume.Font = new Font(this.Font, FontStyle.Regular);
                radioButtonWallArea.Font = new Font(this.Font, FontStyle.Bold);
                radioButtonQuantity.Font = new Font(this.Font, FontStyle.Regular);

                radioButtonLength.BackColor = SystemColors.Control;
                radioButtonArea.BackColor = SystemColors.Control;
                radioButtonVolume.BackColor = SystemColors.Control;
                radioButtonWallArea.BackColor = WallAreaColor;
                radioButtonQuantity.BackColor = SystemColors.Control;

                comboBoxValueUnits.Enabled = true;
                comboBoxUnits.Enabled = true;
              
                pictureBox1.Visible = true;
                pictureBox5.Visible = true;
                buttonAddDescription.Visible = false;
            }
            // Counts show only block, code, description, attributes, attributes list and unit
            // price. Text size, shape scale, both unit combos and default settings are disabled,
            // since counts keep no such values.
            if (radioButtonQuantity.Checked)
            {
                buttonAdd.Visible = false;
                buttonAddBlock.Visible = true;

                // Column 0 holds the block name in this mode, so its header changes.
                DGV.Columns[0].HeaderText = "Block";
                DGV.Columns[1].Visible = true;
                DGV.Columns[2].Visible = true;
                DGV.Columns[3].Visible = false;
                DGV.Columns[4].Visible = false;
                DGV.Columns[5].Visible = false;
                DGV.Columns[6].Visible = false;
                DGV.Columns[7].Visible = false;
                DGV.Columns[8].Visible = false;
                DGV.Columns[9].Visible = false;
                DGV.Columns[10].Visible = false;
                DGV.Columns[11].Visible = true;
                DGV.Columns[12].Visible = true;
                DGV.Columns[13].Visible = true;
                
                textBoxTextSize.Enabled = false;
                textBoxBlockSize.Enabled = false;
                comboBoxValueUnits.Enabled = false;
                textBoxTextSize.BackColor = SystemColors.Control;
                textBoxBlockSize.BackColor = SystemColors.Control;
                comboBoxValueUnits.BackColor = SystemColors.Control;
                radioButtonLength.Font = new Font(this.Font, FontStyle.Regular);
                radioButtonArea.Font = new Font(this.Font, FontStyle.Regular);
                radioButtonVolume.Font = new Font(this.Font, FontStyle.Regular);
                radioButtonWallArea.Font = new Font(this.Font, FontStyle.Regular);
                radioButtonQuantity.Font = new Font(this.Font, FontStyle.Bold);

                radioButtonLength.BackColor = SystemColors.Control;
                radioButtonArea.BackColor = SystemColors.Control;
                radioButtonVolume.BackColor = SystemColors.Control;
                radioButtonWallArea.BackColor = SystemColors.Control;
                radioButtonQuantity.BackColor = QuantityColor;
                buttonDefaultSettings.Enabled = false;
                DGV.BackgroundColor = QuantityColor;

                comboBoxValueUnits.Enabled = false;
                comboBoxUnits.Enabled = false;
              
                pictureBox1.Visible = false;
                pictureBox5.Visible = false;
                buttonAddDescription.Visible = true;
            }
            // Closes any open picture group or list, then hides the lists again through Form1Size.
            PicturesVisible();
            Form1Size();
        }

        /// <summary>
        /// Rewrites the settings file with code as its first line. The header and the four measured
        /// sections use the same layout the constructor reads. Counts items are written without
        /// their attribute-name lists, and no style section is written. Param[2] to Param[102]
        /// follow the current row in index order, and the window title and refresh flag are not
        /// written.
        /// </summary>
        private void WriteData(string code)
        {
            Encoding encoding = Encoding.Default;
            // The file is created or overwritten in the system default encoding, the same encoding
            // the constructor reads with.
            StreamWriter sw1 = new StreamWriter(NCStringList, false, encoding);
            sw1.WriteLine(code); // 0
            sw1.WriteLine(Convert.ToString(this.Location.X)); // 1
            sw1.WriteLine(Convert.ToString(this.Location.Y)); // 2
            sw1.WriteLine(Convert.ToString(this.Size.Width)); // 3
            sw1.WriteLine(Convert.ToString(this.Size.Height)); // 4
            // Measure type codes: 0 lengths, 1 areas, 2 volumes, 4 wall areas, 3 counts. These
            // match what the constructor reads.
            if (radioButtonLength.Checked) sw1.WriteLine("0"); // 5
            else
            {
                if (radioButtonArea.Checked) sw1.WriteLine("1"); // 5
                else if (radioButtonVolume.Checked) sw1.WriteLine("2"); // 5
                else if (radioButtonWallArea.Checked) sw1.WriteLine("4"); // 5
                else sw1.WriteLine("3"); // 5
            }
            // Param[0] and Param[1] keep their place after the measure type, as in the read
            // layout.
            sw1.WriteLine(Param[0]); // 6
            sw1.WriteLine(Param[1]); // 7
            sw1.WriteLine(comboBoxUnits.Text); // 8
            sw1.WriteLine(VUnitsL); // 9
            sw1.WriteLine(VUnitsA); // 10
            sw1.WriteLine(VUnitsV); // 11
            sw1.WriteLine(VUnitsWA); // 12
            sw1.WriteLine(TextSizeL); // 13
            sw1.WriteLine(BlockSizeL); // 14
            sw1.WriteLine(NumberingL); // 15
            sw1.WriteLine(TextSizeA); // 16
            sw1.WriteLine(BlockSizeA); // 17
            sw1.WriteLine(NumberingA); // 18
            sw1.WriteLine(TextSizeV); // 19
            sw1.WriteLine(BlockSizeV); // 20
            sw1.WriteLine(NumberingV); // 21
            sw1.WriteLine(TextSizeWA); // 22
            sw1.WriteLine(BlockSizeWA); // 23
            sw1.WriteLine(NumberingWA); // 24
            // Quantity is reused for the count of each list in turn.
            Quantity = LengthCalc.Count;
            sw1.WriteLine(Convert.ToString(Quantity)); // 25
            for (int i = 0; i < Quantity; i++)
            {
                NameValueLayer NameValue = LengthCalc[i];
                sw1.WriteLine(NameValue.Layer);
                sw1.WriteLine(NameValue.Code);
                sw1.WriteLine(NameValue.Name);
                sw1.WriteLine(NameValue.Prefix);
                sw1.WriteLine(NameValue.Suffix);
                sw1.WriteLine(NameValue.BlockLAV);
                sw1.WriteLine(NameValue.ValueLAV);
                sw1.WriteLine(NameValue.Precision);
                sw1.WriteLine(NameValue.Style);
                sw1.WriteLine(NameValue.Location);
                sw1.WriteLine(NameValue.Dimension);
                sw1.WriteLine(NameValue.UnitPrice);
            }
            Quantity = AreaCalc.Count;
            sw1.WriteLine(Convert.ToString(Quantity)); 
            for (int i = 0; i < Quantity; i++)
            {
                NameValueLayer NameValue = AreaCalc[i];
                sw1.WriteLine(NameValue.Layer);
                sw1.WriteLine(NameValue.Code);
                sw1.WriteLine(NameValue.Name);
                sw1.WriteLine(NameValue.Prefix);
                sw1.WriteLine(NameValue.Suffix);
                sw1.WriteLine(NameValue.BlockLAV);
                sw1.WriteLine(NameValue.ValueLAV);
                sw1.WriteLine(NameValue.Precision);
                sw1.WriteLine(NameValue.Style);
                sw1.WriteLine(NameValue.Location);
                sw1.WriteLine(NameValue.Dimension);
                sw1.WriteLine(NameValue.UnitPrice);
            }
            Quantity = VolumeCalc.Count;
            sw1.WriteLine(Convert.ToString(Quantity));
            for (int i = 0; i < Quantity; i++)
            {
                NameValueLayer NameValue = VolumeCalc[i];
                sw1.WriteLine(NameValue.Layer);
                sw1.WriteLine(NameValue.Code);
                sw1.WriteLine(NameValue.Name);
                sw1.WriteLine(NameValue.Prefix);
                sw1.WriteLine(NameValue.Suffix);
                sw1.WriteLine(NameValue.BlockLAV);
                sw1.WriteLine(NameValue.ValueLAV);
                sw1.WriteLine(NameValue.Precision);
                sw1.WriteLine(NameValue.Style);
                sw1.WriteLine(NameValue.Location);
                sw1.WriteLine(NameValue.Dimension);
                sw1.WriteLine(NameValue.UnitPrice);
            }
            Quantity = WallAreaCalc.Count;
            sw1.WriteLine(Convert.ToString(Quantity));
            for (int i = 0; i < Quantity; i++)
            {
                NameValueLayer NameValue = WallAreaCalc[i];
                sw1.WriteLine(NameValue.Layer);
                sw1.WriteLine(NameValue.Code);
                sw1.WriteLine(NameValue.Name);
                sw1.WriteLine(NameValue.Prefix);
                sw1.WriteLine(NameValue.Suffix);
                sw1.WriteLine(NameValue.BlockLAV);
                sw1.WriteLine(NameValue.ValueLAV);
                sw1.WriteLine(NameValue.Precision);
                sw1.WriteLine(NameValue.Style);
                sw1.WriteLine(NameValue.Location);
                sw1.WriteLine(NameValue.Dimension);
                sw1.WriteLine(NameValue.UnitPrice);
            }
            // Counts items are six lines each: layer, code, name, attributes flag, attribute list
            // and unit price.
            Quantity = QuantityCalc.Count;
            sw1.WriteLine(Convert.ToString(Quantity));
            for (int i = 0; i < Quantity; i++)
            {
                NameValueLayer NameValue = QuantityCalc[i];
                sw1.WriteLine(NameValue.Layer);
                sw1.WriteLine(NameValue.Code);
                sw1.WriteLine(NameValue.Name);
                sw1.WriteLine(NameValue.Attributes);
                sw1.WriteLine(NameValue.AttributesList);
                sw1.WriteLine(NameValue.UnitPrice);
            }
            sw1.WriteLine(eRowIndex.ToString());
            // Param[2] to Param[102], 101 lines. This puts the measure type after RightLeft, and
            // TableTextSize after the 96 entries.
            for (int i = 2; i < 103; i++)
            {
                sw1.WriteLine(Param[i]);
            }
            sw1.WriteLine(CheckEnveloptionA);
            sw1.WriteLine(CheckEnveloptionV);
            sw1.WriteLine(HatchA);
            sw1.WriteLine(HatchV);
            sw1.WriteLine(ShowDetailsA);
            sw1.WriteLine(ShowDetailsV);
            sw1.WriteLine(PriceListName);
            // Only the 36 entries read from the file are written; entries [36] to [38] are rebuilt
            // on the next read.
            for (int i = 0; i < 36; i++) sw1.WriteLine(DefaultSettings[i]); 
            sw1.Close();
        }
        /// <summary>
        /// OK restores the layout that was in use at start-up, writes the file with action "1" and
        /// exits with 1. Every closing handler restores the layout first.
        /// </summary>
        private void yes_Click(object sender, EventArgs e)
        {
             if (HebrewEnglish == "English") English_Click(); else Hebrew_Click();          
            WriteData("1");
            Program.ExitValue = 1;
            this.Close();
        }

        /// <summary>
        /// Cancel still writes the file (action "0"), so settings edited in the form are written
        /// either way; the exit value is 0.
        /// </summary>
        private void cancel_Click(object sender, EventArgs e)
        {
            if (HebrewEnglish == "English") English_Click(); else Hebrew_Click();
            WriteData("0");
            Program.ExitValue = 0;
            this.Close();
        }

        /// <summary>
        /// Shared by the Layers and Blocks buttons: action "2" with exit value 0.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (HebrewEnglish == "English") English_Click(); else Hebrew_Click();
            WriteData("2");
            Program.ExitValue = 0;
            this.Close();
        }

        /// <summary>
        /// Open Settings File: action "3" with exit value 0.
        /// </summary>
        private void buttonOpen_Click(object sender, EventArgs e)
        {
            if (HebrewEnglish == "English") English_Click(); else Hebrew_Click();
            WriteData("3");
            Program.ExitValue = 0;
            this.Close();
        }

        /// <summary>
        /// Save Settings File: action "4" with exit value 0.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (HebrewEnglish == "English") English_Click(); else Hebrew_Click();
            WriteData("4");
            Program.ExitValue = 0;
            this.Close();
        }

        /// <summary>
        /// CheckedChanged also fires on the button losing its check. Every step below reads the
        /// current checked state, so the grid ends up showing the newly checked mode. The Count
        /// tests matter during construction, when this handler runs before Param and
        /// DefaultSettings are filled.
        /// </summary>
        private void radioButtonLength_CheckedChanged_1(object sender, EventArgs e)
        {
            if (Param.Count != 0) Param[5] = "0";
            if (DefaultSettings.Count != 0) DefaultSettings[36] = "0";
            CheckDialog();
            CheckNameValueLayer();
            DescriptionList.Clear();
            // Fits the window height to the new number of rows.
            ResizeDGV();
        }

        /// <summary>
        /// Areas: measure type "1" in Param and DefaultSettings, then the same refresh as lengths.
        /// </summary>
        private void radioButtonArea_CheckedChanged(object sender, EventArgs e)
        {
            if (Param.Count != 0) Param[5] = "1";
            if (DefaultSettings.Count != 0) DefaultSettings[36] = "1";
            CheckDialog();
            CheckNameValueLayer();
            DescriptionList.Clear();
            ResizeDGV();
        }

        /// <summary>
        /// Volumes: measure type "2".
        /// </summary>
        private void radioButtonVolume_CheckedChanged(object sender, EventArgs e)
        {
            if (Param.Count != 0) Param[5] = "2";
            if (DefaultSettings.Count != 0) DefaultSettings[36] = "2";
            CheckDialog();
            CheckNameValueLayer();
            DescriptionList.Clear();
            ResizeDGV();
        }
        /// <summary>
        /// Wall areas: measure type "4".
        /// </summary>
        private void radioWallAreas_CheckedChanged(object sender, EventArgs e)
        {
            if (Param.Count != 0) Param[5] = "4";
            if (DefaultSettings.Count != 0) DefaultSettings[36] = "4";
            CheckDialog();
            CheckNameValueLayer();
            DescriptionList.Clear();
            ResizeDGV();
        }
        /// <summary>
        /// Counts mode leaves DefaultSettings[36] at the last measured mode, since Form3's defaults
        /// do not apply to counts.
        /// </summary>
        private void radioButtonQuantity_CheckedChanged(object sender, EventArgs e)
        {
            if (Param.Count != 0) Param[5] = "3";
            CheckDialog();
            CheckNameValueLayer();
            DescriptionList.Clear();
            ResizeDGV();
        }

        private void checkBoxPolyline_CheckedChanged(object sender, EventArgs e)
        {
            CheckDialog();
        }

        /// <summary>
        /// Copies row i's cells into NameValue and returns it; the caller stores the result back
        /// into its list, since the struct is passed by value. Null text in columns 0 to 4 and 13
        /// becomes "", while columns 6 to 12 are read with ToString.
        /// </summary>
        private NameValueLayer DataGridView1_Struc(NameValueLayer NameValue, int i)
        {
            if (DGV.Rows[i].Cells[0].Value == null)
                NameValue.Layer = "";
            else
                NameValue.Layer = DGV.Rows[i].Cells[0].Value.ToString();
            if (DGV.Rows[i].Cells[1].Value == null)
                NameValue.Code = "";
            else
                NameValue.Code = DGV.Rows[i].Cells[1].Value.ToString();
            if (DGV.Rows[i].Cells[2].Value == null)
                NameValue.Name = "";
            else
                NameValue.Name = DGV.Rows[i].Cells[2].Value.ToString();
            if (DGV.Rows[i].Cells[3].Value == null)
                NameValue.Prefix = "";
            else
                NameValue.Prefix = DGV.Rows[i].Cells[3].Value.ToString();
            if (DGV.Rows[i].Cells[4].Value == null)
                NameValue.Suffix = "";
            else
                NameValue.Suffix = DGV.Rows[i].Cells[4].Value.ToString();
            // == on object values compares references: BlockLAV takes the code of the resource
            // object the cell holds. If none matches, it keeps the value passed in.
            if (DGV.Rows[i].Cells[5].Value == RVMCalcPro.Properties.Resources.RVMCalcPro01)
                NameValue.BlockLAV = "0";
            if (DGV.Rows[i].Cells[5].Value == RVMCalcPro.Properties.Resources.RVMCalcPro1)
                NameValue.BlockLAV = "1";
            if (DGV.Rows[i].Cells[5].Value == RVMCalcPro.Properties.Resources.RVMCalcPro2)
                NameValue.BlockLAV = "2";
            if (DGV.Rows[i].Cells[5].Value == RVMCalcPro.Properties.Resources.RVMCalcPro3)
                NameValue.BlockLAV = "3";
            if (DGV.Rows[i].Cells[5].Value == RVMCalcPro.Properties.Resources.RVMCalcPro4)
                NameValue.BlockLAV = "4";
            if (DGV.Rows[i].Cells[5].Value == RVMCalcPro.Properties.Resources.RVMCalcPro5)
                NameValue.BlockLAV = "5";
            if (DGV.Rows[i].Cells[5].Value == RVMCalcPro.Properties.Resources.RVMCalcPro6)
                NameValue.BlockLAV = "6";
            if (DGV.Rows[i].Cells[5].Value == RVMCalcPro.Properties.Resources.RVMCalcPro7)
                NameValue.BlockLAV = "7";
            if (DGV.Rows[i].Cells[5].Value == RVMCalcPro.Properties.Resources.RVMCalcPro8)
                NameValue.BlockLAV = "8";
            // Check box cells hold booleans, whose text is "True" or "False".
            if (DGV.Rows[i].Cells[6].Value.ToString() == "True")
                NameValue.ValueLAV = "1";
            else NameValue.ValueLAV = "0";
            NameValue.Precision = DGV.Rows[i].Cells[7].Value.ToString();
            NameValue.Style = DGV.Rows[i].Cells[8].Value.ToString();
            NameValue.Location = DGV.Rows[i].Cells[9].Value.ToString();
            NameValue.Dimension = DGV.Rows[i].Cells[10].Value.ToString();
            if (DGV.Rows[i].Cells[11].Value.ToString() == "True")
                NameValue.Attributes = "1";
            else NameValue.Attributes = "0";
            NameValue.AttributesList = DGV.Rows[i].Cells[12].Value.ToString();
            if (DGV.Rows[i].Cells[13].Value == null)
                NameValue.UnitPrice = "";
            else
                NameValue.UnitPrice = DGV.Rows[i].Cells[13].Value.ToString();
            return NameValue;
        }

        /// <summary>
        /// After any cell edit, the edited row is read back into the checked mode's list, then its
        /// check boxes, lock state and colour are applied again.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (radioButtonLength.Checked)
            {
                LengthCalc[e.RowIndex] = DataGridView1_Struc(LengthCalc[e.RowIndex], e.RowIndex);
                CheckRow(LengthCalc, e.RowIndex);
            }
            if (radioButtonArea.Checked)
            {
                AreaCalc[e.RowIndex] = DataGridView1_Struc(AreaCalc[e.RowIndex], e.RowIndex);
                CheckRow(AreaCalc, e.RowIndex);
            }
            if (radioButtonVolume.Checked)
            {
                VolumeCalc[e.RowIndex] = DataGridView1_Struc(VolumeCalc[e.RowIndex], e.RowIndex);
                CheckRow(VolumeCalc, e.RowIndex);
            }
            if (radioButtonWallArea.Checked)
            {
                WallAreaCalc[e.RowIndex] = DataGridView1_Struc(WallAreaCalc[e.RowIndex], e.RowIndex);
                CheckRow(WallAreaCalc, e.RowIndex);
            }
            if (radioButtonQuantity.Checked)
            {
                QuantityCalc[e.RowIndex] = DataGridView1_Struc(QuantityCalc[e.RowIndex], e.RowIndex);                
                CheckRow(QuantityCalc, e.RowIndex);
            }            
        }

        private void dataGridView1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
        }

        /// <summary>
        /// Before opening Form2, the window position goes into Param's last two entries. Form2
        /// opens with Show, which returns at once, so the direction set below comes from Param[4]
        /// as it was before any change in Form2.
        /// </summary>
        private void buttonTableSettings_Click(object sender, EventArgs e)
        {
            PicturesVisible();
            Param[Param.Count - 2] = Convert.ToString(this.Location.X);
            Param[Param.Count - 1] = Convert.ToString(this.Location.Y);
            Form2 frm = new Form2(this);
            frm.Show();
            if (Param[4] == "1") DGV.RightToLeft = RightToLeft.Yes;
            else DGV.RightToLeft = RightToLeft.No;
        }

        /// <summary>
        /// The getter returns the Param list itself, not a copy, so changes Form2 makes to its
        /// entries are what WriteData writes later.
        /// </summary>
        public List<string> LabelText
        {
            get { return Param; }
            set 
            { 
                if (Param[4] == "1") DGV.RightToLeft = RightToLeft.Yes;
                else DGV.RightToLeft = RightToLeft.No;
                Param = value;
            }
        }
        // New 18.04.15 Form3
        public List<string> DefaultSettingsForForm3
        {
            // Returns the live list, so Form3's changes to its entries reach WriteData.
            get { return DefaultSettings; }
            set 
            { 
                DefaultSettings = value;
            }
        }
        /// <summary>
        /// Read-only access to the style names for Form3.
        /// </summary>
        public List<string> StyleListForForm3
        {
            get { return StyleList; }            
        }
        private void checkBoxPrint_CheckedChanged(object sender, EventArgs e)
        {
            Param[0] = "0";
            CheckDialog();
        }

        private void checkBoxExel_CheckedChanged(object sender, EventArgs e)
        {
            Param[1] = "0";
            CheckDialog();
        }
        /// <summary>
        /// The selected rows are taken in index order and the loop runs from the highest to the
        /// lowest, so earlier removals do not shift the indices still to be removed. In quantity
        /// mode the attribute list at the same index is removed as well.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            List<int> Selected = new List<int>();
            foreach (DataGridViewRow Row in DGV.SelectedRows) Selected.Add(Row.Index);
            Selected.Sort();
            // DGV.MultiSelect is false, so at most one row is selected; an empty selection removes
            // nothing.
            for (int i = Selected.Count - 1; i >= 0; i--)
            {
                if (radioButtonLength.Checked)
                {
                    LengthCalc.RemoveAt(Selected[i]);
                }
                if (radioButtonArea.Checked)
                {
                    AreaCalc.RemoveAt(Selected[i]);
                }
                if (radioButtonVolume.Checked)
                {
                    VolumeCalc.RemoveAt(Selected[i]);
                }
                if (radioButtonWallArea.Checked)
                {
                    WallAreaCalc.RemoveAt(Selected[i]);
                }
                if (radioButtonQuantity.Checked)
                {
                    QuantityCalc.RemoveAt(Selected[i]);
                    // The attribute-name list at the same index goes too, keeping BlockAttributes
                    // parallel.
                    BlockAttributes.RemoveAt(Selected[i]);
                }
            }
            // The refill clamps eRowIndex; deleting the last of four rows at index 3 moves it to
            // 2.
            CheckNameValueLayer();
        }

        private int CheckTextHebrew(string str)
        {
            int flagWord = 0;
            if (str.Replace(" ", "") != "")
            {
                for (int iHebrew = 0; iHebrew < str.Length && flagWord == 0; iHebrew++)
                {
                    if (
                        str.Substring(iHebrew, 1) == "א"
                        || str.Substring(iHebrew, 1) == "ב"
                        || str.Substring(iHebrew, 1) == "ג"
                        || str.Substring(iHebrew, 1) == "ד"
                        || str.Substring(iHebrew, 1) == "ה"
                        || str.Substring(iHebrew, 1) == "ו"
                        || str.Substring(iHebrew, 1) == "ז"
                        || str.Substring(iHebrew, 1) == "ח"
                        || str.Substring(iHebrew, 1) == "ט"
                        || str.Substring(iHebrew, 1) == "י"
                        || str.Substring(iHebrew, 1) == "כ"
                        || str.Substring(iHebrew, 1) == "ך"
                        || str.Substring(iHebrew, 1) == "ל"
                        || str.Substring(iHebrew, 1) == "מ"
                        || str.Substring(iHebrew, 1) == "ם"
                        || str.Substring(iHebrew, 1) == "נ"
                        || str.Substring(iHebrew, 1) == "ן"
                        || str.Substring(iHebrew, 1) == "ס"
                        || str.Substring(iHebrew, 1) == "ע"
                        || str.Substring(iHebrew, 1) == "פ"
                        || str.Substring(iHebrew, 1) == "ף"
                        || str.Substring(iHebrew, 1) == "צ"
                        || str.Substring(iHebrew, 1) == "ץ"
                        || str.Substring(iHebrew, 1) == "ק"
                        || str.Substring(iHebrew, 1) == "ש"
                        || str.Substring(iHebrew, 1) == "ר"
                        || str.Substring(iHebrew, 1) == "ת"
                        )
                        flagWord = 1;
                }
            }
            return flagWord;
        }

        /// <summary>
        /// Layer, code or dimension cells left empty are stored as "" rather than null.
        /// DataGridView1_Struc calls ToString on column 10 without a null test.
        /// </summary>
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.RowIndex >= 0) && ((e.ColumnIndex == 0) || (e.ColumnIndex == 1) || (e.ColumnIndex == 10)))
            {
                if (DGV.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null)
                    DGV.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
            }
        }

        /// <summary>
        /// Records the clicked row, then opens one of two choosers: the label pictures for column
        /// 5, or the attribute list for column 12 when the row's block has attribute names. Any
        /// other click closes the choosers and refreshes the row buttons.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
                eRowIndex = e.RowIndex;
            if ((e.ColumnIndex == 5) && (e.RowIndex != -1))
            {
                // The picture group is placed just right of the clicked cell, in form coordinates:
                // the cell's position in the grid plus the grid's position on the form.
                Rectangle rect = DGV.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                groupBox4.Location = new Point(DGV.Location.X + rect.Location.X + rect.Width,
                    DGV.Location.Y + rect.Location.Y);
                // pictureBox0, label code "0", is offered only in lengths mode. Elsewhere the
                // group shrinks by one picture plus a scaled 6-pixel gap; at design size and scale
                // 1 that is 174 - 30 - 6 = 138.
                if (radioButtonLength.Checked)
                {
                    pictureBox0.Visible = true;
                    groupBox4.Width = groupBox4Width;
                }
                else
                {
                     pictureBox0.Visible = false;
                     groupBox4.Width = groupBox4Width - pictureBox0.Size.Width - GetScreenDPIx(6);
                }
                pictureBox1.Visible = true;
                pictureBox2.Visible = true;
                pictureBox3.Visible = true;
                pictureBox4.Visible = true;
                pictureBox5.Visible = true;
                pictureBox6.Visible = true;
                pictureBox7.Visible = true;
                pictureBox8.Visible = true;
                groupBox4.Visible = true;
                // New 24.12.14
                RowIndexForPicture = e.RowIndex;
            }
            // New 24.12.14
            else if ((e.ColumnIndex == 12) && (e.RowIndex != -1) && (BlockAttributes[eRowIndex].Count != 0))
            {
                // The list covers column 12 from below the header to the bottom of the grid; row
                // 0's rectangle only supplies the column's X and width.
                if (DGV.Rows[eRowIndex].Cells[e.ColumnIndex].Value == null) OldValueofListAttribute = "";
                else OldValueofListAttribute = DGV.Rows[eRowIndex].Cells[e.ColumnIndex].Value.ToString();
                Rectangle rect = DGV.GetCellDisplayRectangle(e.ColumnIndex, 0, false);
                listBoxAttribute.Location = new Point(DGV.Location.X + rect.Location.X + GetScreenDPIy(4),
                    DGV.Location.Y + DGV.ColumnHeadersHeight + GetScreenDPIy(4));
                listBoxAttribute.Width = rect.Width;
                listBoxAttribute.Height = DGV.Height - DGV.ColumnHeadersHeight;
                Graphics G = this.DGV.CreateGraphics();
                int width = 0;
                // The list is rebuilt from the clicked row's own attribute names each time it
                // opens.
                listBoxAttribute.Items.Clear();

                for (int i = 0; i < BlockAttributes[eRowIndex].Count; i++)
                {
                    listBoxAttribute.Items.Add(BlockAttributes[eRowIndex][i]);
                    // The width fits the longest name plus three characters of padding, measured
                    // in the list box font.
                    width = Math.Max(width, (int)G.MeasureString(BlockAttributes[eRowIndex][i] + "AAA",
                        listBoxAttribute.Font).Width);
                }
                G.Dispose();
                // A blank item lets the user choose no attribute.
                listBoxAttribute.Items.Add("");
                listBoxAttribute.Width = width;
                listBoxAttribute.Visible = true;                
                listBoxAttribute.Focus();
                // The cell's comma list is split before selecting. Each selection raises
                // SelectedIndexChanged, whose DefineAttributeList rewrites the cell from the
                // partial selection made so far.
                string[] Str = DGV.Rows[eRowIndex].Cells[12].Value.ToString().Split(',');
                for (int i = 0; i < Str.Length; i++)
                {
                    listBoxAttribute.SelectedItems.Add(Str[i]);
                }
            }
            else
            {
                // A click elsewhere repeats CheckNameValueLayer's button logic for the clicked
                // row, without refilling the grid.
                PicturesVisible();
                // New 24.12.14
                if (DGV.RowCount == 0)
                {
                    buttonDown.Enabled = false;
                    buttonUp.Enabled = false;
                    buttonDelete.Enabled = false;
                    buttonDouble.Enabled = false;
                    buttonModifyDescription.Enabled = false;
                    buttonModifyLayer.Enabled = false;
                    buttonModifyBlock.Enabled = false;
                    buttonPrice.Enabled = false;
                }
                else
                {
                    // A header click leaves eRowIndex as it was, so it is clamped into range
                    // before use.
                    if (eRowIndex >= DGV.RowCount) eRowIndex = DGV.RowCount - 1;
                    if (eRowIndex == -1) eRowIndex = 0;
                    buttonDown.Enabled = true;
                    buttonUp.Enabled = true;
                    buttonDelete.Enabled = true;
                    buttonDouble.Enabled = true;
                    buttonModifyDescription.Enabled = true;
                    buttonModifyLayer.Enabled = true;
                    buttonModifyBlock.Enabled = true;
                    if (radioButtonQuantity.Checked)
                    {
                        buttonModifyLayer.Visible = false;
                        buttonModifyBlock.Visible = true;
                    }
                    else
                    {
                        buttonModifyLayer.Visible = true;
                        buttonModifyBlock.Visible = false;
                    }
                    if (File.Exists(NCPath + "RVMCalcPro.pri") && comboBoxPriceList.Items.Contains(PriceListName) && DGV.Rows.Count != 0) buttonPrice.Enabled = true;
                    else buttonPrice.Enabled = false;

                    if (eRowIndex == 0) buttonUp.Enabled = false;
                    if (eRowIndex == DGV.RowCount - 1) buttonDown.Enabled = false;
                    DGV.ClearSelection();
                    DGV.Rows[eRowIndex].Selected = true;
                }
            }
        }
        /// <summary>
        /// Stores label code Code in the checked mode's list at RowIndexForPicture, by reading the
        /// struct, changing it and writing it back. Counts mode has no branch, since its label
        /// column is hidden.
        /// </summary>
        private void BlockUpdate(string Code)
        {
            NameValueLayer NameValue;
            if (radioButtonLength.Checked)
            {
                NameValue = LengthCalc[RowIndexForPicture];
                NameValue.BlockLAV = Code;
                LengthCalc[RowIndexForPicture] = NameValue;
            }
            if (radioButtonArea.Checked)
            {
                NameValue = AreaCalc[RowIndexForPicture];
                NameValue.BlockLAV = Code;
                AreaCalc[RowIndexForPicture] = NameValue;
            }
            if (radioButtonVolume.Checked)
            {
                NameValue = VolumeCalc[RowIndexForPicture];
                NameValue.BlockLAV = Code;
                VolumeCalc[RowIndexForPicture] = NameValue;
            }
            if (radioButtonWallArea.Checked)
            {
                NameValue = WallAreaCalc[RowIndexForPicture];
                NameValue.BlockLAV = Code;
                WallAreaCalc[RowIndexForPicture] = NameValue;
            }
        }   

        /// <summary>
        /// Each picture handler sets the label image of the row chosen in CellClick, stores the
        /// matching code through BlockUpdate and closes the group. Picture 0 maps to code "0" and
        /// image RVMCalcPro01.
        /// </summary>
        private void pictureBox0_Click(object sender, EventArgs e)
        {
            DGV.Rows[RowIndexForPicture].Cells[5].Value = RVMCalcPro.Properties.Resources.RVMCalcPro01;
            BlockUpdate("0");
            PicturesVisible();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            DGV.Rows[RowIndexForPicture].Cells[5].Value = RVMCalcPro.Properties.Resources.RVMCalcPro1;
            BlockUpdate("1");
            PicturesVisible();
        }
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            DGV.Rows[RowIndexForPicture].Cells[5].Value = RVMCalcPro.Properties.Resources.RVMCalcPro2;
            BlockUpdate("2");
            PicturesVisible();
        }
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            DGV.Rows[RowIndexForPicture].Cells[5].Value = RVMCalcPro.Properties.Resources.RVMCalcPro3;
            BlockUpdate("3");
            PicturesVisible();
        }
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            DGV.Rows[RowIndexForPicture].Cells[5].Value = RVMCalcPro.Properties.Resources.RVMCalcPro4;
            BlockUpdate("4");
            PicturesVisible();
        }

        private void pictureBox5_Click(object sender, EventArgs e)
        {
            DGV.Rows[RowIndexForPicture].Cells[5].Value = RVMCalcPro.Properties.Resources.RVMCalcPro5;
            BlockUpdate("5");
            PicturesVisible();
        }

        private void pictureBox6_Click(object sender, EventArgs e)
        {
            DGV.Rows[RowIndexForPicture].Cells[5].Value = RVMCalcPro.Properties.Resources.RVMCalcPro6;
            BlockUpdate("6");
            PicturesVisible();
        }

        private void pictureBox7_Click(object sender, EventArgs e)
        {
            DGV.Rows[RowIndexForPicture].Cells[5].Value = RVMCalcPro.Properties.Resources.RVMCalcPro7;
            BlockUpdate("7");
            PicturesVisible();
        }


        private void pictureBox8_Click(object sender, EventArgs e)
        {
            DGV.Rows[RowIndexForPicture].Cells[5].Value = RVMCalcPro.Properties.Resources.RVMCalcPro8;
            BlockUpdate("8");
            PicturesVisible();
        }

        /// <summary>
        /// Clicking the form or the size and unit inputs, or resizing the form, closes any open
        /// chooser.
        /// </summary>
        private void Form1_Click(object sender, EventArgs e)
        {
            PicturesVisible();
        }

        /// <summary>
        /// Hides the picture group and both popup lists. pictureBox0 needs no line of its own,
        /// since it sits inside groupBox4.
        /// </summary>
        private void PicturesVisible()
        {
            pictureBox1.Visible = false;
            pictureBox2.Visible = false;
            pictureBox3.Visible = false;
            pictureBox4.Visible = false;
            pictureBox5.Visible = false;
            pictureBox6.Visible = false;
            pictureBox7.Visible = false;
            pictureBox8.Visible = false;
            groupBox4.Visible = false;
            listBoxAttribute.Visible = false;
            listBoxDescription.Visible = false;
        }

        /// <summary>
        /// Called on each size change and for each row CheckColumns fills; it closes both popup
        /// lists.
        /// </summary>
        private void Form1Size() // Working Area change 26/02/17
        {
            FormResized = 1;
            if ((FormResized == 0) && (DGV.Rows.Count < 15))
            {
                int dataGridView1Height = DGV.ColumnHeadersHeight;
                for (int i = 0; i < DGV.Rows.Count; i++)
                    dataGridView1Height = dataGridView1Height + DGV.Rows[i].Height;
                this.Size = new Size(this.Size.Width, GetScreenDPIy(dataGridView1Height) + GetScreenDPIy(178));
            }
            // New 24.12.14
            FormResized = 1;
            listBoxAttribute.Visible = false;
            listBoxDescription.Visible = false;
        }
        /// <summary>
        /// Any size change refills the grid. ResizeDGV itself sets Size, so it also leads here.
        /// </summary>
        private void Form1_SizeChanged(object sender, EventArgs e)
        {
            Form1Size();
            CheckNameValueLayer();
        }

        /// <summary>
        /// Stores the edited shape scale in the checked mode's field. In counts mode the box is
        /// disabled and nothing is stored.
        /// </summary>
        private void textBoxBlockSize_TextChanged(object sender, EventArgs e)
        {
            if (radioButtonLength.Checked)
            {
                BlockSizeL = textBoxBlockSize.Text;
            }
            if (radioButtonArea.Checked)
            {
                BlockSizeA = textBoxBlockSize.Text;
            }
            if (radioButtonVolume.Checked)
            {
                BlockSizeV = textBoxBlockSize.Text;
            }
            if (radioButtonWallArea.Checked)
            {
                BlockSizeWA = textBoxBlockSize.Text;
            }
        }

        /// <summary>
        /// Stores the edited text size in the checked mode's field in the same way.
        /// </summary>
        private void textBoxTextSize_TextChanged(object sender, EventArgs e)
        {
            if (radioButtonLength.Checked)
            {
                TextSizeL = textBoxTextSize.Text;
            }
            if (radioButtonArea.Checked)
            {
                TextSizeA = textBoxTextSize.Text;
            }
            if (radioButtonVolume.Checked)
            {
                TextSizeV = textBoxTextSize.Text;
            }
            if (radioButtonWallArea.Checked)
            {
                TextSizeWA = textBoxTextSize.Text;
            }
        }

        /// <summary>
        /// Only a change of selection raises this; the chosen unit goes into the checked mode's
        /// field.
        /// </summary>
        private void comboBoxValueUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioButtonLength.Checked)
            {
                VUnitsL = comboBoxValueUnits.Text;
            }
            if (radioButtonArea.Checked)
            {
                VUnitsA = comboBoxValueUnits.Text;
            }
            if (radioButtonVolume.Checked)
            {
                VUnitsV = comboBoxValueUnits.Text;
            }
            if (radioButtonWallArea.Checked)
            {
                VUnitsWA = comboBoxValueUnits.Text;
            }
        }

        /// <summary>
        /// Header double-clicks are ignored. Column 12 opens the attribute list as CellClick does.
        /// Columns 13, 0 and 2 close the form with actions "7", "8" and "5", the same codes as the
        /// Price, Layer and Description buttons.
        /// </summary>
        private void DGV_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;
            eRowIndex = e.RowIndex;
            // 24.12.14
            if ((e.ColumnIndex == 12) && (eRowIndex != -1) && (BlockAttributes[eRowIndex].Count != 0))
            {
                // This repeats CellClick's column 12 setup; the click that starts a double-click
                // has already run it once.
                if (DGV.Rows[eRowIndex].Cells[e.ColumnIndex].Value == null) OldValueofListAttribute = "";
                else OldValueofListAttribute = DGV.Rows[eRowIndex].Cells[e.ColumnIndex].Value.ToString();
                Rectangle rect = DGV.GetCellDisplayRectangle(e.ColumnIndex, 0, false);
                listBoxAttribute.Location = new Point(DGV.Location.X + rect.Location.X + GetScreenDPIy(4),
                    DGV.Location.Y + DGV.ColumnHeadersHeight + GetScreenDPIy(4));
                listBoxAttribute.Width = rect.Width;
                listBoxAttribute.Height = DGV.Height - DGV.ColumnHeadersHeight;
                Graphics G = this.DGV.CreateGraphics();
                int width = 0;
                listBoxAttribute.Items.Clear();

                for (int i = 0; i < BlockAttributes[eRowIndex].Count; i++)
                {
                    listBoxAttribute.Items.Add(BlockAttributes[eRowIndex][i]);
                    width = Math.Max(width, (int)G.MeasureString(BlockAttributes[eRowIndex][i] + "AAA",
                        listBoxAttribute.Font).Width);
                }
                G.Dispose();
                listBoxAttribute.Items.Add("");
                listBoxAttribute.Width = width;
                listBoxAttribute.Visible = true;
                listBoxAttribute.Focus();
                string[] Str = DGV.Rows[eRowIndex].Cells[12].Value.ToString().Split(',');
                for (int i = 0; i < Str.Length; i++)
                {
                    listBoxAttribute.SelectedItems.Add(Str[i]);
                }
            }
            // New 27/07/17
            if ((e.ColumnIndex == 13) && (File.Exists(NCPath + "RVMCalcPro.pri")) && comboBoxPriceList.Items.Contains(PriceListName) && (eRowIndex != -1))
            {
                // The unit price column closes the form only when a known price list and the price
                // file exist.
                if (HebrewEnglish == "English") English_Click(); else Hebrew_Click();
                WriteData("7");
                Program.ExitValue = 1;
                this.Close();
            }
            if ((e.ColumnIndex == 0) && (eRowIndex != -1))
            {
                if (HebrewEnglish == "English") English_Click(); else Hebrew_Click();
                WriteData("8");
                Program.ExitValue = 1;
                this.Close();
            }
            if ((e.ColumnIndex == 2) && (eRowIndex != -1))
            {
                if (HebrewEnglish == "English") English_Click(); else Hebrew_Click();
                WriteData("5");
                Program.ExitValue = 1;
                this.Close();
            }
            if ((e.ColumnIndex == 100) && (eRowIndex != -1))
            {
                if (DGV.Rows[eRowIndex].Cells[e.ColumnIndex].Value == null) OldValueofListAttribute = "";
                else OldValueofListAttribute = DGV.Rows[eRowIndex].Cells[e.ColumnIndex].Value.ToString();
                Rectangle rect = DGV.GetCellDisplayRectangle(e.ColumnIndex, 0, false);
                listBoxDescription.Location = new Point(DGV.Location.X + rect.Location.X + rect.Width + GetScreenDPIy(4),
                    DGV.Location.Y + DGV.ColumnHeadersHeight + GetScreenDPIy(4));
                listBoxDescription.Width = rect.Width;
                listBoxDescription.Height = DGV.Height - DGV.ColumnHeadersHeight;
                Graphics G = this.DGV.CreateGraphics();
                int width = 0;
                if (radioButtonLength.Checked)
                {
                    for (int i = 0; i < LengthCalc.Count; i++)
                    {
                        if (!DescriptionList.Contains(LengthCalc[i].Name))
                            DescriptionList.Add(LengthCalc[i].Name);
                        width = Math.Max(width, (int)G.MeasureString(LengthCalc[i].Name + "AAA",
                            listBoxDescription.Font).Width);
                    }
                }
                if (radioButtonArea.Checked)
                {
                    for (int i = 0; i < AreaCalc.Count; i++)
                    {
                        if (!DescriptionList.Contains(AreaCalc[i].Name))
                            DescriptionList.Add(AreaCalc[i].Name);
                        width = Math.Max(width, (int)G.MeasureString(AreaCalc[i].Name + "AAA",
                            listBoxDescription.Font).Width);
                    }
                }
                if (radioButtonVolume.Checked)
                {
                    for (int i = 0; i < VolumeCalc.Count; i++)
                    {
                        if (!DescriptionList.Contains(VolumeCalc[i].Name))
                            DescriptionList.Add(VolumeCalc[i].Name);
                        width = Math.Max(width, (int)G.MeasureString(VolumeCalc[i].Name + "AAA",
                            listBoxDescription.Font).Width);
                    }
                }
                if (radioButtonWallArea.Checked)
                {
                    for (int i = 0; i < WallAreaCalc.Count; i++)
                    {
                        if (!DescriptionList.Contains(WallAreaCalc[i].Name))
                            DescriptionList.Add(WallAreaCalc[i].Name);
                        width = Math.Max(width, (int)G.MeasureString(WallAreaCalc[i].Name + "AAA",
                            listBoxDescription.Font).Width);
                    }
                }
                if (radioButtonQuantity.Checked)
                {
                    for (int i = 0; i < QuantityCalc.Count; i++)
                    {
                        if (!DescriptionList.Contains(QuantityCalc[i].Name))
                            DescriptionList.Add(QuantityCalc[i].Name);
                        width = Math.Max(width, (int)G.MeasureString(QuantityCalc[i].Name + "AAA",
                            listBoxDescription.Font).Width);
                    }
                }
                if (DescriptionList.Contains("")) DescriptionList.Remove("");
                DescriptionList.Sort();
                if (!DescriptionList.Contains("")) DescriptionList.Add("");
                listBoxDescription.Items.Clear();
                for (int i = 0; i < DescriptionList.Count; i++)
                {
                    listBoxDescription.Items.Add(DescriptionList[i]);
                }
                listBoxDescription.Width = width;
                listBoxDescription.Visible = true;
                listBoxDescription.Focus();
                listBoxDescription.SelectedItems.Add(OldValueofListAttribute);
            }
        }
        /// <summary>
        /// Each change of selection in the attribute list is applied at once.
        /// </summary>
        private void listBoxAttribute_SelectedIndexChanged(object sender, EventArgs e)
        {
            DefineAttributeList();
        }
        /// <summary>
        /// Joins the selected attribute names with commas into column 12: "A" and "C" give "A,C",
        /// and no selection gives "". It then reads the row back into QuantityCalc, since the list
        /// only opens in counts mode.
        /// </summary>
        private void DefineAttributeList()
        {
            string Str = "";
            for (int i = 0; i < listBoxAttribute.SelectedItems.Count; i++)
            {
                Str = Str + listBoxAttribute.SelectedItems[i];
                if ((i + 1) != listBoxAttribute.SelectedItems.Count) Str = Str + ",";
            }
            DGV.Rows[eRowIndex].Cells[12].Value = Str;
            // The list stays open here; the key, click and double-click handlers hide it
            // afterwards.
            listBoxAttribute.Visible = true;
            QuantityCalc[eRowIndex] = DataGridView1_Struc(QuantityCalc[eRowIndex], eRowIndex);
            CheckRow(QuantityCalc, eRowIndex);
        }
        /// <summary>
        /// Any key press, click or double-click applies the current selection and then closes the
        /// list.
        /// </summary>
        private void listBoxAttribute_KeyPress(object sender, KeyPressEventArgs e)
        {
            DefineAttributeList();
            listBoxAttribute.Visible = false;
        }
        private void listBoxAttribute_DoubleClick(object sender, EventArgs e)
        {
            DefineAttributeList();
            listBoxAttribute.Visible = false;
        }
        private void listBoxAttribute_Click(object sender, EventArgs e)
        {
            DefineAttributeList();
            listBoxAttribute.Visible = false;
        }
        private void listBoxDescription_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape closes the list without applying the choice.
            if (e.KeyChar != (char)Keys.Escape) DefineDescription();
            listBoxDescription.Visible = false;
        }
        /// <summary>
        /// A double-click applies the chosen description and closes the list.
        /// </summary>
        private void listBoxDescription_DoubleClick(object sender, EventArgs e)
        {
            DefineDescription();
            listBoxDescription.Visible = false;
        }
        /// <summary>
        /// Puts the chosen description into column 2 of the current row and reads the row back into
        /// the checked mode's list. The list is shown here, and its callers hide it afterwards.
        /// </summary>
        private void DefineDescription()
        {
            DGV.Rows[eRowIndex].Cells[2].Value = listBoxDescription.SelectedItem;
            listBoxDescription.Visible = true;
            if (radioButtonLength.Checked)
            {
                LengthCalc[eRowIndex] = DataGridView1_Struc(LengthCalc[eRowIndex], eRowIndex);
                CheckRow(LengthCalc, eRowIndex);
            }
            if (radioButtonArea.Checked)
            {
                AreaCalc[eRowIndex] = DataGridView1_Struc(AreaCalc[eRowIndex], eRowIndex);
                CheckRow(AreaCalc, eRowIndex);
            }
            if (radioButtonVolume.Checked)
            {
                VolumeCalc[eRowIndex] = DataGridView1_Struc(VolumeCalc[eRowIndex], eRowIndex);
                CheckRow(VolumeCalc, eRowIndex);
            }
            if (radioButtonWallArea.Checked)
            {
                WallAreaCalc[eRowIndex] = DataGridView1_Struc(WallAreaCalc[eRowIndex], eRowIndex);
                CheckRow(WallAreaCalc, eRowIndex);
            }
            if (radioButtonQuantity.Checked)
            {
                QuantityCalc[eRowIndex] = DataGridView1_Struc(QuantityCalc[eRowIndex], eRowIndex);
                CheckRow(QuantityCalc, eRowIndex);
            }
        }

        private void listBoxDescription_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Action "5" with exit value 1, the same as double-clicking a description cell.
        /// </summary>
        private void buttonModifyDescription_Click(object sender, EventArgs e)
        {
            if (HebrewEnglish == "English") English_Click(); else Hebrew_Click();
            WriteData("5");
            Program.ExitValue = 1;
            this.Close();
        }

        /// <summary>
        /// Blocks with Descriptions: action "6" with exit value 1.
        /// </summary>
        private void buttonAddDescription_Click(object sender, EventArgs e)
        {
            if (HebrewEnglish == "English") English_Click(); else Hebrew_Click();
            WriteData("6");
            Program.ExitValue = 1;
            this.Close();
        }

        /// <summary>
        /// Focuses the grid and sets the row buttons again now that the price list combo box is
        /// filled, which decides whether Price can be used. It also fits the window to the rows.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            DGV.Focus();
            if (DGV.RowCount == 0)
            {
                buttonDown.Enabled = false;
                buttonUp.Enabled = false;
                buttonDelete.Enabled = false;
                buttonDouble.Enabled = false;
                buttonModifyDescription.Enabled = false;
                buttonPrice.Enabled = false;
                buttonModifyLayer.Enabled = false;
                buttonModifyBlock.Enabled = false;
            }
            else
            {
                if (eRowIndex >= DGV.RowCount) eRowIndex = DGV.RowCount - 1;
                buttonDown.Enabled = true;
                buttonUp.Enabled = true;
                buttonDelete.Enabled = true;
                buttonDouble.Enabled = true;
                buttonModifyLayer.Enabled = true;
                buttonModifyBlock.Enabled = true;  
                if (radioButtonQuantity.Checked)
                {
                    buttonModifyLayer.Visible = false;
                    buttonModifyBlock.Visible = true;
                }
                else
                {
                    buttonModifyLayer.Visible = true;
                    buttonModifyBlock.Visible = false;
                }
                if (File.Exists(NCPath + "RVMCalcPro.pri") && comboBoxPriceList.Items.Contains(PriceListName) && DGV.Rows.Count != 0) buttonPrice.Enabled = true;
                else buttonPrice.Enabled = false;

                if (eRowIndex == 0) buttonUp.Enabled = false;
                if (eRowIndex == DGV.RowCount - 1) buttonDown.Enabled = false;

                // ResizeDGV changes Size, which refills the grid through Form1_SizeChanged before
                // the row is selected below.
                ResizeDGV();
                DGV.ClearSelection();
                DGV.Rows[eRowIndex].Selected = true;
            }
        }
        /// <summary>
        /// For 1 to 20 rows, sets the height to one template row plus all row heights plus the
        /// header plus a scaled 145. Three 22-pixel rows, a 22-pixel template and a 23-pixel header
        /// at scale 1 give 22 + 66 + 23 + 145 = 256, which MinimumSize raises to 325. An empty grid
        /// or more than 20 rows leaves the size alone.
        /// </summary>
        private void ResizeDGV() // Working Area changed 28/02/17
        {
            // Setting window height for 20 lines
            if ((DGV.Rows.Count < 21) && (DGV.Rows.Count != 0))
            {
                int dataGridView1Height = DGV.RowTemplate.Height;
                foreach (DataGridViewRow r in DGV.Rows)
                    dataGridView1Height += r.Height;
                this.Size = new Size(this.Size.Width, dataGridView1Height + DGV.ColumnHeadersHeight + 
                    GetScreenDPIy(145));
            }
        }
        /// <summary>
        /// Each selected row's struct is inserted again at its own index, so the copy sits above
        /// the original. Working from the highest index keeps lower indices valid. In counts mode
        /// the same attribute-name list object is inserted, so both rows share one list.
        /// </summary>
        private void buttonDouble_Click(object sender, EventArgs e)
        {
            List<int> Selected = new List<int>();
            foreach (DataGridViewRow Row in DGV.SelectedRows) Selected.Add(Row.Index);
            Selected.Sort();
            for (int i = Selected.Count - 1; i >= 0; i--)
            {
                int IndexNew = Selected[i];
                if (radioButtonLength.Checked)
                {
                    LengthCalc.Insert(IndexNew, LengthCalc[IndexNew]);
                }
                if (radioButtonArea.Checked)
                {
                    AreaCalc.Insert(IndexNew, AreaCalc[IndexNew]);
                }
                if (radioButtonVolume.Checked)
                {
                    VolumeCalc.Insert(IndexNew, VolumeCalc[IndexNew]);
                }
                if (radioButtonWallArea.Checked)
                {
                    WallAreaCalc.Insert(IndexNew, WallAreaCalc[IndexNew]);
                }
                if (radioButtonQuantity.Checked)
                {
                    QuantityCalc.Insert(IndexNew, QuantityCalc[IndexNew]);
                    BlockAttributes.Insert(IndexNew, BlockAttributes[IndexNew]);
                }
            }
            // The original row is now one lower, so the current row follows it: copying row 2
            // leaves the copy at 2 and the current row at 3.
            eRowIndex++;
            CheckNameValueLayer();
        }

        /// <summary>
        /// Stores the window position in DefaultSettings[37] and [38] for Form3, then opens Form3
        /// with Show, which returns at once.
        /// </summary>
        private void buttonDefaultSettings_Click(object sender, EventArgs e)
        {
            PicturesVisible();
            DefaultSettings[37] = Convert.ToString(this.Location.X);
            DefaultSettings[38] = Convert.ToString(this.Location.Y);
            Form3 frm = new Form3(this);
            frm.Show();
        }
        private void DGV_KeyPress(object sender, KeyPressEventArgs e)
        {
            PicturesVisible();
        }
        /// <summary>
        /// Scales a design-size pixel count by the form's width over 725, fixed at the first call:
        /// a width of 1450 gives 2.0, so 6 becomes 12. The factor comes from the form's size, not
        /// the screen's DPI setting.
        /// </summary>
        private int GetScreenDPIx(int num)
        {
            if (DPIx == -1)
                DPIx = this.Size.Width / 725.0;
            return Convert.ToInt32(DPIx * num);
        }
        /// <summary>
        /// Same as GetScreenDPIx but with the height over 355: a height of 355 gives 1.0, so 145
        /// stays 145.
        /// </summary>
        private int GetScreenDPIy(int num)
        {
            if (DPIy == -1)
                DPIy = this.Size.Height / 355.0;
            return Convert.ToInt32(DPIy * num);
        }
        /// <summary>
        /// Swaps the current row's struct with the one above, and in counts mode their
        /// attribute-name lists too. It then moves the current row up and refills the grid; row 0
        /// does nothing.
        /// </summary>
        private void buttonUp_Click(object sender, EventArgs e)
        {
            if (eRowIndex > 0)
            {
                buttonDown.Enabled = true;
                NameValueLayer NameValue;
                if (radioButtonLength.Checked)
                {
                    NameValue = LengthCalc[eRowIndex];
                    LengthCalc[eRowIndex] = LengthCalc[eRowIndex - 1];
                    LengthCalc[eRowIndex - 1] = NameValue;
                }
                if (radioButtonArea.Checked)
                {
                    NameValue = AreaCalc[eRowIndex];
                    AreaCalc[eRowIndex] = AreaCalc[eRowIndex - 1];
                    AreaCalc[eRowIndex - 1] = NameValue;
                }
                if (radioButtonVolume.Checked)
                {
                    NameValue = VolumeCalc[eRowIndex];
                    VolumeCalc[eRowIndex] = VolumeCalc[eRowIndex - 1];
                    VolumeCalc[eRowIndex - 1] = NameValue;
                }
                if (radioButtonWallArea.Checked)
                {
                    NameValue = WallAreaCalc[eRowIndex];
                    WallAreaCalc[eRowIndex] = WallAreaCalc[eRowIndex - 1];
                    WallAreaCalc[eRowIndex - 1] = NameValue;
                }
                if (radioButtonQuantity.Checked)
                {
                    NameValue = QuantityCalc[eRowIndex];
                    QuantityCalc[eRowIndex] = QuantityCalc[eRowIndex - 1];
                    QuantityCalc[eRowIndex - 1] = NameValue;
                    List<string> AttributeNames = BlockAttributes[eRowIndex];
                    BlockAttributes[eRowIndex] = BlockAttributes[eRowIndex - 1];
                    BlockAttributes[eRowIndex - 1] = AttributeNames;
                }
                // The current row follows the moved item, and the refill updates the Up and Down
                // buttons.
                eRowIndex--;
                CheckNameValueLayer();
            }
        }

        /// <summary>
        /// Mirror of buttonUp_Click: swaps with the row below; the last row does nothing.
        /// </summary>
        private void buttonDown_Click(object sender, EventArgs e)
        {
            if (eRowIndex < (DGV.RowCount - 1))
            {
                buttonUp.Enabled = true;
                NameValueLayer NameValue;
                if (radioButtonLength.Checked)
                {
                    NameValue = LengthCalc[eRowIndex];
                    LengthCalc[eRowIndex] = LengthCalc[eRowIndex + 1];
                    LengthCalc[eRowIndex + 1] = NameValue;
                }
                if (radioButtonArea.Checked)
                {
                    NameValue = AreaCalc[eRowIndex];
                    AreaCalc[eRowIndex] = AreaCalc[eRowIndex + 1];
                    AreaCalc[eRowIndex + 1] = NameValue;
                }
                if (radioButtonVolume.Checked)
                {
                    NameValue = VolumeCalc[eRowIndex];
                    VolumeCalc[eRowIndex] = VolumeCalc[eRowIndex + 1];
                    VolumeCalc[eRowIndex + 1] = NameValue;
                }
                if (radioButtonWallArea.Checked)
                {
                    NameValue = WallAreaCalc[eRowIndex];
                    WallAreaCalc[eRowIndex] = WallAreaCalc[eRowIndex + 1];
                    WallAreaCalc[eRowIndex + 1] = NameValue;
                }
                if (radioButtonQuantity.Checked)
                {
                    NameValue = QuantityCalc[eRowIndex];
                    QuantityCalc[eRowIndex] = QuantityCalc[eRowIndex + 1];
                    QuantityCalc[eRowIndex + 1] = NameValue;
                    List<string> AttributeNames = BlockAttributes[eRowIndex];
                    BlockAttributes[eRowIndex] = BlockAttributes[eRowIndex + 1];
                    BlockAttributes[eRowIndex + 1] = AttributeNames;
                }
                eRowIndex++;                
                CheckNameValueLayer();
            }
        }
        /// <summary>
        /// After the user sorts by a column, the rows are read back in their new order so the lists
        /// match what is on screen, the attribute names of counts included. The selected row is
        /// then found in its new position; with none selected, the current row number is kept.
        /// </summary>
        private void DGV_Sorted(object sender, EventArgs e)
        {
            if (DGV.RowCount != 0)
            {
                // This local Quantity shadows the field and ends as the row count used for the Up
                // and Down limits below.
                int Quantity = 0;
                if (radioButtonLength.Checked)
                {
                    Quantity = LengthCalc.Count;
                    for (int i = 0; i < Quantity; i++)
                    {
                        LengthCalc[i] = DataGridView1_Struc(LengthCalc[i], i);
                    }
                }
                if (radioButtonArea.Checked)
                {
                    Quantity = AreaCalc.Count;
                    for (int i = 0; i < Quantity; i++)
                    {
                        AreaCalc[i] = DataGridView1_Struc(AreaCalc[i], i);
                    }
                }
                if (radioButtonVolume.Checked)
                {
                    Quantity = VolumeCalc.Count;
                    for (int i = 0; i < Quantity; i++)
                    {
                        VolumeCalc[i] = DataGridView1_Struc(VolumeCalc[i], i);
                    }
                }
                if (radioButtonWallArea.Checked)
                {
                    Quantity = WallAreaCalc.Count;
                    for (int i = 0; i < Quantity; i++)
                    {
                        WallAreaCalc[i] = DataGridView1_Struc(WallAreaCalc[i], i);
                    }
                }
                if (radioButtonQuantity.Checked)
                {
                    Quantity = QuantityCalc.Count;
                    for (int i = 0; i < Quantity; i++)
                    {
                        QuantityCalc[i] = DataGridView1_Struc(QuantityCalc[i], i);
                        // The row tags set in CheckColumns move with their rows during the sort,
                        // so the attribute lists come back in the new order.
                        BlockAttributes[i] = (List<string>)DGV.Rows[i].Tag;
                    }
                }
                // With MultiSelect off, SelectedRows holds at most one row; with none selected,
                // eRowIndex keeps its number.
                if (DGV.SelectedRows.Count != 0) eRowIndex = DGV.Rows.IndexOf(DGV.SelectedRows[0]);
                DGV.Rows[eRowIndex].Selected = true;
                if (eRowIndex == Quantity - 1) buttonDown.Enabled = false; else buttonDown.Enabled = true;
                if (eRowIndex == 0) buttonUp.Enabled = false; else buttonUp.Enabled = true;
            }
        }

        /// <summary>
        /// Price: action "7" with exit value 1.
        /// </summary>
        private void buttonPrice_Click(object sender, EventArgs e)
        {
            if (HebrewEnglish == "English") English_Click(); else Hebrew_Click();
            WriteData("7");
            Program.ExitValue = 1;
            this.Close();
        }

        /// <summary>
        /// Import price list: action "9" with exit value 1.
        /// </summary>
        private void buttonImportPrice_Click(object sender, EventArgs e)
        {
            if (HebrewEnglish == "English") English_Click(); else Hebrew_Click();
            WriteData("9");
            Program.ExitValue = 1;
            this.Close();
        }

        /// <summary>
        /// Ignored until the constructor sets PR_comboBoxPriceList. A file list is made active by
        /// copying it over RVMCalcPro.pri. GMIT is loaded from the catalog instead, and its columns
        /// are locked.
        /// </summary>
        private void comboBoxPriceList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (PR_comboBoxPriceList == 1)
            {
                // The chosen name is kept for WriteData and for the Price button test below.
                PriceListName = comboBoxPriceList.Text;
                if (PriceListName == "GMIT")
                {
                    ReadGMITfromDBase();
                    DGV.Columns[1].ReadOnly = true;
                    DGV.Columns[2].ReadOnly = true;
                    DGV.Columns[13].ReadOnly = true;
                }
                else
                {
                    // Overwrites RVMCalcPro.pri with the chosen list file; File.Copy throws if the
                    // source file does not exist.
                    File.Copy(NCPath + "PriceLists\\" + PriceListName + ".pri", NCPath + "RVMCalcPro.pri", true);
                    DGV.Columns[1].ReadOnly = false;
                    DGV.Columns[2].ReadOnly = false;
                    DGV.Columns[13].ReadOnly = false;
                }
                // The Price button is enabled again only if the active file exists, the name is
                // known and the grid has rows.
                if (File.Exists(NCPath + "RVMCalcPro.pri") && comboBoxPriceList.Items.Contains(PriceListName) && DGV.Rows.Count != 0) buttonPrice.Enabled = true;
                else buttonPrice.Enabled = false;
            }
        }

        /// <summary>
        /// Rewrites PriceLists\GMIT.pri from the catalog table. The first line is the column count
        /// plus one, and each table row then takes that many lines: the first column cut to five
        /// characters, then every column in order. With 3 columns the header is "4", and a row
        /// starting "ABCDEFG" writes "ABCDE" followed by its three values.
        /// </summary>
        private void ReadGMITfromDBase()
        {
            DataTable dt = GMiTAPI.NihulHandasa.GetCatalogSections(GMiTAPI.NihulHandasa.CatalogFormat.RVMCpro, "");
            Encoding encoding = Encoding.Default;
            StreamWriter Writ = new StreamWriter(NCPath + "PriceLists\\GMIT.pri", false, encoding);            
            Writ.WriteLine(Convert.ToString(dt.Columns.Count + 1));
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Values of five or more characters keep their first five; shorter values are
                // written whole.
                if (dt.Rows[i][0].ToString().Length > 4) Writ.WriteLine(dt.Rows[i][0].ToString().Substring(0, 5));
                else Writ.WriteLine(dt.Rows[i][0]);
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    // Each value goes through CheckText, so a '\n' inside it does not add an extra
                    // line to the record.
                    Writ.WriteLine(CheckText(dt.Rows[i][j].ToString()));
                }
            }
            Writ.Close();
        }

        /// <summary>
        /// Replaces each '\n' in text with a space, so "two\nlines" gives "two lines"; every other
        /// character is copied as it is.
        /// </summary>
        private string CheckText(string text)
        {
            string Str = "";
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '\n')
                {
                    Str = Str + " ";
                }
                else
                    Str = Str + text.Substring(i, 1);
            }
            return Str;
        }

        /// <summary>
        /// Shared by the Layer and Block picker buttons: action "8" with exit value 1.
        /// </summary>
        private void buttonModifyLayer_Click(object sender, EventArgs e)
        {
            if (HebrewEnglish == "English") English_Click(); else Hebrew_Click();
            WriteData("8");
            Program.ExitValue = 1;
            this.Close();
        }

        /// <summary>
        /// Items from the price list: action "77" with exit value 1.
        /// </summary>
        private void buttonAddItems_Click(object sender, EventArgs e)
        {
            if (HebrewEnglish == "English") English_Click(); else Hebrew_Click();
            WriteData("77");
            Program.ExitValue = 1;
            this.Close();
        }
    }
        
}
