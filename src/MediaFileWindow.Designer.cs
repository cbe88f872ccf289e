namespace Media_Renamer
{
    partial class MediaFileWindow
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
            this.components = new System.ComponentModel.Container();
            this.chkTitle = new System.Windows.Forms.CheckBox();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.txtArtist = new System.Windows.Forms.TextBox();
            this.chkArtist = new System.Windows.Forms.CheckBox();
            this.txtTrackNo = new System.Windows.Forms.TextBox();
            this.chkTrackNo = new System.Windows.Forms.CheckBox();
            this.txtAlbum = new System.Windows.Forms.TextBox();
            this.chkAlbum = new System.Windows.Forms.CheckBox();
            this.txtGenre = new System.Windows.Forms.TextBox();
            this.chkGenre = new System.Windows.Forms.CheckBox();
            this.lblHelp = new System.Windows.Forms.Label();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.txtYear = new System.Windows.Forms.TextBox();
            this.chkYear = new System.Windows.Forms.CheckBox();
            this.barProgress = new System.Windows.Forms.ProgressBar();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lblHelpImages = new System.Windows.Forms.Label();
            this.imageSlide1 = new Media_Renamer.ImageSlide();
            this.menuImage = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.chkImages = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlButtons.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.menuImage.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkTitle
            // 
            this.chkTitle.AutoSize = true;
            this.chkTitle.Location = new System.Drawing.Point(2, 3);
            this.chkTitle.Name = "chkTitle";
            this.chkTitle.Size = new System.Drawing.Size(46, 17);
            this.chkTitle.TabIndex = 0;
            this.chkTitle.Text = "Title";
            this.chkTitle.UseVisualStyleBackColor = true;
            this.chkTitle.CheckedChanged += new System.EventHandler(this.refreshEnabled);
            // 
            // txtTitle
            // 
            this.txtTitle.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtTitle.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtTitle.Enabled = false;
            this.txtTitle.Location = new System.Drawing.Point(2, 26);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(242, 21);
            this.txtTitle.TabIndex = 1;
            // 
            // txtArtist
            // 
            this.txtArtist.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtArtist.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtArtist.Enabled = false;
            this.txtArtist.Location = new System.Drawing.Point(263, 26);
            this.txtArtist.Name = "txtArtist";
            this.txtArtist.Size = new System.Drawing.Size(217, 21);
            this.txtArtist.TabIndex = 3;
            // 
            // chkArtist
            // 
            this.chkArtist.AutoSize = true;
            this.chkArtist.Location = new System.Drawing.Point(263, 3);
            this.chkArtist.Name = "chkArtist";
            this.chkArtist.Size = new System.Drawing.Size(52, 17);
            this.chkArtist.TabIndex = 2;
            this.chkArtist.Text = "Artist";
            this.chkArtist.UseVisualStyleBackColor = true;
            this.chkArtist.CheckedChanged += new System.EventHandler(this.refreshEnabled);
            // 
            // txtTrackNo
            // 
            this.txtTrackNo.Enabled = false;
            this.txtTrackNo.Location = new System.Drawing.Point(263, 72);
            this.txtTrackNo.Name = "txtTrackNo";
            this.txtTrackNo.Size = new System.Drawing.Size(107, 21);
            this.txtTrackNo.TabIndex = 7;
            // 
            // chkTrackNo
            // 
            this.chkTrackNo.AutoSize = true;
            this.chkTrackNo.Location = new System.Drawing.Point(263, 49);
            this.chkTrackNo.Name = "chkTrackNo";
            this.chkTrackNo.Size = new System.Drawing.Size(92, 17);
            this.chkTrackNo.TabIndex = 6;
            this.chkTrackNo.Text = "Track Number";
            this.chkTrackNo.UseVisualStyleBackColor = true;
            this.chkTrackNo.CheckedChanged += new System.EventHandler(this.refreshEnabled);
            // 
            // txtAlbum
            // 
            this.txtAlbum.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtAlbum.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtAlbum.Enabled = false;
            this.txtAlbum.Location = new System.Drawing.Point(3, 72);
            this.txtAlbum.Name = "txtAlbum";
            this.txtAlbum.Size = new System.Drawing.Size(241, 21);
            this.txtAlbum.TabIndex = 5;
            // 
            // chkAlbum
            // 
            this.chkAlbum.AutoSize = true;
            this.chkAlbum.Location = new System.Drawing.Point(2, 49);
            this.chkAlbum.Name = "chkAlbum";
            this.chkAlbum.Size = new System.Drawing.Size(55, 17);
            this.chkAlbum.TabIndex = 4;
            this.chkAlbum.Text = "Album";
            this.chkAlbum.UseVisualStyleBackColor = true;
            this.chkAlbum.CheckedChanged += new System.EventHandler(this.refreshEnabled);
            // 
            // txtGenre
            // 
            this.txtGenre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtGenre.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtGenre.Enabled = false;
            this.txtGenre.Location = new System.Drawing.Point(3, 119);
            this.txtGenre.Name = "txtGenre";
            this.txtGenre.Size = new System.Drawing.Size(241, 21);
            this.txtGenre.TabIndex = 7;
            // 
            // chkGenre
            // 
            this.chkGenre.AutoSize = true;
            this.chkGenre.Location = new System.Drawing.Point(2, 96);
            this.chkGenre.Name = "chkGenre";
            this.chkGenre.Size = new System.Drawing.Size(55, 17);
            this.chkGenre.TabIndex = 6;
            this.chkGenre.Text = "Genre";
            this.chkGenre.UseVisualStyleBackColor = true;
            this.chkGenre.CheckedChanged += new System.EventHandler(this.refreshEnabled);
            // 
            // lblHelp
            // 
            this.lblHelp.Location = new System.Drawing.Point(4, 0);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(480, 54);
            this.lblHelp.TabIndex = 24;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlButtons.Controls.Add(this.buttonOk);
            this.pnlButtons.Controls.Add(this.buttonCancel);
            this.pnlButtons.Location = new System.Drawing.Point(257, 6);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(220, 30);
            this.pnlButtons.TabIndex = 25;
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(16, 4);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(91, 23);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "Save";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(126, 4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(91, 23);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // txtYear
            // 
            this.txtYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtYear.Enabled = false;
            this.txtYear.Location = new System.Drawing.Point(376, 72);
            this.txtYear.Name = "txtYear";
            this.txtYear.Size = new System.Drawing.Size(104, 21);
            this.txtYear.TabIndex = 27;
            // 
            // chkYear
            // 
            this.chkYear.AutoSize = true;
            this.chkYear.Location = new System.Drawing.Point(376, 49);
            this.chkYear.Name = "chkYear";
            this.chkYear.Size = new System.Drawing.Size(48, 17);
            this.chkYear.TabIndex = 26;
            this.chkYear.Text = "Year";
            this.chkYear.UseVisualStyleBackColor = true;
            this.chkYear.CheckedChanged += new System.EventHandler(this.refreshEnabled);
            // 
            // barProgress
            // 
            this.barProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.barProgress.Location = new System.Drawing.Point(0, 10);
            this.barProgress.Name = "barProgress";
            this.barProgress.Size = new System.Drawing.Size(249, 23);
            this.barProgress.TabIndex = 28;
            this.barProgress.Visible = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.lblHelp);
            this.splitContainer1.Panel1Collapsed = true;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lblHelpImages);
            this.splitContainer1.Panel2.Controls.Add(this.imageSlide1);
            this.splitContainer1.Panel2.Controls.Add(this.chkImages);
            this.splitContainer1.Panel2.Controls.Add(this.chkTitle);
            this.splitContainer1.Panel2.Controls.Add(this.txtTitle);
            this.splitContainer1.Panel2.Controls.Add(this.txtYear);
            this.splitContainer1.Panel2.Controls.Add(this.chkArtist);
            this.splitContainer1.Panel2.Controls.Add(this.chkYear);
            this.splitContainer1.Panel2.Controls.Add(this.txtArtist);
            this.splitContainer1.Panel2.Controls.Add(this.chkAlbum);
            this.splitContainer1.Panel2.Controls.Add(this.txtAlbum);
            this.splitContainer1.Panel2.Controls.Add(this.txtGenre);
            this.splitContainer1.Panel2.Controls.Add(this.chkTrackNo);
            this.splitContainer1.Panel2.Controls.Add(this.chkGenre);
            this.splitContainer1.Panel2.Controls.Add(this.txtTrackNo);
            this.splitContainer1.Size = new System.Drawing.Size(484, 283);
            this.splitContainer1.SplitterDistance = 123;
            this.splitContainer1.TabIndex = 29;
            // 
            // lblHelpImages
            // 
            this.lblHelpImages.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblHelpImages.Location = new System.Drawing.Point(376, 119);
            this.lblHelpImages.Name = "lblHelpImages";
            this.lblHelpImages.Size = new System.Drawing.Size(100, 110);
            this.lblHelpImages.TabIndex = 30;
            this.lblHelpImages.Text = "Drag and drop images to add them.\r\nRight click to delete them.";
            // 
            // imageSlide1
            // 
            this.imageSlide1.AllowDrop = true;
            this.imageSlide1.ContextMenuStrip = this.menuImage;
            this.imageSlide1.Location = new System.Drawing.Point(263, 119);
            this.imageSlide1.Name = "imageSlide1";
            this.imageSlide1.Size = new System.Drawing.Size(107, 110);
            this.imageSlide1.TabIndex = 0;
            // 
            // menuImage
            // 
            this.menuImage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuDelete});
            this.menuImage.Name = "menuImage";
            this.menuImage.Size = new System.Drawing.Size(117, 26);
            // 
            // menuDelete
            // 
            this.menuDelete.Name = "menuDelete";
            this.menuDelete.Size = new System.Drawing.Size(116, 22);
            this.menuDelete.Text = "Delete";
            this.menuDelete.Click += new System.EventHandler(this.menuDelete_Click);
            // 
            // chkImages
            // 
            this.chkImages.AutoSize = true;
            this.chkImages.Location = new System.Drawing.Point(263, 96);
            this.chkImages.Name = "chkImages";
            this.chkImages.Size = new System.Drawing.Size(61, 17);
            this.chkImages.TabIndex = 29;
            this.chkImages.Text = "Images";
            this.chkImages.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.barProgress);
            this.panel1.Controls.Add(this.pnlButtons);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 239);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(484, 44);
            this.panel1.TabIndex = 30;
            // 
            // MediaFileWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 283);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.splitContainer1);
            this.Name = "MediaFileWindow";
            this.Text = "Edit Media File";
            this.pnlButtons.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.menuImage.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
