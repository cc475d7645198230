namespace TriapLibrary
{
    partial class TriapLibrary
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TriapLibrary));
            this.MediaAddProgressBar = new System.Windows.Forms.ProgressBar();
            this.AddMediaFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.AddMediaButton = new System.Windows.Forms.Button();
            this.AddMediaPath = new System.Windows.Forms.TextBox();
            this.AddMediaStartButton = new System.Windows.Forms.Button();
            this.AddMediaNoteBox = new System.Windows.Forms.RichTextBox();
            this.AddPathButton = new System.Windows.Forms.Button();
            this.PathsListBox = new System.Windows.Forms.CheckedListBox();
            this.RemovePathButton = new System.Windows.Forms.Button();
            this.player = new AxWMPLib.AxWindowsMediaPlayer();
            this.DeleteLibrary = new System.Windows.Forms.Button();
            this.LibraryDataSet = new System.Data.DataSet();
            this.MainLibraryTable = new System.Data.DataTable();
            this.IndexCol = new System.Data.DataColumn();
            this.SongNameCol = new System.Data.DataColumn();
            this.ArtistCol = new System.Data.DataColumn();
            this.AlbumCol = new System.Data.DataColumn();
            this.GenreCol = new System.Data.DataColumn();
            this.LengthCol = new System.Data.DataColumn();
            this.FilePathCol = new System.Data.DataColumn();
            this.LengthIntCol = new System.Data.DataColumn();
            this.AddMediaStatusLabel = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.player)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LibraryDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainLibraryTable)).BeginInit();
            this.SuspendLayout();
            // 
            // MediaAddProgressBar
            // 
            this.MediaAddProgressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.MediaAddProgressBar.Location = new System.Drawing.Point(0, 279);
            this.MediaAddProgressBar.Name = "MediaAddProgressBar";
            this.MediaAddProgressBar.Size = new System.Drawing.Size(642, 16);
            this.MediaAddProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.MediaAddProgressBar.TabIndex = 0;
            // 
            // AddMediaFolder
            // 
            this.AddMediaFolder.ShowNewFolderButton = false;
            // 
            // AddMediaButton
            // 
            this.AddMediaButton.Location = new System.Drawing.Point(12, 4);
            this.AddMediaButton.Name = "AddMediaButton";
            this.AddMediaButton.Size = new System.Drawing.Size(75, 23);
            this.AddMediaButton.TabIndex = 1;
            this.AddMediaButton.Text = "Add Folder";
            this.AddMediaButton.UseVisualStyleBackColor = true;
            this.AddMediaButton.Click += new System.EventHandler(this.AddMediaButton_Click);
            // 
            // AddMediaPath
            // 
            this.AddMediaPath.Location = new System.Drawing.Point(93, 4);
            this.AddMediaPath.Name = "AddMediaPath";
            this.AddMediaPath.Size = new System.Drawing.Size(456, 20);
            this.AddMediaPath.TabIndex = 3;
            // 
            // AddMediaStartButton
            // 
            this.AddMediaStartButton.Location = new System.Drawing.Point(256, 115);
            this.AddMediaStartButton.Name = "AddMediaStartButton";
            this.AddMediaStartButton.Size = new System.Drawing.Size(105, 23);
            this.AddMediaStartButton.TabIndex = 8;
            this.AddMediaStartButton.Text = "Start Adding Media";
            this.AddMediaStartButton.UseVisualStyleBackColor = true;
            this.AddMediaStartButton.Click += new System.EventHandler(this.AddMediaStartButton_Click);
            // 
            // AddMediaNoteBox
            // 
            this.AddMediaNoteBox.Location = new System.Drawing.Point(12, 145);
            this.AddMediaNoteBox.Name = "AddMediaNoteBox";
            this.AddMediaNoteBox.ReadOnly = true;
            this.AddMediaNoteBox.Size = new System.Drawing.Size(618, 128);
            this.AddMediaNoteBox.TabIndex = 10;
            this.AddMediaNoteBox.Text = "1. Overwrites any entries in existing library, So no need to delete library befor" +
    "e adding new media .\n\n2. Even if library is empty, you can use this and make libr" +
    "ary from scratch, \n\n3. Don\'t forget to save kb shortcuts before deleting library";
            // 
            // AddPathButton
            // 
            this.AddPathButton.Location = new System.Drawing.Point(555, 4);
            this.AddPathButton.Name = "AddPathButton";
            this.AddPathButton.Size = new System.Drawing.Size(75, 23);
            this.AddPathButton.TabIndex = 11;
            this.AddPathButton.Text = "Add Path";
            this.AddPathButton.UseVisualStyleBackColor = true;
            this.AddPathButton.Click += new System.EventHandler(this.AddPathButton_Click);
            // 
            // PathsListBox
            // 
            this.PathsListBox.CheckOnClick = true;
            this.PathsListBox.FormattingEnabled = true;
            this.PathsListBox.Location = new System.Drawing.Point(12, 30);
            this.PathsListBox.Name = "PathsListBox";
            this.PathsListBox.Size = new System.Drawing.Size(618, 79);
            this.PathsListBox.TabIndex = 12;
            // 
            // RemovePathButton
            // 
            this.RemovePathButton.Location = new System.Drawing.Point(503, 115);
            this.RemovePathButton.Name = "RemovePathButton";
            this.RemovePathButton.Size = new System.Drawing.Size(127, 23);
            this.RemovePathButton.TabIndex = 13;
            this.RemovePathButton.Text = "Remove Checked Path";
            this.RemovePathButton.UseVisualStyleBackColor = true;
            this.RemovePathButton.Click += new System.EventHandler(this.RemovePathButton_Click);
            // 
            // player
            // 
            this.player.Enabled = true;
            this.player.Location = new System.Drawing.Point(221, 129);
            this.player.Name = "player";
            this.player.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("player.OcxState")));
            this.player.Size = new System.Drawing.Size(10, 10);
            this.player.TabIndex = 14;
            this.player.Visible = false;
            // 
            // DeleteLibrary
            // 
            this.DeleteLibrary.Location = new System.Drawing.Point(367, 115);
            this.DeleteLibrary.Name = "DeleteLibrary";
            this.DeleteLibrary.Size = new System.Drawing.Size(130, 23);
            this.DeleteLibrary.TabIndex = 15;
            this.DeleteLibrary.Text = "Delete All Library Entries";
            this.DeleteLibrary.UseVisualStyleBackColor = true;
            this.DeleteLibrary.Click += new System.EventHandler(this.DeleteLibrary_Click);
            // 
            // LibraryDataSet
            // 
            this.LibraryDataSet.DataSetName = "LibraryDataSet";
            this.LibraryDataSet.Tables.AddRange(new System.Data.DataTable[] {
            this.MainLibraryTable});
            // 
            // MainLibraryTable
            // 
            this.MainLibraryTable.Columns.AddRange(new System.Data.DataColumn[] {
            this.IndexCol,
            this.SongNameCol,
            this.ArtistCol,
            this.AlbumCol,
            this.GenreCol,
            this.LengthCol,
            this.FilePathCol,
            this.LengthIntCol});
            this.MainLibraryTable.TableName = "MainLibraryTable";
            // 
            // IndexCol
            // 
            this.IndexCol.ColumnName = "Index";
            this.IndexCol.DataType = typeof(int);
            // 
            // SongNameCol
            // 
            this.SongNameCol.ColumnName = "SongName";
            // 
            // ArtistCol
            // 
            this.ArtistCol.ColumnName = "Artist";
            // 
            // AlbumCol
            // 
            this.AlbumCol.ColumnName = "Album";
            // 
            // GenreCol
            // 
            this.GenreCol.ColumnName = "Genre";
            // 
            // LengthCol
            // 
            this.LengthCol.ColumnName = "Length";
            // 
            // FilePathCol
            // 
            this.FilePathCol.ColumnName = "FilePath";
            // 
            // LengthIntCol
            // 
            this.LengthIntCol.ColumnName = "LengthInt";
            this.LengthIntCol.DataType = typeof(int);
            // 
            // AddMediaStatusLabel
            // 
            this.AddMediaStatusLabel.Location = new System.Drawing.Point(13, 111);
            this.AddMediaStatusLabel.Multiline = true;
            this.AddMediaStatusLabel.Name = "AddMediaStatusLabel";
            this.AddMediaStatusLabel.ReadOnly = true;
            this.AddMediaStatusLabel.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.AddMediaStatusLabel.Size = new System.Drawing.Size(237, 32);
            this.AddMediaStatusLabel.TabIndex = 16;
            // 
            // TriapLibrary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(642, 295);
            this.Controls.Add(this.AddMediaStatusLabel);
            this.Controls.Add(this.DeleteLibrary);
            this.Controls.Add(this.player);
            this.Controls.Add(this.RemovePathButton);
            this.Controls.Add(this.PathsListBox);
            this.Controls.Add(this.AddPathButton);
            this.Controls.Add(this.AddMediaNoteBox);
            this.Controls.Add(this.AddMediaStartButton);
            this.Controls.Add(this.AddMediaPath);
            this.Controls.Add(this.AddMediaButton);
            this.Controls.Add(this.MediaAddProgressBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TriapLibrary";
            this.Text = "Make/UnMake Library";
            ((System.ComponentModel.ISupportInitialize)(this.player)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LibraryDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainLibraryTable)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ProgressBar MediaAddProgressBar;
        private System.Windows.Forms.FolderBrowserDialog AddMediaFolder;
        private System.Windows.Forms.Button AddMediaButton;
        private System.Windows.Forms.TextBox AddMediaPath;
        private System.Windows.Forms.Button AddMediaStartButton;
        private System.Windows.Forms.RichTextBox AddMediaNoteBox;
        private System.Windows.Forms.Button AddPathButton;
        private System.Windows.Forms.CheckedListBox PathsListBox;
        private System.Windows.Forms.Button RemovePathButton;
        private AxWMPLib.AxWindowsMediaPlayer player;
        private System.Windows.Forms.Button DeleteLibrary;
        private System.Data.DataSet LibraryDataSet;
        private System.Data.DataTable MainLibraryTable;
        private System.Data.DataColumn IndexCol;
        private System.Data.DataColumn SongNameCol;
        private System.Data.DataColumn ArtistCol;
        private System.Data.DataColumn AlbumCol;
        private System.Data.DataColumn GenreCol;
        private System.Data.DataColumn LengthCol;
        private System.Data.DataColumn FilePathCol;
        private System.Data.DataColumn LengthIntCol;
        private System.Windows.Forms.TextBox AddMediaStatusLabel;
    }
}
