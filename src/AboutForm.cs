/*
 * Shows a dialog whose docked web browser renders the AboutContent resource as HTML when the form
 * loads.
 */
using System;
using System.Windows.Forms;

namespace Net.PelbeVio.SoundBoard
{
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
        }

        private void AboutForm_Load(object sender, EventArgs e)
        {
            webContent.DocumentText = Properties.Resources.AboutContent;
        }
    }
}
