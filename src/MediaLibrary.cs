/*
 * A Windows Forms user control that lists MP3 files in a grid, one row per file path, and shows
 * each file's tag fields from either its ID3v1 or its ID3v2 tag, depending on useV1. Two
 * dictionaries keyed by the same path, one holding the MP3File objects and one holding the grid
 * rows, are filled together by addFile and pruned by removeFile, clear and the RowsRemoved
 * handler. refreshRow writes tag values into cells while _updating is set, so the CellValueChanged
 * handler ignores those writes. Any other cell change is copied into the file's tag and saved.
 * Right-clicking a column header opens a menu that toggles column visibility and stores it in the
 * application settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Media_Renamer {
	public class MediaLibrary : UserControl {
		/// <summary>
		/// Both dictionaries use the full file path as key, and a path should be in both or in
		/// neither. addFile adds to both together, and every removal path takes it out of both.
		/// </summary>
		private Dictionary<string, MP3File> _library;
		private Dictionary<string, DataGridViewRow> _gridItems;
		/// <summary>
		/// _updating tells grid_CellValueChanged to ignore cell writes made by this code. _useV1
		/// starts false, so ID3v2 is shown and edited by default.
		/// </summary>
		private bool _useV1, _updating = false, _readOnly = false;
        private System.Resources.ResourceManager _rm;

        private ContextMenuStrip contentMenu;
        private DataGridView grid;
        private ContextMenuStrip contextHeaderClick;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// These names key grid.Columns and row.Cells. The header menu also stores them in each
        /// item's Tag, so renaming one must stay consistent everywhere it is looked up.
        /// </summary>
        private string HEADER_ALBUM = "ALBUM",
            HEADER_ARTIST = "ARTIST",
            HEADER_COMMENT = "COMMENT",
            HEADER_GENRE = "GENREINDEX",
            HEADER_TAGVERSION = "TAGVERSION",
            HEADER_TITLE = "TITLE",
            HEADER_TRACKNO = "TRACKNO",
            HEADER_YEAR = "YEAR",
            HEADER_FILENAME = "FILENAME",
            HEADER_PATH = "PATH";

		#region Constructors & Deconstructor
		public MediaLibrary() {
            // The resource manager must exist before initGrid runs, because initGrid reads the
            // localized header texts from it.
            _rm = new System.Resources.ResourceManager("Media_Renamer.Languages.locale", typeof(MediaLibrary).Assembly);
			InitializeComponent();
			_library = new Dictionary<string, MP3File>();
			_gridItems = new Dictionary<string, DataGridViewRow>();
			// initGrid needs the grid that InitializeComponent creates, so it has to come after
			// that call.
			initGrid();
		}
		#endregion

		#region Initialization
		/// <summary>
		/// Adds the ten columns in this order, which is also their initial display order. Filename,
		/// tag version and path are made read-only because they are not tag fields. The visibility
		/// loop has no genre branch, so the genre column keeps its default visibility.
		/// </summary>
		public void initGrid() {
			grid.Columns.Add(HEADER_FILENAME, _rm.GetString("mediaLibrary.filename", Program.culture));
			grid.Columns.Add(HEADER_TITLE, _rm.GetString("mediaLibrary.title", Program.culture));
			grid.Columns.Add(HEADER_ARTIST, _rm.GetString("mediaLibrary.artist", Program.culture));
			grid.Columns.Add(HEADER_ALBUM, _rm.GetString("mediaLibrary.album", Program.culture));
			grid.Columns.Add(HEADER_TRACKNO, _rm.GetString("mediaLibrary.trackNumber", Program.culture));
			grid.Columns.Add(HEADER_YEAR, _rm.GetString("mediaLibrary.year", Program.culture));
            grid.Columns.Add(HEADER_GENRE, _rm.GetString("mediaLibrary.genre", Program.culture));
			grid.Columns.Add(HEADER_COMMENT, _rm.GetString("mediaLibrary.comment", Program.culture));
			grid.Columns.Add(HEADER_TAGVERSION, _rm.GetString("mediaLibrary.tagVersion", Program.culture));
			grid.Columns.Add(HEADER_PATH, _rm.GetString("mediaLibrary.path", Program.culture));
			grid.Columns[HEADER_FILENAME].ReadOnly = true;
			grid.Columns[HEADER_TAGVERSION].ReadOnly = true;
			grid.Columns[HEADER_PATH].ReadOnly = true;
			foreach (DataGridViewColumn column in grid.Columns) {
				if (column.Name == HEADER_FILENAME) column.Visible = Properties.Settings.Default.column_filename_visible;
				if (column.Name == HEADER_TITLE) column.Visible = Properties.Settings.Default.column_title_visible;
				if (column.Name == HEADER_ARTIST) column.Visible = Properties.Settings.Default.column_artist_visible;
				if (column.Name == HEADER_ALBUM) column.Visible = Properties.Settings.Default.column_album_visible;
				if (column.Name == HEADER_TRACKNO) column.Visible = Properties.Settings.Default.column_trackno_visible;
				if (column.Name == HEADER_YEAR) column.Visible = Properties.Settings.Default.column_year_visible;
				if (column.Name == HEADER_COMMENT) column.Visible = Properties.Settings.Default.column_comment_visible;
				if (column.Name == HEADER_TAGVERSION) column.Visible = Properties.Settings.Default.column_tagVersion_visible;
				if (column.Name == HEADER_PATH) column.Visible = Properties.Settings.Default.column_path_visible;
			}
		}

		/// <summary>
		/// A position of zero or more inserts the row at that index, and -1 appends it, with Add
		/// returning the new index. For example, position 2 inserts at index 2 and returns Rows[2].
		/// Callers use the returned row, which is the one the grid holds at that index.
		/// </summary>
		public DataGridViewRow initRow(DataGridViewRow row, int position) {
			int dispIndex = -1;
			if (position >= 0) {
				grid.Rows.Insert(position, row);
				dispIndex = position;
			} else {
				dispIndex = grid.Rows.Add(row);
			}
			return grid.Rows[dispIndex];
		}
		#endregion

		#region Methods
		/*!
		 * \brief Anheben der MP3-Info Objekte um den neusten Stand zu erhalten
		 */
		public void refreshLibrary() {
			// Only files that have a grid row are reloaded with reloadInfo and redrawn. The tag
			// version shown is the one currently chosen by useV1.
			foreach (string key in _library.Keys) {
				MP3File mp3 = _library[key];
				if (_gridItems.ContainsKey(mp3.filePath)) {
					DataGridViewRow row = _gridItems[mp3.filePath];
					mp3.reloadInfo();
					refreshRow(row, mp3, _useV1);
				}
			}
		}

        /*!
		 * \brief Nutzt die Informationen des ItemLibrary Objekts für das Grid
		 */
		public void refreshGrid() {
			// Sends every listed file through refreshMedia, which finds the same entry by its path
			// and redraws its row.
			foreach (string key in _library.Keys) {
				MP3File mp3 = _library[key];
				refreshMedia(mp3);
			}
		}

		/*!
		 * \brief Nutzt die Informationen des ItemLibrary Objekts für das Grid
		 */
		public void refreshMedia(MP3File media) {
			// Throws if the file was never added, because the lookup uses the indexer. The listed
			// file takes the given one's tags, so that a copy's changes show in its row.
			MP3File mp3 = _library[media.filePath];
			media.CopyTo(mp3);
			if (_gridItems.ContainsKey(mp3.filePath)) {
				DataGridViewRow row = _gridItems[mp3.filePath];
				refreshRow(row, mp3, _useV1);
			}
		}

		/// <summary>
		/// Sets _updating so the cell writes below do not trigger a save, and clears it at the end
		/// even if a caller had set it. Rows with no cells, or not in a grid (Index -1), are left
		/// unchanged. For ID3v1 the genre column shows the numeric index. For ID3v2 it shows the
		/// genre text, and the comment column shows the first comment's Description, or an empty
		/// string if there is none.
		/// </summary>
		public void refreshRow(DataGridViewRow row, MP3File mediaItem, bool useV1Info) {
			_updating = true;
			if (row.Cells.Count > 0 && row.Index > -1) {
				row.Cells[HEADER_FILENAME].Value = mediaItem.filename;
				row.Cells[HEADER_PATH].Value = mediaItem.filePath;
				if (useV1Info) {
					row.Cells[HEADER_TITLE].Value = mediaItem.Id3v1Tag.Title;
					row.Cells[HEADER_ARTIST].Value = mediaItem.Id3v1Tag.Artist;
					row.Cells[HEADER_ALBUM].Value = mediaItem.Id3v1Tag.Album;
					row.Cells[HEADER_TRACKNO].Value = mediaItem.Id3v1Tag.TrackNumber;
					row.Cells[HEADER_YEAR].Value = mediaItem.Id3v1Tag.Year;
					row.Cells[HEADER_GENRE].Value = mediaItem.Id3v1Tag.GenreIndex;
					row.Cells[HEADER_COMMENT].Value = mediaItem.Id3v1Tag.Comment;
					row.Cells[HEADER_TAGVERSION].Value = "ID3v1";
				} else {
					row.Cells[HEADER_TITLE].Value = mediaItem.Id3v2Tag.Title;
					row.Cells[HEADER_ARTIST].Value = mediaItem.Id3v2Tag.Artist;
					row.Cells[HEADER_ALBUM].Value = mediaItem.Id3v2Tag.Album;
					row.Cells[HEADER_TRACKNO].Value = mediaItem.Id3v2Tag.TrackNumber;
					row.Cells[HEADER_YEAR].Value = mediaItem.Id3v2Tag.Year;
					row.Cells[HEADER_GENRE].Value = mediaItem.Id3v2Tag.Genre;
					row.Cells[HEADER_COMMENT].Value = (mediaItem.Id3v2Tag.CommentsList.Count > 0 ? mediaItem.Id3v2Tag.CommentsList[0].Description : "");
					row.Cells[HEADER_TAGVERSION].Value = "ID3v2";
				}
			}
			_updating = false;
		}

		/// <summary>
		/// Throws KeyNotFoundException for a path that was never added.
		/// </summary>
		public DataGridViewRow getRow(string path) {
			return _gridItems[path];
		}

		/// <summary>
		/// A path that is already listed returns its existing row, and no new MP3File is created.
		/// </summary>
		public DataGridViewRow addFile(string path) {
			if (!_gridItems.ContainsKey(path)) {
				return addFile(path, -1);
			} else {
				return _gridItems[path];
			}
		}

		public DataGridViewRow addFile(MP3File file) {
			if (!_gridItems.ContainsKey(file.filePath)) {
                return addFile(file, -1);
			} else {
				return _gridItems[file.filePath];
			}
		}

        /// <summary>
        /// The row must be in the grid before refreshRow runs, because refreshRow skips rows whose
        /// Index is -1. The menu is set on the whole row here, while ItemContextMenuStrip sets it
        /// on each cell of rows that already exist.
        /// </summary>
        public DataGridViewRow addFile(MP3File newFile, int position) {
            if (!_gridItems.ContainsKey(newFile.filePath)) {
                _updating = true;
                DataGridViewRow r = new DataGridViewRow();
                r = initRow(r, position);
                r.ContextMenuStrip = contentMenu;
                refreshRow(r, newFile, _useV1);
                _gridItems.Add(newFile.filePath, r);
                _library.Add(newFile.filePath, newFile);
                _updating = false;
                return r;
            } else {
                return _gridItems[newFile.filePath];
            }
        }

		/// <summary>
		/// Sets _updating before building the MP3File, and the overload it calls clears the flag
		/// again after the row is filled.
		/// </summary>
		public DataGridViewRow addFile(string path, int position) {
			if (!_gridItems.ContainsKey(path)) {
				_updating = true;
				MP3File newFile = new MP3File(path);
                return addFile(newFile, position);
			} else {
				return _gridItems[path];
			}
		}

		/// <summary>
		/// The indexer throws for an unknown path. Removing the row fires grid_RowsRemoved, which
		/// already drops the path from both dictionaries. The two Remove calls then find nothing
		/// and just return false.
		/// </summary>
		public void removeFile(string file) {
			DataGridViewRow r = _gridItems[file];
			grid.Rows.Remove(r);
			_gridItems.Remove(file);
			_library.Remove(file);
		}

		/// <summary>
		/// Looks up each selected row's file by the path in its path cell. The array follows the
		/// order of grid.SelectedRows.
		/// </summary>
		public MP3File[] selectedFiles() {
			MP3File[] selected = new MP3File[grid.SelectedRows.Count];
			for (int i = 0; i < grid.SelectedRows.Count; i++) {
				selected[i] = _library[(string)grid.SelectedRows[i].Cells[HEADER_PATH].Value];
			}
			return selected;
		}
		#endregion

		#region Additional controls and properties
		/// <summary>
		/// Runs for any cell change made while _updating is false. Rows without a path are skipped.
		/// The new value is written into the tag version chosen by useV1, and then the file is
		/// saved.
		/// </summary>
		private void grid_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
			if (!_updating) {
				DataGridViewRow currRow = grid.Rows[e.RowIndex];
				if (currRow.Cells[HEADER_PATH].Value != null) {
					DataGridViewColumn currCol = grid.Columns[e.ColumnIndex];
					MP3File oldMP3 = _library[((string)currRow.Cells[HEADER_PATH].Value)];

					if (currCol.Name == HEADER_TITLE) {
						if (_useV1) {
							oldMP3.Id3v1Tag.Title = (string)currRow.Cells[HEADER_TITLE].Value;
						} else {
							oldMP3.Id3v2Tag.Title = (string)currRow.Cells[HEADER_TITLE].Value;
						}
					} else if (currCol.Name == HEADER_ALBUM) {
						if (_useV1) {
							oldMP3.Id3v1Tag.Album = (string)currRow.Cells[HEADER_ALBUM].Value;
						} else {
							oldMP3.Id3v2Tag.Album = (string)currRow.Cells[HEADER_ALBUM].Value;
						}
					} else if (currCol.Name == HEADER_ARTIST) {
						if (_useV1) {
							oldMP3.Id3v1Tag.Artist = (string)currRow.Cells[HEADER_ARTIST].Value;
						} else {
							oldMP3.Id3v2Tag.Artist = (string)currRow.Cells[HEADER_ARTIST].Value;
						}
					} else if (currCol.Name == HEADER_TRACKNO) {
						// refreshRow puts an int track number in the cell for ID3v1, but an edit
						// leaves text there, so the value is converted.
						if (_useV1) {
							oldMP3.Id3v1Tag.TrackNumber = Convert.ToInt32(currRow.Cells[HEADER_TRACKNO].Value);
						} else {
							oldMP3.Id3v2Tag.TrackNumber = (string)currRow.Cells[HEADER_TRACKNO].Value;
						}
					} else if (currCol.Name == HEADER_YEAR) {
						if (_useV1) {
							oldMP3.Id3v1Tag.Year = (string)currRow.Cells[HEADER_YEAR].Value;
						} else {
							oldMP3.Id3v2Tag.Year = (string)currRow.Cells[HEADER_YEAR].Value;
						}
					} else if (currCol.Name == HEADER_GENRE) {
						if (_useV1) {
							// For ID3v1 the genre is stored as a number. Convert.ToInt32 turns
							// "12" into 12 and a null value into 0, but throws FormatException for
							// text such as "Rock".
							oldMP3.Id3v1Tag.GenreIndex = Convert.ToInt32(currRow.Cells[HEADER_GENRE].Value);
						} else {
							oldMP3.Id3v2Tag.Genre = (string)currRow.Cells[HEADER_GENRE].Value;
						}
					} else if (currCol.Name == HEADER_COMMENT) {
						if (_useV1) {
							oldMP3.Id3v1Tag.Comment = (string)currRow.Cells[HEADER_COMMENT].Value;
						} else {
							// A file with no comment frame gets one for the edit.
							if (oldMP3.Id3v2Tag.CommentsList.Count == 0) oldMP3.Id3v2Tag.CommentsList.AddNew();
							oldMP3.Id3v2Tag.CommentsList[0].Description = (string)currRow.Cells[HEADER_COMMENT].Value;
						}
					}
					// saveInfo runs after every unsuppressed change in a row with a path,
					// including columns that none of the branches above handle.
					oldMP3.saveInfo();
				}
			}
		}

		/// <summary>
		/// CheckOnClick has already flipped the clicked item before Click fires. The loop then
		/// applies every item's state, not just the clicked one, and saves the settings once. There
		/// is no genre settings branch, so genre visibility lasts only for the session.
		/// </summary>
		private void menuItem_Click(object sender, EventArgs e)
		{
			foreach (ToolStripMenuItem item in contextHeaderClick.Items) {
				grid.Columns[(string)item.Tag].Visible = item.Checked;
				if ((string)item.Tag == HEADER_FILENAME) Properties.Settings.Default.column_filename_visible = item.Checked;
				if ((string)item.Tag == HEADER_TITLE) Properties.Settings.Default.column_title_visible = item.Checked;
				if ((string)item.Tag == HEADER_ARTIST) Properties.Settings.Default.column_artist_visible = item.Checked;
				if ((string)item.Tag == HEADER_ALBUM) Properties.Settings.Default.column_album_visible = item.Checked;
				if ((string)item.Tag == HEADER_TRACKNO) Properties.Settings.Default.column_trackno_visible = item.Checked;
				if ((string)item.Tag == HEADER_YEAR) Properties.Settings.Default.column_year_visible = item.Checked;
				if ((string)item.Tag == HEADER_COMMENT) Properties.Settings.Default.column_comment_visible = item.Checked;
				if ((string)item.Tag == HEADER_TAGVERSION) Properties.Settings.Default.column_tagVersion_visible = item.Checked;
				if ((string)item.Tag == HEADER_PATH) Properties.Settings.Default.column_path_visible = item.Checked;
			}
			Properties.Settings.Default.Save();
		}

		/// <summary>
		/// Always returns null and ignores assignment, so the control itself never shows a menu.
		/// Rows use ItemContextMenuStrip and column headers use contextHeaderClick instead.
		/// </summary>
		public override ContextMenuStrip ContextMenuStrip {
			get {
				return null;
			}
			set {
				// do not allow set of contextMenu
			}
		}

		/// <summary>
		/// The setter pushes the menu onto each cell of rows already in the grid. Rows added later
		/// get it at row level through addFile.
		/// </summary>
		public ContextMenuStrip ItemContextMenuStrip {
			get {
				return contentMenu;
			}
			set {
				contentMenu = value;
				foreach (DataGridViewRow r in grid.Rows) {
					foreach (DataGridViewCell c in r.Cells) {
						c.ContextMenuStrip = contentMenu;
					}
				}
			}
		}

		/// <summary>
		/// Rebuilds the menu on every opening, with one checkable item per column, including hidden
		/// ones. This keeps the menu in step with the current visibility, and each item's Tag holds
		/// the column name that menuItem_Click uses as a key.
		/// </summary>
		private void contextHeaderClick_Opening(object sender, CancelEventArgs e)
		{
			contextHeaderClick.Items.Clear();
			foreach (DataGridViewColumn c in grid.Columns) {
				ToolStripMenuItem it = new ToolStripMenuItem();
				it.Checked = c.Visible;
				it.Text = c.HeaderText;
				it.Tag = c.Name;
				it.CheckOnClick = true;
				it.Click += new EventHandler(menuItem_Click);
				contextHeaderClick.Items.Add(it);
			}
		}

		private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Right) {
				// e.X is measured from the clicked header cell, so the column's left edge is added
				// to it. For example, visible columns 100 and 150 wide before it, with a click at
				// X 20, put the menu at 270.
				contextHeaderClick.Show(grid, getColumnLeft(grid.Columns[e.ColumnIndex]) + e.X, e.Y);
			}
		}

		/// <summary>
		/// Adds the widths of the visible columns that come earlier in display order. Horizontal
		/// scrolling is not taken into account.
		/// </summary>
		private int getColumnLeft(DataGridViewColumn column) {
			int left = 0;
			foreach (DataGridViewColumn c in grid.Columns) {
				if (c.Visible && c.DisplayIndex < column.DisplayIndex) {
					left += c.Width;
				}
			}
			return left;
		}

		/// <summary>
		/// Changing this does not redraw anything. Rows keep the old tag version until refreshRow
		/// runs again, while new edits already go to the newly chosen tag.
		/// </summary>
		public bool useV1 {
			get {
				return _useV1;
			}
			set {
				_useV1 = value;
			}
		}

		/// <summary>
		/// Setting this to true from outside stops edits from being saved until refreshRow or
		/// addFile clears the flag.
		/// </summary>
		public bool Updating {
			get {
				return _updating;
			}
			set {
				_updating = value;
			}
		}

		/// <summary>
		/// Filename, tag version and path stay read-only whichever value is set. Every other column
		/// follows the new value.
		/// </summary>
		public bool ReadOnly {
			get {
				return _readOnly;
			}
			set {
				_readOnly = value;
				foreach(DataGridViewColumn c in grid.Columns) {
					if(c.Name != HEADER_FILENAME && c.Name != HEADER_TAGVERSION && c.Name != HEADER_PATH) {
						c.ReadOnly = value;
					}
				}
			}
		}
		#endregion

		#region Other
		/// <summary>
		/// Fresh dictionaries replace the old ones after the rows are cleared, so any entries left
		/// over are dropped.
		/// </summary>
		public void clear() {
			grid.Rows.Clear();
			_library = new Dictionary<string, MP3File>();
			_gridItems = new Dictionary<string, DataGridViewRow>();
		}
		#endregion

		private void grid_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e) {
			// Collects the paths still shown in the grid and drops each dictionary entry whose
			// path is gone. For example, grid rows A and B with entries A, B and C removes C.
			// Removals are done after the key loop because a dictionary cannot change while its
			// keys are being enumerated. This keeps the dictionaries in step however a row was
			// removed.
			List<string> gridUIDs = new List<string>();
			List<string> notFoundUIDs = new List<string>();
			foreach (DataGridViewRow r in grid.Rows) {
				gridUIDs.Add((string)r.Cells[HEADER_PATH].Value);
			}
			foreach (string s in _gridItems.Keys) {
				if (!gridUIDs.Contains(s)) {
					notFoundUIDs.Add(s);
				}
			}
			foreach (string s in notFoundUIDs) {
				_gridItems.Remove(s);
				_library.Remove(s);
			}
		}
	  
	    #region Windows Form Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, which owns the header menu.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grid = new System.Windows.Forms.DataGridView();
            this.contextHeaderClick = new System.Windows.Forms.ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Location = new System.Drawing.Point(0, 0);
            this.grid.Name = "grid";
            this.grid.RowHeadersVisible = false;
            this.grid.RowTemplate.Height = 23;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new System.Drawing.Size(601, 354);
            this.grid.TabIndex = 0;
            this.grid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellValueChanged);
            this.grid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid_ColumnHeaderMouseClick);
            this.grid.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.grid_RowsRemoved);
            // 
            // contextHeaderClick
            // 
            this.contextHeaderClick.Name = "contextHeaderClick";
            this.contextHeaderClick.Size = new System.Drawing.Size(61, 4);
            this.contextHeaderClick.Opening += new System.ComponentModel.CancelEventHandler(this.contextHeaderClick_Opening);
            // 
            // MediaLibrary
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grid);
            this.Name = "MediaLibrary";
            this.Size = new System.Drawing.Size(601, 354);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
	}
}
