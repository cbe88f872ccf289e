// Stand-in for IdSharp's ID3v2 frames, over TagLibSharp: only the members that the program calls.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using TagLib;

namespace IdSharp.Tagging.ID3v2.Frames
{
    /// <summary>
    /// Wraps TagLibSharp comment and picture frames: a picture stays the file's own bytes until
    /// Picture is set, then ToPicture encodes the Image as a PNG or JPEG front cover.
    /// </summary>
    public interface IComments
    {
        /// <summary>The comment's text.</summary>
        string Description { get; set; }
    }

    public interface IAttachedPicture
    {
        Image Picture { get; set; }
        /// <summary>"image/png" or "image/jpeg".</summary>
        string MimeType { get; set; }
    }

    internal class Comments : IComments
    {
        internal readonly TagLib.Id3v2.CommentsFrame Frame;

        internal Comments(TagLib.Id3v2.CommentsFrame frame)
        {
            Frame = frame;
        }

        public string Description
        {
            get { return Frame.Text; }
            set { Frame.Text = value; }
        }
    }

    internal class AttachedPicture : IAttachedPicture
    {
        /// <summary>The picture as the file holds it, written back unchanged until Picture is set.</summary>
        private IPicture _source;
        private Image _picture;

        internal AttachedPicture(IPicture source)
        {
            _source = source;
            if (source != null)
                MimeType = source.MimeType;
        }

        public string MimeType { get; set; }

        public Image Picture
        {
            get
            {
                if (_picture == null && _source != null)
                    _picture = Image.FromStream(new MemoryStream(_source.Data.Data));
                return _picture;
            }
            set { _picture = value; _source = null; }
        }

        internal IPicture ToPicture()
        {
            if (_source != null)
                return _source;
            MemoryStream data = new MemoryStream();
            _picture.Save(data, MimeType.EndsWith("png") ? ImageFormat.Png : ImageFormat.Jpeg);
            Picture picture = new Picture(new ByteVector(data.ToArray()));
            picture.MimeType = MimeType;
            picture.Type = PictureType.FrontCover;
            return picture;
        }
    }
}
