using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;

namespace RVMCalcPro
{
    /// <summary>
    /// Default settings of one measure type. DefaultSettings [0..35] holds four blocks of nine
    /// values, for Lengths, Areas, Volumes and Wall Areas in that order; [36] is the measure type
    /// ("4" is the fourth block) and [37], [38] are Form1's X and Y.
    /// </summary>
    public partial class Form3 : Form
    {
        private Form1 form1;
        private List<string> DefaultSettings;
        private int Block;

        public Form3(Form1 form1)
        {
            this.form1 = form1;
            DefaultSettings = form1.DefaultSettingsForForm3;
            InitializeComponent();
            if (DefaultSettings[36] == "4") Block = 3;
            else Block = int.Parse(DefaultSettings[36]);
            string[] TypeName = { "Lengths", "Areas", "Volumes", "Wall Areas" };
            this.Text = "Default Settings - " + TypeName[Block];
            this.Location = new Point(int.Parse(DefaultSettings[37]), int.Parse(DefaultSettings[38]));
            for (int i = 0; i < form1.StyleListForForm3.Count; i++)
            {
                comboBoxStyle.Items.Add(form1.StyleListForForm3[i]);
            }
            // The nine values follow the grid's columns: Prefix, Suffix, Label, Value, Precision,
            // Style, Location, Dimension, Unit Price.
            int b = Block * 9;
            textBoxPrefix.Text = DefaultSettings[b];
            textBoxSuffix.Text = DefaultSettings[b + 1];
            comboBoxLabel.Text = DefaultSettings[b + 2];
            checkBoxValue.Checked = (DefaultSettings[b + 3] == "1");
            comboBoxPrecision.Text = DefaultSettings[b + 4];
            comboBoxStyle.Text = DefaultSettings[b + 5];
            comboBoxLocation.Text = DefaultSettings[b + 6];
            comboBoxDimension.Text = DefaultSettings[b + 7];
            textBoxUnitPrice.Text = DefaultSettings[b + 8];
        }

        private void yes_Click(object sender, EventArgs e)
        {
            int b = Block * 9;
            DefaultSettings[b] = textBoxPrefix.Text;
            DefaultSettings[b + 1] = textBoxSuffix.Text;
            DefaultSettings[b + 2] = comboBoxLabel.Text;
            if (checkBoxValue.Checked) DefaultSettings[b + 3] = "1"; else DefaultSettings[b + 3] = "0";
            DefaultSettings[b + 4] = comboBoxPrecision.Text;
            DefaultSettings[b + 5] = comboBoxStyle.Text;
            DefaultSettings[b + 6] = comboBoxLocation.Text;
            DefaultSettings[b + 7] = comboBoxDimension.Text;
            DefaultSettings[b + 8] = textBoxUnitPrice.Text;
            form1.DefaultSettingsForForm3 = DefaultSettings;
            this.Close();
        }

        private void cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
