/*
 * Checks that the main window, format help and About window open with their English texts. Each
 * callback copies texts into locals, and the assertions check those copies only after the window
 * has been closed.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Media_Renamer.Tests
{
    public class StartTests : TestBase
    {
        [Fact]
        public void MainOpensTheMainWindowWithTheTextsOfLocale()
        {
            string menuFile = null, addFile = null, header = null, cancel = null;
            bool panelShown = false;
            // The callback is registered before Main is invoked. It ends by clicking Exit, so the
            // window opened by Main closes before the assertions run.
            WhenShown<MainForm>(form =>
            {
                menuFile = form.MainMenuStrip.Items["menuFile"].Text;
                addFile = Item(Find<ToolStrip>(form, "mainTool").Items, "toolAddFile").Text;
                cancel = Item(Find<StatusStrip>(form, "toolStatus").Items, "statusCancel").Text;
                header = Find<DataGridView>(form, "grid").Columns["TRACKNO"].HeaderText;
                panelShown = Find<Panel>(form, "pnlFormat").Visible;
                Item(form.MainMenuStrip.Items, "menuExit").PerformClick();
            });
            // Program and its Main are not public, so they are reached through reflection on the
            // MainForm assembly.
            typeof(MainForm).Assembly.GetType("Media_Renamer.Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            Rethrow();
            Assert.Equal("&File", menuFile);
            Assert.Equal("Add File...", addFile);
            Assert.Equal("Cancel operation", cancel);
            Assert.Equal("Track Number", header);
            Assert.True(panelShown);
        }

        [Fact]
        public void HelpMenuShowsTheFormatHelp()
        {
            using (MainForm form = new MainForm())
            {
                Item(form.MainMenuStrip.Items, "menuHelpFormat").PerformClick();
                // The dialog must already be among the open forms as soon as the click returns,
                // and exactly one of it must be open.
                HelpDialog help = Assert.Single(Application.OpenForms.OfType<HelpDialog>());
                Assert.Contains("%trackNo%", Find<Label>(help, "lblHelp").Text);
            }
        }

        [Fact]
        public void AboutMenuShowsTheAboutWindowUntilOk()
        {
            string title = null, description = null;
            using (MainForm form = new MainForm())
            {
                // The callback is set up before the menu click. It presses OK itself after reading
                // the texts, so the About window closes.
                WhenShown<About>(about =>
                {
                    title = about.Text;
                    description = Find<Label>(about, "lblDescription").Text;
                    Find<Button>(about, "btnOk").PerformClick();
                });
                Item(form.MainMenuStrip.Items, "menuAbout").PerformClick();
            }
            Rethrow();
            Assert.Equal("About MP3 Renamer", title);
            Assert.Contains("ID3v2", description);
        }
    }
}
