using System;
using System.Windows.Forms;

namespace RVMCalcPro
{
    static class Program
    {
        /// <summary>
        /// The exit value the host reads. Form1 sets it before each Close.
        /// </summary>
        public static int ExitValue = 0;

        /// <summary>
        /// args[0] is the folder the host wrote the settings file into. A form that closed itself
        /// in its constructor, because a file was missing, is not run.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Form1 form = new Form1(args);
            if (!form.IsDisposed) Application.Run(form);
            return ExitValue;
        }
    }
}
