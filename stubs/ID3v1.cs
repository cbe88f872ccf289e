// Stand-in for IdSharp's ID3v1 API, over TagLibSharp: only the members that the program calls.
using TagLib;

namespace IdSharp.Tagging.ID3v1
{
    public interface IID3v1
    {
        string Title { get; set; }
        string Artist { get; set; }
        string Album { get; set; }
        string Year { get; set; }
        string Comment { get; set; }
        int TrackNumber { get; set; }
        int GenreIndex { get; set; }
        void Save(string path);
    }

    public static class ID3v1Helper
    {
        /// <summary>
        /// Reads the file's ID3v1 tag once and closes the file; a file with no such tag gives an
        /// empty tag.
        /// </summary>
        public static IID3v1 CreateID3v1(string path)
        {
            ID3v1Tag tag = new ID3v1Tag();
            using (File file = File.Create(path, ReadStyle.None))
            {
                // TagLib fills a tag that the file lacks from the other one, so only a tag on disk is read
                TagLib.Id3v1.Tag source = (TagLib.Id3v1.Tag)file.GetTag(TagTypes.Id3v1, false);
                if (source != null && (file.TagTypesOnDisk & TagTypes.Id3v1) != 0)
                {
                    tag.Title = source.Title ?? "";
                    tag.Artist = string.Join(";", source.Performers);
                    tag.Album = source.Album ?? "";
                    tag.Year = source.Year == 0 ? "" : source.Year.ToString();
                    tag.Comment = source.Comment ?? "";
                    tag.TrackNumber = (int)source.Track;
                    tag.GenreIndex = source.FirstGenre == null ? 255 : Genres.AudioToIndex(source.FirstGenre);
                }
            }
            return tag;
        }
    }

    internal class ID3v1Tag : IID3v1
    {
        public string Title { get; set; } = "";
        public string Artist { get; set; } = "";
        public string Album { get; set; } = "";
        public string Year { get; set; } = "";
        public string Comment { get; set; } = "";
        public int TrackNumber { get; set; }
        /// <summary>The standard ID3v1 genre number; 255 is no genre.</summary>
        public int GenreIndex { get; set; } = 255;

        /// <summary>
        /// Writes these values into the ID3v1 tag of the file at path; its ID3v2 tag stays as it is.
        /// </summary>
        public void Save(string path)
        {
            using (File file = File.Create(path, ReadStyle.None))
            {
                TagLib.Id3v1.Tag target = (TagLib.Id3v1.Tag)file.GetTag(TagTypes.Id3v1, true);
                target.Title = Title;
                target.Performers = new string[] { Artist };
                target.Album = Album;
                uint year;
                uint.TryParse(Year, out year);
                target.Year = year;
                target.Comment = Comment;
                target.Track = (uint)TrackNumber;
                string genre = Genres.IndexToAudio((byte)GenreIndex);
                target.Genres = genre == null ? new string[0] : new string[] { genre };
                file.Save();
            }
        }
    }
}
