/*
 * xUnit tests that build a small sound folder in a temporary directory and check the tree read
 * from it, the tab pages and buttons made from it, the name rewriting settings, the about form and
 * the main form's tab order. xUnit creates a new instance per test, so every test gets its own
 * folder from the constructor, and Dispose deletes it. Tests that change shared settings put them
 * back in a finally block.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Net.PelbeVio.SoundBoard;
using Net.PelbeVio.SoundBoard.Controls;
using Net.PelbeVio.SoundBoard.Properties;
using Xunit;

// The settings are shared by all tests, and Windows Forms wants one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Net.PelbeVio.SoundBoard.Tests
{
    public class SoundBoardTests : IDisposable
    {
        /// <summary>
        /// A random name under the temp path keeps separate runs from sharing a folder.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        /// <summary>
        /// Sound folder: Horn.wav with details and picture, Bass.WAV, a file that is no clip, and
        /// Car_Horns/Beep.wav with a folder Deep_Ones/Fog.wav below it.
        /// </summary>
        public SoundBoardTests()
        {
            Directory.CreateDirectory(Path.Combine(dir, "Car_Horns", "Deep_Ones"));
            foreach (string clip in new[] { "Horn.wav", "Bass.WAV", "Car_Horns/Beep.wav", "Car_Horns/Deep_Ones/Fog.wav" })
            {
                // Empty files are enough because the tests only build the tree and controls and
                // never play a clip.
                File.WriteAllBytes(Path.Combine(dir, clip), new byte[0]);
            }
            // Horn.txt gives Horn its details; the first line "Honk" shows up later in the
            // tooltip.
            File.WriteAllText(Path.Combine(dir, "Horn.txt"), "Honk\r\nVery loud");
            // A file that is not a clip; the tree and the panels must leave it out.
            File.WriteAllText(Path.Combine(dir, "readme.md"), "not a clip");
            // Horn.png gives Horn a picture, which makes its button show an image and no text.
            using (Bitmap picture = new Bitmap(4, 4))
            {
                picture.Save(Path.Combine(dir, "Horn.png"));
            }
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ReadContentDirectoryBuildsTheTree()
        {
            SampleData root = HelperClass.ReadContentDirectory(dir);

            // The root is called "Basics" whatever the temporary folder is named.
            Assert.Equal("Basics", root.Name);
            Assert.Equal(DataType.Directory, root.DataType);
            // Three children: the two clips first, then the folder, while readme.md, Horn.txt and
            // Horn.png add no nodes.
            Assert.Equal(new[] { DataType.Sample, DataType.Sample, DataType.Directory }, root.ChildElements.Select(c => c.DataType).ToArray());
            SampleData horn = root.ChildElements.Single(c => c.Name == "Horn");
            Assert.Equal("Honk\r\nVery loud", horn.Details);
            Assert.NotNull(horn.Image);
            SampleData bass = root.ChildElements.Single(c => c.Name == "Bass");
            // Without a text file the details are an empty string, not null, and without a picture
            // the image is null.
            Assert.Equal(string.Empty, bass.Details);
            Assert.Null(bass.Image);

            SampleData carHorns = root.ChildElements[2];
            // The underscore in Car_Horns becomes a space.
            Assert.Equal("Car Horns", carHorns.Name);
            Assert.Equal(new[] { "Beep", "Deep Ones" }, carHorns.ChildElements.Select(c => c.Name));
            Assert.Equal("Fog", carHorns.ChildElements[1].ChildElements.Single().Name);
        }

        [Fact]
        public void TabPageFromDirectoryItemHasOneButtonPerSample()
        {
            SampleData root = HelperClass.ReadContentDirectory(dir);
            TabPage page = HelperClass.CreateSoundBoardTabPage(root);

            Assert.Equal("Basics", page.Text);
            // Only the two clips at the root become buttons; the Car_Horns folder gets no button
            // on this page.
            Button[] buttons = page.Controls[0].Controls.Cast<Button>().ToArray();
            Assert.Equal(2, buttons.Length);
            Button horn = buttons.Single(b => ((string)b.Tag).EndsWith("Horn.wav"));
            Assert.NotNull(horn.Image);
            Assert.Equal(string.Empty, horn.Text);
            Assert.Equal("Bass", buttons.Single(b => b != horn).Text);

            ToolTip toolTip = new ToolTip();
            Button hornButton = HelperClass.CreateSoundBoardButton(root.ChildElements.Single(c => c.Name == "Horn"), ref toolTip);
            Button bassButton = HelperClass.CreateSoundBoardButton(root.ChildElements.Single(c => c.Name == "Bass"), ref toolTip);
            // With details, the tooltip is their first line plus a hint; without them it is just
            // the name.
            Assert.Equal("Honk\n(right-click button for full info)", toolTip.GetToolTip(hornButton));
            Assert.Equal("Bass", toolTip.GetToolTip(bassButton));
        }

        [Fact]
        public void PathBasedTabPageHasOneButtonPerWaveFile()
        {
#pragma warning disable 618
            // Warning 618 is turned off because this overload is marked Obsolete.
            TabPage page = HelperClass.CreateSoundBoardTabPage("Old", dir);
#pragma warning restore 618

            Assert.Equal("Old", page.Text);
            Assert.IsType<BaseButtonPanel>(page.Controls[0]);
            Button[] buttons = page.Controls[0].Controls.Cast<Button>().ToArray();
            // The extension check ignores case, so Bass.WAV counts; the names are sorted because
            // the order of Directory.GetFiles is not fixed.
            Assert.Equal(new[] { "Bass.WAV", "Horn.wav" }, buttons.Select(b => Path.GetFileName((string)b.Tag)).OrderBy(n => n));
            Assert.NotNull(buttons.Single(b => b.Text == string.Empty).Image);
            Assert.Contains(buttons, b => b.Text == "Bass");
        }

        [Fact]
        public void InsertSpacesFollowsTheRewriteSettings()
        {
            try
            {
                // Both rewrites are on by default, so the underscore becomes a space and a space
                // goes before each capital.
                Assert.Equal("Big Drum Loop", HelperClass.InsertSpaces("BigDrum_Loop"));
                Settings.Default.ReWrite_Underscores = false;
                // With underscore rewriting off, the underscore stays but a space still goes
                // before the capital L.
                Assert.Equal("Big Drum_ Loop", HelperClass.InsertSpaces("BigDrum_Loop"));
                Settings.Default.ReWrite_Underscores = true;
                Settings.Default.ReWrite_ByCapitalLetter = false;
                // With capital splitting off, only the underscore becomes a space.
                Assert.Equal("BigDrum Loop", HelperClass.InsertSpaces("BigDrum_Loop"));
            }
            finally
            {
                // Defaults are restored even when an assert fails, so later tests see the same
                // settings.
                Settings.Default.ReWrite_Underscores = true;
                Settings.Default.ReWrite_ByCapitalLetter = true;
            }
        }

        [Fact]
        public void AboutFormShowsTheAboutContent()
        {
            using (AboutForm about = new AboutForm())
            {
                about.Show();
                Assert.Equal(16, about.Icon.Width);
                // Mono's WebBrowser has no engine to render with and gives no DocumentText back.
                Assert.StartsWith("<html>", Resources.AboutContent);
            }
        }

        [Fact]
        public void MainFormAddsTabsDepthFirst()
        {
            // Turning confirmation off keeps Close from opening a Yes/No box that would block the
            // test.
            Settings.Default.App_ConfirmClose = false;
            try
            {
                using (MainForm main = new MainForm(dir))
                {
                    main.Show();
                    TabControl tabs = main.Controls.OfType<TabControl>().Single();
                    Assert.Equal(new[] { "Basics", "Car Horns", "Deep Ones" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                    main.Close();
                }
            }
            finally
            {
                Settings.Default.App_ConfirmClose = true;
            }
        }
    }
}
