using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RVMCalcPro.Tests
{
    public class SettingsFormTests
    {
        [Theory]
        [InlineData("yes")]
        [InlineData("cancel")]
        public void TableSettings_OkWritesTheParamLines_CancelChangesNothing(string button)
        {
            Form1 form = Host.Start();
            Host.Click(form, "buttonTableSettings");
            // The test carries on after the click, so the dialog must still be open here; Single
            // fails unless exactly one Form2 is open.
            Form2 table = Application.OpenForms.OfType<Form2>().Single();
            Assert.Equal("Table Settings", table.Text);
            // Row 2 of the dialog grid holds the sample's third table line, and the test later
            // overwrites it.
            Assert.Equal("Table line 3", Host.Get<DataGridView>(table, "DGV").Rows[2].Cells[1].Value);
            Host.Get<CheckBox>(table, "checkBoxRightToLeft").Checked = true;
            Host.Get<CheckBox>(table, "checkBoxPrint").Checked = true;
            Host.Get<TextBox>(table, "textBoxTextSize").Text = "4";
            Host.Get<ComboBox>(table, "comboBoxTextStyle").SelectedItem = "Arial";
            Host.Get<DataGridView>(table, "DGV").Rows[2].Cells[1].Value = "Quantity";
            Host.Click(table, button);
            // Either button must dispose the dialog.
            Assert.True(table.IsDisposed);
            bool ok = button == "yes";
            // Only OK passes the right-to-left choice on to Form1's grid straight away.
            Assert.Equal(ok ? RightToLeft.Yes : RightToLeft.No, Host.Grid(form).RightToLeft);

            Host.Click(form, "yes");

            List<string> reply = Host.Reply();
            int end = reply.Count;
            // With Cancel every line keeps the sample's value, for example text size 2.5 and style
            // Standard. With OK each line takes the value edited in the dialog.
            Assert.Equal(ok ? "1" : "0", reply[6]);
            Assert.Equal(ok ? "Arial" : "Standard", reply[end - 144]);
            Assert.Equal(ok ? "1" : "0", reply[end - 142]);
            // The +2 matches row index 2, the row edited in the dialog grid.
            Assert.Equal(ok ? "Quantity" : "Table line 3", reply[end - 140 + 2]);
            Assert.Equal(ok ? "4" : "2.5", reply[end - 44]);
        }

        [Fact]
        public void DefaultSettings_OkWritesTheCheckedTypesBlockOnly()
        {
            Form1 form = Host.Start(settings => settings[5] = "4");
            Host.Click(form, "buttonDefaultSettings");
            Form3 defaults = Application.OpenForms.OfType<Form3>().Single();
            Assert.Equal("Default Settings - Wall Areas", defaults.Text);
            Assert.Equal("W=", Host.Get<TextBox>(defaults, "textBoxPrefix").Text);
            Host.Get<TextBox>(defaults, "textBoxPrefix").Text = "WA=";
            Host.Get<ComboBox>(defaults, "comboBoxStyle").SelectedItem = "Arial";
            Host.Click(defaults, "yes");

            Host.Click(form, "yes");

            List<string> reply = Host.Reply();
            // The last 36 lines are four blocks of 9 lines: a prefix followed by eight fields.
            List<string> lines = reply.Skip(reply.Count - 36).ToList();
            string[] block = { "", "1", "1", "0.00", "Standard", "Inside", "Segment", "0" };
            Assert.Equal(new[] { "L=" }.Concat(block), lines.Take(9));
            Assert.Equal(new[] { "A=" }.Concat(block), lines.Skip(9).Take(9));
            Assert.Equal(new[] { "V=" }.Concat(block), lines.Skip(18).Take(9));
            // Only the fourth block changes, to WA= and Arial, while L=, A= and V= keep the
            // default fields.
            Assert.Equal(new[] { "WA=", "", "1", "1", "0.00", "Arial", "Inside", "Segment", "0" }, lines.Skip(27));
        }
    }
}
