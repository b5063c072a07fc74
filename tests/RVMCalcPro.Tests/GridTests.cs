/*
 * Drives Form1 through Host and checks what ends up in its reply. Each test starts the form from a
 * settings file, which it can edit first (lines[5] = "3" opens on counts). It then works the grid,
 * buttons and pop-ups, and either clicks OK or closes without a reply. Items are read at fixed
 * offsets in the reply: twelve values each after Host.Lengths + 1, and six values each after
 * Host.Counts + 1. Host.Layers collects the first value of each item at that stride.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RVMCalcPro.Tests
{
    public class GridTests
    {
        /// <summary>
        /// Lists visible column indices joined by commas, so a whole column layout can be compared
        /// as one string such as "0,1,2,11,12,13".
        /// </summary>
        static string VisibleColumns(Form1 form)
        {
            return string.Join(",", Host.Grid(form).Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Index));
        }

        /// <summary>
        /// Areas and volumes show the same fourteen-column subset. Wall areas add columns 9 and 10.
        /// Counts drop columns 3 to 8 for 11 and 12. The type code appears in LabelText[5] straight
        /// away and is carried into reply[5].
        /// </summary>
        [Theory]
        [InlineData("radioButtonArea", 2, "0,1,2,3,4,5,6,7,8,13", "1")]
        [InlineData("radioButtonVolume", 2, "0,1,2,3,4,5,6,7,8,13", "2")]
        [InlineData("radioButtonWallArea", 2, "0,1,2,3,4,5,6,7,8,9,10,13", "4")]
        [InlineData("radioButtonQuantity", 3, "0,1,2,11,12,13", "3")]
        public void SwitchingTheType_ShowsItsRowsAndColumns_AndTheReplyCarriesIt(string radioButton, int rows, string columns, string type)
        {
            Form1 form = Host.Start();
            Host.Check(form, radioButton);
            Assert.Equal(rows, Host.Grid(form).RowCount);
            Assert.Equal(columns, VisibleColumns(form));
            Assert.Equal(type, form.LabelText[5]);

            Host.Click(form, "yes");

            Assert.Equal(type, Host.Reply()[5]);
        }

        [Fact]
        public void EditedCells_ReachTheReply()
        {
            Form1 form = Host.Start();
            // Edits row 1, the second item, whose values start at Lengths + 1 + 12.
            Host.Edit(form, 1, 1, "99999");
            Host.Edit(form, 3, 1, "P=");
            Host.Edit(form, 6, 1, false);
            Host.Edit(form, 7, 1, "0.000");
            Host.Edit(form, 13, 1, "12.5");

            Host.Click(form, "yes");

            List<string> item = Host.Reply().Skip(Host.Lengths + 1 + 12).Take(12).ToList();
            // Column 13's value lands at the item's last position, index 11. The unchecked cell
            // from column 6 comes back as "0".
            Assert.Equal(new[] { "PIPE", "99999", "Drain pipe", "P=", "m", "2", "0", "0.000", "Standard", "Center", "Pline", "12.5" }, item);
        }

        [Fact]
        public void PickingALabelPicture_StoresItsNumber()
        {
            Form1 form = Host.Start();
            // Column 5 of row 2 opens the picture chooser. Picking picture 3 stores "3" at
            // position 5 of the third item, at offset 2 * 12.
            Host.ClickCell(form, 5, 2);
            Assert.True(Host.Get<GroupBox>(form, "groupBox4").Visible);
            Host.Call(form, "pictureBox3_Click", null, System.EventArgs.Empty);
            Assert.False(Host.Get<GroupBox>(form, "groupBox4").Visible);

            Host.Click(form, "yes");

            Assert.Equal("3", Host.Reply()[Host.Lengths + 1 + 2 * 12 + 5]);
        }

        [Fact]
        public void ChoosingAttributeNames_GivesTheCountsRowTheirList()
        {
            Form1 form = Host.Start(lines => lines[5] = "3");
            Host.ClickCell(form, 12, 0);
            ListBox list = Host.Get<ListBox>(form, "listBoxAttribute");
            Assert.True(list.Visible);
            // The list offers the block's names A, B and C, plus an empty entry.
            Assert.Equal(new object[] { "A", "B", "C", "" }, list.Items.Cast<object>());
            list.SetSelected(1, true);
            Host.Call(form, "listBoxAttribute_Click", list, System.EventArgs.Empty);
            Assert.False(list.Visible);

            Host.Click(form, "yes");

            // The expected "A,B" includes A, which this test never selects. It lands at position 4
            // of the first counts item.
            Assert.Equal("A,B", Host.Reply()[Host.Counts + 1 + 4]);
        }

        [Fact]
        public void AttributeChooser_DoesNotOpenForABlockWithoutAttributeNames()
        {
            Form1 form = Host.Start(lines => lines[5] = "3");
            // The third counts item has no attribute names, so its column 11 is read-only and
            // clicking column 12 leaves the list hidden.
            Assert.True(Host.Grid(form).Rows[2].Cells[11].ReadOnly);
            Host.ClickCell(form, 12, 2);
            Assert.False(Host.Get<ListBox>(form, "listBoxAttribute").Visible);
            // Closing without OK writes no reply, so nothing is read.
            form.Close();
        }

        [Fact]
        public void RowTools_RemoveCopyUpDown_SetTheReplysOrderAndCount()
        {
            Form1 form = Host.Start();
            // Row 1 becomes the current row that buttonDown moves. The trailing comments trace the
            // layer order after each step.
            Host.ClickCell(form, 0, 1);
            Host.Click(form, "buttonDown");    // WALL-EXT KERB PIPE
            Host.Click(form, "buttonDouble");  // WALL-EXT KERB PIPE PIPE
            Host.ClickCell(form, 0, 0);
            Host.Click(form, "buttonDelete");  // KERB PIPE PIPE
            Host.ClickCell(form, 0, 1);
            Host.Click(form, "buttonUp");      // PIPE KERB PIPE

            Host.Click(form, "yes");

            Assert.Equal(new[] { "PIPE", "KERB", "PIPE" }, Host.Layers(Host.Reply(), Host.Lengths, 12));
        }

        [Fact]
        public void RowTools_OnCounts_KeepTheAttributeNamesWithTheirItems()
        {
            Form1 form = Host.Start(lines => lines[5] = "3");
            Host.ClickCell(form, 0, 0);
            Host.Click(form, "buttonDown");    // WINDOW DOOR COLUMN
            Host.Click(form, "buttonDouble");  // WINDOW DOOR DOOR COLUMN
            Host.ClickCell(form, 0, 0);
            Host.Click(form, "buttonDelete");  // DOOR DOOR COLUMN

            // After the moves, row 1 is a DOOR copy, and it still offers the DOOR list A, B, C.
            Host.ClickCell(form, 12, 1);
            Assert.Equal(new object[] { "A", "B", "C", "" }, Host.Get<ListBox>(form, "listBoxAttribute").Items.Cast<object>());
            Host.Click(form, "yes");
            Assert.Equal(new[] { "DOOR", "DOOR", "COLUMN" }, Host.Layers(Host.Reply(), Host.Counts, 6));
        }

        [Fact]
        public void SortingByAColumn_ReordersTheReply()
        {
            Form1 form = Host.Start();
            DataGridView grid = Host.Grid(form);
            grid.ClearSelection();  // as a Ctrl+click on the selected row leaves the grid
            grid.Sort(grid.Columns[0], System.ComponentModel.ListSortDirection.Ascending);

            Host.Click(form, "yes");

            List<string> reply = Host.Reply();
            Assert.Equal(new[] { "KERB", "PIPE", "WALL-EXT" }, Host.Layers(reply, Host.Lengths, 12));
            // Label numbers travel with their rows. Before the sort, WALL-EXT had 1, PIPE had 2
            // and KERB had 0, so ascending KERB, PIPE, WALL-EXT gives 0, 2, 1.
            Assert.Equal(new[] { "0", "2", "1" }, Enumerable.Range(0, 3).Select(i => reply[Host.Lengths + 1 + i * 12 + 5]));
        }

        [Fact]
        public void SortingCounts_KeepsTheAttributeNamesWithTheirItems()
        {
            Form1 form = Host.Start(lines => lines[5] = "3");
            DataGridView grid = Host.Grid(form);
            // After the sort, row 1 holds DOOR, whose attribute list must still be A, B, C.
            grid.Sort(grid.Columns[0], System.ComponentModel.ListSortDirection.Ascending);  // COLUMN DOOR WINDOW

            Host.ClickCell(form, 12, 1);
            Assert.Equal(new object[] { "A", "B", "C", "" }, Host.Get<ListBox>(form, "listBoxAttribute").Items.Cast<object>());
            form.Close();
        }

        [Fact]
        public void Remove_OnRowsSelectedTopDown_RemovesEachOfThem()
        {
            Form1 form = Host.Start();
            DataGridView grid = Host.Grid(form);
            grid.ClearSelection();
            grid.Rows[0].Selected = true;   // WALL-EXT, then PIPE: the grid lists PIPE first
            grid.Rows[1].Selected = true;
            // Both selected rows go, whatever order the grid lists them in.
            Host.Click(form, "buttonDelete");

            Host.Click(form, "yes");

            Assert.Equal(new[] { "KERB" }, Host.Layers(Host.Reply(), Host.Lengths, 12));
        }

        [Fact]
        public void DoubleClickOnAHeader_KeepsTheRowThatDownMoves()
        {
            Form1 form = Host.Start();
            // Row index -1 is the header. Unlike a double-click on a cell, it must not close the
            // form, and it leaves row 0 current.
            Host.Call(form, "DGV_CellDoubleClick", Host.Grid(form), new DataGridViewCellEventArgs(1, -1));
            Host.Click(form, "buttonDown");

            Host.Click(form, "yes");

            Assert.Equal(new[] { "PIPE", "WALL-EXT", "KERB" }, Host.Layers(Host.Reply(), Host.Lengths, 12));
        }

        [Fact]
        public void UpAndDown_StopAtTheFirstAndLastRow()
        {
            Form1 form = Host.Start();
            // The first row starts current, so buttonUp is disabled. Calling its handler directly
            // must still leave the order unchanged, and so must buttonDown's on the last row.
            Assert.False(Host.Get<Button>(form, "buttonUp").Enabled);
            Host.Call(form, "buttonUp_Click", null, System.EventArgs.Empty);
            Host.ClickCell(form, 0, 2);
            Assert.False(Host.Get<Button>(form, "buttonDown").Enabled);
            Host.Call(form, "buttonDown_Click", null, System.EventArgs.Empty);

            Host.Click(form, "yes");

            Assert.Equal(new[] { "WALL-EXT", "PIPE", "KERB" }, Host.Layers(Host.Reply(), Host.Lengths, 12));
        }

        [Fact]
        public void TextSizeShapeScaleAndUnits_StayWithTheirType()
        {
            Form1 form = Host.Start();
            TextBox textSize = Host.Get<TextBox>(form, "textBoxTextSize");
            TextBox shapeScale = Host.Get<TextBox>(form, "textBoxBlockSize");
            ComboBox units = Host.Get<ComboBox>(form, "comboBoxValueUnits");
            textSize.Text = "7";
            shapeScale.Text = "3";
            units.SelectedItem = "Feets";
            Host.Get<ComboBox>(form, "comboBoxUnits").Text = "Inches";
            Host.Check(form, "radioButtonArea");
            // Areas show their own text size and units instead of the values just typed for
            // lengths, and switching back restores "7".
            Assert.Equal("2.5", textSize.Text);
            Assert.Equal("M2", units.Text);
            Host.Check(form, "radioButtonLength");
            Assert.Equal("7", textSize.Text);

            Host.Click(form, "yes");

            List<string> reply = Host.Reply();
            // Position 8 takes the comboBoxUnits text. The lengths units "Feets" and the area
            // units "M2" follow it.
            Assert.Equal(new[] { "Inches", "Feets", "M2" }, reply.Skip(8).Take(3));
            // The lengths text size and shape scale "7" and "3" are followed by the untouched "1"
            // and "2.5".
            Assert.Equal(new[] { "7", "3", "1", "2.5" }, reply.Skip(13).Take(4));
        }
    }
}
