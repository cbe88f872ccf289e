namespace Media_Renamer
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.toolStatus = new System.Windows.Forms.StatusStrip();
            this.toolStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusText = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusSeparator = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusCancel = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.mainTool = new System.Windows.Forms.ToolStrip();
            this.toolAddFile = new System.Windows.Forms.ToolStripButton();
            this.toolAddFolder = new System.Windows.Forms.ToolStripButton();
            this.toolRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolFormatter = new System.Windows.Forms.ToolStripButton();
            this.toolFormat = new System.Windows.Forms.ToolStripButton();
            this.toolCopyAndFormat = new System.Windows.Forms.ToolStripButton();
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAddFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAddFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuContentHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelpFormat = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlFormat = new System.Windows.Forms.Panel();
            this.panelDestFormat = new System.Windows.Forms.Panel();
            this.destFormatterTextbox = new System.Windows.Forms.TextBox();
            this.lblDestinationFormatter = new System.Windows.Forms.Label();
            this.lblHelpFormatter = new System.Windows.Forms.LinkLabel();
            this.lblFilenameFormatter = new System.Windows.Forms.Label();
            this.formatterTextbox = new System.Windows.Forms.TextBox();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.itemMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.itemMenu_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.itemMenu_Info = new System.Windows.Forms.ToolStripMenuItem();
            this.mediaLibrary = new Media_Renamer.MediaLibrary();
            this.dlgOpenFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.toolStatus.SuspendLayout();
            this.mainTool.SuspendLayout();
            this.mainMenu.SuspendLayout();
            this.pnlFormat.SuspendLayout();
            this.panelDestFormat.SuspendLayout();
            this.itemMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStatus
            // 
            this.toolStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStatusLabel,
            this.statusText,
            this.statusSeparator,
            this.statusCancel,
            this.statusProgress});
            this.toolStatus.Location = new System.Drawing.Point(0, 420);
            this.toolStatus.Name = "toolStatus";
            this.toolStatus.Size = new System.Drawing.Size(587, 25);
            this.toolStatus.TabIndex = 0;
            this.toolStatus.Text = "statusStrip1";
            // 
            // toolStatusLabel
            // 
            this.toolStatusLabel.Name = "toolStatusLabel";
            this.toolStatusLabel.Size = new System.Drawing.Size(0, 20);
            // 
            // statusText
            // 
            this.statusText.Name = "statusText";
            this.statusText.Size = new System.Drawing.Size(0, 20);
            // 
            // statusSeparator
            // 
            this.statusSeparator.Name = "statusSeparator";
            this.statusSeparator.Size = new System.Drawing.Size(470, 20);
            this.statusSeparator.Spring = true;
            // 
            // statusCancel
            // 
            this.statusCancel.AutoToolTip = true;
            this.statusCancel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.statusCancel.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedInner;
            this.statusCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.statusCancel.Image = global::Media_Renamer.Properties.Resources.cancel;
            this.statusCancel.Name = "statusCancel";
            this.statusCancel.Size = new System.Drawing.Size(20, 20);
            this.statusCancel.Text = "Cancel operation";
            this.statusCancel.Visible = false;
            this.statusCancel.Click += new System.EventHandler(this.toolCancel_Click);
            // 
            // statusProgress
            // 
            this.statusProgress.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.statusProgress.Name = "statusProgress";
            this.statusProgress.Size = new System.Drawing.Size(100, 19);
            // 
            // mainTool
            // 
            this.mainTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolAddFile,
            this.toolAddFolder,
            this.toolRefresh,
            this.toolSeparator1,
            this.toolFormatter,
            this.toolFormat,
            this.toolCopyAndFormat});
            this.mainTool.Location = new System.Drawing.Point(0, 24);
            this.mainTool.Name = "mainTool";
            this.mainTool.Size = new System.Drawing.Size(587, 25);
            this.mainTool.TabIndex = 1;
            this.mainTool.Text = "toolStrip1";
            // 
            // toolAddFile
            // 
            this.toolAddFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolAddFile.Image = global::Media_Renamer.Properties.Resources.page_add;
            this.toolAddFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolAddFile.Name = "toolAddFile";
            this.toolAddFile.Size = new System.Drawing.Size(23, 22);
            this.toolAddFile.Text = "Add File...";
            this.toolAddFile.Click += new System.EventHandler(this.addFile_Click);
            // 
            // toolAddFolder
            // 
            this.toolAddFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolAddFolder.Image = global::Media_Renamer.Properties.Resources.folder_add;
            this.toolAddFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolAddFolder.Name = "toolAddFolder";
            this.toolAddFolder.Size = new System.Drawing.Size(23, 22);
            this.toolAddFolder.Text = "Add Folder...";
            this.toolAddFolder.Click += new System.EventHandler(this.addFolder_Click);
            // 
            // toolRefresh
            // 
            this.toolRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolRefresh.Image = global::Media_Renamer.Properties.Resources.arrow_refresh;
            this.toolRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolRefresh.Name = "toolRefresh";
            this.toolRefresh.Size = new System.Drawing.Size(23, 22);
            this.toolRefresh.Text = "Refresh library";
            this.toolRefresh.Click += new System.EventHandler(this.toolRefresh_Click);
            // 
            // toolSeparator1
            // 
            this.toolSeparator1.Name = "toolSeparator1";
            this.toolSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolFormatter
            // 
            this.toolFormatter.Checked = global::Media_Renamer.Properties.Settings.Default.showFormatter;
            this.toolFormatter.CheckOnClick = true;
            this.toolFormatter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolFormatter.Image = global::Media_Renamer.Properties.Resources.wrench;
            this.toolFormatter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolFormatter.Name = "toolFormatter";
            this.toolFormatter.Size = new System.Drawing.Size(23, 22);
            this.toolFormatter.Text = "Show/Hide filename formatter";
            this.toolFormatter.Click += new System.EventHandler(this.Formatter_Click);
            // 
            // toolFormat
            // 
            this.toolFormat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolFormat.Image = global::Media_Renamer.Properties.Resources.tag_blue;
            this.toolFormat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolFormat.Name = "toolFormat";
            this.toolFormat.Size = new System.Drawing.Size(23, 22);
            this.toolFormat.Text = "Format";
            this.toolFormat.Click += new System.EventHandler(this.toolFormat_Click);
            // 
            // toolCopyAndFormat
            // 
            this.toolCopyAndFormat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolCopyAndFormat.Image = global::Media_Renamer.Properties.Resources.tag_purple;
            this.toolCopyAndFormat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolCopyAndFormat.Name = "toolCopyAndFormat";
            this.toolCopyAndFormat.Size = new System.Drawing.Size(23, 22);
            this.toolCopyAndFormat.Text = "Copy and Format";
            this.toolCopyAndFormat.Click += new System.EventHandler(this.toolCopyAndFormat_Click);
            // 
            // mainMenu
            // 
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuHelp});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(587, 24);
            this.mainMenu.TabIndex = 2;
            this.mainMenu.Text = "menuStrip1";
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAddFile,
            this.menuAddFolder,
            this.menuSeparator1,
            this.menuExit});
            this.menuFile.Name = "menuFile";
            this.menuFile.Size = new System.Drawing.Size(35, 20);
            this.menuFile.Text = "&File";
            // 
            // menuAddFile
            // 
            this.menuAddFile.Image = global::Media_Renamer.Properties.Resources.page_add;
            this.menuAddFile.Name = "menuAddFile";
            this.menuAddFile.Size = new System.Drawing.Size(137, 22);
            this.menuAddFile.Text = "Add &File...";
            this.menuAddFile.Click += new System.EventHandler(this.addFile_Click);
            // 
            // menuAddFolder
            // 
            this.menuAddFolder.Image = global::Media_Renamer.Properties.Resources.folder_add;
            this.menuAddFolder.Name = "menuAddFolder";
            this.menuAddFolder.Size = new System.Drawing.Size(137, 22);
            this.menuAddFolder.Text = "Add Fol&der";
            this.menuAddFolder.Click += new System.EventHandler(this.addFolder_Click);
            // 
            // menuSeparator1
            // 
            this.menuSeparator1.Name = "menuSeparator1";
            this.menuSeparator1.Size = new System.Drawing.Size(134, 6);
            // 
            // menuExit
            // 
            this.menuExit.Name = "menuExit";
            this.menuExit.Size = new System.Drawing.Size(137, 22);
            this.menuExit.Text = "E&xit";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // menuHelp
            // 
            this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuContentHelp,
            this.toolSeparator2,
            this.menuAbout});
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Size = new System.Drawing.Size(40, 20);
            this.menuHelp.Text = "&Help";
            // 
            // menuContentHelp
            // 
            this.menuContentHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuHelpFormat});
            this.menuContentHelp.Image = global::Media_Renamer.Properties.Resources.help;
            this.menuContentHelp.Name = "menuContentHelp";
            this.menuContentHelp.Size = new System.Drawing.Size(129, 22);
            this.menuContentHelp.Text = "&Contents";
            // 
            // menuHelpFormat
            // 
            this.menuHelpFormat.Name = "menuHelpFormat";
            this.menuHelpFormat.Size = new System.Drawing.Size(143, 22);
            this.menuHelpFormat.Text = "&Format Help";
            this.menuHelpFormat.Click += new System.EventHandler(this.helpFormat_Click);
            // 
            // toolSeparator2
            // 
            this.toolSeparator2.Name = "toolSeparator2";
            this.toolSeparator2.Size = new System.Drawing.Size(126, 6);
            // 
            // menuAbout
            // 
            this.menuAbout.Name = "menuAbout";
            this.menuAbout.Size = new System.Drawing.Size(129, 22);
            this.menuAbout.Text = "&About...";
            this.menuAbout.Click += new System.EventHandler(this.toolAbout_Click);
            // 
            // pnlFormat
            // 
            this.pnlFormat.Controls.Add(this.panelDestFormat);
            this.pnlFormat.Controls.Add(this.lblHelpFormatter);
            this.pnlFormat.Controls.Add(this.lblFilenameFormatter);
            this.pnlFormat.Controls.Add(this.formatterTextbox);
            this.pnlFormat.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFormat.Location = new System.Drawing.Point(0, 49);
            this.pnlFormat.Name = "pnlFormat";
            this.pnlFormat.Size = new System.Drawing.Size(587, 60);
            this.pnlFormat.TabIndex = 3;
            this.pnlFormat.Visible = false;
            // 
            // panelDestFormat
            // 
            this.panelDestFormat.Controls.Add(this.destFormatterTextbox);
            this.panelDestFormat.Controls.Add(this.lblDestinationFormatter);
            this.panelDestFormat.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDestFormat.Location = new System.Drawing.Point(0, 0);
            this.panelDestFormat.Name = "panelDestFormat";
            this.panelDestFormat.Size = new System.Drawing.Size(587, 27);
            this.panelDestFormat.TabIndex = 3;
            // 
            // destFormatterTextbox
            // 
            this.destFormatterTextbox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Media_Renamer.Properties.Settings.Default, "destinationFormatter", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.destFormatterTextbox.Location = new System.Drawing.Point(127, 3);
            this.destFormatterTextbox.Name = "destFormatterTextbox";
            this.destFormatterTextbox.Size = new System.Drawing.Size(392, 21);
            this.destFormatterTextbox.TabIndex = 1;
            this.destFormatterTextbox.Text = global::Media_Renamer.Properties.Settings.Default.destinationFormatter;
            this.destFormatterTextbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AnyFormatterTextbox_KeyDown);
            this.destFormatterTextbox.Leave += new System.EventHandler(this.AnyFormatterTextbox_FocusLeave);
            // 
            // lblDestinationFormatter
            // 
            this.lblDestinationFormatter.Location = new System.Drawing.Point(0, 6);
            this.lblDestinationFormatter.Name = "lblDestinationFormatter";
            this.lblDestinationFormatter.Size = new System.Drawing.Size(121, 18);
            this.lblDestinationFormatter.TabIndex = 5;
            this.lblDestinationFormatter.Text = "Destination Format";
            // 
            // lblHelpFormatter
            // 
            this.lblHelpFormatter.AutoSize = true;
            this.lblHelpFormatter.Image = global::Media_Renamer.Properties.Resources.help;
            this.lblHelpFormatter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHelpFormatter.Location = new System.Drawing.Point(525, 36);
            this.lblHelpFormatter.Name = "lblHelpFormatter";
            this.lblHelpFormatter.Padding = new System.Windows.Forms.Padding(18, 0, 0, 1);
            this.lblHelpFormatter.Size = new System.Drawing.Size(46, 14);
            this.lblHelpFormatter.TabIndex = 2;
            this.lblHelpFormatter.TabStop = true;
            this.lblHelpFormatter.Text = "Help";
            this.lblHelpFormatter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHelpFormatter.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblHelpFormatter_LinkClicked);
            // 
            // lblFilenameFormatter
            // 
            this.lblFilenameFormatter.Location = new System.Drawing.Point(0, 36);
            this.lblFilenameFormatter.Name = "lblFilenameFormatter";
            this.lblFilenameFormatter.Size = new System.Drawing.Size(121, 18);
            this.lblFilenameFormatter.TabIndex = 1;
            this.lblFilenameFormatter.Text = "Filename Format";
            // 
            // formatterTextbox
            // 
            this.formatterTextbox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Media_Renamer.Properties.Settings.Default, "filenameFormatter", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.formatterTextbox.Location = new System.Drawing.Point(127, 33);
            this.formatterTextbox.Name = "formatterTextbox";
            this.formatterTextbox.Size = new System.Drawing.Size(392, 21);
            this.formatterTextbox.TabIndex = 2;
            this.formatterTextbox.Text = global::Media_Renamer.Properties.Settings.Default.filenameFormatter;
            this.formatterTextbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AnyFormatterTextbox_KeyDown);
            this.formatterTextbox.Leave += new System.EventHandler(this.AnyFormatterTextbox_FocusLeave);
            // 
            // dlgOpenFile
            // 
            this.dlgOpenFile.FileName = global::Media_Renamer.Properties.Settings.Default.AddFile_path;
            // 
            // itemMenu
            // 
            this.itemMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemMenu_Edit,
            this.itemMenu_Info});
            this.itemMenu.Name = "contextMenuStrip1";
            this.itemMenu.Size = new System.Drawing.Size(219, 48);
            // 
            // itemMenu_Edit
            // 
            this.itemMenu_Edit.Name = "itemMenu_Edit";
            this.itemMenu_Edit.Size = new System.Drawing.Size(218, 22);
            this.itemMenu_Edit.Text = "Edit...";
            this.itemMenu_Edit.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
            // 
            // itemMenu_Info
            // 
            this.itemMenu_Info.Name = "itemMenu_Info";
            this.itemMenu_Info.Size = new System.Drawing.Size(218, 22);
            this.itemMenu_Info.Text = "Obtain info from filename...";
            this.itemMenu_Info.Click += new System.EventHandler(this.contextualObtainInfo_Click);
            // 
            // mediaLibrary
            // 
            this.mediaLibrary.AllowDrop = true;
            this.mediaLibrary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mediaLibrary.ItemContextMenuStrip = null;
            this.mediaLibrary.Location = new System.Drawing.Point(0, 109);
            this.mediaLibrary.Name = "mediaLibrary";
            this.mediaLibrary.ReadOnly = false;
            this.mediaLibrary.Size = new System.Drawing.Size(587, 311);
            this.mediaLibrary.TabIndex = 4;
            this.mediaLibrary.Updating = false;
            this.mediaLibrary.useV1 = false;
            this.mediaLibrary.Load += new System.EventHandler(this.mediaLibrary_Load);
            this.mediaLibrary.DragDrop += new System.Windows.Forms.DragEventHandler(this.mediaLibrary_DragDrop);
            this.mediaLibrary.DragEnter += new System.Windows.Forms.DragEventHandler(this.mediaLibrary_DragEnter);
            // 
            // dlgOpenFolder
            // 
            this.dlgOpenFolder.SelectedPath = global::Media_Renamer.Properties.Settings.Default.AddFolder_path;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(587, 445);
            this.Controls.Add(this.mediaLibrary);
            this.Controls.Add(this.pnlFormat);
            this.Controls.Add(this.mainTool);
            this.Controls.Add(this.toolStatus);
            this.Controls.Add(this.mainMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mainMenu;
            this.Name = "MainForm";
            this.Text = "MP3 Renamer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.toolStatus.ResumeLayout(false);
            this.toolStatus.PerformLayout();
            this.mainTool.ResumeLayout(false);
            this.mainTool.PerformLayout();
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.pnlFormat.ResumeLayout(false);
            this.pnlFormat.PerformLayout();
            this.panelDestFormat.ResumeLayout(false);
            this.panelDestFormat.PerformLayout();
            this.itemMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip toolStatus;
        private System.Windows.Forms.ToolStrip mainTool;
        private System.Windows.Forms.MenuStrip mainMenu;
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.ToolStripMenuItem menuAddFile;
        private System.Windows.Forms.ToolStripMenuItem menuAddFolder;
        private System.Windows.Forms.ToolStripSeparator menuSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        private System.Windows.Forms.Panel pnlFormat;
        private System.Windows.Forms.LinkLabel lblHelpFormatter;
        private System.Windows.Forms.Label lblFilenameFormatter;
        private System.Windows.Forms.TextBox formatterTextbox;
        private System.Windows.Forms.ToolStripButton toolAddFile;
        private System.Windows.Forms.ToolStripButton toolAddFolder;
        private System.Windows.Forms.ToolStripSeparator toolSeparator1;
        private System.Windows.Forms.ToolStripButton toolFormatter;
        private System.Windows.Forms.ToolStripStatusLabel toolStatusLabel;
        private System.Windows.Forms.FolderBrowserDialog dlgOpenFolder;
        private System.Windows.Forms.OpenFileDialog dlgOpenFile;
        private System.Windows.Forms.ToolStripButton toolFormat;
        private System.Windows.Forms.ToolStripButton toolCopyAndFormat;
        private System.Windows.Forms.Panel panelDestFormat;
        private System.Windows.Forms.TextBox destFormatterTextbox;
        private MediaLibrary mediaLibrary;
        private System.Windows.Forms.ToolStripButton toolRefresh;
        private System.Windows.Forms.ToolStripStatusLabel statusText;
        private System.Windows.Forms.ToolStripStatusLabel statusSeparator;
        private System.Windows.Forms.ToolStripProgressBar statusProgress;
        private System.Windows.Forms.ToolStripStatusLabel statusCancel;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.ToolStripMenuItem menuContentHelp;
        private System.Windows.Forms.ToolStripMenuItem menuHelpFormat;
        private System.Windows.Forms.ToolStripSeparator toolSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuAbout;
        private System.Windows.Forms.ContextMenuStrip itemMenu;
        private System.Windows.Forms.ToolStripMenuItem itemMenu_Edit;
        private System.Windows.Forms.Label lblDestinationFormatter;
        private System.Windows.Forms.ToolStripMenuItem itemMenu_Info;
    }
}
