/*
 * Main window of the sound board: the constructor only stores the sound folder, and the Load
 * handler reads it into a tree and adds one tab per folder, depth first. Reading errors end in a
 * message box rather than an exception. Closing asks for confirmation when the App_ConfirmClose
 * setting is on.
 */
using System;
using System.Windows.Forms;

namespace Net.PelbeVio.SoundBoard
{
    public partial class MainForm : Form
    {
        private string contentPath;

        /// <param name="contentPath">Folder with the sounds</param>
        public MainForm(string contentPath)
        {
            InitializeComponent();
            this.contentPath = contentPath;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                // A failure partway through the tree leaves the tabs that were already added in
                // place, because pages are added one at a time.
                addTabPages(HelperClass.ReadContentDirectory(contentPath));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Sounds not loaded", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds a tab for the directory item and, depth first, for each folder below it.
        /// </summary>
        private void addTabPages(SampleData directoryItem)
        {
            // The parent's tab is added before its subfolders are visited, so tabs come out in
            // pre-order, e.g. Basics, Car Horns, Deep Ones.
            tabSounds.TabPages.Add(HelperClass.CreateSoundBoardTabPage(directoryItem));
            foreach (SampleData childDirectory in directoryItem.GetChildItems(DataType.Directory))
            {
                addTabPages(childDirectory);
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (AboutForm about = new AboutForm())
            {
                about.ShowDialog(this);
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Properties.Settings.Default.App_ConfirmClose)
            {
                // Only a No answer cancels the close; Yes lets it proceed.
                e.Cancel = MessageBox.Show("Close the sound board?", "Close", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No;
            }
        }
    }
}
