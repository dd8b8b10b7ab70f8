using System;
using System.IO;
using System.Windows.Forms;

namespace Net.PelbeVio.SoundBoard
{
    static class Program
    {
        /// <summary>
        /// Starts the sound board on the folder given as first argument, or on the folder
        /// "Sounds" beside the program.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string contentPath = args.Length > 0 ? args[0] : Path.Combine(Application.StartupPath, "Sounds");
            Application.Run(new MainForm(contentPath));
        }
    }
}
