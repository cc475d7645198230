using WMPLib;
using System;
using System.IO;
using System.Xml;
using System.Data;
using System.Windows.Forms;

namespace TriapLibrary
{
    public partial class TriapLibrary : Form
    {
        #region "Variable Declaration"
        private int counter;
        /// <summary>
        /// Accumulates across every path added. Removing a path does not subtract its files; this
        /// is reset only after a run completes.
        /// </summary>
        private int totalfilecount;
        string[] filepaths;
        #endregion
        #region "Initialization"
        public TriapLibrary()
        {
            InitializeComponent();
        }
        #endregion
        #region "Form Designer Events"
        private void AddMediaButton_Click(object sender, EventArgs e)
        {
            // A dialog confirmed with no selection is ignored.
            if (AddMediaFolder.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(AddMediaFolder.SelectedPath))
            {
                Cursor.Current = Cursors.WaitCursor;
                            
                //In the begining recursively add up total no of files in
                //All folders within the given path
                NumberOfFiles(AddMediaFolder.SelectedPath);
                //Add full path to the list
                PathsListBox.Items.Add(AddMediaFolder.SelectedPath, false);
                //Add file count to status label
                AddMediaStatusLabel.Text = "Total number of files in directories : " + this.totalfilecount.ToString();
                Cursor.Current = Cursors.Default;
            }
        }
        private void AddPathButton_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(AddMediaPath.Text))
            {
                Cursor.Current = Cursors.WaitCursor;
                if (Directory.Exists(AddMediaPath.Text))
                {
                    //Add full path to the list
                    PathsListBox.Items.Add(AddMediaPath.Text, false);
                    //In the begining recursively add up total no of files in
                    //All folders within the given path
                    NumberOfFiles(AddMediaPath.Text);
                    //Add file count to status label
                    AddMediaStatusLabel.Text = "Total number of files in directories : " + this.totalfilecount.ToString();
                }
                else
                {
                    MessageBox.Show("Invalid Path", "Path Error");
                }
                Cursor.Current = Cursors.Default;
            }
        }

        private void RemovePathButton_Click(object sender, EventArgs e)
        {
            // Walk backwards so that removing an item does not shift the indexes of items still to
            // be checked.
            for (int listboxiterator = PathsListBox.Items.Count - 1; listboxiterator >= 0; listboxiterator--)
            {
                if (PathsListBox.GetItemChecked(listboxiterator))
                {
                    PathsListBox.Items.RemoveAt(listboxiterator);
                }
            }
        }

        /// <summary>
        /// Does nothing when no paths are listed. The whole run happens on the UI thread, so
        /// controls are disabled until it ends and the form does not repaint meanwhile.
        /// </summary>
        private void AddMediaStartButton_Click(object sender, EventArgs e)
        {
            if(this.PathsListBox.Items.Count>0)
            {
            //Update Form and all Controls
            this.Text = "Please Wait...";
            AddMediaStatusLabel.Text = "Adding Files..Please Wait";
            AddMediaStartButton.Enabled = false;
            AddMediaButton.Enabled = false;
            AddMediaPath.Enabled = false;
            AddPathButton.Enabled = false;
            PathsListBox.Enabled = false;
            RemovePathButton.Enabled = false;
            DeleteLibrary.Enabled = false;

                //Set Progress bars to correct values
                MediaAddProgressBar.Maximum = this.totalfilecount;
                MediaAddProgressBar.Value = 0;

                Cursor.Current = Cursors.WaitCursor;
                //Reset Counter to Zero
                counter = 0;
                //Add the files of every listed path to the media library
                CreateDataLibrary();
                //Once done with everything Add Library to Xml Database
                AddDataLibrary();

                AddMediaStatusLabel.Text = "Done Adding " + totalfilecount.ToString() + " Files to Media Library..you can close this window now..Its Better if you close main window also and reload library";

                AddMediaStartButton.Enabled = true;
                AddMediaButton.Enabled = true;
                AddMediaPath.Enabled = true;
                AddPathButton.Enabled = true;
                PathsListBox.Enabled = true;
                // Clearing the list goes with resetting totalfilecount below, so the next run
                // counts only paths added after this one.
                PathsListBox.Items.Clear();
                RemovePathButton.Enabled = true;
                DeleteLibrary.Enabled = true;
                this.MediaAddProgressBar.Value = this.totalfilecount;
                this.totalfilecount = 0;
                this.counter = 0;
                this.Text = "Make/UnMake Library";
                Cursor.Current = Cursors.Default;
            }
        }
        private void DeleteLibrary_Click(object sender, EventArgs e)
        {
            DialogResult ask = MessageBox.Show("Are you sure you want to delete all the library entries ?", "Library Alert", MessageBoxButtons.YesNo);
            int libraryitems = 0;
            if (ask == DialogResult.Yes)
            {
                IWMPPlaylist library;
                try
                {
                    library = this.player.mediaCollection.getAll();
                    libraryitems = library.count;
                }
                catch (System.Runtime.InteropServices.COMException) { return; }
                if (libraryitems > 0)
                {
                    MediaAddProgressBar.Maximum = libraryitems;
                    Cursor.Current = Cursors.WaitCursor;
                    AddMediaStatusLabel.Text = "Deleting " + libraryitems.ToString() + " Library Entries..Please Wait";
                    for (int libraryentryiterator = 0; libraryentryiterator < libraryitems; libraryentryiterator++)
                    {
                        try
                        {
                            this.player.mediaCollection.remove(library[libraryentryiterator],false);
                        }
                        catch(System.Runtime.InteropServices.COMException) { }
                        // Reaches libraryitems - 1 at most, which stays within Maximum.
                        MediaAddProgressBar.Value = libraryentryiterator;
                    }

                }
                Cursor.Current = Cursors.Default;
                // Runs even when the library had no entries, so Library.xml is always removed
                // after a confirmed delete.
                File.Delete(Path.Combine(Application.StartupPath, "Library.xml"));
                AddMediaStatusLabel.Text = "Deleting Done";
            }
        }
        #endregion
        private void CreateDataLibrary()
        {
            foreach (String item in this.PathsListBox.Items)
            {
                AddFiles(item);
            }
        }
        #region "Helpers"
        // This function will count all the files in all folders recursively within a given directory path
        private void NumberOfFiles(string directorypath)
        {
            // An inaccessible or too-long directory adds nothing, and its subdirectories are not
            // counted either.
            try
            {
                //Store all files
                filepaths=Directory.GetFiles(directorypath);
                //Increment files on directory
                this.totalfilecount += filepaths.Length;
                //Store all subdirectories
                string [] subdirectories = Directory.GetDirectories(directorypath);
                //Iterate through subdirectories
                foreach (string subdirectory in subdirectories)
                {
                    //Recursively call this funciton to count files in them
                    NumberOfFiles(subdirectory);
                }
            }
            catch (UnauthorizedAccessException) { }
            catch (PathTooLongException) { }
            catch (FileNotFoundException) { }
        }
        //This function will recursively add all files in a directory to Windows Media Libary
        private void AddFiles(string directorypath)
        {
            // filepaths is a shared field. Resetting it means a directory whose listing fails adds
            // nothing, instead of re-adding the previous directory's files.
            filepaths = new string[0];
            try
            {
                //Store the Files Found as String
                filepaths = Directory.GetFiles(directorypath);
            }
            catch (UnauthorizedAccessException) { }
            catch (PathTooLongException) { }
            catch (FileNotFoundException) { }
            foreach (string file in filepaths)
            {
                try
                {
                    //Add the file to the media library
                    player.mediaCollection.add(file);
                }
                catch (System.Runtime.InteropServices.COMException) { }
                // Counts every file visited, whether or not the add succeeded. Value must never
                // exceed Maximum, which is set from totalfilecount, so this relies on the files
                // found now matching the earlier count.
                MediaAddProgressBar.Value = ++counter;
            }
            try
            {
                //Store all subdirectories
                string[] subdirectories = Directory.GetDirectories(directorypath);
                //Iterate through subdirectories
                foreach (string subdirectory in subdirectories)
                {
                    //Recursively call this funciton to add files in them
                    AddFiles(subdirectory);
                }
            }
            catch (UnauthorizedAccessException) { }
            catch (PathTooLongException) { }
            catch (FileNotFoundException) { }
        }
        //Once all files are added ..
        //it add rows to datatable corresponding to those many song titles and writes the table to Library.xml
        private void AddDataLibrary()
        {
            AddMediaStatusLabel.Text = "Creating Xml Records";
            WMPLib.IWMPPlaylist library = player.mediaCollection.getAll();

            //Empty the table first, so that Library.xml mirrors the media library
            MainLibraryTable.Clear();
            //Make Cursor Please Wait
            Cursor.Current = Cursors.WaitCursor;
            DataRow newlibraryentry;
            int medialibrarycount = library.count;
            WMPLib.IWMPMedia media=null;

            for (int newlibrarycounter = 0; newlibrarycounter < medialibrarycount; newlibrarycounter++)
             {
                media=library[newlibrarycounter];
                newlibraryentry = MainLibraryTable.NewRow();
                // Index is the item's position in getAll(), from 0 to count - 1.
                newlibraryentry[IndexCol] = newlibrarycounter;
                // EncodeName escapes characters that are not allowed in XML names, e.g. "My Song"
                // is stored as "My_x0020_Song". Readers must decode with XmlConvert.DecodeName.
                newlibraryentry[SongNameCol] = XmlConvert.EncodeName(media.name);
                newlibraryentry[ArtistCol] = XmlConvert.EncodeName(media.getItemInfo("Artist"));
                newlibraryentry[AlbumCol] = XmlConvert.EncodeName(media.getItemInfo("Album"));
                newlibraryentry[GenreCol] = XmlConvert.EncodeName(media.getItemInfo("Genre"));
                newlibraryentry[LengthCol] = XmlConvert.EncodeName(media.durationString);
                newlibraryentry[FilePathCol] = XmlConvert.EncodeName(media.sourceURL);
                newlibraryentry[LengthIntCol] = media.duration;
                MainLibraryTable.Rows.Add(newlibraryentry);
             }

            MainLibraryTable.WriteXml(Path.Combine(Application.StartupPath, "Library.xml"));
            //Back to Normal Please
            Cursor.Current = Cursors.Default;
        }
        #endregion
    }
}
