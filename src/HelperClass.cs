using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Media;
using System.Text;
using System.Windows.Forms;

namespace Net.PelbeVio.SoundBoard
{
    /// <summary>
    /// Collection of useful static Methods and Functions
    /// </summary>
    public static class HelperClass
    {
        /// <summary>
        /// The root node takes its caption from the Label_RootDir setting rather than the folder
        /// name. Its Path is the scanned folder.
        /// </summary>
        public static SampleData ReadContentDirectory(string basePath)
        {
            SampleData sds = new SampleData();
            sds.DataType = DataType.Directory;
            sds.Name = Properties.Settings.Default.Label_RootDir;
            sds.Path = basePath;
            sds.ChildElements = loadDirectoryContent(basePath);
            return sds;
        }

        /// <summary>
        /// Loads all files and directories recursively
        /// </summary>
        /// <param name="path">path to filder</param>
        private static List<SampleData> loadDirectoryContent(string path)
        {
            // Files are added before subdirectories, so within each child list samples always come
            // before folders. Exceptions from GetFiles or GetDirectories are not caught and reach
            // the caller.
            List<SampleData> childElements = new List<SampleData>();
            //load files in current directory
            foreach (string file in Directory.GetFiles(path))
            {
                // Lowercased so that ".WAV" and ".Wav" files are included too. All other files are
                // skipped here.
                if (Path.GetExtension(file).ToLower() == ".wav")
                {
                    childElements.Add(createSampleDataFromFile(file));
                }
            }
            //load subdirectories
            foreach (string childPath in Directory.GetDirectories(path))
            {
                SampleData sDS = new SampleData();
                sDS.DataType = DataType.Directory;
                sDS.Path = childPath;
                // The caption is the folder's own name: "C:\Sounds\Car_Horns" gives "Car Horns"
                // when underscores are rewritten.
                sDS.Name = InsertSpaces(Path.GetFileName(childPath));
                sDS.ChildElements = loadDirectoryContent(childPath);
                childElements.Add(sDS);
            }
            return childElements;
        }

        private static SampleData createSampleDataFromFile(string file)
        {
            SampleData sD = new SampleData();
            sD.DataType = DataType.Sample;
            sD.Path = file;
            sD.Name = HelperClass.InsertSpaces(Path.GetFileNameWithoutExtension(file));
            // Companion files share the clip's path minus its extension: "Horn.wav" looks for
            // "Horn.txt" and "Horn.png" in the same folder.
            string detailFile = getPathWithoutExtension(file) + ".txt";
            if (File.Exists(detailFile))
            {
                try
                {
                    sD.Details = File.ReadAllText(detailFile);
                }
                catch (Exception ex)
                {
                    // A read failure is kept as the details text, so the tooltip shows the error
                    // line instead of the clip name.
                    sD.Details = "Error: Details not loaded...\n\n" + ex.Message;
                }
            }
            string imagefile = getPathWithoutExtension(file) + ".png";
            if (File.Exists(imagefile))
            {
                try
                {
                    sD.Image = new Bitmap(imagefile);
                }
                catch (Exception)
                {
                }
            }
            return sD;
        }



        #region OldContent/ToBeReplaced

        /// <summary>
        /// Creates tabpage to contain controls for sounds within a directory. Add button for each .wav-file
        /// </summary>
        /// <param name="tabPageCaption">Caption (Name) of the tabpage</param>
        /// <param name="filePath">Filepath with the sounds</param>
        [Obsolete("Can be removed after new Data-Object is implemented...")]
        public static TabPage CreateSoundBoardTabPage(string tabPageCaption, string filePath)
        {
            TabPage result = new TabPage();
            result.Text = tabPageCaption;
            result.BackColor = Color.White;
            Controls.BaseButtonPanel buttonPanelThisTab = new Controls.BaseButtonPanel(filePath);
            buttonPanelThisTab.BackColor = Color.Transparent;
            result.Controls.Add(buttonPanelThisTab);
            result.Controls[0].Dock = DockStyle.Fill;
            return result;
        }

        /// <summary>
        /// Creates tabpage to contain controls for sounds within a directory. Add button for each .wav-file
        /// </summary>
        /// <param name="directoryItem">Directory item whose samples are shown on the tabpage</param>
        public static TabPage CreateSoundBoardTabPage(SampleData directoryItem)
        {
            TabPage result = new TabPage();
            result.Text = directoryItem.Name;
            result.BackColor = Color.White;
            // Only direct samples become buttons. Subfolder entries in ChildElements are not shown
            // on this page.
            List<SampleData> samples = directoryItem.GetChildItems(DataType.Sample);
            Controls.BaseButtonPanel buttonPanelThisTab = new Controls.BaseButtonPanel(samples);
            buttonPanelThisTab.BackColor = Color.Transparent;
            result.Controls.Add(buttonPanelThisTab);
            // Controls[0] is the panel added just above, since a new page starts with no controls.
            result.Controls[0].Dock = DockStyle.Fill;
            return result;
        }

        /// <summary>
        /// Creates Button for sound-file.
        /// </summary>
        /// <param name="filePath">Path to file</param>
        /// <param name="controlToolTip">ToolTip-Control of parent panel</param>
        /// <returns>Button for playing file</returns>
        [Obsolete("Can be removed after new Data-Object is implemented...")]
        public static Button CreateSoundBoardButton(string filePath, ref ToolTip controlToolTip)
        {
            Button result = new Button();
            result.Tag = filePath;
            //check descriptionfile and add description to result-button:
            string descriptionFile = getPathWithoutExtension(filePath) + ".txt";          
            string toolTip = getItemDescription(descriptionFile, createButtonText(filePath));
            controlToolTip.SetToolTip(result, toolTip);

            //check for picture-file (png) and use as image if one is existing. Else write filename as text on button.
            string imageFile = getPathWithoutExtension(filePath) + ".png";
            if (File.Exists(imageFile))
            {
                result.Image = new Bitmap(imageFile);
            }
            else
            {
                result.Text = createButtonText(filePath);
                result.Font = Properties.Settings.Default.Button_Font;
            }
            result.Size = Properties.Settings.Default.Button_Size;
            result.Click += new EventHandler(returnButton_Click);
            result.MouseDown += new MouseEventHandler(returnButton_MouseDown);
            return result;
        }

        /// <summary>
        /// Creates Button for sound-file.
        /// </summary>
        /// <param name="sample">Sample to create the button for</param>
        /// <param name="controlToolTip">ToolTip-Control of parent panel</param>
        /// <returns>Button for playing file</returns>
        public static Button CreateSoundBoardButton(SampleData sample, ref ToolTip controlToolTip)
        {
            Button result = new Button();
            // The click and right-click handlers read the path back from Tag and cast it to
            // string, so Tag must stay the file path.
            result.Tag = sample.Path;
            // Details must not be null here. SampleData starts it as an empty string.
            if (sample.Details.Trim() != string.Empty)
            {
                controlToolTip.SetToolTip(result, sample.ToolTip + "\n(right-click button for full info)");
            }
            else
            {
                controlToolTip.SetToolTip(result, sample.ToolTip);
            }
            // Text and font are set only when there is no image, so an image button shows no
            // caption.
            if (sample.Image != null)
            {
                result.Image = sample.Image;
            }
            else
            {
                result.Text = sample.Name;
                result.Font = Properties.Settings.Default.Button_Font;
            }
            result.Size = Properties.Settings.Default.Button_Size;
            result.Click += new EventHandler(returnButton_Click);
            result.MouseDown += new MouseEventHandler(returnButton_MouseDown);
            return result;
        }

        private static void returnButton_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The text file is read anew on each right-click rather than using the loaded
                // details, so edits appear without a rescan. When there is no file, nothing is
                // shown.
                string infoFile = getPathWithoutExtension((string)((Button)sender).Tag) + ".txt";
                if (File.Exists(infoFile))
                {
                    MessageBox.Show(File.ReadAllText(infoFile), "Sample Info:", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Reads Text from file or returns defaulttext if file not found.
        /// </summary>
        /// <param name="filePath">full path to file</param>
        /// <param name="defaultText">Text to be returned if no file is found</param>
        /// <returns>Text from file or defaults</returns>
        [Obsolete("Can be removed after new Data-Object is implemented...")]
        private static string getItemDescription(string filePath, string defaultText)
        {
            // Falls back to defaultText only when the file is missing or has no lines.
            string result = string.Empty;
            if (File.Exists(filePath))
            {
                string[] lines = File.ReadAllLines(filePath);
                if (lines.Length > 0)
                {
                    result = lines[0] + "\n(right-click button for full info)";
                }
            }
            if (result.Trim() == string.Empty)
            {
                result = defaultText;
            }
            return result;
        }

        /// <summary>
        /// Plays sound-file
        /// </summary>
        /// <param name="sender">Callingcobject (Button)</param>
        /// <param name="e">Eventstuff</param>
        private static void returnButton_Click(object sender, EventArgs e)
        {
            string filePath = (string)((Button)sender).Tag;
            // Checked again at click time because the file may have been moved or deleted since
            // the folder scan.
            if (checkFile(filePath))
            {
                playSound(filePath);
            }
        }

        /// <summary>
        /// Checks if file exists adn is of type wav. If the check fails, a useful message-Box will appear.
        /// </summary>
        /// <param name="path">path to file</param>
        /// <returns>Result of the tests: true, if test is passed, false if tests are failed</returns>
        private static bool checkFile(string path)
        {
            bool result = true;
            if (!File.Exists(path))
            {
                MessageBox.Show(string.Format("File '{0}' not found.", path), "File not found", MessageBoxButtons.OK, MessageBoxIcon.Error);
                result = false;
            }
            else
            {
                // The comparison ignores case, so ".WAV" passes.
                if (string.Compare(Path.GetExtension(path), ".wav", true) != 0)
                {
                    MessageBox.Show(string.Format("File '{0}' is not a wav-File.", path), "Incorrect file format", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Play a .wav-file
        /// </summary>
        /// <param name="path">full path to file</param>
        private static void playSound(string path)
        {
            using (SoundPlayer SP = new SoundPlayer(path))
            {
                SP.Play();
            }
        }

        #endregion

        /// <summary>
        /// Removes the extension from path
        /// </summary>
        /// <param name="path">sourcestring</param>
        /// <returns>Path-Stirng without extension</returns>
        private static string getPathWithoutExtension(string path)
        {
            // Cuts off the extension including its dot: "C:\Sounds\Horn.wav" gives
            // "C:\Sounds\Horn". A path without an extension comes back unchanged.
            return path.Substring(0, path.Length - Path.GetExtension(path).Length);
        }

        private static string createButtonText(string path)
        {
            return InsertSpaces(Path.GetFileNameWithoutExtension(path));
        }

        /// <summary>
        /// With both rewrite settings on, "BigDrum_Loop" becomes "Big Drum Loop". The underscore
        /// becomes a space first, so the capital after it gets no extra space. Adjacent capitals
        /// are split, so "ABC" becomes "A B C".
        /// </summary>
        public static string InsertSpaces(string inputText)
        {
            char[] characterArray;
            if(Properties.Settings.Default.ReWrite_Underscores)
            {
                characterArray = inputText.Replace("_", " ").ToCharArray();
            }
            else{
                characterArray = inputText.ToCharArray();
            }
            StringBuilder result = new StringBuilder();

            if(Properties.Settings.Default.ReWrite_ByCapitalLetter){
                for (int i = 0; i < characterArray.Length; i++)
                {
                    bool isCapital = false;
                    int currentChar = characterArray[i];
                    // Only ASCII A to Z count as capitals, so accented or other uppercase letters
                    // never get a space before them.
                    if (currentChar >= 65 && currentChar <= 90)
                    {
                        isCapital = true;
                    }
                    if (isCapital && i > 0)
                    {
                        char prevChar = characterArray[i - 1];
                        // No space is added before a capital that follows a space or hyphen, so
                        // "Bass-Drum" stays as it is.
                        if (prevChar != ' ' && prevChar != '-')
                        {
                            result.Append(" ");
                        }
                    }
                    result.Append(characterArray[i]);
                }
            }
            else{
                result.Append(characterArray);
            }

            return result.ToString();
        }
    }
}
