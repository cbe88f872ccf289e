namespace Media_Renamer
{
    partial class ObtainInfoFilename
    {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabBasic = new System.Windows.Forms.TabPage();
            this.lblBasicPattern = new System.Windows.Forms.Label();
            this.btnBasicPreview = new System.Windows.Forms.Button();
            this.txtBasicPattern = new System.Windows.Forms.TextBox();
            this.lblBasicHelp = new System.Windows.Forms.Label();
            this.tabAdvanced = new System.Windows.Forms.TabPage();
            this.btnAdvancedPreview = new System.Windows.Forms.Button();
            this.grpAdvMatches = new System.Windows.Forms.GroupBox();
            this.btnAdvRemoveMatch = new System.Windows.Forms.Button();
            this.btnAdvAddMatch = new System.Windows.Forms.Button();
            this.cmbAdvMatches = new System.Windows.Forms.ComboBox();
            this.lstAdvMatches = new System.Windows.Forms.ListBox();
            this.grpAdvSource = new System.Windows.Forms.GroupBox();
            this.rbtnAdvComments = new System.Windows.Forms.RadioButton();
            this.rbtnAdvArtist = new System.Windows.Forms.RadioButton();
            this.rbtnAdvAlbum = new System.Windows.Forms.RadioButton();
            this.rbtnAdvTitle = new System.Windows.Forms.RadioButton();
            this.rbtnAdvFilePath = new System.Windows.Forms.RadioButton();
            this.rbtnAdvFilename = new System.Windows.Forms.RadioButton();
            this.txtAdvPattern = new System.Windows.Forms.TextBox();
            this.lblAdvPattern = new System.Windows.Forms.Label();
            this.barProgress = new System.Windows.Forms.ProgressBar();
            this.splitButtons = new System.Windows.Forms.SplitContainer();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlLibrary = new System.Windows.Forms.Panel();
            this.mediaLibrary1 = new Media_Renamer.MediaLibrary();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabBasic.SuspendLayout();
            this.tabAdvanced.SuspendLayout();
            this.grpAdvMatches.SuspendLayout();
            this.grpAdvSource.SuspendLayout();
            this.splitButtons.Panel1.SuspendLayout();
            this.splitButtons.Panel2.SuspendLayout();
            this.splitButtons.SuspendLayout();
            this.pnlLibrary.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.tabControl1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.barProgress);
            this.splitContainer2.Panel2.Controls.Add(this.splitButtons);
            this.splitContainer2.Panel2.Controls.Add(this.pnlLibrary);
            this.splitContainer2.Size = new System.Drawing.Size(619, 583);
            this.splitContainer2.SplitterDistance = 271;
            this.splitContainer2.TabIndex = 8;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabBasic);
            this.tabControl1.Controls.Add(this.tabAdvanced);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(619, 271);
            this.tabControl1.TabIndex = 11;
            // 
            // tabBasic
            // 
            this.tabBasic.Controls.Add(this.lblBasicPattern);
            this.tabBasic.Controls.Add(this.btnBasicPreview);
            this.tabBasic.Controls.Add(this.txtBasicPattern);
            this.tabBasic.Controls.Add(this.lblBasicHelp);
            this.tabBasic.Location = new System.Drawing.Point(4, 22);
            this.tabBasic.Name = "tabBasic";
            this.tabBasic.Padding = new System.Windows.Forms.Padding(3);
            this.tabBasic.Size = new System.Drawing.Size(611, 245);
            this.tabBasic.TabIndex = 0;
            this.tabBasic.Text = "Basic";
            this.tabBasic.UseVisualStyleBackColor = true;
            // 
            // lblBasicPattern
            // 
            this.lblBasicPattern.AutoSize = true;
            this.lblBasicPattern.Location = new System.Drawing.Point(1, 3);
            this.lblBasicPattern.Name = "lblBasicPattern";
            this.lblBasicPattern.Size = new System.Drawing.Size(64, 13);
            this.lblBasicPattern.TabIndex = 8;
            this.lblBasicPattern.Text = "Path format";
            // 
            // btnBasicPreview
            // 
            this.btnBasicPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBasicPreview.Location = new System.Drawing.Point(531, 216);
            this.btnBasicPreview.Name = "btnBasicPreview";
            this.btnBasicPreview.Size = new System.Drawing.Size(75, 23);
            this.btnBasicPreview.TabIndex = 8;
            this.btnBasicPreview.Text = "Preview";
            this.btnBasicPreview.UseVisualStyleBackColor = true;
            this.btnBasicPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // txtBasicPattern
            // 
            this.txtBasicPattern.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBasicPattern.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Media_Renamer.Properties.Settings.Default, "ObtainInfo_PatternBasic", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtBasicPattern.Location = new System.Drawing.Point(4, 19);
            this.txtBasicPattern.Name = "txtBasicPattern";
            this.txtBasicPattern.Size = new System.Drawing.Size(602, 21);
            this.txtBasicPattern.TabIndex = 9;
            this.txtBasicPattern.Text = global::Media_Renamer.Properties.Settings.Default.ObtainInfo_PatternBasic;
            // 
            // lblBasicHelp
            // 
            this.lblBasicHelp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBasicHelp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBasicHelp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBasicHelp.Location = new System.Drawing.Point(4, 43);
            this.lblBasicHelp.Name = "lblBasicHelp";
            this.lblBasicHelp.Size = new System.Drawing.Size(602, 152);
            this.lblBasicHelp.TabIndex = 10;
            this.lblBasicHelp.Text = "Possible tags:\r\n%trackNo%\r\n%artist%\r\n%album%\r\n%title%\r\n%year%\r\n%genre%\r\n%comment%\r\n\r" +
                "\nYou can use for example: \r\n%trackNo% - %title%.mp3";
            // 
            // tabAdvanced
            // 
            this.tabAdvanced.Controls.Add(this.btnAdvancedPreview);
            this.tabAdvanced.Controls.Add(this.grpAdvMatches);
            this.tabAdvanced.Controls.Add(this.grpAdvSource);
            this.tabAdvanced.Controls.Add(this.txtAdvPattern);
            this.tabAdvanced.Controls.Add(this.lblAdvPattern);
            this.tabAdvanced.Location = new System.Drawing.Point(4, 22);
            this.tabAdvanced.Name = "tabAdvanced";
            this.tabAdvanced.Padding = new System.Windows.Forms.Padding(3);
            this.tabAdvanced.Size = new System.Drawing.Size(611, 245);
            this.tabAdvanced.TabIndex = 1;
            this.tabAdvanced.Text = "Advanced";
            this.tabAdvanced.UseVisualStyleBackColor = true;
            // 
            // btnAdvancedPreview
            // 
            this.btnAdvancedPreview.Location = new System.Drawing.Point(526, 213);
            this.btnAdvancedPreview.Name = "btnAdvancedPreview";
            this.btnAdvancedPreview.Size = new System.Drawing.Size(75, 23);
            this.btnAdvancedPreview.TabIndex = 4;
            this.btnAdvancedPreview.Text = "Preview";
            this.btnAdvancedPreview.UseVisualStyleBackColor = true;
            this.btnAdvancedPreview.Click += new System.EventHandler(this.btnAdvancedPreview_Click);
            // 
            // grpAdvMatches
            // 
            this.grpAdvMatches.Controls.Add(this.btnAdvRemoveMatch);
            this.grpAdvMatches.Controls.Add(this.btnAdvAddMatch);
            this.grpAdvMatches.Controls.Add(this.cmbAdvMatches);
            this.grpAdvMatches.Controls.Add(this.lstAdvMatches);
            this.grpAdvMatches.Location = new System.Drawing.Point(8, 112);
            this.grpAdvMatches.Name = "grpAdvMatches";
            this.grpAdvMatches.Size = new System.Drawing.Size(357, 125);
            this.grpAdvMatches.TabIndex = 3;
            this.grpAdvMatches.TabStop = false;
            this.grpAdvMatches.Text = "Match results";
            // 
            // btnAdvRemoveMatch
            // 
            this.btnAdvRemoveMatch.Enabled = false;
            this.btnAdvRemoveMatch.Location = new System.Drawing.Point(276, 51);
            this.btnAdvRemoveMatch.Name = "btnAdvRemoveMatch";
            this.btnAdvRemoveMatch.Size = new System.Drawing.Size(75, 23);
            this.btnAdvRemoveMatch.TabIndex = 3;
            this.btnAdvRemoveMatch.Text = "Remove";
            this.btnAdvRemoveMatch.UseVisualStyleBackColor = true;
            this.btnAdvRemoveMatch.Click += new System.EventHandler(this.btnAdvRemoveMatch_Click);
            // 
            // btnAdvAddMatch
            // 
            this.btnAdvAddMatch.Location = new System.Drawing.Point(276, 21);
            this.btnAdvAddMatch.Name = "btnAdvAddMatch";
            this.btnAdvAddMatch.Size = new System.Drawing.Size(75, 23);
            this.btnAdvAddMatch.TabIndex = 2;
            this.btnAdvAddMatch.Text = "Add...";
            this.btnAdvAddMatch.UseVisualStyleBackColor = true;
            this.btnAdvAddMatch.Click += new System.EventHandler(this.btnAdvAddMatch_Click);
            // 
            // cmbAdvMatches
            // 
            this.cmbAdvMatches.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdvMatches.Enabled = false;
            this.cmbAdvMatches.FormattingEnabled = true;
            this.cmbAdvMatches.Items.AddRange(new object[] {
            "None",
            "Title",
            "Artist",
            "Album",
            "Genre",
            "Comment",
            "TrackNo",
            "Year"});
            this.cmbAdvMatches.Location = new System.Drawing.Point(133, 21);
            this.cmbAdvMatches.Name = "cmbAdvMatches";
            this.cmbAdvMatches.Size = new System.Drawing.Size(121, 21);
            this.cmbAdvMatches.TabIndex = 1;
            this.cmbAdvMatches.SelectedIndexChanged += new System.EventHandler(this.cmbAdvMatches_SelectedIndexChanged);
            // 
            // lstAdvMatches
            // 
            this.lstAdvMatches.FormattingEnabled = true;
            this.lstAdvMatches.Location = new System.Drawing.Point(6, 21);
            this.lstAdvMatches.Name = "lstAdvMatches";
            this.lstAdvMatches.Size = new System.Drawing.Size(120, 95);
            this.lstAdvMatches.TabIndex = 0;
            this.lstAdvMatches.SelectedIndexChanged += new System.EventHandler(this.lstAdvMatches_SelectedIndexChanged);
            // 
            // grpAdvSource
            // 
            this.grpAdvSource.Controls.Add(this.rbtnAdvComments);
            this.grpAdvSource.Controls.Add(this.rbtnAdvArtist);
            this.grpAdvSource.Controls.Add(this.rbtnAdvAlbum);
            this.grpAdvSource.Controls.Add(this.rbtnAdvTitle);
            this.grpAdvSource.Controls.Add(this.rbtnAdvFilePath);
            this.grpAdvSource.Controls.Add(this.rbtnAdvFilename);
            this.grpAdvSource.Location = new System.Drawing.Point(7, 52);
            this.grpAdvSource.Name = "grpAdvSource";
            this.grpAdvSource.Size = new System.Drawing.Size(595, 54);
            this.grpAdvSource.TabIndex = 2;
            this.grpAdvSource.TabStop = false;
            this.grpAdvSource.Text = "Source";
            // 
            // rbtnAdvComments
            // 
            this.rbtnAdvComments.AutoSize = true;
            this.rbtnAdvComments.Location = new System.Drawing.Point(476, 21);
            this.rbtnAdvComments.Name = "rbtnAdvComments";
            this.rbtnAdvComments.Size = new System.Drawing.Size(70, 17);
            this.rbtnAdvComments.TabIndex = 5;
            this.rbtnAdvComments.Text = "Comment";
            this.rbtnAdvComments.UseVisualStyleBackColor = true;
            // 
            // rbtnAdvArtist
            // 
            this.rbtnAdvArtist.AutoSize = true;
            this.rbtnAdvArtist.Location = new System.Drawing.Point(383, 21);
            this.rbtnAdvArtist.Name = "rbtnAdvArtist";
            this.rbtnAdvArtist.Size = new System.Drawing.Size(51, 17);
            this.rbtnAdvArtist.TabIndex = 4;
            this.rbtnAdvArtist.Text = "Artist";
            this.rbtnAdvArtist.UseVisualStyleBackColor = true;
            // 
            // rbtnAdvAlbum
            // 
            this.rbtnAdvAlbum.AutoSize = true;
            this.rbtnAdvAlbum.Location = new System.Drawing.Point(289, 21);
            this.rbtnAdvAlbum.Name = "rbtnAdvAlbum";
            this.rbtnAdvAlbum.Size = new System.Drawing.Size(54, 17);
            this.rbtnAdvAlbum.TabIndex = 3;
            this.rbtnAdvAlbum.Text = "Album";
            this.rbtnAdvAlbum.UseVisualStyleBackColor = true;
            // 
            // rbtnAdvTitle
            // 
            this.rbtnAdvTitle.AutoSize = true;
            this.rbtnAdvTitle.Location = new System.Drawing.Point(184, 20);
            this.rbtnAdvTitle.Name = "rbtnAdvTitle";
            this.rbtnAdvTitle.Size = new System.Drawing.Size(45, 17);
            this.rbtnAdvTitle.TabIndex = 2;
            this.rbtnAdvTitle.Text = "Title";
            this.rbtnAdvTitle.UseVisualStyleBackColor = true;
            // 
            // rbtnAdvFilePath
            // 
            this.rbtnAdvFilePath.AutoSize = true;
            this.rbtnAdvFilePath.Location = new System.Drawing.Point(91, 20);
            this.rbtnAdvFilePath.Name = "rbtnAdvFilePath";
            this.rbtnAdvFilePath.Size = new System.Drawing.Size(66, 17);
            this.rbtnAdvFilePath.TabIndex = 1;
            this.rbtnAdvFilePath.Text = "File path";
            this.rbtnAdvFilePath.UseVisualStyleBackColor = true;
            // 
            // rbtnAdvFilename
            // 
            this.rbtnAdvFilename.AutoSize = true;
            this.rbtnAdvFilename.Checked = true;
            this.rbtnAdvFilename.Location = new System.Drawing.Point(7, 21);
            this.rbtnAdvFilename.Name = "rbtnAdvFilename";
            this.rbtnAdvFilename.Size = new System.Drawing.Size(67, 17);
            this.rbtnAdvFilename.TabIndex = 0;
            this.rbtnAdvFilename.TabStop = true;
            this.rbtnAdvFilename.Text = "Filename";
            this.rbtnAdvFilename.UseVisualStyleBackColor = true;
            // 
            // txtAdvPattern
            // 
            this.txtAdvPattern.Location = new System.Drawing.Point(7, 24);
            this.txtAdvPattern.Name = "txtAdvPattern";
            this.txtAdvPattern.Size = new System.Drawing.Size(595, 21);
            this.txtAdvPattern.TabIndex = 1;
            // 
            // lblAdvPattern
            // 
            this.lblAdvPattern.AutoSize = true;
            this.lblAdvPattern.Location = new System.Drawing.Point(4, 7);
            this.lblAdvPattern.Name = "lblAdvPattern";
            this.lblAdvPattern.Size = new System.Drawing.Size(99, 13);
            this.lblAdvPattern.TabIndex = 0;
            this.lblAdvPattern.Text = "Regular Expression";
            // 
            // barProgress
            // 
            this.barProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.barProgress.Location = new System.Drawing.Point(4, 274);
            this.barProgress.Name = "barProgress";
            this.barProgress.Size = new System.Drawing.Size(397, 23);
            this.barProgress.TabIndex = 12;
            this.barProgress.Visible = false;
            // 
            // splitButtons
            // 
            this.splitButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.splitButtons.IsSplitterFixed = true;
            this.splitButtons.Location = new System.Drawing.Point(411, 271);
            this.splitButtons.Name = "splitButtons";
            // 
            // splitButtons.Panel1
            // 
            this.splitButtons.Panel1.Controls.Add(this.btnSave);
            // 
            // splitButtons.Panel2
            // 
            this.splitButtons.Panel2.Controls.Add(this.btnCancel);
            this.splitButtons.Size = new System.Drawing.Size(205, 32);
            this.splitButtons.SplitterDistance = 99;
            this.splitButtons.TabIndex = 11;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(3, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(91, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(3, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(91, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlLibrary
            // 
            this.pnlLibrary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlLibrary.Controls.Add(this.mediaLibrary1);
            this.pnlLibrary.Location = new System.Drawing.Point(6, 4);
            this.pnlLibrary.Name = "pnlLibrary";
            this.pnlLibrary.Size = new System.Drawing.Size(600, 264);
            this.pnlLibrary.TabIndex = 9;
            // 
            // mediaLibrary1
            // 
            this.mediaLibrary1.AllowDrop = true;
            this.mediaLibrary1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mediaLibrary1.ItemContextMenuStrip = null;
            this.mediaLibrary1.Location = new System.Drawing.Point(0, 0);
            this.mediaLibrary1.Name = "mediaLibrary1";
            this.mediaLibrary1.ReadOnly = false;
            this.mediaLibrary1.Size = new System.Drawing.Size(600, 264);
            this.mediaLibrary1.TabIndex = 0;
            this.mediaLibrary1.Updating = false;
            this.mediaLibrary1.useV1 = false;
            // 
            // ObtainInfoFilename
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(619, 583);
            this.Controls.Add(this.splitContainer2);
            this.Name = "ObtainInfoFilename";
            this.Text = "ObtainInfoFilename";
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabBasic.ResumeLayout(false);
            this.tabBasic.PerformLayout();
            this.tabAdvanced.ResumeLayout(false);
            this.tabAdvanced.PerformLayout();
            this.grpAdvMatches.ResumeLayout(false);
            this.grpAdvSource.ResumeLayout(false);
            this.grpAdvSource.PerformLayout();
            this.splitButtons.Panel1.ResumeLayout(false);
            this.splitButtons.Panel2.ResumeLayout(false);
            this.splitButtons.ResumeLayout(false);
            this.pnlLibrary.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitButtons;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblBasicHelp;
        private System.Windows.Forms.TextBox txtBasicPattern;
        private System.Windows.Forms.Label lblBasicPattern;
        private System.Windows.Forms.Button btnBasicPreview;
        private System.Windows.Forms.Panel pnlLibrary;

        private MediaLibrary mediaLibrary1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabBasic;
        private System.Windows.Forms.TabPage tabAdvanced;
        private System.Windows.Forms.GroupBox grpAdvSource;
        private System.Windows.Forms.RadioButton rbtnAdvComments;
        private System.Windows.Forms.RadioButton rbtnAdvArtist;
        private System.Windows.Forms.RadioButton rbtnAdvAlbum;
        private System.Windows.Forms.RadioButton rbtnAdvTitle;
        private System.Windows.Forms.RadioButton rbtnAdvFilePath;
        private System.Windows.Forms.RadioButton rbtnAdvFilename;
        private System.Windows.Forms.TextBox txtAdvPattern;
        private System.Windows.Forms.Label lblAdvPattern;
        private System.Windows.Forms.GroupBox grpAdvMatches;
        private System.Windows.Forms.ComboBox cmbAdvMatches;
        private System.Windows.Forms.ListBox lstAdvMatches;
        private System.Windows.Forms.Button btnAdvancedPreview;
        private System.Windows.Forms.Button btnAdvRemoveMatch;
        private System.Windows.Forms.Button btnAdvAddMatch;        
        private System.Windows.Forms.ProgressBar barProgress;
    }
}
