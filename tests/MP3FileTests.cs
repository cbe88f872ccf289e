/*
 * Checks MP3File's tag round trip on files written by Mp3. Values saved into both tag versions
 * read back as set. An untagged file reads as empty text with no comments. A file holding only
 * ID3v2 still reads an empty ID3v1 tag after a save.
 */
using Xunit;

namespace Media_Renamer.Tests
{
    public class MP3FileTests : TestBase
    {
        [Fact]
        public void SavedTagsOfBothVersionsReadBack()
        {
            string path = Mp3("song.mp3");
            MP3File file = new MP3File(path);
            file.Id3v1Tag.Title = "Old Title";
            // A slash in the artist must survive both read paths, where the ID3v2 values are
            // joined back with "/".
            file.Id3v1Tag.Artist = "AC/DC";
            file.Id3v1Tag.Year = "1999";
            file.Id3v1Tag.TrackNumber = 3;
            file.Id3v1Tag.GenreIndex = 17;
            file.Id3v2Tag.Title = "New Title";
            file.Id3v2Tag.Artist = "AC/DC";
            // The ID3v2 track is free text, so "03/12" must come back exactly, with its leading
            // zero and total.
            file.Id3v2Tag.TrackNumber = "03/12";
            file.Id3v2Tag.Year = "2001";
            file.Id3v2Tag.Genre = "Rock";
            file.saveInfo();

            MP3File read = new MP3File(path);
            Assert.Equal(new object[] { "Old Title", "AC/DC", "1999", 3, 17 },
                new object[] { read.Id3v1Tag.Title, read.Id3v1Tag.Artist, read.Id3v1Tag.Year, read.Id3v1Tag.TrackNumber, read.Id3v1Tag.GenreIndex });
            Assert.Equal(new[] { "New Title", "AC/DC", "03/12", "2001", "Rock" },
                new[] { read.Id3v2Tag.Title, read.Id3v2Tag.Artist, read.Id3v2Tag.TrackNumber, read.Id3v2Tag.Year, read.Id3v2Tag.Genre });
        }

        [Fact]
        public void AFileWithNoTagsReadsAsEmptyText()
        {
            // With no values given, Mp3 writes only silent frames and no tag.
            string path = Mp3("bare.mp3");
            MP3File file = new MP3File(path);
            Assert.Equal("", file.Id3v1Tag.Title);
            Assert.Equal("", file.Id3v2Tag.Title);
            // The ID3v2 track is a string, so no tag gives "" rather than 0.
            Assert.Equal("", file.Id3v2Tag.TrackNumber);
            Assert.Empty(file.Id3v2Tag.CommentsList);
        }

        [Fact]
        public void ATagVersionTheFileLacksStaysEmptyAfterASave()
        {
            // Mp3 removes the ID3v1 tag, so this file holds only ID3v2.
            string path = Mp3("v2only.mp3", "Outro", "Solo");
            MP3File file = new MP3File(path);
            Assert.Equal("", file.Id3v1Tag.Title);
            file.Id3v2Tag.Artist = "Both";
            file.saveInfo();

            MP3File read = new MP3File(path);
            // Saving must not give the file an ID3v1 tag filled from the ID3v2 values.
            Assert.Equal("", read.Id3v1Tag.Artist);
            Assert.Equal("Both", read.Id3v2Tag.Artist);
        }
    }
}
