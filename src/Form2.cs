using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;

namespace RVMCalcPro
{
    /// <summary>
    /// Table settings. It edits Form1's Param list, which it gets through LabelText:
    /// [0] print, [1] Excel, [2] text style, [4] right to left, [6..101] the 96 table lines,
    /// [102] the table text size, [103] the style count and then the style names, and the last
    /// two entries Form1's X and Y.
    /// </summary>
    public partial class Form2 : Form
    {
        private Form1 form1;
        private List<string> Param;

        public Form2(Form1 form1)
        {
            this.form1 = form1;
            Param = form1.LabelText;
            InitializeComponent();
            this.Location = new Point(int.Parse(Param[Param.Count - 2]), int.Parse(Param[Param.Count - 1]));
            checkBoxPrint.Checked = (Param[0] == "1");
            checkBoxExcel.Checked = (Param[1] == "1");
            checkBoxRightToLeft.Checked = (Param[4] == "1");
            textBoxTextSize.Text = Param[102];
            for (int i = 0; i < int.Parse(Param[103]); i++)
            {
                comboBoxTextStyle.Items.Add(Param[104 + i]);
            }
            comboBoxTextStyle.Text = Param[2];
            DGV.RowCount = 96;
            for (int i = 0; i < 96; i++)
            {
                DGV.Rows[i].Cells[0].Value = (i + 1).ToString();
                DGV.Rows[i].Cells[1].Value = Param[6 + i];
            }
        }

        /// <summary>
        /// The values are written into the list itself before it is handed back, so Form1's
        /// LabelText setter already sees the new right-to-left flag.
        /// </summary>
        private void yes_Click(object sender, EventArgs e)
        {
            if (checkBoxPrint.Checked) Param[0] = "1"; else Param[0] = "0";
            if (checkBoxExcel.Checked) Param[1] = "1"; else Param[1] = "0";
            Param[2] = comboBoxTextStyle.Text;
            if (checkBoxRightToLeft.Checked) Param[4] = "1"; else Param[4] = "0";
            for (int i = 0; i < 96; i++)
            {
                if (DGV.Rows[i].Cells[1].Value == null)
                    Param[6 + i] = "";
                else
                    Param[6 + i] = DGV.Rows[i].Cells[1].Value.ToString();
            }
            Param[102] = textBoxTextSize.Text;
            form1.LabelText = Param;
            this.Close();
        }

        private void cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
