/*
 * A modal editor that applies one set of tag values to a batch of MP3 files, writing either their
 * ID3v1 or their ID3v2 tag depending on UseV1. The caller sets UseV1 first and then Files, because
 * the Files setter reads _useV1 to pick which tag supplies the autocomplete suggestions and
 * whether pictures are loaded. Each field has a check box. Only checked fields are written, and
 * refreshEnabled keeps each text box enabled exactly when its box is checked. Save walks every
 * file, writes the checked values, saves it and advances the progress bar. Pictures from
 * imageSlide1 replace a file's ID3v2 pictures only when the Images box is checked.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using IdSharp.Tagging.ID3v2.Frames;
using System.IO;
using IdSharp.Tagging.ID3v2;

namespace Media_Renamer
{
    public partial class MediaFileWindow : LocalizedForm
    {
        /// <summary>
        /// The batch being edited. It is set through Files and read by the Save handler, so it must
        /// be assigned before Save is pressed.
        /// </summary>
        private MP3File[] _files;
        /// <summary>
        /// Chooses ID3v1 (true) or ID3v2 (false) for both reading suggestions and writing values.
        /// It defaults to false, so ID3v2 is used unless the caller changes it.
        /// </summary>
        private bool _useV1;
        /// <summary>
        /// Suggestion lists for the text boxes, refilled from the files' current tags each time
        /// Files is set. The track number box has no list.
        /// </summary>
        private AutoCompleteStringCollection listArtist;
        private AutoCompleteStringCollection listAlbum;
        private AutoCompleteStringCollection listYear;
        private AutoCompleteStringCollection listTitle;
        private AutoCompleteStringCollection listGenre;
        private System.Windows.Forms.CheckBox chkTitle;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.TextBox txtArtist;
        private System.Windows.Forms.CheckBox chkArtist;
        private System.Windows.Forms.TextBox txtTrackNo;
        private System.Windows.Forms.CheckBox chkTrackNo;
        private System.Windows.Forms.TextBox txtAlbum;
        private System.Windows.Forms.CheckBox chkAlbum;
        private System.Windows.Forms.TextBox txtGenre;
        private System.Windows.Forms.CheckBox chkGenre;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.TextBox txtYear;
        private System.Windows.Forms.CheckBox chkYear;
        private System.Windows.Forms.Label lblHelp;
        private ProgressBar barProgress;
        private Label lblHelpImages;
        private CheckBox chkImages;
        private ImageSlide imageSlide1;
        private SplitContainer splitContainer1;
        private ToolStripMenuItem menuDelete;
        private ContextMenuStrip menuImage;
        private Panel panel1;

        public MediaFileWindow()
        {
            // The collections are built after InitializeComponent so the text boxes already exist.
            // setUpCulture runs last so its localized strings replace the designer's default
            // captions.
            InitializeComponent();
            listArtist = new AutoCompleteStringCollection();
            listAlbum = new AutoCompleteStringCollection();
            listYear = new AutoCompleteStringCollection();
            listTitle = new AutoCompleteStringCollection();
            listGenre = new AutoCompleteStringCollection();
            txtArtist.AutoCompleteCustomSource = listArtist;
            txtAlbum.AutoCompleteCustomSource = listAlbum;
            txtYear.AutoCompleteCustomSource = listYear;
            txtTitle.AutoCompleteCustomSource = listTitle;
            txtGenre.AutoCompleteCustomSource = listGenre;
            setUpCulture();
        }

        public override void setUpCulture()
        {
            // Every caption, including the help labels and the window title, comes from getString
            // using a "mediaFileWindow." key.
            this.buttonCancel.Text = getString("mediaFileWindow.btnCancel");
            this.buttonOk.Text = getString("mediaFileWindow.btnSave");
            this.chkAlbum.Text = getString("mediaFileWindow.chkAlbum");
            this.chkArtist.Text = getString("mediaFileWindow.chkArtist");
            this.chkGenre.Text = getString("mediaFileWindow.chkGenre");
            this.chkImages.Text = getString("mediaFileWindow.chkImages");
            this.chkTitle.Text = getString("mediaFileWindow.chkTitle");
            this.chkTrackNo.Text = getString("mediaFileWindow.chkTrackNo");
            this.chkYear.Text = getString("mediaFileWindow.chkYear");
            this.lblHelp.Text = getString("mediaFileWindow.help");
            this.lblHelpImages.Text = getString("mediaFileWindow.images.help");
            this.Text = getString("mediaFileWindow.title");
        }

        public bool UseV1
        {
            get { return _useV1; }
            set { _useV1 = value; }
        }  
  
        public MP3File[] Files
        {
            get { return _files; }
            set 
            { 
                _files = value; 
                // Clearing first means that setting Files again replaces the suggestions rather
                // than adding to them.
                listArtist.Clear();
                listAlbum.Clear();
                listYear.Clear();
                listTitle.Clear();
                listGenre.Clear();
                // Pictures are loaded only when exactly one file is edited in ID3v2 mode. ID3v1
                // tags carry no pictures.
                if (_files.Length == 1)
                {
                    if (!_useV1)
                    {
                        foreach (IAttachedPicture p in _files[0].Id3v2Tag.PictureList)
                        {
                            Image im = p.Picture;
                            // The MIME type is carried in Image.Tag. The Save handler reads it
                            // back to choose between image/png and image/jpeg.
                            im.Tag = p.MimeType;
                            imageSlide1.addImage(im);
                        }
                    }
                }
                foreach (MP3File file in _files)
                {
                    string artist = "";
                    string album = "";
                    string title = "";
                    string year = "";
                    string genre = "";

                    if (_useV1)
                    {
                        artist = file.Id3v1Tag.Artist;
                        album = file.Id3v1Tag.Album;
                        title = file.Id3v1Tag.Title;
                        year = file.Id3v1Tag.Year;
                        // ID3v1 stores genre as a number, so the suggestion is the index as text,
                        // for example "17". This matches what Save later parses back with
                        // short.Parse.
                        genre = file.Id3v1Tag.GenreIndex.ToString();
                    }
                    else
                    {
                        artist = file.Id3v2Tag.Artist;
                        album = file.Id3v2Tag.Album;
                        title = file.Id3v2Tag.Title;
                        year = file.Id3v2Tag.Year;
                        genre = file.Id3v2Tag.Genre;
                    }
                    // Null or empty values are skipped, so the lists hold only non-empty
                    // suggestions.
                    if (artist != null && artist.Length > 0) listArtist.Add(artist);
                    if (album != null && album.Length > 0) listAlbum.Add(album);
                    if (title != null && title.Length > 0) listTitle.Add(title);
                    if (year != null && year.Length > 0) listYear.Add(year);
                    if (genre != null && genre.Length > 0) listGenre.Add(genre);

                }
                txtArtist.AutoCompleteCustomSource = listArtist;
                txtAlbum.AutoCompleteCustomSource = listAlbum;
                txtYear.AutoCompleteCustomSource = listYear;
                txtTitle.AutoCompleteCustomSource = listTitle;
                txtGenre.AutoCompleteCustomSource = listGenre;
            }
        }
        
        /// <summary>
        /// Event adapter that the designer wires to every check box except chkImages.
        /// </summary>
        private void refreshEnabled(object sender, EventArgs e)
        {
            refreshEnabled();
        }

        /// <summary>
        /// Copies each check box's state onto its text box, so only fields that will be written can
        /// be edited. The change* setters assign Checked, so setting them from code also fires
        /// CheckedChanged and updates the boxes, provided the value actually changes.
        /// </summary>
        private void refreshEnabled()
        {
            this.txtTitle.Enabled = this.chkTitle.Checked;
            this.txtAlbum.Enabled = this.chkAlbum.Checked;
            this.txtArtist.Enabled = this.chkArtist.Checked;
            this.txtGenre.Enabled = this.chkGenre.Checked;
            this.txtTrackNo.Enabled = this.chkTrackNo.Checked;
            this.txtYear.Enabled = this.chkYear.Checked;
        }

        public string Title
        {
            get { return this.txtTitle.Text; }
            set { this.txtTitle.Text = value; }
        }

        /// <summary>
        /// Paired flag for Title: Save writes Title only when this is true. The other change*
        /// properties follow the same pattern.
        /// </summary>
        public bool changeTitle
        {
            get { return this.chkTitle.Checked; }
            set { this.chkTitle.Checked = value; }
        }

        public string Album
        {
            get { return this.txtAlbum.Text; }
            set { this.txtAlbum.Text = value; }
        }

        public bool changeAlbum
        {
            get { return this.chkAlbum.Checked; }
            set { this.chkAlbum.Checked = value; }
        }

        public string Artist
        {
            get { return this.txtArtist.Text; }
            set { this.txtArtist.Text = value; }
        }

        public bool changeArtist
        {
            get { return this.chkArtist.Checked; }
            set { this.chkArtist.Checked = value; }
        }

        public string Genre
        {
            get { return this.txtGenre.Text; }
            set { this.txtGenre.Text = value; }
        }

        public bool changeGenre
        {
            get { return this.chkGenre.Checked; }
            set { this.chkGenre.Checked = value; }
        }

        public string TrackNo
        {
            get { return this.txtTrackNo.Text; }
            set { this.txtTrackNo.Text = value; }
        }

        public bool changeTrackNo
        {
            get { return this.chkTrackNo.Checked; }
            set { this.chkTrackNo.Checked = value; }
        }

        public string Year
        {
            get { return this.txtYear.Text; }
            set { this.txtYear.Text = value; }
        }

        public bool changeYear
        {
            get { return this.chkYear.Checked; }
            set { this.chkYear.Checked = value; }
        }

        /// <summary>
        /// The designer also gives this button DialogResult.OK, so a modally shown dialog closes
        /// after this handler returns.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            // The bar counts files. With 5 files, Maximum is 5 and Value reaches 5 after the last
            // save.
            barProgress.Maximum = _files.Length;
            barProgress.Visible = true;
            // Disabling the buttons stops a second click from re-entering this loop while
            // Application.DoEvents below processes input.
            setButtonsEnabled(false);
            imageSlide1.FreeImage();
            foreach (MP3File file in _files)
            {
                if (_useV1)
                {
                    if (changeAlbum) file.Id3v1Tag.Album = Album;
                    if (changeArtist) file.Id3v1Tag.Artist = Artist;
                    // In ID3v1 mode, Genre and TrackNo must be whole numbers within short range.
                    // short.Parse throws on text such as "Rock", which ends the loop at that file;
                    // files processed earlier have already been saved.
                    if (changeGenre) file.Id3v1Tag.GenreIndex = short.Parse(Genre);
                    if (changeTitle) file.Id3v1Tag.Title = Title;
                    if (changeTrackNo) file.Id3v1Tag.TrackNumber = short.Parse(TrackNo);
                    if (changeYear) file.Id3v1Tag.Year = Year;
                }
                else
                {
                    if (changeAlbum) file.Id3v2Tag.Album = Album;
                    if (changeArtist) file.Id3v2Tag.Artist = Artist;
                    if (changeGenre) file.Id3v2Tag.Genre = Genre;
                    if (changeTitle) file.Id3v2Tag.Title = Title;
                    if (changeTrackNo) file.Id3v2Tag.TrackNumber = TrackNo;
                    if (changeYear) file.Id3v2Tag.Year = Year;
                    // Images are written only in ID3v2 mode. An unchecked Images box leaves each
                    // file's existing pictures untouched.
                    if (chkImages.Checked)
                    {
                        // Clearing and then re-adding makes the strip's contents replace the tag's
                        // pictures exactly, with the same set copied into every file.
                        file.Id3v2Tag.PictureList.Clear();
                        foreach (Image im in imageSlide1.getImages())
                        {
                            IAttachedPicture p = file.Id3v2Tag.PictureList.AddNew();
                            // Captures the source encoding, so the redrawn copy is saved in the
                            // same format as the original, for example a JPEG stays a JPEG.
                            ImageFormat format = new ImageFormat(im.RawFormat.Guid);
                            // Any Tag ending in "png", in any letter case, is labelled PNG. Every
                            // other Tag is labelled JPEG.
                            if (((String)im.Tag).ToLower().EndsWith("png"))
                            {
                                p.MimeType = "image/png";
                            }
                            else
                            {
                                p.MimeType = "image/jpeg";
                            }
                            //workaround to strip metadata form the image.
                            Image newTrimmedImage = new Bitmap(im.Width, im.Height);
                            // Drawing onto a fresh Bitmap copies only the pixels, so property
                            // items such as embedded metadata are left behind.
                            Graphics g = Graphics.FromImage(newTrimmedImage);
                            g.DrawImage(im, 0, 0);
                            g.Dispose();
                            // The stream is not disposed, because an Image created by
                            // Image.FromStream needs its stream kept open for as long as the image
                            // is used.
                            MemoryStream errorChecking = new MemoryStream();
                            newTrimmedImage.Save(errorChecking, format);
                            newTrimmedImage.Dispose();
                            p.Picture = Image.FromStream(errorChecking);
                        }
                    }
                }

                // saveInfo runs once per file inside the loop, before the bar advances for that
                // file.
                file.saveInfo();
                barProgress.Value += 1;
                // DoEvents lets the progress bar repaint and the window respond between files,
                // since this loop runs on the UI thread.
                Application.DoEvents();
            }
            // The strip is emptied only after the loop, because each file's pass reads getImages
            // again.
            imageSlide1.Clear();
        }

        private void setButtonsEnabled(bool enabled)
        {
            buttonCancel.Enabled = enabled;
            buttonOk.Enabled = enabled;
        }

        /// <summary>
        /// Handler for the Delete item in the image strip's right-click menu. It forwards the
        /// request to imageSlide1.Delete.
        /// </summary>
        private void menuDelete_Click(object sender, EventArgs e)
        {
            imageSlide1.Delete();
        }
    }
}
