// Stand-in for IdSharp's ID3v2 API, over TagLibSharp: only the members that the program calls.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using IdSharp.Tagging.ID3v2.Frames;
using TagLib;

namespace IdSharp.Tagging.ID3v2
{
    public interface IID3v2
    {
        string Title { get; set; }
        string Artist { get; set; }
        string Album { get; set; }
        string Year { get; set; }
        string Genre { get; set; }
        /// <summary>The track as the file holds it, such as "3" or "3/12".</summary>
        string TrackNumber { get; set; }
        /// <summary>AddNew() puts a new, empty comment into the list and returns it.</summary>
        BindingList<IComments> CommentsList { get; }
        /// <summary>AddNew() puts a new, empty picture into the list and returns it.</summary>
        BindingList<IAttachedPicture> PictureList { get; }
        void Save(string path);
    }

    public static class ID3v2Helper
    {
        /// <summary>
        /// Reads the file's ID3v2 tag once and closes the file; a file with no such tag gives an
        /// empty tag.
        /// </summary>
        public static IID3v2 CreateID3v2(string path)
        {
            ID3v2Tag tag = new ID3v2Tag();
            using (File file = File.Create(path, ReadStyle.None))
            {
                // TagLib fills a tag that the file lacks from the other one, so only a tag on disk is read
                TagLib.Id3v2.Tag source = (TagLib.Id3v2.Tag)file.GetTag(TagTypes.Id3v2, false);
                if (source != null && (file.TagTypesOnDisk & TagTypes.Id3v2) != 0)
                {
                    tag.Title = text(source, "TIT2");
                    tag.Artist = text(source, "TPE1");
                    tag.Album = text(source, "TALB");
                    tag.Year = text(source, "TDRC");
                    tag.TrackNumber = text(source, "TRCK");
                    tag.Genre = source.JoinedGenres ?? "";
                    foreach (TagLib.Id3v2.CommentsFrame frame in source.GetFrames<TagLib.Id3v2.CommentsFrame>())
                        tag.CommentsList.Add(new Comments(frame));
                    foreach (IPicture picture in source.Pictures)
                        tag.PictureList.Add(new AttachedPicture(picture));
                }
            }
            return tag;
        }

        /// <summary>
        /// The text of a frame, its values joined by "/" as ID3v2.3 holds them; "" with no frame
        /// </summary>
        private static string text(TagLib.Id3v2.Tag tag, string ident)
        {
            TagLib.Id3v2.TextInformationFrame frame = TagLib.Id3v2.TextInformationFrame.Get(tag, ident, false);
            return frame == null ? "" : string.Join("/", frame.Text);
        }
    }

    internal class ID3v2Tag : IID3v2
    {
        public ID3v2Tag()
        {
            CommentsList.AddingNew += (sender, e) => e.NewObject = new Comments(new TagLib.Id3v2.CommentsFrame(""));
            PictureList.AddingNew += (sender, e) => e.NewObject = new AttachedPicture(null);
        }

        public string Title { get; set; } = "";
        public string Artist { get; set; } = "";
        public string Album { get; set; } = "";
        public string Year { get; set; } = "";
        public string Genre { get; set; } = "";
        public string TrackNumber { get; set; } = "";
        public BindingList<IComments> CommentsList { get; } = new BindingList<IComments>();
        public BindingList<IAttachedPicture> PictureList { get; } = new BindingList<IAttachedPicture>();

        /// <summary>
        /// Writes these values, comments and pictures into the ID3v2 tag of the file at path; its
        /// ID3v1 tag stays as it is.
        /// </summary>
        public void Save(string path)
        {
            using (File file = File.Create(path, ReadStyle.None))
            {
                TagLib.Id3v2.Tag target = (TagLib.Id3v2.Tag)file.GetTag(TagTypes.Id3v2, true);
                target.SetTextFrame("TIT2", Title);
                target.SetTextFrame("TPE1", Artist);
                target.SetTextFrame("TALB", Album);
                target.SetTextFrame("TDRC", Year);
                target.SetTextFrame("TRCK", TrackNumber);
                target.Genres = string.IsNullOrEmpty(Genre) ? new string[0] : new string[] { Genre };
                target.RemoveFrames("COMM");
                foreach (Comments comment in CommentsList)
                    target.AddFrame(comment.Frame);
                target.Pictures = PictureList.Cast<AttachedPicture>().Select(p => p.ToPicture()).ToArray();
                file.Save();
            }
        }
    }
}
