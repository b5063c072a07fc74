using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RVMCalcPro.Tests
{
    /// <summary>
    /// Does the host's part for the tests: copies the host sample (stubs/host/sample) to a fresh
    /// folder whose path holds a space, lets a test change the settings lines, creates Form1 from
    /// that folder as Program does, and reads the reply.
    /// </summary>
    static class Host
    {
        // Settings lines counted from the end of the file, whatever the item counts.
        public const int RowIndexFromEnd = 149, RightLeftFromEnd = 143, PriceListFromEnd = 39;
        // Reply lines of the unchanged sample: the count line of each item block.
        public const int Lengths = 25, Counts = 137;

        public static string Folder;

        public static Form1 Start(Action<List<string>> edit = null, string remove = null)
        {
            Folder = Path.Combine(Path.GetTempPath(), "RVMCalcPro test " + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            string sample = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample");
            foreach (string file in Directory.GetFiles(sample, "*", SearchOption.AllDirectories))
            {
                string target = Folder + file.Substring(sample.Length + 1);
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
            List<string> lines = File.ReadAllLines(Folder + "RVMCalcPro.txt").ToList();
            if (edit != null) edit(lines);
            File.WriteAllLines(Folder + "RVMCalcPro.txt", lines);
            if (remove != null) File.Delete(Folder + remove);
            SetExitValue(-1);
            Form1 form = new Form1(new[] { Folder.Replace(" ", "#_#_#") });
            if (!form.IsDisposed) form.Show();
            Application.DoEvents();
            return form;
        }

        public static List<string> Reply()
        {
            return File.ReadAllLines(Folder + "RVMCalcPro.txt").ToList();
        }

        static FieldInfo ExitValueField = typeof(Form1).Assembly.GetType("RVMCalcPro.Program").GetField("ExitValue");
        public static int ExitValue { get { return (int)ExitValueField.GetValue(null); } }
        public static void SetExitValue(int value) { ExitValueField.SetValue(null, value); }

        public static T Get<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static void Call(Form form, string method, params object[] args)
        {
            form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        public static void Click(Form form, string button)
        {
            Get<Button>(form, button).PerformClick();
            Application.DoEvents();
        }

        public static DataGridView Grid(Form1 form)
        {
            return Get<DataGridView>(form, "DGV");
        }

        /// <summary>Clicks a grid cell as the grid reports it to Form1.</summary>
        public static void ClickCell(Form1 form, int column, int row)
        {
            Call(form, "dataGridView1_CellClick", Grid(form), new DataGridViewCellEventArgs(column, row));
        }

        /// <summary>Sets a grid cell and ends the edit as the grid reports it to Form1.</summary>
        public static void Edit(Form1 form, int column, int row, object value)
        {
            Grid(form).Rows[row].Cells[column].Value = value;
            Call(form, "dataGridView1_CellEndEdit", Grid(form), new DataGridViewCellEventArgs(column, row));
        }

        public static void Check(Form1 form, string radioButton)
        {
            Get<RadioButton>(form, radioButton).Checked = true;
            Application.DoEvents();
        }

        /// <summary>The layers of the items of a reply block whose count line is at index block.</summary>
        public static List<string> Layers(List<string> reply, int block, int linesPerItem)
        {
            return Enumerable.Range(0, int.Parse(reply[block])).Select(i => reply[block + 1 + i * linesPerItem]).ToList();
        }

        [DllImport("user32.dll")]
        static extern long GetKeyboardLayoutName(StringBuilder pwszKLID);
        [DllImport("user32.dll")]
        public static extern long LoadKeyboardLayout(string pwszKLID, uint Flags);

        public static string KeyboardLayout()
        {
            StringBuilder id = new StringBuilder(9);
            GetKeyboardLayoutName(id);
            return id.ToString();
        }
    }
}
