namespace SolraTo
{
    partial class SolraTo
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SolraTo));
            this.tsButton = new MetroFramework.Controls.MetroButton();
            this.armaButton = new MetroFramework.Controls.MetroButton();
            this.webButton = new MetroFramework.Controls.MetroButton();
            this.windowedCheckBox = new MetroFramework.Controls.MetroCheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mallocFileTextBox = new MetroFramework.Controls.MetroTextBox();
            this.maxRAMTextBox = new MetroFramework.Controls.MetroTextBox();
            this.maxVRAMTextBox = new MetroFramework.Controls.MetroTextBox();
            this.maxVRAMTrackBar = new MetroFramework.Controls.MetroTrackBar();
            this.maxRAMTrackBar = new MetroFramework.Controls.MetroTrackBar();
            this.maxVRAMCheckBox = new MetroFramework.Controls.MetroCheckBox();
            this.maxRAMCheckBox = new MetroFramework.Controls.MetroCheckBox();
            this.mallocCheckBox = new MetroFramework.Controls.MetroCheckBox();
            this.textureLoadingCheckBox = new MetroFramework.Controls.MetroCheckBox();
            this.geometryLoadingCheckBox = new MetroFramework.Controls.MetroCheckBox();
            this.fileOpsCheckBox = new MetroFramework.Controls.MetroCheckBox();
            this.exThreadsCheckBox = new MetroFramework.Controls.MetroCheckBox();
            this.numCoresTextBox = new MetroFramework.Controls.MetroTextBox();
            this.cpuCountNumTrackBar = new MetroFramework.Controls.MetroTrackBar();
            this.hyperthreadingCheckBox = new MetroFramework.Controls.MetroCheckBox();
            this.cpuCountCheckBox = new MetroFramework.Controls.MetroCheckBox();
            this.madeByTile = new MetroFramework.Controls.MetroTile();
            this.A3ALPictureBox = new System.Windows.Forms.PictureBox();
            this.mallocFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.newsItemSelectionTextBox = new System.Windows.Forms.TextBox();
            this.newsDateTextBox = new System.Windows.Forms.TextBox();
            this.newsTitleTextBox = new System.Windows.Forms.TextBox();
            this.newsDescriptionRichTextBox = new System.Windows.Forms.RichTextBox();
            this.serverInfoTextBox = new System.Windows.Forms.TextBox();
            this.autoJoinNoAskCheckBox = new MetroFramework.Controls.MetroCheckBox();
            this.autoJoinAskCheckBox = new MetroFramework.Controls.MetroCheckBox();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.changeA3PathButton = new MetroFramework.Controls.MetroButton();
            this.changeTSPathButton = new MetroFramework.Controls.MetroButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.A3ALPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // tsButton
            // 
            this.tsButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.tsButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tsButton.BackgroundImage")));
            this.tsButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tsButton.Location = new System.Drawing.Point(486, 634);
            this.tsButton.Name = "tsButton";
            this.tsButton.Size = new System.Drawing.Size(200, 200);
            this.tsButton.Style = MetroFramework.MetroColorStyle.Silver;
            this.tsButton.TabIndex = 3;
            this.tsButton.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.tsButton.UseSelectable = true;
            this.tsButton.Click += new System.EventHandler(this.tsButton_Click);
            // 
            // armaButton
            // 
            this.armaButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.armaButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("armaButton.BackgroundImage")));
            this.armaButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.armaButton.ForeColor = System.Drawing.Color.White;
            this.armaButton.Location = new System.Drawing.Point(280, 634);
            this.armaButton.Name = "armaButton";
            this.armaButton.Size = new System.Drawing.Size(200, 200);
            this.armaButton.Style = MetroFramework.MetroColorStyle.Silver;
            this.armaButton.TabIndex = 4;
            this.armaButton.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.armaButton.UseSelectable = true;
            this.armaButton.Click += new System.EventHandler(this.armaButton_Click);
            // 
            // webButton
            // 
            this.webButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.webButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("webButton.BackgroundImage")));
            this.webButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.webButton.Location = new System.Drawing.Point(692, 634);
            this.webButton.Name = "webButton";
            this.webButton.Size = new System.Drawing.Size(200, 200);
            this.webButton.Style = MetroFramework.MetroColorStyle.Silver;
            this.webButton.TabIndex = 5;
            this.webButton.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.webButton.UseSelectable = true;
            this.webButton.Click += new System.EventHandler(this.webButton_Click);
            // 
            // windowedCheckBox
            // 
            this.windowedCheckBox.AutoSize = true;
            this.windowedCheckBox.Location = new System.Drawing.Point(6, 40);
            this.windowedCheckBox.Name = "windowedCheckBox";
            this.windowedCheckBox.Size = new System.Drawing.Size(67, 15);
            this.windowedCheckBox.TabIndex = 8;
            this.windowedCheckBox.Text = "Window";
            this.windowedCheckBox.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.windowedCheckBox.UseSelectable = true;
            this.windowedCheckBox.CheckedChanged += new System.EventHandler(this.windowedCheckBox_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.changeTSPathButton);
            this.groupBox1.Controls.Add(this.changeA3PathButton);
            this.groupBox1.Controls.Add(this.autoJoinNoAskCheckBox);
            this.groupBox1.Controls.Add(this.autoJoinAskCheckBox);
            this.groupBox1.Controls.Add(this.mallocFileTextBox);
            this.groupBox1.Controls.Add(this.maxRAMTextBox);
            this.groupBox1.Controls.Add(this.maxVRAMTextBox);
            this.groupBox1.Controls.Add(this.maxVRAMTrackBar);
            this.groupBox1.Controls.Add(this.maxRAMTrackBar);
            this.groupBox1.Controls.Add(this.maxVRAMCheckBox);
            this.groupBox1.Controls.Add(this.maxRAMCheckBox);
            this.groupBox1.Controls.Add(this.mallocCheckBox);
            this.groupBox1.Controls.Add(this.textureLoadingCheckBox);
            this.groupBox1.Controls.Add(this.geometryLoadingCheckBox);
            this.groupBox1.Controls.Add(this.fileOpsCheckBox);
            this.groupBox1.Controls.Add(this.exThreadsCheckBox);
            this.groupBox1.Controls.Add(this.numCoresTextBox);
            this.groupBox1.Controls.Add(this.cpuCountNumTrackBar);
            this.groupBox1.Controls.Add(this.hyperthreadingCheckBox);
            this.groupBox1.Controls.Add(this.cpuCountCheckBox);
            this.groupBox1.Controls.Add(this.windowedCheckBox);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.groupBox1.Location = new System.Drawing.Point(280, 402);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(612, 189);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Startup Parameters";
            // 
            // mallocFileTextBox
            // 
            this.mallocFileTextBox.Lines = new string[0];
            this.mallocFileTextBox.Location = new System.Drawing.Point(244, 55);
            this.mallocFileTextBox.MaxLength = 32767;
            this.mallocFileTextBox.Name = "mallocFileTextBox";
            this.mallocFileTextBox.PasswordChar = '\0';
            this.mallocFileTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.mallocFileTextBox.SelectedText = "";
            this.mallocFileTextBox.Size = new System.Drawing.Size(192, 23);
            this.mallocFileTextBox.TabIndex = 28;
            this.mallocFileTextBox.UseSelectable = true;
            this.mallocFileTextBox.Visible = false;
            // 
            // maxRAMTextBox
            // 
            this.maxRAMTextBox.Lines = new string[0];
            this.maxRAMTextBox.Location = new System.Drawing.Point(442, 94);
            this.maxRAMTextBox.MaxLength = 32767;
            this.maxRAMTextBox.Name = "maxRAMTextBox";
            this.maxRAMTextBox.PasswordChar = '\0';
            this.maxRAMTextBox.ReadOnly = true;
            this.maxRAMTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.maxRAMTextBox.SelectedText = "";
            this.maxRAMTextBox.Size = new System.Drawing.Size(37, 23);
            this.maxRAMTextBox.TabIndex = 27;
            this.maxRAMTextBox.TabStop = false;
            this.maxRAMTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.maxRAMTextBox.UseSelectable = true;
            this.maxRAMTextBox.Visible = false;
            // 
            // maxVRAMTextBox
            // 
            this.maxVRAMTextBox.Lines = new string[0];
            this.maxVRAMTextBox.Location = new System.Drawing.Point(442, 128);
            this.maxVRAMTextBox.MaxLength = 32767;
            this.maxVRAMTextBox.Name = "maxVRAMTextBox";
            this.maxVRAMTextBox.PasswordChar = '\0';
            this.maxVRAMTextBox.ReadOnly = true;
            this.maxVRAMTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.maxVRAMTextBox.SelectedText = "";
            this.maxVRAMTextBox.Size = new System.Drawing.Size(37, 23);
            this.maxVRAMTextBox.TabIndex = 26;
            this.maxVRAMTextBox.TabStop = false;
            this.maxVRAMTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.maxVRAMTextBox.UseSelectable = true;
            this.maxVRAMTextBox.Visible = false;
            // 
            // maxVRAMTrackBar
            // 
            this.maxVRAMTrackBar.BackColor = System.Drawing.Color.Transparent;
            this.maxVRAMTrackBar.Enabled = false;
            this.maxVRAMTrackBar.LargeChange = 1;
            this.maxVRAMTrackBar.Location = new System.Drawing.Point(244, 128);
            this.maxVRAMTrackBar.Maximum = 2047;
            this.maxVRAMTrackBar.Minimum = 128;
            this.maxVRAMTrackBar.Name = "maxVRAMTrackBar";
            this.maxVRAMTrackBar.Size = new System.Drawing.Size(192, 23);
            this.maxVRAMTrackBar.TabIndex = 25;
            this.maxVRAMTrackBar.Value = 128;
            this.maxVRAMTrackBar.Visible = false;
            this.maxVRAMTrackBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.maxVRAMTrackBar_Scroll);
            // 
            // maxRAMTrackBar
            // 
            this.maxRAMTrackBar.BackColor = System.Drawing.Color.Transparent;
            this.maxRAMTrackBar.Enabled = false;
            this.maxRAMTrackBar.LargeChange = 1;
            this.maxRAMTrackBar.Location = new System.Drawing.Point(244, 94);
            this.maxRAMTrackBar.Maximum = 2047;
            this.maxRAMTrackBar.Minimum = 256;
            this.maxRAMTrackBar.Name = "maxRAMTrackBar";
            this.maxRAMTrackBar.Size = new System.Drawing.Size(192, 23);
            this.maxRAMTrackBar.TabIndex = 24;
            this.maxRAMTrackBar.Text = "metroTrackBar1";
            this.maxRAMTrackBar.Value = 256;
            this.maxRAMTrackBar.Visible = false;
            this.maxRAMTrackBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.maxRAMTrackBar_Scroll);
            // 
            // maxVRAMCheckBox
            // 
            this.maxVRAMCheckBox.AutoSize = true;
            this.maxVRAMCheckBox.Location = new System.Drawing.Point(155, 136);
            this.maxVRAMCheckBox.Name = "maxVRAMCheckBox";
            this.maxVRAMCheckBox.Size = new System.Drawing.Size(81, 15);
            this.maxVRAMCheckBox.TabIndex = 23;
            this.maxVRAMCheckBox.Text = "Max VRAM";
            this.maxVRAMCheckBox.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.maxVRAMCheckBox.UseSelectable = true;
            this.maxVRAMCheckBox.CheckedChanged += new System.EventHandler(this.maxVRAMCheckBox_CheckedChanged);
            // 
            // maxRAMCheckBox
            // 
            this.maxRAMCheckBox.AutoSize = true;
            this.maxRAMCheckBox.Location = new System.Drawing.Point(155, 94);
            this.maxRAMCheckBox.Name = "maxRAMCheckBox";
            this.maxRAMCheckBox.Size = new System.Drawing.Size(74, 15);
            this.maxRAMCheckBox.TabIndex = 22;
            this.maxRAMCheckBox.Text = "Max RAM";
            this.maxRAMCheckBox.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.maxRAMCheckBox.UseSelectable = true;
            this.maxRAMCheckBox.CheckedChanged += new System.EventHandler(this.maxRAMCheckBox_CheckedChanged);
            // 
            // mallocCheckBox
            // 
            this.mallocCheckBox.AutoSize = true;
            this.mallocCheckBox.Location = new System.Drawing.Point(155, 64);
            this.mallocCheckBox.Name = "mallocCheckBox";
            this.mallocCheckBox.Size = new System.Drawing.Size(59, 15);
            this.mallocCheckBox.TabIndex = 21;
            this.mallocCheckBox.Text = "Malloc";
            this.mallocCheckBox.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.mallocCheckBox.UseSelectable = true;
            this.mallocCheckBox.CheckedChanged += new System.EventHandler(this.mallocCheckBox_CheckedChanged);
            // 
            // textureLoadingCheckBox
            // 
            this.textureLoadingCheckBox.AutoSize = true;
            this.textureLoadingCheckBox.Enabled = false;
            this.textureLoadingCheckBox.Location = new System.Drawing.Point(6, 136);
            this.textureLoadingCheckBox.Name = "textureLoadingCheckBox";
            this.textureLoadingCheckBox.Size = new System.Drawing.Size(108, 15);
            this.textureLoadingCheckBox.TabIndex = 20;
            this.textureLoadingCheckBox.Text = "Texture Loading";
            this.textureLoadingCheckBox.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.textureLoadingCheckBox.UseSelectable = true;
            this.textureLoadingCheckBox.Visible = false;
            this.textureLoadingCheckBox.CheckedChanged += new System.EventHandler(this.textureLoadingCheckBox_CheckedChanged);
            // 
            // geometryLoadingCheckBox
            // 
            this.geometryLoadingCheckBox.AutoSize = true;
            this.geometryLoadingCheckBox.Enabled = false;
            this.geometryLoadingCheckBox.Location = new System.Drawing.Point(6, 115);
            this.geometryLoadingCheckBox.Name = "geometryLoadingCheckBox";
            this.geometryLoadingCheckBox.Size = new System.Drawing.Size(121, 15);
            this.geometryLoadingCheckBox.TabIndex = 19;
            this.geometryLoadingCheckBox.Text = "Geometry Loading";
            this.geometryLoadingCheckBox.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.geometryLoadingCheckBox.UseSelectable = true;
            this.geometryLoadingCheckBox.Visible = false;
            this.geometryLoadingCheckBox.CheckedChanged += new System.EventHandler(this.geometryLoadingCheckBox_CheckedChanged);
            // 
            // fileOpsCheckBox
            // 
            this.fileOpsCheckBox.AutoSize = true;
            this.fileOpsCheckBox.Enabled = false;
            this.fileOpsCheckBox.Location = new System.Drawing.Point(6, 94);
            this.fileOpsCheckBox.Name = "fileOpsCheckBox";
            this.fileOpsCheckBox.Size = new System.Drawing.Size(102, 15);
            this.fileOpsCheckBox.TabIndex = 18;
            this.fileOpsCheckBox.Text = "File Operations";
            this.fileOpsCheckBox.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.fileOpsCheckBox.UseSelectable = true;
            this.fileOpsCheckBox.Visible = false;
            this.fileOpsCheckBox.CheckedChanged += new System.EventHandler(this.fileOpsCheckBox_CheckedChanged);
            // 
            // exThreadsCheckBox
            // 
            this.exThreadsCheckBox.AutoSize = true;
            this.exThreadsCheckBox.Location = new System.Drawing.Point(6, 73);
            this.exThreadsCheckBox.Name = "exThreadsCheckBox";
            this.exThreadsCheckBox.Size = new System.Drawing.Size(93, 15);
            this.exThreadsCheckBox.TabIndex = 17;
            this.exThreadsCheckBox.Text = "Extra Threads";
            this.exThreadsCheckBox.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.exThreadsCheckBox.UseSelectable = true;
            this.exThreadsCheckBox.CheckedChanged += new System.EventHandler(this.exThreadsCheckBox_CheckedChanged);
            // 
            // numCoresTextBox
            // 
            this.numCoresTextBox.Lines = new string[0];
            this.numCoresTextBox.Location = new System.Drawing.Point(442, 20);
            this.numCoresTextBox.MaxLength = 32767;
            this.numCoresTextBox.Name = "numCoresTextBox";
            this.numCoresTextBox.PasswordChar = '\0';
            this.numCoresTextBox.ReadOnly = true;
            this.numCoresTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.numCoresTextBox.SelectedText = "";
            this.numCoresTextBox.Size = new System.Drawing.Size(37, 23);
            this.numCoresTextBox.TabIndex = 15;
            this.numCoresTextBox.TabStop = false;
            this.numCoresTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numCoresTextBox.UseSelectable = true;
            this.numCoresTextBox.Visible = false;
            // 
            // cpuCountNumTrackBar
            // 
            this.cpuCountNumTrackBar.BackColor = System.Drawing.Color.Transparent;
            this.cpuCountNumTrackBar.Enabled = false;
            this.cpuCountNumTrackBar.LargeChange = 1;
            this.cpuCountNumTrackBar.Location = new System.Drawing.Point(244, 20);
            this.cpuCountNumTrackBar.Maximum = 10;
            this.cpuCountNumTrackBar.Minimum = 1;
            this.cpuCountNumTrackBar.Name = "cpuCountNumTrackBar";
            this.cpuCountNumTrackBar.Size = new System.Drawing.Size(192, 23);
            this.cpuCountNumTrackBar.TabIndex = 14;
            this.cpuCountNumTrackBar.Text = "metroTrackBar1";
            this.cpuCountNumTrackBar.Value = 1;
            this.cpuCountNumTrackBar.Visible = false;
            this.cpuCountNumTrackBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.cpuCountNumTrackBar_Scroll);
            // 
            // hyperthreadingCheckBox
            // 
            this.hyperthreadingCheckBox.AutoSize = true;
            this.hyperthreadingCheckBox.Location = new System.Drawing.Point(6, 19);
            this.hyperthreadingCheckBox.Name = "hyperthreadingCheckBox";
            this.hyperthreadingCheckBox.Size = new System.Drawing.Size(111, 15);
            this.hyperthreadingCheckBox.TabIndex = 13;
            this.hyperthreadingCheckBox.Text = "Hyper-threading";
            this.hyperthreadingCheckBox.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.hyperthreadingCheckBox.UseSelectable = true;
            this.hyperthreadingCheckBox.CheckedChanged += new System.EventHandler(this.hyperthreadingCheckBox_CheckedChanged);
            // 
            // cpuCountCheckBox
            // 
            this.cpuCountCheckBox.AutoSize = true;
            this.cpuCountCheckBox.Location = new System.Drawing.Point(155, 20);
            this.cpuCountCheckBox.Name = "cpuCountCheckBox";
            this.cpuCountCheckBox.Size = new System.Drawing.Size(82, 15);
            this.cpuCountCheckBox.TabIndex = 12;
            this.cpuCountCheckBox.Text = "CPU Count";
            this.cpuCountCheckBox.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.cpuCountCheckBox.UseSelectable = true;
            this.cpuCountCheckBox.CheckedChanged += new System.EventHandler(this.cpuCountCheckBox_CheckedChanged);
            // 
            // madeByTile
            // 
            this.madeByTile.ActiveControl = null;
            this.madeByTile.Location = new System.Drawing.Point(29, 790);
            this.madeByTile.Name = "madeByTile";
            this.madeByTile.Size = new System.Drawing.Size(151, 43);
            this.madeByTile.TabIndex = 15;
            this.madeByTile.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.madeByTile.UseSelectable = true;
            // 
            // A3ALPictureBox
            // 
            this.A3ALPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("A3ALPictureBox.Image")));
            this.A3ALPictureBox.Location = new System.Drawing.Point(297, 13);
            this.A3ALPictureBox.Name = "A3ALPictureBox";
            this.A3ALPictureBox.Size = new System.Drawing.Size(595, 136);
            this.A3ALPictureBox.TabIndex = 16;
            this.A3ALPictureBox.TabStop = false;
            // 
            // mallocFileDialog
            // 
            this.mallocFileDialog.FileName = "openFileDialog1";
            this.mallocFileDialog.Filter = "Custom Arma 3 Memory Allocater (*.dll)|*.dll";
            // 
            // newsItemSelectionTextBox
            // 
            this.newsItemSelectionTextBox.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.newsItemSelectionTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.newsItemSelectionTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.newsItemSelectionTextBox.ForeColor = System.Drawing.Color.Transparent;
            this.newsItemSelectionTextBox.Location = new System.Drawing.Point(692, 174);
            this.newsItemSelectionTextBox.Multiline = true;
            this.newsItemSelectionTextBox.Name = "newsItemSelectionTextBox";
            this.newsItemSelectionTextBox.ReadOnly = true;
            this.newsItemSelectionTextBox.Size = new System.Drawing.Size(200, 20);
            this.newsItemSelectionTextBox.TabIndex = 20;
            this.newsItemSelectionTextBox.Text = "Page Number";
            this.newsItemSelectionTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.newsItemSelectionTextBox_MouseDown);
            // 
            // newsDateTextBox
            // 
            this.newsDateTextBox.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.newsDateTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.newsDateTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.newsDateTextBox.ForeColor = System.Drawing.Color.Transparent;
            this.newsDateTextBox.Location = new System.Drawing.Point(486, 174);
            this.newsDateTextBox.Multiline = true;
            this.newsDateTextBox.Name = "newsDateTextBox";
            this.newsDateTextBox.ReadOnly = true;
            this.newsDateTextBox.Size = new System.Drawing.Size(200, 20);
            this.newsDateTextBox.TabIndex = 21;
            this.newsDateTextBox.Text = "Date";
            // 
            // newsTitleTextBox
            // 
            this.newsTitleTextBox.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.newsTitleTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.newsTitleTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.newsTitleTextBox.ForeColor = System.Drawing.Color.Transparent;
            this.newsTitleTextBox.Location = new System.Drawing.Point(29, 174);
            this.newsTitleTextBox.Multiline = true;
            this.newsTitleTextBox.Name = "newsTitleTextBox";
            this.newsTitleTextBox.ReadOnly = true;
            this.newsTitleTextBox.Size = new System.Drawing.Size(451, 20);
            this.newsTitleTextBox.TabIndex = 22;
            this.newsTitleTextBox.Text = "News Title";
            // 
            // newsDescriptionRichTextBox
            // 
            this.newsDescriptionRichTextBox.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.newsDescriptionRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.newsDescriptionRichTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.newsDescriptionRichTextBox.ForeColor = System.Drawing.Color.Transparent;
            this.newsDescriptionRichTextBox.Location = new System.Drawing.Point(29, 201);
            this.newsDescriptionRichTextBox.Name = "newsDescriptionRichTextBox";
            this.newsDescriptionRichTextBox.ReadOnly = true;
            this.newsDescriptionRichTextBox.Size = new System.Drawing.Size(863, 195);
            this.newsDescriptionRichTextBox.TabIndex = 24;
            this.newsDescriptionRichTextBox.Text = "Text body";
            // 
            // serverInfoTextBox
            // 
            this.serverInfoTextBox.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.serverInfoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.serverInfoTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.serverInfoTextBox.ForeColor = System.Drawing.Color.Transparent;
            this.serverInfoTextBox.Location = new System.Drawing.Point(29, 402);
            this.serverInfoTextBox.Multiline = true;
            this.serverInfoTextBox.Name = "serverInfoTextBox";
            this.serverInfoTextBox.ReadOnly = true;
            this.serverInfoTextBox.Size = new System.Drawing.Size(245, 189);
            this.serverInfoTextBox.TabIndex = 25;
            this.serverInfoTextBox.Text = "\r\nSERVER INFO\r\n\r\nPlayers Online\r\n\r\n\r\n";
            this.serverInfoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // autoJoinNoAskCheckBox
            // 
            this.autoJoinNoAskCheckBox.AutoSize = true;
            this.autoJoinNoAskCheckBox.Location = new System.Drawing.Point(155, 168);
            this.autoJoinNoAskCheckBox.Name = "autoJoinNoAskCheckBox";
            this.autoJoinNoAskCheckBox.Size = new System.Drawing.Size(112, 15);
            this.autoJoinNoAskCheckBox.TabIndex = 30;
            this.autoJoinNoAskCheckBox.Text = "Auto join, no ask";
            this.autoJoinNoAskCheckBox.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.autoJoinNoAskCheckBox.UseSelectable = true;
            // 
            // autoJoinAskCheckBox
            // 
            this.autoJoinAskCheckBox.AutoSize = true;
            this.autoJoinAskCheckBox.Location = new System.Drawing.Point(6, 168);
            this.autoJoinAskCheckBox.Name = "autoJoinAskCheckBox";
            this.autoJoinAskCheckBox.Size = new System.Drawing.Size(95, 15);
            this.autoJoinAskCheckBox.TabIndex = 31;
            this.autoJoinAskCheckBox.Text = "Auto join, ask";
            this.autoJoinAskCheckBox.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.autoJoinAskCheckBox.UseSelectable = true;
            // 
            // changeA3PathButton
            // 
            this.changeA3PathButton.Location = new System.Drawing.Point(273, 160);
            this.changeA3PathButton.Name = "changeA3PathButton";
            this.changeA3PathButton.Size = new System.Drawing.Size(109, 23);
            this.changeA3PathButton.TabIndex = 32;
            this.changeA3PathButton.Text = "Change A3 Dir";
            this.changeA3PathButton.UseSelectable = true;
            this.changeA3PathButton.Click += new System.EventHandler(this.changeA3PathButton_Click);
            // 
            // changeTSPathButton
            // 
            this.changeTSPathButton.Location = new System.Drawing.Point(388, 160);
            this.changeTSPathButton.Name = "changeTSPathButton";
            this.changeTSPathButton.Size = new System.Drawing.Size(91, 23);
            this.changeTSPathButton.TabIndex = 33;
            this.changeTSPathButton.Text = "Change TS dir";
            this.changeTSPathButton.UseSelectable = true;
            this.changeTSPathButton.Click += new System.EventHandler(this.changeTSPathButton_Click);
            // 
            // SolraTo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 857);
            this.Controls.Add(this.serverInfoTextBox);
            this.Controls.Add(this.newsDescriptionRichTextBox);
            this.Controls.Add(this.newsTitleTextBox);
            this.Controls.Add(this.newsDateTextBox);
            this.Controls.Add(this.newsItemSelectionTextBox);
            this.Controls.Add(this.A3ALPictureBox);
            this.Controls.Add(this.madeByTile);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.webButton);
            this.Controls.Add(this.armaButton);
            this.Controls.Add(this.tsButton);
            this.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SolraTo";
            this.Text = "SELSATEC Altis Life Launcher";
            this.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.A3ALPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private MetroFramework.Controls.MetroButton tsButton;
        private MetroFramework.Controls.MetroButton armaButton;
        private MetroFramework.Controls.MetroButton webButton;
        private MetroFramework.Controls.MetroCheckBox windowedCheckBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private MetroFramework.Controls.MetroTile madeByTile;
        private MetroFramework.Controls.MetroCheckBox hyperthreadingCheckBox;
        private MetroFramework.Controls.MetroCheckBox cpuCountCheckBox;
        private MetroFramework.Controls.MetroTrackBar cpuCountNumTrackBar;
        private System.Windows.Forms.PictureBox A3ALPictureBox;
        private MetroFramework.Controls.MetroTextBox numCoresTextBox;
        private MetroFramework.Controls.MetroCheckBox exThreadsCheckBox;
        private MetroFramework.Controls.MetroTextBox maxRAMTextBox;
        private MetroFramework.Controls.MetroTextBox maxVRAMTextBox;
        private MetroFramework.Controls.MetroTrackBar maxVRAMTrackBar;
        private MetroFramework.Controls.MetroTrackBar maxRAMTrackBar;
        private MetroFramework.Controls.MetroCheckBox maxVRAMCheckBox;
        private MetroFramework.Controls.MetroCheckBox maxRAMCheckBox;
        private MetroFramework.Controls.MetroCheckBox mallocCheckBox;
        private MetroFramework.Controls.MetroCheckBox textureLoadingCheckBox;
        private MetroFramework.Controls.MetroCheckBox geometryLoadingCheckBox;
        private MetroFramework.Controls.MetroCheckBox fileOpsCheckBox;
        private System.Windows.Forms.OpenFileDialog mallocFileDialog;
        private MetroFramework.Controls.MetroTextBox mallocFileTextBox;
        private System.Windows.Forms.TextBox newsItemSelectionTextBox;
        private System.Windows.Forms.TextBox newsDateTextBox;
        private System.Windows.Forms.TextBox newsTitleTextBox;
        private System.Windows.Forms.RichTextBox newsDescriptionRichTextBox;
        private System.Windows.Forms.TextBox serverInfoTextBox;
        private MetroFramework.Controls.MetroCheckBox autoJoinNoAskCheckBox;
        private MetroFramework.Controls.MetroCheckBox autoJoinAskCheckBox;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private MetroFramework.Controls.MetroButton changeTSPathButton;
        private MetroFramework.Controls.MetroButton changeA3PathButton;
    }
}
