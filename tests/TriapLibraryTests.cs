/*
 * Drives the TriapLibrary form through its named controls and checks what it shows and what it
 * writes to Library.xml. SetUp builds a random temporary folder with two tagged WAV files and one
 * text file, clears MediaLibrary.txt and shows a new form; TearDown removes the folder and
 * Library.xml. Modal boxes are answered by a timer armed before the click that opens them, which
 * records the box's caption for the assertions.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using NUnit.Framework;

namespace TriapLibrary.Tests
{
    //Drives the real form as Program.Main builds it, on media made in a temporary folder
    [TestFixture]
    public class TriapLibraryTests
    {
        #region "Variable Declaration"
        /// <summary>
        /// Library.xml beside the program, read back by the tests and deleted after each one.
        /// </summary>
        private static readonly string LibraryXml = Path.Combine(Application.StartupPath, "Library.xml");
        private TriapLibrary form;
        private string media;
        /// <summary>
        /// Armed by Answer and disposed in TearDown, so a timer still waiting cannot click a box in
        /// the next test.
        /// </summary>
        private Timer answer;
        /// <summary>
        /// Null until a box is answered, so a test can tell whether any box appeared.
        /// </summary>
        private string answeredCaption;
        #endregion
        #region "Set Up"
        [SetUp]
        public void SetUp()
        {
            //Start from an empty media library
            File.Delete(Path.Combine(Application.StartupPath, "MediaLibrary.txt"));
            // A fresh random folder each time, so runs never see each other's media.
            media = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(media, "sub"));
            WriteSong(Path.Combine(media, "one.wav"), 2, "First Song", "Some Artist", "An Album", "Rock");
            WriteSong(Path.Combine(media, "sub", "two.wav"), 3, "Second", "Other", "B Side", "Jazz");
            // Counted as a file by the status label but expected to be skipped when the library is
            // built.
            File.WriteAllText(Path.Combine(media, "notes.txt"), "not media");
            form = new TriapLibrary();
            form.Show();
        }

        [TearDown]
        public void TearDown()
        {
            if (answer != null) answer.Dispose();
            form.Dispose();
            Directory.Delete(media, true);
            File.Delete(LibraryXml);
        }
        #endregion
        #region "Jobs"
        [Test]
        public void AddPath_ListsTypedFolderAndCountsItsFiles()
        {
            AddPath(media);

            CollectionAssert.AreEqual(new[] { media }, List.Items);
            // The count of 3 covers sub/two.wav and notes.txt, so every file under the path is
            // counted, not only the media.
            Assert.AreEqual("Total number of files in directories : 3", Find("AddMediaStatusLabel").Text);
        }

        [Test]
        public void AddPath_EmptyOrMissingPath_ListsNothing()
        {
            Answer("OK");
            AddPath("");
            // No box shows for an empty path, so the armed timer is still waiting and answers the
            // Path Error box below.
            Assert.IsNull(answeredCaption, "an empty box does nothing");

            AddPath(Path.Combine(media, "missing"));
            Assert.AreEqual("Path Error", answeredCaption);
            Assert.AreEqual(0, List.Items.Count);
            Assert.AreEqual("", Find("AddMediaStatusLabel").Text);
        }

        [Test]
        public void AddFolder_ListsTheFolderTheDialogIsAnsweredWith()
        {
            // Reads the form's private folder dialog and presets its path, so answering OK selects
            // the media folder.
            FolderBrowserDialog dialog = (FolderBrowserDialog)typeof(TriapLibrary).GetField("AddMediaFolder", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            dialog.SelectedPath = media;

            Answer("Cancel");
            Click("AddMediaButton");
            Assert.AreEqual(0, List.Items.Count);
            Assert.AreEqual("", Find("AddMediaStatusLabel").Text);

            Answer("OK");
            Click("AddMediaButton");
            CollectionAssert.AreEqual(new[] { media }, List.Items);
            Assert.AreEqual("Total number of files in directories : 3", Find("AddMediaStatusLabel").Text);
        }

        [Test]
        public void RemoveCheckedPath_RemovesTheTickedPathsOnly()
        {
            string other = Directory.CreateDirectory(Path.Combine(media, "other")).FullName;
            AddPath(media);
            AddPath(Path.Combine(media, "sub"));
            AddPath(other);
            // Ticks media and media/sub, leaving only the third path listed.
            List.SetItemChecked(0, true);
            List.SetItemChecked(1, true);

            Click("RemovePathButton");

            CollectionAssert.AreEqual(new[] { other }, List.Items);
        }

        [Test]
        public void StartAddingMedia_WritesTheMediaUnderListedPathsToLibraryXml()
        {
            //With no listed path nothing happens
            Click("AddMediaStartButton");
            Assert.IsFalse(File.Exists(LibraryXml));
            Assert.AreEqual("", Find("AddMediaStatusLabel").Text);

            AddPath(media);
            Click("AddMediaStartButton");

            DataTable library = ReadLibraryXml();
            Assert.AreEqual(2, library.Rows.Count, "the text file is passed over");
            // Names pass through XmlConvert.EncodeName, so spaces become _x0020_ and the leading
            // digit of "00:02" becomes _x0030_. Each row ends with 2 or 3, the seconds WriteSong
            // gave the song.
            CollectionAssert.AreEqual(new[] { "0", "First_x0020_Song", "Some_x0020_Artist", "An_x0020_Album", "Rock", "_x0030_0:02", XmlConvert.EncodeName(Path.Combine(media, "one.wav")), "2" }, library.Rows[0].ItemArray);
            CollectionAssert.AreEqual(new[] { "1", "Second", "Other", "B_x0020_Side", "Jazz", "_x0030_0:03", XmlConvert.EncodeName(Path.Combine(media, "sub", "two.wav")), "3" }, library.Rows[1].ItemArray);
            StringAssert.StartsWith("Done Adding 3 Files to Media Library", Find("AddMediaStatusLabel").Text);
            Assert.AreEqual(0, List.Items.Count);
            foreach (string name in new[] { "AddMediaStartButton", "AddMediaButton", "AddMediaPath", "AddPathButton", "PathsListBox", "RemovePathButton", "DeleteLibrary" })
            {
                Assert.IsTrue(Find(name).Enabled, name);
            }

            //Another round in the same window writes each entry once
            AddPath(media);
            // The same two files again must not add rows, so Library.xml keeps 2.
            Click("AddMediaStartButton");
            Assert.AreEqual(2, ReadLibraryXml().Rows.Count);
        }

        [Test]
        public void DeleteAllLibraryEntries_AnsweredYes_EmptiesTheLibraryAndDeletesLibraryXml()
        {
            AddPath(media);
            Click("AddMediaStartButton");
            string status = Find("AddMediaStatusLabel").Text;

            // Answering No must leave both Library.xml and the status text as they were.
            Answer("No");
            Click("DeleteLibrary");
            Assert.AreEqual("Library Alert", answeredCaption);
            Assert.IsTrue(File.Exists(LibraryXml));
            Assert.AreEqual(status, Find("AddMediaStatusLabel").Text);

            Answer("Yes");
            Click("DeleteLibrary");
            Assert.IsFalse(File.Exists(LibraryXml));
            Assert.AreEqual("Deleting Done", Find("AddMediaStatusLabel").Text);

            //A later round writes only what it adds to the emptied library
            AddPath(Path.Combine(media, "sub"));
            // Only sub/two.wav is added, so one row shows that the earlier entries did not survive
            // the delete.
            Click("AddMediaStartButton");
            DataTable library = ReadLibraryXml();
            Assert.AreEqual(1, library.Rows.Count);
            Assert.AreEqual("Second", library.Rows[0]["SongName"]);
        }
        #endregion
        #region "Helpers"
        private Control Find(string name)
        {
            // Looks only among the form's direct children, by control Name.
            return form.Controls[name];
        }

        private CheckedListBox List
        {
            get { return (CheckedListBox)Find("PathsListBox"); }
        }

        private void Click(string button)
        {
            ((Button)Find(button)).PerformClick();
        }

        private void AddPath(string path)
        {
            Find("AddMediaPath").Text = path;
            Click("AddPathButton");
        }

        //Answers the next modal box or dialog with its button of that text, keeping its caption
        private void Answer(string button)
        {
            answeredCaption = null;
            // A 50 ms timer still ticks while a modal box runs its own message loop, so it can
            // click the box's button.
            answer = new Timer { Interval = 50 };
            answer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    foreach (Control control in open.Controls)
                    {
                        // The form's own buttons are skipped, so a form button with the same text
                        // is never clicked.
                        if (open != form && control is Button && control.Text == button)
                        {
                            // Stops first, so a single answer goes to a single box, and saves the
                            // caption before the click closes it.
                            answer.Stop();
                            answeredCaption = open.Text;
                            ((Button)control).PerformClick();
                            return;
                        }
                    }
                }
            };
            answer.Start();
        }

        private static DataTable ReadLibraryXml()
        {
            DataSet library = new DataSet();
            // The schema is inferred from the file, so every column reads back as a string, which
            // is why the rows are compared with strings.
            library.ReadXml(LibraryXml);
            return library.Tables[0];
        }

        //A short silent WAV, tagged with taglib-sharp
        private static void WriteSong(string path, int seconds, string title, string artist, string album, string genre)
        {
            // At 1000 samples a second, mono and 8-bit, each second is 1000 bytes of data.
            const int rate = 1000;
            using (BinaryWriter wav = new BinaryWriter(File.Create(path)))
            {
                wav.Write("RIFF".ToCharArray());
                // The RIFF size is the 36 header bytes after this field plus the data, so 2
                // seconds gives 36 + 2000 = 2036.
                wav.Write(36 + rate * seconds);
                wav.Write("WAVEfmt ".ToCharArray());
                wav.Write(16);
                wav.Write((short)1);
                wav.Write((short)1);
                wav.Write(rate);
                wav.Write(rate);
                wav.Write((short)1);
                wav.Write((short)8);
                wav.Write("data".ToCharArray());
                wav.Write(rate * seconds);
                // All zero bytes, so the song is silent while its length still comes from the data
                // size.
                wav.Write(new byte[rate * seconds]);
            }
            using (TagLib.File song = TagLib.File.Create(path))
            {
                song.Tag.Title = title;
                song.Tag.Performers = new[] { artist };
                song.Tag.Album = album;
                song.Tag.Genres = new[] { genre };
                song.Save();
            }
        }
        #endregion
    }
}
