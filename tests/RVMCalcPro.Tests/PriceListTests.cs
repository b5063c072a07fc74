/*
 * These tests drive Form1 through Host to check its price list box. Choosing a file list copies
 * that list from the PriceLists folder over RVMCalcPro.pri, enables buttonPrice and puts the
 * list's name in the reply. Choosing GMIT, either from the settings at start or in the box, builds
 * PriceLists/GMIT.pri from the catalog that the GMIT_CATALOG environment variable points to.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RVMCalcPro.Tests
{
    public class PriceListTests
    {
        [Fact]
        public void ChoosingAFileList_CopiesItOverTheActiveList_AndEnablesPrice()
        {
            // With the price list line set to "None", no list is active at start, so buttonPrice
            // starts disabled.
            Form1 form = Host.Start(lines => lines[lines.Count - Host.PriceListFromEnd] = "None");
            Assert.False(Host.Get<Button>(form, "buttonPrice").Enabled);

            // Setting SelectedItem in code fires the box's change handling without any click.
            Host.Get<ComboBox>(form, "comboBoxPriceList").SelectedItem = "Steel";

            Assert.Equal(File.ReadAllText(Host.Folder + "PriceLists/Steel.pri"), File.ReadAllText(Host.Folder + "RVMCalcPro.pri"));
            Assert.True(Host.Get<Button>(form, "buttonPrice").Enabled);
            // Form1 only writes the reply file on OK, so the click is needed before the reply is
            // read.
            Host.Click(form, "yes");
            List<string> reply = Host.Reply();
            Assert.Equal("Steel", reply[reply.Count - 37]);
        }

        /// <summary>
        /// GMIT is read from the catalog at start when RefreshPriceList is "1", or when it is
        /// chosen in the box; its Code, Description and UnitPrice columns are locked until a file
        /// list is chosen again.
        /// </summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void GmitCatalog_IsWrittenAsPriceList_AndLocksItsColumns(bool atStart)
        {
            string catalog = Path.GetTempFileName();
            // The catalog is tab separated and has a header row and two items.
            File.WriteAllLines(catalog, new[] { "Code\tDescription\tPrice", "1234567\tWall block\t10", "12\tDoor\t20" });
            // The variable is set for the whole process, so it stays set for the tests that run
            // later.
            Environment.SetEnvironmentVariable("GMIT_CATALOG", catalog);
            Form1 form = Host.Start(lines =>
            {
                if (!atStart) return;
                lines[lines.Count - Host.PriceListFromEnd] = "GMIT";
                lines[lines.Count - 1] = "1";
            });
            ComboBox box = Host.Get<ComboBox>(form, "comboBoxPriceList");
            if (!atStart) box.SelectedItem = "GMIT";

            // The expected lines carry each item's code, description and price but none of the
            // header row's words.
            Assert.Equal(new[] { "4", "12345", "1234567", "Wall block", "10", "12", "12", "Door", "20" },
                File.ReadAllLines(Host.Folder + "PriceLists/GMIT.pri"));
            DataGridView grid = Host.Grid(form);
            Assert.Equal(new[] { true, true, true }, new[] { 1, 2, 13 }.Select(i => grid.Columns[i].ReadOnly));
            // Choosing a file list afterwards must unlock the same three columns again.
            box.SelectedItem = "Concrete";
            Assert.Equal(new[] { false, false, false }, new[] { 1, 2, 13 }.Select(i => grid.Columns[i].ReadOnly));
            form.Close();
        }
    }
}
