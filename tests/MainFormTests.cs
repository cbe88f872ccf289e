/*
 * Drives MainForm and its media library grid directly: it calls the form's add methods, clicks
 * tool strip items by name and sets grid cells, then checks the grid rows, the files on disk and
 * the saved settings. Controls are looked up by name each time they are used, through Find and
 * Item. Test files come from Mp3 under Dir, and the later assertions expect the tags passed to it.
 * Tests that check panel visibility, formatting or closing call Show first.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Media_Renamer.Tests
{
    public class MainFormTests : TestBase
    {
        /// <summary>
        /// xUnit builds a new instance of the class for every test, so each test gets its own form,
        /// grid and library.
        /// </summary>
        private readonly MainForm _form = new MainForm();
        private MediaLibrary Library { get { return Find<MediaLibrary>(_form, "mediaLibrary"); } }
        private DataGridView Grid { get { return Find<DataGridView>(_form, "grid"); } }

        /// <summary>
        /// Reads by the column Name, such as FILENAME or TITLE, so these tests do not depend on the
        /// column order.
        /// </summary>
        private object Cell(int row, string column)
        {
            return Grid.Rows[row].Cells[column].Value;
        }

        private void Click(string toolName)
        {
            Item(Find<ToolStrip>(_form, "mainTool").Items, toolName).PerformClick();
        }

        /// <summary>
        /// Clears the selection first, so only the given rows end up selected; with no arguments,
        /// nothing stays selected.
        /// </summary>
        private void Select(params int[] rows)
        {
            Grid.ClearSelection();
            foreach (int row in rows)
                Grid.Rows[row].Selected = true;
        }

        [Fact]
        public void AddFileListsTheFileOnceWithItsTags()
        {
            string path = Mp3("song.mp3", "Intro", "Band", "3/12", "Nice");
            _form.addFile(path);
            // Adding the same path a second time must not add a second row.
            _form.addFile(path);
            Assert.Equal(1, Grid.Rows.Count);
            // The values follow the column array: the bare file name, the full path, the tags
            // given to Mp3, and ID3v2 as the tag version.
            Assert.Equal(new object[] { "song.mp3", path, "Intro", "Band", "3/12", "Nice", "ID3v2" },
                new[] { "FILENAME", "PATH", "TITLE", "ARTIST", "TRACKNO", "COMMENT", "TAGVERSION" }.Select(c => Cell(0, c)));
        }

        [Fact]
        public void AddFolderListsEveryMp3BelowIt()
        {
            // One file at the top, one two folders down, and a text file that must be left out;
            // the names are sorted before comparing because the test does not fix the scan order.
            Mp3("a.mp3", "A");
            Mp3("sub/deeper/b.mp3", "B");
            File.WriteAllText(Path.Combine(Dir, "notes.txt"), "");
            _form.addFolder(new DirectoryInfo(Dir));
            Assert.Equal(new[] { "a.mp3", "b.mp3" }, Grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["FILENAME"].Value).OrderBy(n => n));
            Assert.StartsWith("Folder scanned: ", Item(Find<StatusStrip>(_form, "toolStatus").Items, "statusText").Text);
        }

        [Fact]
        public void CancelLabelStopsAFolderScan()
        {
            for (int i = 0; i < 5; i++)
                Mp3("f" + i + ".mp3");
            ToolStripItem cancel = Item(Find<StatusStrip>(_form, "toolStatus").Items, "statusCancel");
            // Clicking cancel as soon as the first row appears must stop the scan there, so only
            // one of the five files is listed.
            Grid.RowsAdded += (sender, e) => cancel.PerformClick();
            _form.startOperation(true);
            _form.addFolder(new DirectoryInfo(Dir));
            Assert.Equal(1, Grid.Rows.Count);
        }

        [Fact]
        public void DroppedMp3FilesAreAddedAndOthersSkipped()
        {
            // b.MP3 checks that the extension is matched in either case; c.txt is never written,
            // and it must be skipped.
            string[] files = { Mp3("a.mp3"), Mp3("b.MP3"), Path.Combine(Dir, "c.txt") };
            Drop(Library, files);
            Assert.Equal(2, Grid.Rows.Count);
        }

        [Fact]
        public void RefreshShowsATagChangedOnDisk()
        {
            string path = Mp3("song.mp3", "Old");
            _form.addFile(path);
            // Rewrites the listed file with a new title, so the grid holds the old title until the
            // refresh.
            Mp3("song.mp3", "New");
            Click("toolRefresh");
            Assert.Equal("New", Cell(0, "TITLE"));
        }

        [Fact]
        public void FormatterToggleHidesThePanelAndRemembersIt()
        {
            _form.Show();
            Click("toolFormatter");
            Assert.False(Find<Panel>(_form, "pnlFormat").Visible);
            // Reload rereads the stored settings, so the assertion sees what was saved rather than
            // only the value in memory.
            Properties.Settings.Default.Reload();
            Assert.False(Properties.Settings.Default.showFormatter);
        }

        [Fact]
        public void FormatRenamesTheSelectedFilesByThePattern()
        {
            string path = Mp3("song.mp3", "Intro", "Band", "3/12");
            string other = Mp3("other.mp3", "Outro", "Band", "4");
            _form.addFile(path);
            _form.addFile(other);
            _form.Show();
            // Setting the current cell selects only the first row, so song.mp3 is renamed and
            // other.mp3 must stay as it is.
            Grid.CurrentCell = Grid.Rows[0].Cells["TITLE"];
            Click("toolFormat");
            // Under the form's pattern, the track number 3/12 becomes 3, followed by the title.
            string renamed = Path.Combine(Dir, "3 - Intro.mp3");
            Assert.True(File.Exists(renamed));
            Assert.True(File.Exists(other));
            DataGridViewRow row = Grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["PATH"].Value == renamed);
            Assert.Equal("3 - Intro.mp3", row.Cells["FILENAME"].Value);
            // The renamed row must be the only row selected afterwards.
            Assert.Equal(new[] { row }, Grid.SelectedRows.Cast<DataGridViewRow>());
            // The quote marks and the pipe in the title are not allowed in Windows file names, so
            // Say "Hi|" gives Say Hi.mp3.
            Assert.Equal("Say Hi.mp3", _form.formatFilename(new MP3File(Mp3("q.mp3", "Say \"Hi|\"")), "%title%.mp3", false));
        }

        [Fact]
        public void CopyAndFormatCopiesIntoAFolderPerArtist()
        {
            string target = Path.Combine(Dir, "out");
            Directory.CreateDirectory(target);
            string path = Mp3("song.mp3", "Intro", "Band", "3");
            _form.addFile(path);
            Select(0);
            // dlgOpenFolder is private, so reflection sets the folder the dialog will return.
            FolderBrowserDialog dialog = (FolderBrowserDialog)typeof(MainForm).GetField("dlgOpenFolder", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_form);
            dialog.SelectedPath = target;
            WhenShown<Form>(f => f.DialogResult = DialogResult.OK);
            Click("toolCopyAndFormat");
            Rethrow();
            // The copy goes to a folder named after the artist, here target/Band, and the source
            // file stays in place.
            Assert.True(File.Exists(Path.Combine(target, "Band", "3 - Intro.mp3")));
            Assert.True(File.Exists(path));
        }

        [Fact]
        public void EditedCellIsWrittenToTheFile()
        {
            string path = Mp3("song.mp3", "Intro", "Band", "3", "Nice");
            _form.addFile(path);
            // Setting Value raises the grid's CellValueChanged, and the tag must be on disk right
            // after, with no save step.
            Grid.Rows[0].Cells["ARTIST"].Value = "Other Band";
            Grid.Rows[0].Cells["COMMENT"].Value = "Better";
            MP3File read = new MP3File(path);
            Assert.Equal("Other Band", read.Id3v2Tag.Artist);
            Assert.Equal("Better", read.Id3v2Tag.CommentsList[0].Description);
            // bare.mp3 gets only a title, so its comment list starts empty and the edit must add
            // the first entry.
            string bare = Mp3("bare.mp3", "Outro");
            _form.addFile(bare);
            Grid.Rows[1].Cells["COMMENT"].Value = "First";
            Grid.Rows[1].Cells["GENREINDEX"].Value = "Rock";
            read = new MP3File(bare);
            Assert.Equal(new[] { "First", "Rock" }, new[] { read.Id3v2Tag.CommentsList[0].Description, read.Id3v2Tag.Genre });
            // Switching to ID3v1 and refreshing rebuilds the rows from the v1 tag, whose track
            // number and genre are stored as numbers.
            Library.useV1 = true;
            Library.refreshLibrary();
            // An edit leaves text in the cell, as in the text columns of .NET's grid
            Grid.Rows[1].Cells["TRACKNO"].Value = "7";
            Grid.Rows[1].Cells["GENREINDEX"].Value = "17";
            read = new MP3File(bare);
            // The texts "7" and "17" must arrive in the file as the numbers 7 and 17.
            Assert.Equal(new[] { 7, 17 }, new[] { read.Id3v1Tag.TrackNumber, read.Id3v1Tag.GenreIndex });
        }

        [Fact]
        public void HeaderMenuHidesAColumnAndRemembersIt()
        {
            _form.Show();
            // Row index -1 marks a header click on column 1, made with the right button at 5,5.
            DataGridViewCellMouseEventArgs click = new DataGridViewCellMouseEventArgs(1, -1, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            // OnColumnHeaderMouseClick is protected, so reflection raises it the way a real
            // right-click on the header would.
            typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Grid, new object[] { click });
            ContextMenuStrip menu = (ContextMenuStrip)typeof(MediaLibrary).GetField("contextHeaderClick", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Library);
            ToolStripMenuItem title = menu.Items.Cast<ToolStripMenuItem>().Single(i => i.Text == "Title");
            // A visible column starts with its menu item checked.
            Assert.True(title.Checked);
            title.PerformClick();
            Assert.False(Grid.Columns["TITLE"].Visible);
            Properties.Settings.Default.Reload();
            Assert.False(Properties.Settings.Default.column_title_visible);
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            _form.Show();
            // A shown form that is closed is disposed, so IsDisposed shows that the window closed.
            Item(_form.MainMenuStrip.Items, "menuExit").PerformClick();
            Assert.True(_form.IsDisposed);
        }
    }
}
