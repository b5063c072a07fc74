using System.Windows.Forms;
using Xunit;

namespace RVMCalcPro.Tests
{
    public class CloseTests
    {
        /// <summary>
        /// Each closing control writes its action code as reply line 0 and sets the exit value.
        /// Column -1 is a button; otherwise the control is a double-click on that grid column.
        /// </summary>
        [Theory]
        [InlineData("0", "yes", -1, "1", 1)]
        [InlineData("0", "cancel", -1, "0", 0)]
        [InlineData("0", "buttonAdd", -1, "2", 0)]
        [InlineData("0", "buttonOpen", -1, "3", 0)]
        [InlineData("0", "buttonSave", -1, "4", 0)]
        [InlineData("0", "buttonModifyDescription", -1, "5", 1)]
        [InlineData("0", "DGV", 2, "5", 1)]
        [InlineData("3", "buttonAddDescription", -1, "6", 1)]
        [InlineData("0", "buttonPrice", -1, "7", 1)]
        [InlineData("0", "DGV", 13, "7", 1)]
        [InlineData("0", "buttonModifyLayer", -1, "8", 1)]
        [InlineData("0", "DGV", 0, "8", 1)]
        [InlineData("0", "buttonImportPrice", -1, "9", 1)]
        [InlineData("0", "buttonAddItems", -1, "77", 1)]
        public void ClosingAction_WritesItsCodeAndExitValue(string type, string control, int column, string code, int exit)
        {
            Form1 form = Host.Start(lines => lines[5] = type);
            if (column == -1) Host.Click(form, control);
            else Host.Call(form, "DGV_CellDoubleClick", Host.Grid(form), new DataGridViewCellEventArgs(column, 0));

            Assert.True(form.IsDisposed);
            Assert.Equal(code, Host.Reply()[0]);
            Assert.Equal(exit, Host.ExitValue);
        }
    }
}
