/*
 * Tests the edit window that opens from the main grid's row menu. Each test builds MP3 files
 * through the TestBase helpers and opens MediaFileWindow for those rows. It drives the window's
 * controls inside the callback, then rereads the files with MP3File to check what the OK button
 * wrote. A field reaches the files only when its change flag or checkbox is set.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Media_Renamer.Tests
{
    public class MediaFileWindowTests : TestBase
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so each test gets its own MainForm and
        /// grid.
        /// </summary>
        private readonly MainForm _form = new MainForm();

        /// <summary>
        /// Writes a 6x4 PNG into the test directory and returns its path. The odd size lets the
        /// assertions recognise this picture after it has been saved into a tag.
        /// </summary>
        private string Png()
        {
            string path = Path.Combine(Dir, "cover.png");
            using (Bitmap bitmap = new Bitmap(6, 4))
                bitmap.Save(path, ImageFormat.Png);
            return path;
        }

        [Fact]
        public void SaveWritesTheTickedFieldsAndPicturesIntoEverySelectedFile()
        {
            string first = Mp3("a.mp3", "First", "Old");
            string second = Mp3("b.mp3", "Second", "Old");
            string cover = Png();
            FromRowMenu<MediaFileWindow>(_form, "itemMenu_Edit", new[] { first, second }, window =>
            {
                // Setting Artist alone is not enough, because changeArtist marks the field as
                // ticked so the save applies it to every selected file.
                window.changeArtist = true;
                window.Artist = "New Band";
                Find<CheckBox>(window, "chkImages").Checked = true;
                Drop(Find<ImageSlide>(window, "imageSlide1"), cover);
                Find<Button>(window, "buttonOk").PerformClick();
            });
            foreach (string path in new[] { first, second })
            {
                MP3File read = new MP3File(path);
                Assert.Equal("New Band", read.Id3v2Tag.Artist);
                Assert.Equal("image/png", read.Id3v2Tag.PictureList.Single().MimeType);
                Assert.Equal(new Size(6, 4), read.Id3v2Tag.PictureList.Single().Picture.Size);
            }
            // The title was never ticked, so each file keeps its own title and is not given the
            // other file's value.
            Assert.Equal("Second", new MP3File(second).Id3v2Tag.Title);
        }

        [Fact]
        public void OneFileOpensWithItsTagsAndPicturesDeleteDropsOneAndTheListShowsTheSave()
        {
            string path = Mp3("a.mp3", "First", "Band", "2");
            MP3File withPicture = new MP3File(path);
            // The picture is stored in the file before the window opens, so the window should load
            // exactly one picture.
            IdSharp.Tagging.ID3v2.Frames.IAttachedPicture picture = withPicture.Id3v2Tag.PictureList.AddNew();
            picture.MimeType = "image/png";
            picture.Picture = Image.FromFile(Png());
            withPicture.saveInfo();
            string artist = null, track = null;
            // left starts at -1, so a callback that never ran cannot pass as the expected 0.
            int pictures = 0, left = -1;
            FromRowMenu<MediaFileWindow>(_form, "itemMenu_Edit", new[] { path }, window =>
            {
                artist = window.Artist;
                track = window.TrackNo;
                ImageSlide slide = Find<ImageSlide>(window, "imageSlide1");
                pictures = slide.getImages().Length;
                slide.ContextMenuStrip.Items["menuDelete"].PerformClick();
                left = slide.getImages().Length;
                window.changeTitle = true;
                window.Title = "Renamed";
                Find<Button>(window, "buttonOk").PerformClick();
            });
            // The expected values are the artist and track from Mp3, one loaded picture, and none
            // left after menuDelete.
            Assert.Equal(new object[] { "Band", "2", 1, 0 }, new object[] { artist, track, pictures, left });
            Assert.Equal("Renamed", new MP3File(path).Id3v2Tag.Title);
            // Row 0 of the main grid must show the saved title, not the title the file had when it
            // was loaded.
            Assert.Equal("Renamed", Find<DataGridView>(_form, "grid").Rows[0].Cells["TITLE"].Value);
        }
    }
}
