using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Net.PelbeVio.SoundBoard.Controls
{
    /// <summary>
    /// Panel with one button per sound. The buttons flow and the panel scrolls when they don't fit.
    /// </summary>
    public class BaseButtonPanel : FlowLayoutPanel
    {
        private ToolTip buttonToolTip = new ToolTip();

        /// <summary>
        /// Adds a button for each sample.
        /// </summary>
        /// <param name="samples">Samples to show</param>
        public BaseButtonPanel(List<SampleData> samples)
        {
            this.AutoScroll = true;
            foreach (SampleData sample in samples)
            {
                this.Controls.Add(HelperClass.CreateSoundBoardButton(sample, ref buttonToolTip));
            }
        }

        /// <summary>
        /// Adds a button for each .wav-file in the folder.
        /// </summary>
        /// <param name="filePath">Folder with the sounds</param>
        [Obsolete("Can be removed after new Data-Object is implemented...")]
        public BaseButtonPanel(string filePath)
        {
            this.AutoScroll = true;
            foreach (string file in Directory.GetFiles(filePath))
            {
                if (Path.GetExtension(file).ToLower() == ".wav")
                {
                    this.Controls.Add(HelperClass.CreateSoundBoardButton(file, ref buttonToolTip));
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                buttonToolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
