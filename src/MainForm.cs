/*
 * Turns image files dropped on the panel into JPEG files in a chosen folder, after optional
 * splitting, rotation and resizing. A drop handler reads the form's controls into one
 * ConvertSetting, creates the save folder if needed and asks before overwriting. It then hands the
 * setting to the bgConvert BackgroundWorker, whose Execute loop runs DoDivide, Rotater, Resizer
 * and Jpeg.Save for each image. Execute takes each output path from a name list built once by
 * GetResultFilePath, which is also the list used for the overwrite check. Progress and cancel
 * requests pass between the worker, a ProgressForm and the taskbar. Settings are restored at load
 * and saved on close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Deployment.Application;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;

using ImageDivider.Properties;
using Microsoft.WindowsAPICodePack.Taskbar;

namespace ImageDivider
{
    /// <summary>
    /// ImageDivider main winform.<br/>
    /// </summary>
    public partial class MainForm : Form
    {

        /// <summary>Define the width which fit to PSP LCD.</summary>
        private const string PSP_WIDTH = "480";
        /// <summary>Define the height which fit to PSP LCD.</summary>
        private const string PSP_HEIGHT = "272";

        /// <summary>Define the width which is fit to high resolution mode of PSP LCD.</summary>
        private const string PSP_WIDTH_HIGH = "960";

        /// <summary>Define the height which is fit to high resolution mode of PSP LCD.</summary>
        private const string PSP_HEIGHT_HIGH = "544";


        /// <summary>Define the width which is fit to iPhone LCD.</summary>
        private const string IPHONE_WIDTH = "1600";

        /// <summary>Define the height which is fit to iPhone LCD.</summary>
        private const string IPHONE_HEIGHT = "960";

        /// <summary>Define the width which is fit to PC display.</summary>
        private const string PC_WIDTH = "2500";

        /// <summary>Define the height which is fit to PC display.</summary>
        private const string PC_HEIGHT = "1600";

        /// <summary>Define the URL of the advertisement page.</summary>
        private const string ADVERTISE_URL = @"http://ads.example/app/imagediv.html";

        /// <summary>
        /// Shared taskbar progress object, used from the drop handler, the overwrite check, the
        /// worker callbacks and the global exception handler.
        /// </summary>
        private TaskbarSingleton taskBar;

        /// <summary>
        /// Progress window for the current conversion; created per drop and closed in
        /// bgConvert_RunWorkerCompleted. bgConvert_ProgressChanged reads it, so it must exist
        /// before the worker starts.
        /// </summary>
        private ProgressForm progressForm;

        /// <summary>
        /// main form.<br/>
        /// </summary>
        public MainForm()
        {
            // Must run first: it creates every control and wires the events and settings bindings
            // the rest of the class relies on.
            InitializeComponent();

            // Windows 7 タスクバーのプログレス操作用
            this.taskBar = TaskbarSingleton.GetInstance();
        }

        /// <summary>
        /// File drag and drop event handler.<br/>
        /// Create target image by divided.<br/>
        /// And save.<br/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dropPanel_DragDrop(object sender, DragEventArgs e)
        {
            // The finally block restores the cursor on every exit, including the early returns
            // below for folder errors and a declined overwrite.
            try
            {
                // Drops that are not file lists are ignored. DragEnter already shows no-drop for
                // them.
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    this.Cursor = Cursors.WaitCursor;

                    // Get dragged file list.
                    string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
                    // When unchecked, files keep the order the drop supplied. That order decides
                    // which sequence number each file gets.
                    if (this.chkUseSort.Checked)
                    {
                        files = Sort(files);
                    }

                    // Everything the worker needs is copied into this object here on the UI
                    // thread, so Execute never reads a control.
                    ConvertSetting cs = new ConvertSetting();
                    cs.TargetFiles = files;
                    cs.SaveFolder = this.txtSaveFolder.Text;
                    cs.FileNameChanged = this.chkChangeName.Checked;
                    cs.Quality = (long)this.nudQuality.Value;
                    cs.StartNumber = (int)this.nudStart.Value;
                    // A count of 0 is the signal GetResultFilePath uses for "no zero padding", so
                    // an unchecked box must become 0 whatever nudZeroCount holds.
                    if (!this.chkZeroSuffix.Checked)
                    {
                        cs.ZeroSuffixCount = 0;

                    }
                    else
                    {
                        cs.ZeroSuffixCount = (int)this.nudZeroCount.Value;
                    }

                    // The three divide radios share groupBox4, so at most one is checked. The
                    // final else only triggers if none is checked, and the catch below shows its
                    // message.
                    if (this.rbDivNon.Checked)
                    {
                        cs.DivideType = DivideType.None;
                    }
                    else if (this.rbDivHorizontal.Checked)
                    {
                        cs.DivideType = DivideType.Horizontal;
                    }
                    else if (this.rbDivVertical.Checked)
                    {
                        cs.DivideType = DivideType.Vertical;
                    }
                    else
                    {
                        throw new ArgumentException("分割方法のオプション指定が間違っています");
                    }

                    if (this.chkResize.Checked)
                    {
                        cs.UseResize = true;

                        int width = 0;
                        int height = 0;
                        // Text that is not a whole number falls back to 640 by 480; for example, a
                        // width of "abc" with height "272" gives a 640x272 target. Numbers,
                        // including zero or negatives, pass through unchecked.
                        if (!int.TryParse(this.txtWidth.Text, out width))
                        {
                            width = 640;
                        }
                        if (!int.TryParse(this.txtHeight.Text, out height))
                        {
                            height = 480;
                        }

                        cs.Size = new Size(width, height);
                    }
                    else
                    {
                        cs.UseResize = false;
                    }


                    // rbRotateLeft is hidden, so in practice it only becomes checked when the
                    // saved setting restores it in MainForm_Load.
                    if (this.rbRotateNone.Checked)
                    {
                        cs.RotateType = RotateType.NoneRotate;
                    }
                    else if (this.rbRotateRight.Checked)
                    {
                        cs.RotateType = RotateType.RightRotate90;
                    }
                    else if (this.rbRotateLeft.Checked)
                    {
                        cs.RotateType = RotateType.LeftRotate90;
                    }
                    else if (this.rbRotateByLongSide.Checked)
                    {
                        cs.RotateType = RotateType.RotateLongBySide;
                    }
                    else
                    {
                        throw new ArgumentException("回転のオプション指定が間違っています");
                    }



                    // An empty folder text is not an existing directory, and CreateDirectory
                    // rejects it, so it lands in the general catch and shows the "folder is not
                    // correct" message.
                    if (!Directory.Exists(cs.SaveFolder))
                    {
                        try
                        {
                            Directory.CreateDirectory(cs.SaveFolder);
                        }
                        catch (UnauthorizedAccessException)
                        {
                            MessageBox.Show("指定されている保存フォルダにアクセス権がありません",
                                "保存先エラー",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                            return;
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("指定されている保存フォルダが正しくありません",
                                "保存先エラー",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                            return;
                        }
                    }

                    // ファイル上書き確認
                    if (!this.VerifiedFileExsists(cs))
                    {
                        // Returning here leaves nothing started; the cursor is restored by finally
                        // and drop stays enabled.
                        return;
                    }

                    // Blocks a second drop while the worker runs; RunWorkerAsync would throw if
                    // called while busy. bgConvert_RunWorkerCompleted turns drop back on.
                    this.dropPanel.AllowDrop = false;

                    // TotalCount is the number of dropped files, not output images, matching the
                    // per-file index that Execute reports as progress.
                    this.progressForm = new ProgressForm();
                    this.progressForm.TotalCount = cs.TargetFiles.Length;
                    this.progressForm.Show(this);

                    // Returns at once; the conversion continues in bgConvert_DoWork on a worker
                    // thread, and its result or error arrives in bgConvert_RunWorkerCompleted.
                    this.bgConvert.RunWorkerAsync(cs);

           
                }
            }
            catch (Exception ex)
            {
                // Catches the option-validation exceptions above and any failure before the worker
                // starts. Errors inside the worker do not reach here; they arrive as e.Error.
                this.taskBar.SetProgressState(TaskbarProgressBarState.Error);
                MessageBox.Show(ex.Message, "エラー");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 保存先にファイルが存在するかチェックする<br/>
        /// </summary>
        /// <param name="cs"></param>
        /// <returns></returns>
        private bool VerifiedFileExsists(ConvertSetting cs)
        {
            // Builds the same name list Execute will use, so the check covers exactly the paths
            // that would be written, assuming every file is a readable image.
            List<string> fileList = GetResultFilePath(cs);

            foreach (string filepath in fileList)
            {
                if (File.Exists(filepath))
                {
                    this.taskBar.SetProgressState(TaskbarProgressBarState.Indeterminate);
                    // Asks once, at the first existing path. "Yes" approves overwriting every
                    // later clash too, which is why the loop breaks. The default button is No, so
                    // pressing Enter cancels.
                    if (MessageBox.Show("ファイルが既に存在します。すべて上書きしてよろしいですか?",
                            "上書き確認",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button2)
                        == DialogResult.No)
                    {
                        this.taskBar.SetProgressState(TaskbarProgressBarState.NoProgress);
                        return false;
                    }
                    this.taskBar.SetProgressState(TaskbarProgressBarState.NoProgress);
                    break;
                }
            }

            return true;
        }

        /// <summary>
        /// ファイル順をソートする<br/>
        /// </summary>
        /// <param name="files"></param>
        /// <returns></returns>
        private string[] Sort(string[] files)
        {
            // Sorts the caller's array in place and returns the same reference, using string
            // comparison. "10.jpg" sorts before "2.jpg" unless names are zero-padded.
            Array.Sort(files);

            return files;
        }


        /// <summary>
        /// 入力ファイルと設定を渡して、出力先フォルダに画像を生成
        /// </summary>
        /// <param name="setting">各種設定情報</param>
        /// <returns>生成したファイルの数</returns>
        private int Execute(ConvertSetting setting)
        {
            // Runs on the worker thread. It returns the number of images written, or -1 on cancel,
            // which bgConvert_DoWork turns into e.Cancel.
            Divider div = new Divider();
            int createFileCount = 0;

            // 保存先ファイル名のリストを用意しておく
            List<string> resultFileList = GetResultFilePath(setting);
            // The enumerator must stay in step with the loop below. It advances once per saved
            // image or skipped name, and GetResultFilePath makes DivideCount names per source
            // file in the same order as TargetFiles.
            IEnumerator<string> resultFileNameEnumerator = resultFileList.GetEnumerator();

            int num = 0;
            foreach (string item in setting.TargetFiles)
            {
                num++;
                // The value passed is the 1-based file index, not a percentage. For three files it
                // sends 1, 2, 3, and bgConvert_ProgressChanged forwards it as the current count.
                this.bgConvert.ReportProgress(num);

                // CancelAsync is called from bgConvert_ProgressChanged on the UI thread after a
                // report, so a cancel is seen at the start of a later file, never in the middle of
                // one.
                if (this.bgConvert.CancellationPending)
                {
                    // -1 is the cancel signal that bgConvert_DoWork turns into e.Cancel.
                    return -1;
                }

                // Unreadable images come back as null. Any other exception from loading or
                // dividing ends the whole run and surfaces as e.Error.
                List<Bitmap> resultImageCollection = this.DoDivide(setting, div, item);
                if (resultImageCollection == null)
                {
                    // The names of a file that is not an image are passed over, so the next file
                    // keeps its own.
                    resultFileNameEnumerator.MoveNext();
                    if (setting.DivideType != DivideType.None)
                    {
                        resultFileNameEnumerator.MoveNext();
                    }
                    continue;
                }

                // Created once per source file and shared by its one or two pieces.
                Rotater rotater = new Rotater();
                Resizer resizer = new Resizer();
                foreach (Bitmap targetImage in resultImageCollection)
                {
                    Bitmap converted = targetImage;
                    // Counted before rotation and saving, so if a save throws the count is
                    // discarded anyway, because the run ends with an error.
                    createFileCount++;

                    // 回転処理
                    if (setting.RotateType == RotateType.RightRotate90)
                    {
                        converted = rotater.RotateRight(converted);
                    }
                    else if (setting.RotateType == RotateType.LeftRotate90)
                    {
                        converted = rotater.RotateLeft(converted);
                    }
                    else if (setting.RotateType == RotateType.RotateLongBySide)
                    {
                        converted = rotater.RotateLongSide(converted);
                    }
                    else if (setting.RotateType == RotateType.NoneRotate)
                    {
                        // N.A.
                    }
                    else
                    {
                        // Thrown on the worker thread, so it is reported through e.Error in
                        // bgConvert_RunWorkerCompleted, not through the drop handler's catch.
                        throw new ArgumentException("回転のオプション指定が不正です");
                    }

                    // リサイズ処理
                    if (setting.UseResize)
                    {
                        // 画像のリサイズ
                        converted = resizer.Resize(converted, setting.Size.Width, setting.Size.Height);
                    }

                    // 結果を保存
                    resultFileNameEnumerator.MoveNext();
                    // Takes the next name in order. For two dividable files this consumes names
                    // 1-2 for the first file and 3-4 for the second, matching the list built by
                    // GetResultFilePath.
                    Jpeg.Save(converted, setting.Quality, resultFileNameEnumerator.Current);

                    // 使ってないものをDispose
                    targetImage.Dispose();
                    // Both the piece from DoDivide and the transformed result are released after
                    // saving to free memory for the next file.
                    converted.Dispose();
                }
            }

            // With no cancel, this counts saved images: for example, 3 readable files split in two
            // give 6.
            return createFileCount;
        }

        /// <summary>
        /// 指定された設定情報を元に、ターゲット画像を分割して、結果画像のリストを取得する<br/>
        /// </summary>
        /// <param name="setting"></param>
        /// <param name="div"></param>
        /// <param name="filename"></param>
        /// <returns></returns>
        private List<Bitmap> DoDivide(ConvertSetting setting, Divider div, string filename)
        {
            Bitmap targetImage = null;
            try
            {
                // Only ArgumentException, which this constructor raises for data it cannot read as
                // an image, turns into "skip this file". Other exceptions propagate to the worker.
                targetImage = new Bitmap(filename);
            }
            catch (ArgumentException)
            {
                // Null tells Execute to skip this file's reserved names.
                return null;
            }

            div.SourceBitmap = targetImage;

            List<Bitmap> resultImageCollection = null;

            if (setting.DivideType == DivideType.None)
            {
                // Without division the loaded bitmap itself is the single result, so it must not
                // be disposed here; Execute disposes it after saving.
                resultImageCollection = new List<Bitmap>();
                resultImageCollection.Add(targetImage);
            }
            else if (setting.DivideType == DivideType.Horizontal)
            {
                div.Reversed = false;
                // The Divider produces its own bitmaps from SourceBitmap, so the source can be
                // released right after.
                resultImageCollection = div.GetDividedHorizontalImage();
                targetImage.Dispose();
            }
            else if (setting.DivideType == DivideType.Vertical)
            {
                div.Reversed = true;
                resultImageCollection = div.GetDividedVerticalImage();
                targetImage.Dispose();
            }
            else
            {
                throw new ArgumentException("分割のオプション指定が不正です");
            }

            return resultImageCollection;
        }


        /// <summary>
        /// Create save file path list from the setting.<br/>
        /// </summary>
        /// <param name="setting"></param>
        /// <returns>Target files name list</returns>
        private static List<string> GetResultFilePath(ConvertSetting setting)
        {
            // Null or empty input yields an empty list, so the overwrite check passes and Execute
            // has nothing to do.
            if (setting.TargetFiles == null || setting.TargetFiles.Length == 0)
            {
                return new List<string>();
            }

            FileNameCreator creator = new FileNameCreator();
            creator.SaveFolder = setting.SaveFolder;
            creator.ChangedFileName = setting.FileNameChanged;

            // Each source file reserves one name, or two when split; Execute's enumerator depends
            // on this count.
            if (setting.DivideType == DivideType.None)
            {
                creator.DivideCount = 1;
            }
            else
            {
                creator.DivideCount = 2;
            }

            creator.NextCount = setting.StartNumber;
            // Zero means no padding; otherwise padding is turned on with the chosen digit count.
            // UseZeroSuffix is left at the creator's default when the count is 0.
            if (setting.ZeroSuffixCount != 0)
            {
                creator.UseZeroSuffix = true;
                creator.ZeroSuffixCount = setting.ZeroSuffixCount;
            }

            // Names come out grouped per source file in TargetFiles order, starting at StartNumber
            // when renaming is on.
            return creator.CreateList(setting.TargetFiles);
        }

        /// <summary>
        /// Dragging file is entered dropPanel.<br/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dropPanel_DragEnter(object sender, DragEventArgs e)
        {
            // Shows the copy cursor only for file lists, so other drag data cannot be dropped.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// dropPanel paint<br/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dropPanel_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// save folder select<br/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectFolder_Click(object sender, EventArgs e)
        {
            // Cancelling keeps the current folder. Setting Text also updates the bound SaveFolder
            // setting.
            if (this.saveFolderBrowser.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            this.txtSaveFolder.Text = this.saveFolderBrowser.SelectedPath;
        }

        /// <summary>
        /// Get the version of application<br/>
        /// (If the app is not ClickOnce, return empty<br/>
        /// </summary>
        /// <returns></returns>
        private string GetVersion()
        {
            // Outside a ClickOnce install, no deployment version can be read, so the title shows
            // only the product name plus a trailing space.
            if (!ApplicationDeployment.IsNetworkDeployed)
            {
                return string.Empty;
            }

            // ClickOnce デプロイメント情報オブジェクトを取得
            Version currentVersion = ApplicationDeployment.CurrentDeployment.CurrentVersion;

            // Joins all four version parts with dots.
            return currentVersion.Major.ToString() + "." +
                   currentVersion.Minor.ToString() + "." +
                   currentVersion.Build.ToString() + "." +
                   currentVersion.Revision.ToString();
        }


        // 以下、便利メソッド
        #region things

        /// <summary>
        /// main form load<br/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // アプリケーションアイコン設定
            this.Icon = Resources.AppIcon;

            // バージョン情報を元にタイトル設定
            this.Text = string.Format("{0} {1}", Application.ProductName, this.GetVersion());

            // The ad page is loaded only when a network is reported available. Otherwise the
            // browser keeps the empty relative URL set by the designer.
            if (NetworkInterface.GetIsNetworkAvailable())
            {
                this.webAdvertisement.Url = new Uri(ADVERTISE_URL);
            }


            // 回転設定
            switch ((RotateType)Settings.Default.RotateType)
            {
                // Saved values are plain ints cast to the enum. Setting Checked here also runs the
                // radios' CheckedChanged handlers, so restoring a divide mode can switch renaming
                // on.
                case RotateType.NoneRotate:
                    this.rbRotateNone.Checked = true;
                    break;
                case RotateType.RightRotate90:
                    this.rbRotateRight.Checked = true;
                    break;
                case RotateType.LeftRotate90:
                    this.rbRotateLeft.Checked = true;
                    break;
                case RotateType.RotateLongBySide:
                    this.rbRotateByLongSide.Checked = true;
                    break;
                // Unknown stored values fall back to no rotation.
                default:
                    this.rbRotateNone.Checked = true;
                    break;
            }

            // 分割オプション初期設定
            switch ((DivideType)Settings.Default.DivideType)
            {
                case DivideType.None:
                    this.rbDivNon.Checked = true;
                    break;
                case DivideType.Horizontal:
                    this.rbDivHorizontal.Checked = true;
                    break;
                case DivideType.Vertical:
                    this.rbDivVertical.Checked = true;
                    break;
                // Unknown stored values fall back to horizontal division, matching the designer
                // default.
                default:
                    this.rbDivHorizontal.Checked = true;
                    break;
            }

            // Registered at load, so an unhandled UI-thread exception shows its message and then
            // ends the application.
            Application.ThreadException += Application_ThreadException;
            
        }

        /// <summary>
        /// 予期せぬ場所で発生した未処理の例外処理ハンドラ<br/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            try
            {
                this.taskBar.SetProgressState(TaskbarProgressBarState.Error);
                MessageBox.Show(e.Exception.Message, "エラー");

            }
            finally
            {
                // In finally, so the app exits even if showing the message fails.
                Application.Exit();
            }

        }

        /// <summary>
        /// mainform form closing<br/>
        /// Save settings.<br/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // If the user confirms, only a cancel is requested; the form keeps closing and
            // settings are still saved below.
            if (bgConvert.IsBusy)
            {
                if (MessageBox.Show(this,
                    "ImageDividerは処理を頑張っています。\nそれでも終了しますか?",
                    "ImageDividerを終了しますか",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button2)
                    == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }

                // Sets CancellationPending, which Execute checks before each file.
                bgConvert.CancelAsync();
            }


            // 保存オプションの暫定対応
            if (this.rbDivNon.Checked)
            {
                // The divide and rotate radios are not data-bound, so their state is written to
                // Settings here. Bound controls already updated their settings on each change, and
                // Save below stores them all.
                Settings.Default.DivideType = (int)DivideType.None;
            }
            else if (this.rbDivHorizontal.Checked)
            {
                Settings.Default.DivideType = (int)DivideType.Horizontal;
            }
            else if (this.rbDivVertical.Checked)
            {
                Settings.Default.DivideType = (int)DivideType.Vertical;
            }

            // 回転オプションの暫定対応
            if (this.rbRotateNone.Checked)
            {
                Settings.Default.RotateType = (int)RotateType.NoneRotate;
            }
            else if (this.rbRotateRight.Checked)
            {
                Settings.Default.RotateType = (int)RotateType.RightRotate90;
            }
            else if (this.rbRotateLeft.Checked)
            {
                Settings.Default.RotateType = (int)RotateType.LeftRotate90;
            }
            else if (this.rbRotateByLongSide.Checked)
            {
                Settings.Default.RotateType = (int)RotateType.RotateLongBySide;
            }

            // Persists every user setting, both the bound values and the radio choices written
            // just above.
            Settings.Default.Save();
        }

        /// <summary>
        /// 設定保存先のパスをexplorerで開く<br/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkSettingFolder_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the per-user local application data folder in Explorer.
            Process.Start("explorer.exe",
                Application.LocalUserAppDataPath);
        }

        /// <summary>
        /// 回転オプション状態が変わったとき<br/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkRotateRight_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// ユーザーがサイズを入力するフォームのチェック状態が変更されたら<br/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkResize_CheckedChanged(object sender, EventArgs e)
        {
            // The size boxes are editable only while resizing is on; the preset buttons turn it
            // on, which also enables them.
            if (chkResize.Checked)
            {
                // 入力フォームを変更可能に
                this.txtWidth.Enabled = true;
                this.txtHeight.Enabled = true;
            }
            else
            {
                // 入力フォームを変更不能に
                this.txtWidth.Enabled = false;
                this.txtHeight.Enabled = false;
            }

        }

        /// <summary>
        /// サイズ設定オプション状態が変わったとき<br/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkSetPSPSize_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 「PSP専用」ボタンクリック時<br/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetPSPSize_Click(object sender, EventArgs e)
        {
            // The preset turns on resizing first, then fills both boxes; the bindings push all
            // three values into Settings immediately.
            chkResize.Checked = true;
            txtWidth.Text = PSP_WIDTH;
            txtHeight.Text = PSP_HEIGHT;
        }

        /// <summary>
        /// 分割オプション状態が変わった時<br/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbDivVertical_CheckedChanged(object sender, EventArgs e)
        {
            // The designer wires this to rbDivHorizontal's CheckedChanged, and
            // rbDivHorizontal_CheckedChanged to rbDivVertical's. Each one still tests the button
            // it is named after.
            if (rbDivVertical.Checked)
            {
                // 分割するなら、ファイル名が変更されることは確定
                this.chkChangeName.Checked = true;
            }
        }

        /// <summary>
        /// 分割オプション状態が変わったとき<br/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbDivHorizontal_CheckedChanged(object sender, EventArgs e)
        {
            // Together with rbDivNon_CheckedChanged and chkChangeName_CheckedChanged this keeps
            // one rule: splitting implies renaming, since split outputs need two names per file.
            if (rbDivHorizontal.Checked)
            {
                // 分割するなら、ファイル名が変更されることは確定
                this.chkChangeName.Checked = true;
            }
        }

        /// <summary>
        /// 「PSP高精細」設定ボタンが押されたとき<br/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPSPHigh_Click(object sender, EventArgs e)
        {
            chkResize.Checked = true;
            txtWidth.Text = PSP_WIDTH_HIGH;
            txtHeight.Text = PSP_HEIGHT_HIGH;
        }

        private void rbDivNon_CheckedChanged(object sender, EventArgs e)
        {
            // Fires whenever "no split" is left, so choosing either split mode forces renaming on.
            if (!this.rbDivNon.Checked)
            {
                // 分割するなら、ファイル名が変更されることは確定
                this.chkChangeName.Checked = true;
            }
        }

        private void chkOriginalName_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// ファイルを変更するを選んだとき<br/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkChangeName_CheckedChanged(object sender, EventArgs e)
        {
            // Numbering options matter only when names are generated, so they are enabled together
            // with renaming.
            if (this.chkChangeName.Checked)
            {
                this.chkZeroSuffix.Enabled = true;
                this.nudZeroCount.Enabled = true;
                this.nudStart.Enabled = true;
            }
            else
            {
                // The other side of the rule: turning renaming off forces "no split". That in turn
                // only runs rbDivNon's handler with Checked true, so there is no loop back.
                this.rbDivNon.Checked = true;
                this.chkZeroSuffix.Enabled = false;
                this.nudZeroCount.Enabled = false;
                this.nudStart.Enabled = false;
            }
        }
        #endregion

        #region 変換作業 BackgroundWorker

        /// <summary>
        /// 処理[DoWorkタイプ]<br/>
        /// BackgroundWorkerで、BGスレッドで暴れます。<br/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgConvert_DoWork(object sender, DoWorkEventArgs e)
        {
            // 変換処理タスク、内部では画像ファイルの数分ループされるので、時間がかかります。
            int count = this.Execute((ConvertSetting)e.Argument);

            // -1 is Execute's cancel value. Setting e.Cancel makes RunWorkerCompleted report
            // Cancelled, and e.Result is not set.
            if (count == -1)
            {
                // キャンセル
                e.Cancel = true;
                return;
            }

            //処理終了後にUI側にResult情報を飛ばしてます
            e.Result = count;
        }

        /// <summary>
        /// 処理[RunWorkerCompletedタイプ]<br/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgConvert_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // キャンセルの場合は、MessageBoxは出さない
            this.progressForm.Close();

            // Cancelled runs show no message. An error shows the full exception text; success
            // shows the count from e.Result.
            if (!e.Cancelled)
            {
                if (e.Error != null)
                {
                    this.taskBar.SetProgressState(TaskbarProgressBarState.Error);
                    MessageBox.Show(this, "エラーが発生しました\n" + e.Error.ToString(), "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    this.taskBar.SetProgressState(TaskbarProgressBarState.Paused);
                    MessageBox.Show(this, string.Format("{0}個のファイルを作成しました", e.Result.ToString()), "処理終了", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            // Clears the taskbar state that was set just before for the error or success message.
            this.taskBar.SetProgressState(TaskbarProgressBarState.NoProgress);

            // Re-enables drops that the drop handler disabled before starting the worker.
            this.dropPanel.AllowDrop = true;
        }

        /// <summary>
        /// 変換処理がすすむごとに処理<br/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgConvert_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The progress window's cancel flag is polled only when progress arrives, so a cancel
            // is requested on the next report after the user asks.
            if (this.progressForm.Canceled)
            {
                this.bgConvert.CancelAsync();
                return;
            }

            // Receives the 1-based file index Execute reported, which is compared against the
            // TotalCount set in the drop handler.
            this.progressForm.SetCurrnetCount(e.ProgressPercentage);
        }

        #endregion

        #region ホラホラデバイス設定

        /// <summary>
        /// iPhone用設定ボタンクリック時<br/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnIphone_Click(object sender, EventArgs e)
        {
            // Same pattern as the PSP presets: turning on resizing enables the boxes, and the
            // bound texts update the settings.
            chkResize.Checked = true;
            txtWidth.Text = IPHONE_WIDTH;
            txtHeight.Text = IPHONE_HEIGHT;
        }

        /// <summary>
        /// PC用設定ボタンクリック時<br/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPC_Click(object sender, EventArgs e)
        {
            // PC preset; the strings are parsed into numbers only when a drop happens.
            chkResize.Checked = true;
            txtWidth.Text = PC_WIDTH;
            txtHeight.Text = PC_HEIGHT;
        }

        #endregion

    }
}
