/*
 * These tests check how Form1 starts and closes. Reading the settings file deletes it, and a saved
 * row index outside the grid is clamped to its rows. If the settings file or the price file is
 * missing, the form closes itself with exit value 0. The right-to-left setting switches the
 * keyboard layout, and closing the form puts it back. Host.Start resets the exit value to -1
 * before it creates the form, so any other value seen afterwards was set by the form.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RVMCalcPro.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_ReadsAndDeletesTheSettings_ShowsTheTypesRows_AndOkReplies1()
        {
            Form1 form = Host.Start(lines => lines[5] = "1");
            // The file is gone straight after construction, so the reply checked later is one that
            // Form1 writes anew.
            Assert.False(File.Exists(Host.Folder + "RVMCalcPro.txt"));
            Assert.Equal("RVMCalcPro - Sample drawing", form.Text);
            Assert.Equal(new object[] { "FLOOR", "ROOF" }, Host.Grid(form).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
            Assert.Equal(new System.Drawing.Point(120, 80), form.Location);

            Host.Click(form, "yes");

            // OK writes "1" as the first reply line and sets the exit value to 1.
            Assert.Equal("1", Host.Reply()[0]);
            Assert.Equal(1, Host.ExitValue);
        }

        /// <summary>
        /// The constructor's message box is modal, so a timer closes it; the form must then have
        /// closed itself with exit value 0 instead of going on to the missing PriceLists folder.
        /// </summary>
        [Theory]
        [InlineData("RVMCalcPro.txt")]
        [InlineData("RVMCalcPro.pri")]
        public void MissingFile_ClosesWithExitValue0(string missing)
        {
            // A Windows Forms timer ticks through the message loop, and a modal message box keeps
            // that loop running.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the open forms first, because closing a form changes
                // Application.OpenForms.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    if (!(open is Form1)) open.Close();
            };
            timer.Start();
            Form1 form = Host.Start(lines => Directory.Delete(Host.Folder + "PriceLists", true), missing);
            // The timer is stopped so it cannot close forms in later tests.
            timer.Stop();

            Assert.True(form.IsDisposed);
            Assert.Equal(0, Host.ExitValue);
        }

        [Theory]
        [InlineData("-1", 0)]
        [InlineData("99", 2)]
        public void SavedRowIndex_IsClampedToTheRows(string saved, int expected)
        {
            // The sample has three rows, so "-1" is clamped to 0 and "99" is clamped to the last
            // index, 2.
            Form1 form = Host.Start(lines => lines[lines.Count - Host.RowIndexFromEnd] = saved);
            Assert.Equal(expected, Host.Get<int>(form, "eRowIndex"));
            Assert.True(Host.Grid(form).Rows[expected].Selected);

            Host.Click(form, "yes");

            List<string> reply = Host.Reply();
            Assert.Equal(expected.ToString(), reply[reply.Count - 145]);
        }

        [Fact]
        public void RightToLeft_SwitchesToHebrew_AndClosingPutsTheStartLayoutBack()
        {
            // "00000409" is the US English layout ID, and flag 1 activates it, so the test starts
            // from a known layout.
            Host.LoadKeyboardLayout("00000409", 1);
            Form1 form = Host.Start(lines => lines[lines.Count - Host.RightLeftFromEnd] = "1");
            Assert.Equal("0000040d", Host.KeyboardLayout());
            Assert.Equal(RightToLeft.Yes, Host.Grid(form).RightToLeft);

            // Cancel closes the form, which must bring back the layout that was active when the
            // form started.
            Host.Click(form, "cancel");

            Assert.Equal("00000409", Host.KeyboardLayout());
        }
    }
}
