// Stand-in for Windows Media Player (the ActiveX control AxWMPLib.AxWindowsMediaPlayer and its
// WMPLib types), which cannot run here. It holds only the members that the form calls: the media
// library is kept from the files themselves, their tags read with taglib-sharp, and it lasts from
// one run to the next in MediaLibrary.txt beside the program, one path a line.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        private WMPLib.MediaCollection collection;

        public AxHost.State OcxState { get; set; }

        public WMPLib.MediaCollection mediaCollection
        {
            get { return collection ?? (collection = new WMPLib.MediaCollection()); }
        }

        /// <summary>
        /// Both do nothing in this stub, whereas AxHost uses the pair to put off creating the
        /// ActiveX control until the designer code has set its properties.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { }
    }
}

namespace WMPLib
{
    public interface IWMPMedia
    {
        string name { get; }
        string sourceURL { get; }
        double duration { get; }
        string durationString { get; }
        string getItemInfo(string bstrItemName);
    }

    public interface IWMPPlaylist
    {
        int count { get; }
        IWMPMedia this[int lIndex] { get; }
    }

    public class MediaCollection
    {
        private static readonly string LibraryFile = Path.Combine(Application.StartupPath, "MediaLibrary.txt");
        private List<IWMPMedia> library;

        //The library is read on first use
        private List<IWMPMedia> Library
        {
            get
            {
                if (library == null)
                {
                    library = new List<IWMPMedia>();
                    foreach (string path in File.Exists(LibraryFile) ? File.ReadAllLines(LibraryFile) : new string[0])
                    {
                        try { library.Add(new Media(path)); }
                        catch (COMException) { }
                    }
                }
                return library;
            }
        }

        public IWMPMedia add(string bstrURL)
        {
            string path = Path.GetFullPath(bstrURL);
            IWMPMedia media = Library.Find(entry => entry.sourceURL == path);
            if (media == null)
            {
                Library.Add(media = new Media(path));
                Save();
            }
            return media;
        }

        //A snapshot, so that removing while walking it reaches every entry
        public IWMPPlaylist getAll()
        {
            return new Playlist(Library.ToArray());
        }

        //Only takes the entry out of the library: the form never asks for its file to be deleted
        public void remove(IWMPMedia pItem, bool varfDeleteFile)
        {
            if (Library.Remove(pItem))
            {
                Save();
            }
        }

        private void Save()
        {
            File.WriteAllLines(LibraryFile, Library.ConvertAll(entry => entry.sourceURL).ToArray());
        }
    }

    internal class Playlist : IWMPPlaylist
    {
        private readonly IWMPMedia[] items;

        public Playlist(IWMPMedia[] items) { this.items = items; }

        public int count { get { return items.Length; } }

        public IWMPMedia this[int lIndex] { get { return items[lIndex]; } }
    }

    internal class Media : IWMPMedia
    {
        private readonly Dictionary<string, string> info = new Dictionary<string, string>();

        //Reads title, artist, album, genre and length from the file's tags
        public Media(string path)
        {
            try
            {
                using (TagLib.File file = TagLib.File.Create(path))
                {
                    sourceURL = path;
                    name = string.IsNullOrEmpty(file.Tag.Title) ? Path.GetFileNameWithoutExtension(path) : file.Tag.Title;
                    duration = file.Properties.Duration.TotalSeconds;
                    info["Artist"] = file.Tag.JoinedPerformers ?? "";
                    info["Album"] = file.Tag.Album ?? "";
                    info["Genre"] = file.Tag.JoinedGenres ?? "";
                }
            }
            catch (Exception e) when (e is TagLib.UnsupportedFormatException || e is TagLib.CorruptFileException || e is IOException)
            {
                //Not media, or gone: Windows Media Player answers with a COM error
                throw new COMException(e.Message);
            }
        }

        public string name { get; private set; }

        public string sourceURL { get; private set; }

        public double duration { get; private set; }

        //"mm:ss", from an hour "h:mm:ss"
        public string durationString
        {
            get
            {
                TimeSpan length = TimeSpan.FromSeconds(Math.Round(duration));
                return length.TotalHours >= 1 ? (int)length.TotalHours + length.ToString("\\:mm\\:ss") : length.ToString("mm\\:ss");
            }
        }

        public string getItemInfo(string bstrItemName)
        {
            string value;
            return info.TryGetValue(bstrItemName, out value) ? value : "";
        }
    }
}
