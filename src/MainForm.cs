/*
 * Collects MP3 files into the media library grid, then renames them in place or copies them
 * elsewhere, using name patterns filled from their ID3 tags. Adding a file or folder opens a
 * dialog, saves the chosen path to the application settings, and passes each file to mediaLibrary.
 * startOperation and endOperation switch the status-bar marquee and the cancel button.
 * _cancelOperation is the shared stop flag: the cancel button and form closing set it, and the
 * recursive folder scan checks it between files and subfolders. Both formatting actions read their
 * patterns from the two textboxes, which the designer binds to settings, and fill them through
 * formatFilename.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using IdSharp.Tagging.ID3v2;
using System.IO;

namespace Media_Renamer
{
    public partial class MainForm : Media_Renamer.LocalizedForm
    {
        /// <summary>
        /// Cleared by startOperation and set by cancelOperation. Once set, every pending level of
        /// the recursive addFolder returns at its next check, until the next startOperation clears
        /// it.
        /// </summary>
        private bool _cancelOperation = false;

        public MainForm()
        {
            InitializeComponent();
            // The designer leaves ItemContextMenuStrip null, so the Edit and Info menu is attached
            // here, once InitializeComponent has created both.
            this.mediaLibrary.ItemContextMenuStrip = itemMenu;
            // Called last, so the localized texts replace the fixed texts the designer assigned.
            setUpCulture();
        }

        #region Event handlers

        /// <summary>
        /// Each control's text is looked up by key through getString, replacing the designer's
        /// fixed text.
        /// </summary>
        public override void setUpCulture()
        {
            lblDestinationFormatter.Text = getString("mainForm.formatter.destinationTitle");
            lblFilenameFormatter.Text = getString("mainForm.formatter.filenameTitle");
            lblHelpFormatter.Text = getString("mainForm.formatter.help");

            toolFormat.Text = getString("mainForm.tool.toggleFormatter");
            toolRefresh.Text = getString("mainForm.tool.refresh");
            toolCopyAndFormat.Text = getString("mainForm.tool.formatAndCopy");
            toolFormat.Text = getString("mainForm.tool.format");
            toolAddFile.Text = getString("mainForm.tool.addFile");
            toolAddFolder.Text = getString("mainForm.tool.addFolder");
            toolFormatter.Text = getString("mainForm.tool.toggleFormatter");

            menuHelp.Text = getString("mainForm.menu.help");
            menuContentHelp.Text = getString("mainForm.menu.help.contents");
            menuHelpFormat.Text = getString("mainForm.menu.help.contents.format");
            menuAbout.Text = getString("mainForm.menu.help.about");

            menuFile.Text = getString("mainForm.menu.file");
            menuAddFile.Text = getString("mainForm.menu.file.addFile");
            menuAddFolder.Text = getString("mainForm.menu.file.addFolder");
            menuExit.Text = getString("mainForm.menu.file.exit");

            statusCancel.Text = getString("mainForm.status.statusCancel");

            itemMenu_Edit.Text = getString("mainForm.mediaLibrary.item.menu.edit");
            itemMenu_Info.Text = getString("mainForm.mediaLibrary.item.menu.info");
        }

        private void mediaLibrary_Load(object sender, EventArgs e)
        {
            // Aligns the panel with the button's Checked state, which the designer loads from the
            // showFormatter setting. pnlFormat is built hidden, so this is what shows it on start
            // when the setting is true.
            this.Formatter_Click(null, null);
        }

        private void lblHelpFormatter_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shown without blocking, so each click opens one more help window.
            HelpDialog hd = new HelpDialog();
            hd.Show();
        }

        private void toolCancel_Click(object sender, EventArgs e)
        {
            this.cancelOperation();
        }

        private void helpFormat_Click(object sender, EventArgs e)
        {
            HelpDialog hd = new HelpDialog();
            hd.Show();
        }

        /// <summary>
        /// CheckOnClick has already flipped Checked before Click fires, so the panel and the saved
        /// setting follow the new state.
        /// </summary>
        private void Formatter_Click(object sender, EventArgs e)
        {
            this.pnlFormat.Visible = this.toolFormatter.Checked;
            Media_Renamer.Properties.Settings.Default.showFormatter = this.toolFormatter.Checked;
            this.saveSettings();
        }

        private void addFile_Click(object sender, EventArgs e)
        {
            this.addFile();
        }

        private void addFolder_Click(object sender, EventArgs e)
        {
            this.addFolder();
        }

        private void toolRefresh_Click(object sender, EventArgs e)
        {
            this.mediaLibrary.refreshLibrary();
        }

        /// <summary>
        /// The bindings update the settings on every text change, so saving on leave stores the
        /// final text.
        /// </summary>
        private void AnyFormatterTextbox_FocusLeave(object sender, EventArgs e)
        {
            this.saveSettings();
        }

        /// <summary>
        /// KeyDown fires before the key changes the text, so this save can miss the last keystroke;
        /// the Leave handler saves again.
        /// </summary>
        private void AnyFormatterTextbox_KeyDown(object sender, KeyEventArgs e)
        {
            this.saveSettings();
        }


        /// <summary>
        /// Renames each selected file within its own folder. The pattern gives the whole new name,
        /// and nothing adds an extension. So "%trackNo% - %title%.mp3", with track "3/12" and title
        /// "Intro", gives "3 - Intro.mp3".
        /// </summary>
        private void toolFormat_Click(object sender, EventArgs e)
        {
            foreach (MP3File mediaFile in mediaLibrary.selectedFiles())
            {
                string newFilename = formatFilename(mediaFile, formatterTextbox.Text, mediaLibrary.useV1);

                // Change new filename
                FileInfo fi = new FileInfo(mediaFile.filePath);
                string oldFilePath = mediaFile.filePath;
                // FileInfo.MoveTo raises an IOException if a file with that name already exists.
                // After the move, fi refers to the new path, so fi.Directory is still the same
                // folder.
                fi.MoveTo(fi.Directory.FullName + Path.DirectorySeparatorChar + newFilename);

                // Update library
                this.mediaLibrary.Updating = true;
                // The row index is read before the old row is removed. The renamed file is added
                // just after the old row, so that it takes the old row's place, and the grid keeps
                // it current and selected, when the old row goes.
                int index = this.mediaLibrary.getRow(oldFilePath).Index;
                string Ruta = fi.Directory.FullName + Path.DirectorySeparatorChar + newFilename;
                // The compare ignores case, so a change that only alters case, such as "intro.mp3"
                // to "Intro.mp3", keeps the old row and its old path text.
                if (Ruta.ToLower() != oldFilePath.ToLower())
                {
                    // addFile returns the new row, and selecting it keeps the renamed file
                    // highlighted.
                    this.mediaLibrary.addFile(Ruta, index + 1).Selected = true;
                    mediaLibrary.removeFile(oldFilePath);
                }
                this.mediaLibrary.Updating = false;
            }
        }

        /// <summary>
        /// Copies each selected file to: chosen folder, then the filled destination pattern as a
        /// subfolder, then the filled filename pattern. For example, "C:\Out", "%artist% - %album%"
        /// and "%title%.mp3" give "C:\Out\X - Y\Z.mp3".
        /// </summary>
        private void toolCopyAndFormat_Click(object sender, EventArgs e)
        {
            string Carpeta = "";
            DialogResult result = this.dlgOpenFolder.ShowDialog();
            // This runs before the dialog result is checked. The edit also reaches the
            // destinationFormatter setting through the binding.
            if (!destFormatterTextbox.Text.EndsWith(Path.DirectorySeparatorChar.ToString()))
                destFormatterTextbox.Text += Path.DirectorySeparatorChar;

            if (result == DialogResult.OK)
            {
                Carpeta = this.dlgOpenFolder.SelectedPath;

                foreach (MP3File mediaFile in mediaLibrary.selectedFiles())
                {
                    string newFilename = formatFilename(mediaFile, formatterTextbox.Text, mediaLibrary.useV1);
                    FileInfo fi = new FileInfo(mediaFile.filePath);
                    string oldFilePath = mediaFile.filePath;
                    string newFilenameDest = getValidPath(formatFilename(mediaFile, destFormatterTextbox.Text, mediaLibrary.useV1));
                    // CreateDirectory also creates any missing parent folders. Several files with
                    // the same artist and album share one folder.
                    if (!Directory.Exists(Carpeta + Path.DirectorySeparatorChar + newFilenameDest))
                        Directory.CreateDirectory(Carpeta + Path.DirectorySeparatorChar + newFilenameDest);
                    // CopyTo without an overwrite flag raises an IOException if the target file
                    // already exists.
                    fi.CopyTo(getValidPath(Carpeta + Path.DirectorySeparatorChar + newFilenameDest + Path.DirectorySeparatorChar + newFilename));
                }
            }
        }

        private void menuExit_Click(object sender, EventArgs e)
        {
            this.Exit();
        }
        #endregion

        #region Normal methods

        /// <summary>
        /// The flag is cleared first, so a cancel from an earlier operation does not stop this one.
        /// The marquee shows progress of unknown length.
        /// </summary>
        public void startOperation(bool cancelable)
        {
            this._cancelOperation = false; //reset it
            this.statusProgress.Style = ProgressBarStyle.Marquee;
            if (cancelable)
                this.statusCancel.Visible = true;
        }

        /// <summary>
        /// Only sets the flag and resets the status bar. The running scan stops at its next check.
        /// </summary>
        public void cancelOperation()
        {
            _cancelOperation = true;
            this.endOperation();
        }

        public void endOperation()
        {
            statusProgress.Style = ProgressBarStyle.Continuous;
            statusCancel.Visible = false;
        }

        public void saveSettings()
        {
            // Persists every setting, including the pattern texts bound to the two formatter
            // textboxes.
            Media_Renamer.Properties.Settings.Default.Save();
        }
        public void Exit()
        {
            this.Close();
        }

        public void addFolder()
        {
            // The dialog opens at the last folder chosen. The new choice is saved before the scan,
            // so it is kept even if the scan is cancelled.
            this.dlgOpenFolder.SelectedPath = Media_Renamer.Properties.Settings.Default.AddFolder_path;
            DialogResult result = this.dlgOpenFolder.ShowDialog();

            if (result == DialogResult.OK)
            {
                Media_Renamer.Properties.Settings.Default.AddFolder_path = dlgOpenFolder.SelectedPath;
                Media_Renamer.Properties.Settings.Default.Save();
                this.startOperation(true);
                this.addFolder(new DirectoryInfo(dlgOpenFolder.SelectedPath));
                this.endOperation();
                // Shown whether the scan finished or was cancelled.
                this.statusText.Text = this.getString("mainForm.operationEnded");
            }
        }

        /// <summary>
        /// Scans depth-first: first this folder's *.mp3 files, then each subfolder through a
        /// recursive call. The two separate try blocks mean a failure to list files, such as access
        /// denied, still lets subfolders be scanned. Each error shows a message with the folder
        /// path, a newline and the exception message. Because each recursive call has its own
        /// catch, an error in one subfolder does not stop its siblings.
        /// </summary>
        public void addFolder(DirectoryInfo folder)
        {
            try
            {
                if (_cancelOperation)
                    return;
                FileInfo[] files = folder.GetFiles("*.mp3");
                foreach (FileInfo file in files)
                {
                    if (_cancelOperation)
                        return;
                    // Processes pending window messages, so the form stays responsive and a click
                    // on cancel can set _cancelOperation. The flag is checked before each file.
                    Application.DoEvents();
                    this.addFile(file.FullName);
                }
                // Updated per folder, so the status shows the last folder whose files were read.
                this.statusText.Text = string.Format(this.getString("mainForm.folderScanned"), folder.FullName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format(getString("error.gettingFiles"), folder.FullName, Environment.NewLine, ex.Message), getString("error.gettingFiles.title"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            try
            {
                if (_cancelOperation)
                    return;
                DirectoryInfo[] folders = folder.GetDirectories();
                foreach (DirectoryInfo f in folders)
                {
                    Application.DoEvents();
                    if (_cancelOperation)
                        return;
                    this.addFolder(f);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format(getString("error.gettingFolders"), folder.FullName, Environment.NewLine, ex.Message), getString("error.gettingFolders.title"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        public void addFile()
        {
            this.dlgOpenFile.FileName = Media_Renamer.Properties.Settings.Default.AddFile_path;
            DialogResult result = this.dlgOpenFile.ShowDialog();

            if (result == DialogResult.OK)
            {


                // The path is saved only when the dialog returns OK; a cancelled dialog leaves the
                // old value.
                Media_Renamer.Properties.Settings.Default.AddFile_path = dlgOpenFile.FileName;
                Media_Renamer.Properties.Settings.Default.Save();

                this.startOperation(true);
                this.statusText.Text = string.Format(this.getString("mainForm.addingFile"), this.dlgOpenFile.FileName);
                        this.addFile(dlgOpenFile.FileName);
                this.endOperation();
                this.statusText.Text = this.getString("mainForm.operationEnded");

            }
        }

        public DataGridViewRow addFile(string filePath)
        {
            // Returns the grid row that mediaLibrary creates for the file.
            return this.mediaLibrary.addFile(filePath);
        }

        /// <summary>
        /// Replaces literal, case-sensitive placeholders, each wherever it occurs. Unknown
        /// placeholders stay as text, since "%" is not stripped. A null tag value removes its
        /// placeholder, because String.Replace treats a null replacement as empty. With ID3v1,
        /// %genre% becomes the numeric genre index. With ID3v2, it becomes the genre text.
        /// </summary>
        public string formatFilename(MP3File mediaFile, string formatString, bool useV1)
        {
            if (useV1)
            {
                formatString = formatString.Replace("%title%", mediaFile.Id3v1Tag.Title);
                formatString = formatString.Replace("%album%", mediaFile.Id3v1Tag.Album);
                formatString = formatString.Replace("%artist%", mediaFile.Id3v1Tag.Artist);
                formatString = formatString.Replace("%trackNo%", mediaFile.Id3v1Tag.TrackNumber.ToString());
                formatString = formatString.Replace("%year%", mediaFile.Id3v1Tag.Year);
                formatString = formatString.Replace("%genre%", "" + mediaFile.Id3v1Tag.GenreIndex);
                formatString = formatString.Replace("%comment%", mediaFile.Id3v1Tag.Comment);
            }
            else
            {
                formatString = formatString.Replace("%title%", mediaFile.Id3v2Tag.Title);
                formatString = formatString.Replace("%album%", mediaFile.Id3v2Tag.Album);
                formatString = formatString.Replace("%artist%", mediaFile.Id3v2Tag.Artist);
                // An ID3v2 track such as "3/12" is cut at the slash to "3". A track without a
                // slash is used whole.
                formatString = formatString.Replace("%trackNo%", mediaFile.Id3v2Tag.TrackNumber.IndexOf("/") != -1 ? mediaFile.Id3v2Tag.TrackNumber.Substring(0, mediaFile.Id3v2Tag.TrackNumber.IndexOf("/")) : mediaFile.Id3v2Tag.TrackNumber);
                formatString = formatString.Replace("%year%", mediaFile.Id3v2Tag.Year);
                formatString = formatString.Replace("%genre%", mediaFile.Id3v2Tag.Genre);
                // Uses the Description of the first ID3v2 comment, or nothing if the tag has no
                // comments.
                formatString = formatString.Replace("%comment%", mediaFile.Id3v2Tag.CommentsList.Count > 0 ? mediaFile.Id3v2Tag.CommentsList[0].Description : "");
            }
            // Placeholders are replaced before the characters are stripped, so any "?", "\", "/",
            // ":", "*", "<", ">", '"' or "|" taken from a tag is dropped too. This is also why a
            // destination pattern cannot make nested folders with "\" or "/".
            formatString = trimInvalidChars(formatString);
            return formatString;
        }

        /// <summary>
        /// Removes these nine characters and nothing else. For example, "AC/DC: Live?" becomes
        /// "ACDC Live".
        /// </summary>
        private string trimInvalidChars(string text)
        {
            text = text.Replace("?", "");
            text = text.Replace("\\", "");
            text = text.Replace("/", "");
            text = text.Replace(":", "");
            text = text.Replace("*", "");
            text = text.Replace("<", "");
            text = text.Replace(">", "");
            text = text.Replace("\"", "");
            text = text.Replace("|", "");

            return text;
        }
        #endregion

        private void toolAbout_Click(object sender, EventArgs e)
        {
            About a = new About();
            a.ShowDialog();
        }

        /// <summary>
        /// The fields are prefilled from the ID3v2 tag only when exactly one file is selected. With
        /// several files they start blank, and the window receives all selected files. On OK the
        /// whole library is refreshed.
        /// </summary>
        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MediaFileWindow mfw = new MediaFileWindow();
            if (mediaLibrary.selectedFiles().Length == 1)
            {
                 MP3File mp3 = mediaLibrary.selectedFiles()[0];
                 mfw.Artist = mp3.Id3v2Tag.Artist;
                 mfw.Album = mp3.Id3v2Tag.Album;
                 mfw.Title = mp3.Id3v2Tag.Title;
                 mfw.Genre = mp3.Id3v2Tag.Genre;
                 mfw.TrackNo = mp3.Id3v2Tag.TrackNumber;
                 mfw.Year = mp3.Id3v2Tag.Year;
            }
            mfw.Files = mediaLibrary.selectedFiles();
            mfw.UseV1 = mediaLibrary.useV1;
            DialogResult result = mfw.ShowDialog();
            if (result == DialogResult.OK)
            {
                mediaLibrary.refreshLibrary();
            }
        }

        private void mediaLibrary_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts only file drops. Any other data shows the no-drop cursor.
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.All : DragDropEffects.None;
        }

        private void mediaLibrary_DragDrop(object sender, DragEventArgs e)
        {
            string[] files = (string[]) e.Data.GetData(DataFormats.FileDrop);
            foreach (string file in files)
            {
                // Only names ending in ".mp3", in any case, are added. Dropped folders are
                // skipped, and no progress or cancel state is shown.
                if (file.ToLower().EndsWith(".mp3"))
                {
                    this.mediaLibrary.addFile(file);
                }
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Sets the stop flag, so a folder scan running under DoEvents unwinds instead of
            // continuing as the form closes.
            this.cancelOperation();
        }

        private string getValidPath(string path)
        {
            return path;

        }

        private void contextualObtainInfo_Click(object sender, EventArgs e)
        {
            // On OK, only the files the dialog hands back are refreshed, one row each, instead of
            // reloading the whole library.
            ObtainInfoFilename oif = new ObtainInfoFilename();
            oif.Files = mediaLibrary.selectedFiles();
            
            if (oif.ShowDialog() == DialogResult.OK)
            {
                foreach (MP3File mp3 in oif.Files)
                {
                    this.mediaLibrary.refreshMedia(mp3);
                }
            }
        }
    }
}
