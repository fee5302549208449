/*
 * Shows how far a batch of images has got, using a label, a progress bar, the window title and the
 * taskbar. A caller sets TotalCount first, then reports each processed count through
 * SetCurrnetCount. The cancel button asks for Yes/No confirmation, then closes the form and sets
 * Canceled for the caller to check.
 */
using System;
using Microsoft.WindowsAPICodePack.Taskbar;
using System.Windows.Forms;

namespace ImageDivider
{
    public partial class ProgressForm : Form
    {
        TaskbarSingleton taskBar;
        /// <summary>
        /// 全体の数
        /// </summary>
        private int totalCount;

        private bool canceled = false;

        public int TotalCount
        {
            get { return totalCount; }
            set {totalCount = value;}
        }

        public bool Canceled
        {
            get { return canceled; }
            set { canceled = value; }
        }
        public ProgressForm()
        {
            InitializeComponent();
            taskBar = TaskbarSingleton.GetInstance();
        }
        private void btnBreak_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "ImageDividerは処理を頑張っています。\nそれでも処理を中断しますか?" , "処理を中断しますか",
                MessageBoxButtons.YesNo,MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button2) == DialogResult.No)
            { return; }
            this.Close();
            canceled = true;

        }

        public void SetCurrnetCount(int count)
        {
            // The percentage is truncated toward zero, so 1 of 3 gives 33 and 50 of 100 gives 50;
            // TotalCount must be set before the first call.
            int percent = (int)(((float)count / totalCount) * 100);
            lblProgressCount.Text = string.Format("{0}枚中 {1}枚処理 ({2}%)", totalCount, count,percent);
            pbProgress.Value = percent;

            this.Text = string.Format("{0}% ImageDividerは頑張って処理しています", percent);
            taskBar.SetProgressState(TaskbarProgressBarState.Normal);
            taskBar.SetProgressValue(percent, 100);
        }

        private void ProgressForm_Load(object sender, EventArgs e)
        {

        }
    }
}
