/*
 * Loads fresh MP3File objects built from the given paths into the media library grid, then fills
 * their ID3v2 fields from text found in each file's name or tags. The Basic tab turns a %tag%
 * pattern into a regular expression, and the Advanced tab uses the user's own expression with a
 * list that maps groups to fields. Either Preview changes only the in-memory objects and refreshes
 * the grid. Save then writes each object and closes with OK. Files must be set before any button
 * is used, because every handler walks _files.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using IdSharp.Tagging.ID3v2;

namespace Media_Renamer
{
    public partial class ObtainInfoFilename : LocalizedForm
    {
        public ObtainInfoFilename()
        {            
            // InitializeComponent has to run first: setUpCulture writes into controls that it
            // creates.
            InitializeComponent();
            setUpCulture();
        }

		/// <summary>
		/// Replaces the designer texts with localized strings. cmbAdvMatches is refilled with
		/// localized field names, and btnAdvancedPreview_Click later compares list entries against
		/// these same getString values, so the keys here and there must match.
		/// </summary>
		public override void setUpCulture()
		{
			tabBasic.Text = getString("obtainInfoFilename.tabs.basic");
			tabAdvanced.Text = getString("obtainInfoFilename.tabs.advanced");
			btnCancel.Text = getString("obtainInfoFilename.buttonCancel");
			btnSave.Text = getString("obtainInfoFilename.buttonSave");
			this.Text = getString("obtainInfoFilename.title");
			btnBasicPreview.Text = getString("obtainInfoFilename.tabs.basic.buttonPreview");
			lblBasicPattern.Text = getString("obtainInfoFilename.tabs.basic.pathFormatLabel");
			lblBasicHelp.Text = getString("obtainInfoFilename.tabs.basic.help");
			lblAdvPattern.Text = getString("obtainInfoFilename.tabs.advanced.patternLabel");
			grpAdvMatches.Text = getString("obtainInfoFilename.tabs.advanced.matchesGroup");
			btnAdvAddMatch.Text = getString("obtainInfoFilename.tabs.advanced.matchesGroup.addButton");
			btnAdvRemoveMatch.Text = getString("obtainInfoFilename.tabs.advanced.matchesGroup.removeButton");
			grpAdvSource.Text = getString("obtainInfoFilename.tabs.advanced.sources");
			rbtnAdvAlbum.Text = getString("obtainInfoFilename.tabs.advanced.sources.album");
			rbtnAdvArtist.Text = getString("obtainInfoFilename.tabs.advanced.sources.artist");
			rbtnAdvComments.Text = getString("obtainInfoFilename.tabs.advanced.sources.comments");
			rbtnAdvFilename.Text = getString("obtainInfoFilename.tabs.advanced.sources.filename");
			rbtnAdvFilePath.Text = getString("obtainInfoFilename.tabs.advanced.sources.filepath");
			rbtnAdvTitle.Text = getString("obtainInfoFilename.tabs.advanced.sources.title");
			btnAdvancedPreview.Text = getString("obtainInfoFilename.tabs.advanced.previewButton");

			String[] matches = new String[] { 
				getString("mediaLibrary.album"),
				getString("mediaLibrary.artist"),
				getString("mediaLibrary.title"),
				getString("mediaLibrary.comment"),
				getString("mediaLibrary.year"),
				getString("mediaLibrary.trackNumber")};

			// Clearing first drops the designer's English entries and keeps repeated calls from
			// adding the names twice.
			this.cmbAdvMatches.Items.Clear();
			this.cmbAdvMatches.Items.AddRange(matches);
		}

        /// <summary>
        /// Holds the same instances added to mediaLibrary1, so tag edits made through this array
        /// show up after refreshGrid.
        /// </summary>
        private MP3File[] _files;
        public MP3File[] Files
        {
            get { return _files; }
            set
            {
                // A null value throws here. Each new object is built from the path alone, so
                // previews and Save act on these objects and not on the ones passed in.
                _files = new MP3File[value.Length];
                mediaLibrary1.clear();
                                
                int fileId = 0;
                
				foreach (MP3File file in value)
				{
					MP3File newFile = new MP3File(file.filePath);

					mediaLibrary1.addFile(newFile);

					_files[fileId] = newFile;
					fileId ++;
				}
			}
        }

        /// <summary>
        /// Saves the pattern to settings before parsing, so it is kept even if a later step throws.
        /// Example: "%trackNo% - %title%.mp3" escapes to "%trackNo%\ -\ %title%\.mp3" and then
        /// becomes "([\d]*)\ -\ ([...]*)\.mp3". On "01 - Intro.mp3" this gives group 1 "01" and
        /// group 2 "Intro", and tags is [%trackNo%, %title%].
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.ObtainInfo_PatternBasic = txtBasicPattern.Text;
            Properties.Settings.Default.Save();

            // Escaping must come before placeholder substitution, or the inserted group syntax
            // would be escaped as well. Regex.Escape leaves '%' alone, so the placeholders survive
            // it.
            String pattern = Regex.Escape(txtBasicPattern.Text);
            
            pattern = getParsedString(pattern);

            Regex regex = new Regex(pattern);
            
            // Built from the unescaped text in order of appearance. Escaping leaves the inserted
            // groups as the only capturing ones, so group n pairs with tags[n-1].
            List<String> tags = getTags(txtBasicPattern.Text);
            
            foreach (MP3File file in _files)
            {
                String filename = file.filename;
                
                // Only the first match in the name is applied. A pattern with no literal text
                // matches again later in the name, and last at its end with empty text.
                Match match = regex.Match(filename);
                if (match.Success)
                {
                    int index = 0;

                    foreach (Group group in match.Groups)
                    {
                        // Group 0 is the whole match and has no tag.
                        if (index > 0)
                        {
                            String tag = tags[index - 1];

                            // A %comment% group is captured and counted but not written to any
                            // field.
                            if (tag == "%artist%")
                                file.Id3v2Tag.Artist = group.Value;
                            else if (tag == "%album%")
                                file.Id3v2Tag.Album = group.Value;
                            else if (tag == "%title%")
                                file.Id3v2Tag.Title = group.Value;
                            else if (tag == "%genre%")
                                file.Id3v2Tag.Genre = group.Value;
                            else if (tag == "%comment%")
                            {
                            }
                            else if (tag == "%year%")
                                file.Id3v2Tag.Year = group.Value;
                            else if (tag == "%trackNo%")
                                file.Id3v2Tag.TrackNumber = group.Value;

                        }

                        index++;
                    }
                }

                // Runs inside the loop, so the grid refreshes once per file, matched or not.
                mediaLibrary1.refreshGrid();
            }
        }

        /// <summary>
        /// Text fields accept letters, digits, underscore, whitespace, apostrophe, parentheses,
        /// hyphen and comma. Year and track accept digits only. Every group may match empty, and a
        /// dot ends a text field, so "Intro.mp3" yields "Intro". Placeholder names are
        /// case-sensitive.
        /// </summary>
        private String getParsedString(String text)
        {
            text = text.Replace("%artist%", @"([\'\(\)\-\,\w\s]*)");
            text = text.Replace("%album%", @"([\'\(\)\-\,\w\s]*)");
            text = text.Replace("%title%", @"([\'\(\)\-\,\w\s]*)");
            text = text.Replace("%genre%", @"([\'\(\)\-\,\w\s]*)");
            text = text.Replace("%comment%", @"([\'\(\)\-\,\w\s]*)");
            text = text.Replace("%year%", @"([\d]*)");
            text = text.Replace("%trackNo%", @"([\d]*)");
            
            return text;
        }

        private List<String> getTags(String pattern)
        {
            List<String> matches = new List<string>();
            // The last alternative can match empty, so Matches also returns an empty match at
            // positions without a placeholder. It still finds %trackNo%, because alternation
            // reaches it after the other six fail.
            String regexString = "(%artist%)|(%album%)|(%title%)|(%genre%)|(%comment%)|(%year%)|(%trackNo%)*";
            Regex regex = new Regex(regexString);
            MatchCollection theMatches = regex.Matches(pattern);
            foreach (Match match in theMatches)
            {
                int i = 0;
                foreach (Group group in match.Groups)
                {
                    // Skips group 0 and keeps only the alternative that matched, which drops the
                    // empty matches. '&' gives the same result as '&&' here.
                    if (i > 0 & group.Success)
                    {
                         matches.Add(group.Value);                                   
                    }                      
                    i++;
                }
            }

            return matches;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // If saveInfo throws, the loop stops with both buttons still disabled and the form
            // open.
            setButtonsEnabled(false);
            // Writes the copies in Files, as the preview of either tab left them.
            barProgress.Visible = true;
            // With no files Maximum is 0, the loop does nothing and the form closes at once.
            barProgress.Maximum = _files.Length;

            foreach (MP3File file in _files)
            {
                file.saveInfo();
                this.barProgress.Value++;
                // Lets the progress bar repaint and the form process messages between saves.
                Application.DoEvents();
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // When the form is shown with ShowDialog, setting DialogResult closes it.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Only Save and Cancel are toggled; the preview buttons stay enabled.
        /// </summary>
        private void setButtonsEnabled(bool enabled)
        {
            btnCancel.Enabled = enabled;
            btnSave.Enabled = enabled;
        }

        private void btnAdvancedPreview_Click(object sender, EventArgs e)
        {
            // The user's text is used unescaped, so an invalid expression throws ArgumentException
            // here.
            Regex regex = new Regex(txtAdvPattern.Text);

            foreach (MP3File file in _files)
            {
                String testString = file.filename;

                // The radio buttons share one group, so only one is checked and the last matching
                // if decides. Filename is checked by default. The Comment source tests an empty
                // string.
                if (rbtnAdvAlbum.Checked)
                    testString = file.Id3v2Tag.Album;
                if (rbtnAdvArtist.Checked)
                    testString = file.Id3v2Tag.Artist;
                if (rbtnAdvComments.Checked)
                    testString = "";
                if (rbtnAdvFilename.Checked)
                    testString = file.filename;
                if (rbtnAdvFilePath.Checked)
                    testString = file.filePath;
                if (rbtnAdvTitle.Checked)
                    testString = file.Id3v2Tag.Title;

                // Only the first match is applied, as on the Basic tab.
                Match match = regex.Match(testString);
                if (match.Success)
                {
                    int i = 0;

                    foreach (Group group in match.Groups)
                    {

                        // The list item at position i-1 names the field for group i. The number
                        // before "~" is not read here. Groups beyond the list length are ignored.
                        // Example: list ["1~Artist", "2~Title"] with "(.+) - (.+)" on "Band -
                        // Song" sets Artist "Band" and Title "Song".
                        if (i > 0 && i <= lstAdvMatches.Items.Count)
                        {
                            String tagName = (String)lstAdvMatches.Items[i - 1];
                            int tildeIndex = tagName.IndexOf("~");
                            if (tildeIndex > -1)
                            {
                                tagName = tagName.Substring(tildeIndex + 1);                                

                                if (tagName == getString("mediaLibrary.artist"))
                                {
                                    file.Id3v2Tag.Artist = group.Value;
                                }
                                else if (tagName == getString("mediaLibrary.album"))
                                {
                                    file.Id3v2Tag.Album = group.Value;
                                }
                                else if (tagName == getString("mediaLibrary.title"))
                                {
                                    file.Id3v2Tag.Title = group.Value;
                                }
                                else if (tagName == getString("mediaLibrary.genre"))
                                {
                                    file.Id3v2Tag.Genre = group.Value;
                                }
                                else if (tagName == getString("mediaLibrary.comment"))
                                {
                                }
                                else if (tagName == getString("mediaLibrary.year"))
                                {
                                    file.Id3v2Tag.Year = group.Value;
                                }
                                else if (tagName == getString("mediaLibrary.trackNumber"))
                                {
                                    file.Id3v2Tag.TrackNumber = group.Value;
                                }

                            }
                        }

                        i++;
                    }
                }

                mediaLibrary1.refreshGrid();
            }
          
        }

        /// <summary>
        /// Offers the combo and Remove only while a list item is selected, and shows that item's
        /// field name in the combo. A name missing from the combo gives IndexOf -1, which clears
        /// the combo selection.
        /// </summary>
        private void lstAdvMatches_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstAdvMatches.SelectedIndex > -1)
            {
                cmbAdvMatches.Enabled = true;
                btnAdvRemoveMatch.Enabled = true;

                String item = (String)lstAdvMatches.SelectedItem;
                int index = item.IndexOf("~");
                
                if (index > -1)
                {
                    item = item.Substring(index + 1);
                }
                else
                {
                    item = "";
                }

                int cmbIndex = cmbAdvMatches.Items.IndexOf(item);
                // When this changes the combo selection, cmbAdvMatches_SelectedIndexChanged runs
                // and rewrites the selected list item.
                cmbAdvMatches.SelectedIndex = cmbIndex;
            }
            else
            {
                cmbAdvMatches.Enabled = false;
                btnAdvRemoveMatch.Enabled = false;
            }
        }

        private void cmbAdvMatches_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            int selIndex = lstAdvMatches.SelectedIndex;
            // Stores the item as position+1, "~", then the field name. For example, picking the
            // artist name for the second item gives "2~" followed by that name. This handler
            // depends on a list item being selected.
            lstAdvMatches.Items[selIndex] = (selIndex + 1) + "~" + cmbAdvMatches.SelectedItem;
        }

        private void btnAdvRemoveMatch_Click(object sender, EventArgs e)
        {
            // Remove is enabled only while an item is selected. The remaining items keep their old
            // numbers, but matching goes by position.
            lstAdvMatches.Items.RemoveAt(lstAdvMatches.SelectedIndex);
        }

        private void btnAdvAddMatch_Click(object sender, EventArgs e)
        {
            // Every new item starts as "1~" with no field. Its number is reset from its position
            // when a field is picked.
            lstAdvMatches.Items.Add("1~");
        }
    }
}
