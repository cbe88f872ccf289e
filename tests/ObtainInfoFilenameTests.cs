/*
 * Opens the dialog for obtaining tags from file names through the row menu, over three fresh
 * files. It checks that the basic pattern tab and the advanced regex tab preview tags in the
 * dialog's own grid. Only Save writes those tags to the files and to the main grid. Each Obtain
 * call rebuilds the files with their first titles, so a second call in the same test starts from
 * Old and Bonus again.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Media_Renamer.Tests
{
    public class ObtainInfoFilenameTests : TestBase
    {
        private readonly MainForm _form = new MainForm();
        /// <summary>
        /// Obtain sets this and AssertSaved reads it, so it holds the files of the latest call.
        /// </summary>
        private string[] _paths;

        private void Obtain(System.Action<ObtainInfoFilename> work)
        {
            // The two numbered names fit the patterns; bonus.mp3 does not, and it must keep the
            // title Bonus with an empty track number.
            _paths = new[] { Mp3("01 - Intro.mp3", "Old"), Mp3("02 - Outro.mp3", "Old"), Mp3("bonus.mp3", "Bonus") };
            // work receives the dialog and closes it itself, with Save or Cancel.
            FromRowMenu(_form, "itemMenu_Info", _paths, work);
        }

        /// <summary>
        /// The values of a column of the list, in the order of the file names
        /// </summary>
        private static string[] Column(Control parent, string column)
        {
            // Sorting by file name puts 01, 02 and bonus in the same order in the dialog grid and
            // in the main grid.
            return Find<DataGridView>(parent, "grid").Rows.Cast<DataGridViewRow>().OrderBy(r => (string)r.Cells["FILENAME"].Value)
                .Select(r => (string)r.Cells[column].Value).ToArray();
        }

        private void AssertSaved()
        {
            // The track number is saved as it appears in the name, leading zero included.
            Assert.Equal(new[] { "01", "02", "" }, _paths.Select(p => new MP3File(p).Id3v2Tag.TrackNumber));
            Assert.Equal(new[] { "Intro", "Outro", "Bonus" }, _paths.Select(p => new MP3File(p).Id3v2Tag.Title));
            Assert.Equal(new[] { "Intro", "Outro", "Bonus" }, Column(_form, "TITLE"));
        }

        [Fact]
        public void BasicPatternPreviewsAndSavesTheTagsOfTheNames()
        {
            string[] previewed = null;
            Obtain(dialog =>
            {
                Find<TextBox>(dialog, "txtBasicPattern").Text = "%trackNo% - %title%.mp3";
                Find<Button>(dialog, "btnBasicPreview").PerformClick();
                previewed = Column(dialog, "TRACKNO").Concat(Column(dialog, "TITLE")).ToArray();
                Find<Button>(dialog, "btnSave").PerformClick();
            });
            // 01 - Intro.mp3 splits into 01 and Intro; bonus.mp3 does not match, so its track
            // number is empty and its title stays Bonus.
            Assert.Equal(new[] { "01", "02", "", "Intro", "Outro", "Bonus" }, previewed);
            AssertSaved();
            Obtain(dialog =>
            {
                Find<TextBox>(dialog, "txtBasicPattern").Text = "%title%";
                Find<Button>(dialog, "btnBasicPreview").PerformClick();
                previewed = Column(dialog, "TITLE");
                Find<Button>(dialog, "btnCancel").PerformClick();
            });
            // Even with no .mp3 in the pattern, the title is the whole name without its extension,
            // bonus.mp3 included.
            Assert.Equal(new[] { "01 - Intro", "02 - Outro", "bonus" }, previewed);
        }

        [Fact]
        public void AdvancedRegexPreviewsAndSavesTheMatchesAndRemoveDropsAnEntry()
        {
            int entriesAfterRemove = -1;
            Obtain(dialog =>
            {
                // Index 1 is the advanced tab.
                Find<TabControl>(dialog, "tabControl1").SelectedIndex = 1;
                Find<TextBox>(dialog, "txtAdvPattern").Text = @"(\d+) - (.*)\.mp3";
                ListBox entries = Find<ListBox>(dialog, "lstAdvMatches");
                ComboBox labels = Find<ComboBox>(dialog, "cmbAdvMatches");
                // Each pass adds an entry, selects it and names its field, so capture groups 1 and
                // 2 map to Track Number and Title, with Album as a third.
                foreach (string label in new[] { "Track Number", "Title", "Album" })
                {
                    Find<Button>(dialog, "btnAdvAddMatch").PerformClick();
                    entries.SelectedIndex = entries.Items.Count - 1;
                    labels.SelectedItem = label;
                }
                // Album is still selected, so Remove drops it and leaves two entries, one for each
                // group in the pattern.
                Find<Button>(dialog, "btnAdvRemoveMatch").PerformClick();
                entriesAfterRemove = entries.Items.Count;
                Find<Button>(dialog, "btnAdvancedPreview").PerformClick();
                Find<Button>(dialog, "btnSave").PerformClick();
            });
            Assert.Equal(2, entriesAfterRemove);
            AssertSaved();
            string[] previewed = null;
            Obtain(dialog =>
            {
                Find<TabControl>(dialog, "tabControl1").SelectedIndex = 1;
                // (.*) captures the whole name with its extension, unlike the basic %title%
                // pattern.
                Find<TextBox>(dialog, "txtAdvPattern").Text = @"(.*)";
                Find<Button>(dialog, "btnAdvAddMatch").PerformClick();
                Find<ListBox>(dialog, "lstAdvMatches").SelectedIndex = 0;
                Find<ComboBox>(dialog, "cmbAdvMatches").SelectedItem = "Title";
                Find<Button>(dialog, "btnAdvancedPreview").PerformClick();
                previewed = Column(dialog, "TITLE");
                Find<Button>(dialog, "btnCancel").PerformClick();
            });
            Assert.Equal(new[] { "01 - Intro.mp3", "02 - Outro.mp3", "bonus.mp3" }, previewed);
        }

        [Fact]
        public void CancelWritesNothing()
        {
            Obtain(dialog =>
            {
                // Previews with the dialog's starting pattern; Cancel must then discard that
                // preview.
                Find<Button>(dialog, "btnBasicPreview").PerformClick();
                Find<Button>(dialog, "btnCancel").PerformClick();
            });
            // Neither the file nor the main grid may change.
            Assert.Equal("Old", new MP3File(_paths[0]).Id3v2Tag.Title);
            Assert.Equal("Old", Column(_form, "TITLE")[0]);
        }
    }
}
