#pragma warning disable 1591

namespace ImageDivider
{
    partial class MainForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Panel dropPanel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSaveFolder;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnSelectFolder;
        private System.Windows.Forms.FolderBrowserDialog saveFolderBrowser;
        private System.Windows.Forms.LinkLabel linkSettingFolder;
        private System.Windows.Forms.ToolTip ttpMainForm;
        private System.Windows.Forms.NumericUpDown nudQuality;
        private System.Windows.Forms.WebBrowser webAdvertisement;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtHeight;
        private System.Windows.Forms.CheckBox chkResize;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtWidth;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rbRotateByLongSide;
        private System.Windows.Forms.RadioButton rbRotateRight;
        private System.Windows.Forms.RadioButton rbRotateNone;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nudStart;
        private System.Windows.Forms.NumericUpDown nudZeroCount;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkZeroSuffix;
        private System.Windows.Forms.Button btnSetPSPSize;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton rbDivNon;
        private System.Windows.Forms.RadioButton rbDivVertical;
        private System.Windows.Forms.RadioButton rbDivHorizontal;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btnPSPHigh;
        private System.Windows.Forms.CheckBox chkChangeName;
        private System.ComponentModel.BackgroundWorker bgConvert;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chkUseSort;


        private System.Windows.Forms.RadioButton rbRotateLeft;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnIphone;
        private System.Windows.Forms.Button btnPC;

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// 必要なメソッドです。コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.dropPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSelectFolder = new System.Windows.Forms.Button();
            this.saveFolderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.linkSettingFolder = new System.Windows.Forms.LinkLabel();
            this.ttpMainForm = new System.Windows.Forms.ToolTip(this.components);
            this.webAdvertisement = new System.Windows.Forms.WebBrowser();
            this.btnPSPHigh = new System.Windows.Forms.Button();
            this.btnSetPSPSize = new System.Windows.Forms.Button();
            this.rbRotateByLongSide = new System.Windows.Forms.RadioButton();
            this.rbRotateRight = new System.Windows.Forms.RadioButton();
            this.rbRotateNone = new System.Windows.Forms.RadioButton();
            this.rbDivNon = new System.Windows.Forms.RadioButton();
            this.rbDivVertical = new System.Windows.Forms.RadioButton();
            this.rbDivHorizontal = new System.Windows.Forms.RadioButton();
            this.chkUseSort = new System.Windows.Forms.CheckBox();
            this.chkChangeName = new System.Windows.Forms.CheckBox();
            this.nudStart = new System.Windows.Forms.NumericUpDown();
            this.chkZeroSuffix = new System.Windows.Forms.CheckBox();
            this.txtWidth = new System.Windows.Forms.TextBox();
            this.txtHeight = new System.Windows.Forms.TextBox();
            this.chkResize = new System.Windows.Forms.CheckBox();
            this.nudQuality = new System.Windows.Forms.NumericUpDown();
            this.txtSaveFolder = new System.Windows.Forms.TextBox();
            this.rbRotateLeft = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnIphone = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.nudZeroCount = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.bgConvert = new System.ComponentModel.BackgroundWorker();
            this.label6 = new System.Windows.Forms.Label();
            this.btnPC = new System.Windows.Forms.Button();
            this.dropPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudQuality)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudZeroCount)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // dropPanel
            // 
            this.dropPanel.AllowDrop = true;
            this.dropPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dropPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dropPanel.Controls.Add(this.label1);
            this.dropPanel.Location = new System.Drawing.Point(16, 434);
            this.dropPanel.Name = "dropPanel";
            this.dropPanel.Size = new System.Drawing.Size(454, 82);
            this.dropPanel.TabIndex = 1;
            this.ttpMainForm.SetToolTip(this.dropPanel, "ここにJPGファイルをドロップしてください");
            this.dropPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.dropPanel_Paint);
            this.dropPanel.DragDrop += new System.Windows.Forms.DragEventHandler(this.dropPanel_DragDrop);
            this.dropPanel.DragEnter += new System.Windows.Forms.DragEventHandler(this.dropPanel_DragEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("メイリオ", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(91, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(274, 31);
            this.label1.TabIndex = 3;
            this.label1.Text = "ここにファイルをドロップ!";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 106);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "保存品質";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 537);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "保存先フォルダ";
            // 
            // btnSelectFolder
            // 
            this.btnSelectFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectFolder.Location = new System.Drawing.Point(395, 532);
            this.btnSelectFolder.Name = "btnSelectFolder";
            this.btnSelectFolder.Size = new System.Drawing.Size(75, 23);
            this.btnSelectFolder.TabIndex = 7;
            this.btnSelectFolder.Text = "参照";
            this.btnSelectFolder.UseVisualStyleBackColor = true;
            this.btnSelectFolder.Click += new System.EventHandler(this.btnSelectFolder_Click);
            // 
            // linkSettingFolder
            // 
            this.linkSettingFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.linkSettingFolder.AutoSize = true;
            this.linkSettingFolder.Location = new System.Drawing.Point(359, 571);
            this.linkSettingFolder.Name = "linkSettingFolder";
            this.linkSettingFolder.Size = new System.Drawing.Size(114, 12);
            this.linkSettingFolder.TabIndex = 8;
            this.linkSettingFolder.TabStop = true;
            this.linkSettingFolder.Text = "設定の保存場所を開く";
            this.ttpMainForm.SetToolTip(this.linkSettingFolder, "ImageDividerの設定が保存されているフォルダを開きます。\r\n・・・もしかしたらうまく開かないことがあるかもしれません。");
            this.linkSettingFolder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSettingFolder_LinkClicked);
            // 
            // webAdvertisement
            // 
            this.webAdvertisement.Dock = System.Windows.Forms.DockStyle.Top;
            this.webAdvertisement.Location = new System.Drawing.Point(0, 0);
            this.webAdvertisement.MinimumSize = new System.Drawing.Size(20, 20);
            this.webAdvertisement.Name = "webAdvertisement";
            this.webAdvertisement.ScrollBarsEnabled = false;
            this.webAdvertisement.Size = new System.Drawing.Size(485, 92);
            this.webAdvertisement.TabIndex = 21;
            this.ttpMainForm.SetToolTip(this.webAdvertisement, "広告ページにジャンプします。\r\n気に入った商品があれば是非どうぞ。");
            this.webAdvertisement.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // btnPSPHigh
            // 
            this.btnPSPHigh.Location = new System.Drawing.Point(136, 56);
            this.btnPSPHigh.Name = "btnPSPHigh";
            this.btnPSPHigh.Size = new System.Drawing.Size(91, 23);
            this.btnPSPHigh.TabIndex = 8;
            this.btnPSPHigh.Text = "PSP用高画質";
            this.ttpMainForm.SetToolTip(this.btnPSPHigh, "PSPの画面サイズの倍の解像度に設定します。\r\nPSPで拡大して細かい部分まで見たい場合は、この設定がおすすめです。");
            this.btnPSPHigh.UseVisualStyleBackColor = true;
            this.btnPSPHigh.Click += new System.EventHandler(this.btnPSPHigh_Click);
            // 
            // btnSetPSPSize
            // 
            this.btnSetPSPSize.Location = new System.Drawing.Point(136, 27);
            this.btnSetPSPSize.Name = "btnSetPSPSize";
            this.btnSetPSPSize.Size = new System.Drawing.Size(91, 23);
            this.btnSetPSPSize.TabIndex = 7;
            this.btnSetPSPSize.Text = "PSP用設定";
            this.ttpMainForm.SetToolTip(this.btnSetPSPSize, "PSP(プレステーションポータブル)に、ぴったり収まるサイズに設定します");
            this.btnSetPSPSize.UseVisualStyleBackColor = true;
            this.btnSetPSPSize.Click += new System.EventHandler(this.btnSetPSPSize_Click);
            // 
            // rbRotateByLongSide
            // 
            this.rbRotateByLongSide.AutoSize = true;
            this.rbRotateByLongSide.Location = new System.Drawing.Point(7, 69);
            this.rbRotateByLongSide.Name = "rbRotateByLongSide";
            this.rbRotateByLongSide.Size = new System.Drawing.Size(209, 16);
            this.rbRotateByLongSide.TabIndex = 2;
            this.rbRotateByLongSide.Text = "画像の長い方が横になるように回転する";
            this.ttpMainForm.SetToolTip(this.rbRotateByLongSide, "画像の長い辺が横に来るように画像ごとに自動で判断して回転します。\r\nPSPの横長画面にフィットさせるための機能です。");
            this.rbRotateByLongSide.UseVisualStyleBackColor = true;
            // 
            // rbRotateRight
            // 
            this.rbRotateRight.AutoSize = true;
            this.rbRotateRight.Location = new System.Drawing.Point(7, 47);
            this.rbRotateRight.Name = "rbRotateRight";
            this.rbRotateRight.Size = new System.Drawing.Size(87, 16);
            this.rbRotateRight.TabIndex = 1;
            this.rbRotateRight.Text = "右に回転する";
            this.ttpMainForm.SetToolTip(this.rbRotateRight, "画像を右に回転します");
            this.rbRotateRight.UseVisualStyleBackColor = true;
            // 
            // rbRotateNone
            // 
            this.rbRotateNone.AutoSize = true;
            this.rbRotateNone.Checked = true;
            this.rbRotateNone.Location = new System.Drawing.Point(7, 25);
            this.rbRotateNone.Name = "rbRotateNone";
            this.rbRotateNone.Size = new System.Drawing.Size(76, 16);
            this.rbRotateNone.TabIndex = 0;
            this.rbRotateNone.TabStop = true;
            this.rbRotateNone.Text = "回転しない";
            this.ttpMainForm.SetToolTip(this.rbRotateNone, "画像を回転しません");
            this.rbRotateNone.UseVisualStyleBackColor = true;
            // 
            // rbDivNon
            // 
            this.rbDivNon.AutoSize = true;
            this.rbDivNon.Location = new System.Drawing.Point(9, 124);
            this.rbDivNon.Name = "rbDivNon";
            this.rbDivNon.Size = new System.Drawing.Size(76, 16);
            this.rbDivNon.TabIndex = 2;
            this.rbDivNon.Text = "分割しない";
            this.ttpMainForm.SetToolTip(this.rbDivNon, "画像を分割しません");
            this.rbDivNon.UseVisualStyleBackColor = true;
            this.rbDivNon.CheckedChanged += new System.EventHandler(this.rbDivNon_CheckedChanged);
            // 
            // rbDivVertical
            // 
            this.rbDivVertical.AutoSize = true;
            this.rbDivVertical.Location = new System.Drawing.Point(103, 18);
            this.rbDivVertical.Name = "rbDivVertical";
            this.rbDivVertical.Size = new System.Drawing.Size(80, 16);
            this.rbDivVertical.TabIndex = 1;
            this.rbDivVertical.Text = "左右に分割";
            this.ttpMainForm.SetToolTip(this.rbDivVertical, "左右に2分割します");
            this.rbDivVertical.UseVisualStyleBackColor = true;
            this.rbDivVertical.CheckedChanged += new System.EventHandler(this.rbDivHorizontal_CheckedChanged);
            // 
            // rbDivHorizontal
            // 
            this.rbDivHorizontal.AutoSize = true;
            this.rbDivHorizontal.Checked = true;
            this.rbDivHorizontal.Location = new System.Drawing.Point(9, 18);
            this.rbDivHorizontal.Name = "rbDivHorizontal";
            this.rbDivHorizontal.Size = new System.Drawing.Size(80, 16);
            this.rbDivHorizontal.TabIndex = 0;
            this.rbDivHorizontal.TabStop = true;
            this.rbDivHorizontal.Text = "上下に分割";
            this.ttpMainForm.SetToolTip(this.rbDivHorizontal, "上下に2分割します");
            this.rbDivHorizontal.UseVisualStyleBackColor = true;
            this.rbDivHorizontal.CheckedChanged += new System.EventHandler(this.rbDivVertical_CheckedChanged);
            // 
            // chkUseSort
            // 
            this.chkUseSort.AutoSize = true;
            this.chkUseSort.Checked = global::ImageDivider.Properties.Settings.Default.UseSort;
            this.chkUseSort.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUseSort.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::ImageDivider.Properties.Settings.Default, "UseSort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkUseSort.Location = new System.Drawing.Point(193, 104);
            this.chkUseSort.Name = "chkUseSort";
            this.chkUseSort.Size = new System.Drawing.Size(134, 16);
            this.chkUseSort.TabIndex = 28;
            this.chkUseSort.Text = "ファイル名順に処理する";
            this.ttpMainForm.SetToolTip(this.chkUseSort, "チェックするとファイル名でソートしたあとに処理します。\r\nチェックを外した場合は、OS任せの順番で処理します。\r\nチェックを外した場合の動きはわかりづらいですが、\r\n元のファイル名が0詰めされていない場合でも正しく処理できる可能性があります。");
            this.chkUseSort.UseVisualStyleBackColor = true;
            // 
            // chkChangeName
            // 
            this.chkChangeName.AutoSize = true;
            this.chkChangeName.Checked = global::ImageDivider.Properties.Settings.Default.ChangeFileName;
            this.chkChangeName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChangeName.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::ImageDivider.Properties.Settings.Default, "ChangeFileName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkChangeName.Location = new System.Drawing.Point(8, 19);
            this.chkChangeName.Name = "chkChangeName";
            this.chkChangeName.Size = new System.Drawing.Size(122, 16);
            this.chkChangeName.TabIndex = 24;
            this.chkChangeName.Text = "ファイル名を変更する";
            this.ttpMainForm.SetToolTip(this.chkChangeName, "チェックするとファイル名を連番にします。\r\nファイル名の付け方は下のオプションに従います。");
            this.chkChangeName.UseVisualStyleBackColor = true;
            this.chkChangeName.CheckedChanged += new System.EventHandler(this.chkChangeName_CheckedChanged);
            // 
            // nudStart
            // 
            this.nudStart.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::ImageDivider.Properties.Settings.Default, "StartNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nudStart.Location = new System.Drawing.Point(2, 80);
            this.nudStart.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.nudStart.Name = "nudStart";
            this.nudStart.Size = new System.Drawing.Size(74, 19);
            this.nudStart.TabIndex = 22;
            this.nudStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ttpMainForm.SetToolTip(this.nudStart, "ファイル名の連番を何番から始めるか指定します");
            this.nudStart.Value = global::ImageDivider.Properties.Settings.Default.StartNumber;
            // 
            // chkZeroSuffix
            // 
            this.chkZeroSuffix.AutoSize = true;
            this.chkZeroSuffix.Checked = global::ImageDivider.Properties.Settings.Default.UseZeroSuffix;
            this.chkZeroSuffix.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::ImageDivider.Properties.Settings.Default, "UseZeroSuffix", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkZeroSuffix.Location = new System.Drawing.Point(8, 53);
            this.chkZeroSuffix.Name = "chkZeroSuffix";
            this.chkZeroSuffix.Size = new System.Drawing.Size(122, 16);
            this.chkZeroSuffix.TabIndex = 17;
            this.chkZeroSuffix.Text = "番号の頭に0をつける";
            this.ttpMainForm.SetToolTip(this.chkZeroSuffix, "ファイル名につける連番に0をつけて桁をそろえます。\r\n4桁にすると、「0001.jpg」、「0002.jpg」、「0003.jpg」・・・というファイル名になります。");
            this.chkZeroSuffix.UseVisualStyleBackColor = true;
            // 
            // txtWidth
            // 
            this.txtWidth.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ImageDivider.Properties.Settings.Default, "ResizeWidth", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtWidth.Location = new System.Drawing.Point(30, 39);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(65, 19);
            this.txtWidth.TabIndex = 4;
            this.txtWidth.Text = global::ImageDivider.Properties.Settings.Default.ResizeWidth;
            this.ttpMainForm.SetToolTip(this.txtWidth, "出力結果画像の横幅です");
            // 
            // txtHeight
            // 
            this.txtHeight.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ImageDivider.Properties.Settings.Default, "ResizeHeight", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtHeight.Location = new System.Drawing.Point(30, 64);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(65, 19);
            this.txtHeight.TabIndex = 1;
            this.txtHeight.Text = global::ImageDivider.Properties.Settings.Default.ResizeHeight;
            this.ttpMainForm.SetToolTip(this.txtHeight, "出力結果画像の縦幅です");
            // 
            // chkResize
            // 
            this.chkResize.AutoSize = true;
            this.chkResize.Checked = global::ImageDivider.Properties.Settings.Default.UseResize;
            this.chkResize.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::ImageDivider.Properties.Settings.Default, "UseResize", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkResize.Location = new System.Drawing.Point(9, 18);
            this.chkResize.Name = "chkResize";
            this.chkResize.Size = new System.Drawing.Size(105, 16);
            this.chkResize.TabIndex = 0;
            this.chkResize.Text = "サイズを変更する";
            this.ttpMainForm.SetToolTip(this.chkResize, "出力結果の画面サイズを変更する場合にチェックします");
            this.chkResize.UseVisualStyleBackColor = true;
            this.chkResize.CheckedChanged += new System.EventHandler(this.chkResize_CheckedChanged);
            // 
            // nudQuality
            // 
            this.nudQuality.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::ImageDivider.Properties.Settings.Default, "Quality", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nudQuality.Location = new System.Drawing.Point(96, 103);
            this.nudQuality.Name = "nudQuality";
            this.nudQuality.Size = new System.Drawing.Size(59, 19);
            this.nudQuality.TabIndex = 20;
            this.nudQuality.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ttpMainForm.SetToolTip(this.nudQuality, "結果のJPEGの画質を指定してください。\r\n数値が少ないほど画質が悪くなり、ファイルサイズが小さくなります。");
            this.nudQuality.Value = global::ImageDivider.Properties.Settings.Default.Quality;
            // 
            // txtSaveFolder
            // 
            this.txtSaveFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSaveFolder.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ImageDivider.Properties.Settings.Default, "SaveFolder", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSaveFolder.Location = new System.Drawing.Point(92, 532);
            this.txtSaveFolder.Name = "txtSaveFolder";
            this.txtSaveFolder.Size = new System.Drawing.Size(297, 19);
            this.txtSaveFolder.TabIndex = 5;
            this.txtSaveFolder.Text = global::ImageDivider.Properties.Settings.Default.SaveFolder;
            this.ttpMainForm.SetToolTip(this.txtSaveFolder, "結果の画像ファイルを保存するフォルダを指定します");
            // 
            // rbRotateLeft
            // 
            this.rbRotateLeft.AutoSize = true;
            this.rbRotateLeft.Location = new System.Drawing.Point(357, 47);
            this.rbRotateLeft.Name = "rbRotateLeft";
            this.rbRotateLeft.Size = new System.Drawing.Size(87, 16);
            this.rbRotateLeft.TabIndex = 3;
            this.rbRotateLeft.Text = "左に回転する";
            this.ttpMainForm.SetToolTip(this.rbRotateLeft, "画像を右に回転します");
            this.rbRotateLeft.UseVisualStyleBackColor = true;
            this.rbRotateLeft.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnPC);
            this.groupBox1.Controls.Add(this.btnIphone);
            this.groupBox1.Controls.Add(this.btnPSPHigh);
            this.groupBox1.Controls.Add(this.btnSetPSPSize);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtWidth);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtHeight);
            this.groupBox1.Controls.Add(this.chkResize);
            this.groupBox1.Location = new System.Drawing.Point(14, 280);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(233, 148);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "画像サイズ変更";
            // 
            // btnIphone
            // 
            this.btnIphone.Location = new System.Drawing.Point(136, 85);
            this.btnIphone.Name = "btnIphone";
            this.btnIphone.Size = new System.Drawing.Size(91, 23);
            this.btnIphone.TabIndex = 9;
            this.btnIphone.Text = "iPhone用設定";
            this.btnIphone.UseVisualStyleBackColor = true;
            this.btnIphone.Click += new System.EventHandler(this.btnIphone_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(101, 42);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 6;
            this.label9.Text = "pixel";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(7, 42);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 12);
            this.label10.TabIndex = 5;
            this.label10.Text = "横";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(101, 67);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 3;
            this.label8.Text = "pixel";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 67);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "縦";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbRotateByLongSide);
            this.groupBox2.Controls.Add(this.rbRotateRight);
            this.groupBox2.Controls.Add(this.rbRotateNone);
            this.groupBox2.Location = new System.Drawing.Point(255, 280);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(218, 119);
            this.groupBox2.TabIndex = 24;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "画像回転";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkChangeName);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.nudStart);
            this.groupBox3.Controls.Add(this.nudZeroCount);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.chkZeroSuffix);
            this.groupBox3.Location = new System.Drawing.Point(253, 128);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(218, 146);
            this.groupBox3.TabIndex = 25;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "ファイル名の処理";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(82, 87);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 12);
            this.label5.TabIndex = 23;
            this.label5.Text = "番から採番する";
            // 
            // nudZeroCount
            // 
            this.nudZeroCount.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::ImageDivider.Properties.Settings.Default, "ZeroSuffixCount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nudZeroCount.Location = new System.Drawing.Point(132, 50);
            this.nudZeroCount.Name = "nudZeroCount";
            this.nudZeroCount.Size = new System.Drawing.Size(59, 19);
            this.nudZeroCount.TabIndex = 21;
            this.nudZeroCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudZeroCount.Value = global::ImageDivider.Properties.Settings.Default.ZeroSuffixCount;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(197, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 20;
            this.label4.Text = "桁";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.pictureBox2);
            this.groupBox4.Controls.Add(this.pictureBox1);
            this.groupBox4.Controls.Add(this.rbDivNon);
            this.groupBox4.Controls.Add(this.rbDivVertical);
            this.groupBox4.Controls.Add(this.rbDivHorizontal);
            this.groupBox4.Location = new System.Drawing.Point(14, 128);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(233, 146);
            this.groupBox4.TabIndex = 26;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "分割";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(11, 40);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(66, 82);
            this.pictureBox2.TabIndex = 4;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ImageDivider.Properties.Resources.HorizontalIcon;
            this.pictureBox1.Location = new System.Drawing.Point(103, 40);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(80, 70);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // bgConvert
            // 
            this.bgConvert.WorkerReportsProgress = true;
            this.bgConvert.WorkerSupportsCancellation = true;
            this.bgConvert.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgConvert_DoWork);
            this.bgConvert.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgConvert_RunWorkerCompleted);
            this.bgConvert.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgConvert_ProgressChanged);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(402, 99);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 27;
            this.label6.Text = "【↑広告↑】";
            // 
            // btnPC
            // 
            this.btnPC.Location = new System.Drawing.Point(136, 115);
            this.btnPC.Name = "btnPC";
            this.btnPC.Size = new System.Drawing.Size(91, 23);
            this.btnPC.TabIndex = 10;
            this.btnPC.Text = "PC用設定";
            this.btnPC.UseVisualStyleBackColor = true;
            this.btnPC.Click += new System.EventHandler(this.btnPC_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 592);
            this.Controls.Add(this.rbRotateLeft);
            this.Controls.Add(this.chkUseSort);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dropPanel);
            this.Controls.Add(this.webAdvertisement);
            this.Controls.Add(this.nudQuality);
            this.Controls.Add(this.linkSettingFolder);
            this.Controls.Add(this.btnSelectFolder);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtSaveFolder);
            this.Controls.Add(this.label2);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "ImageDivider";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.dropPanel.ResumeLayout(false);
            this.dropPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudQuality)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudZeroCount)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

#pragma warning restore 1591
