namespace ImageDivider
{
    partial class ProgressForm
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
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.btnBreak = new System.Windows.Forms.Button();
            this.lblProgressCount = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // pbProgress
            // 
            this.pbProgress.Location = new System.Drawing.Point(24, 12);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(345, 21);
            this.pbProgress.TabIndex = 0;
            // 
            // btnBreak
            // 
            this.btnBreak.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBreak.Location = new System.Drawing.Point(282, 50);
            this.btnBreak.Name = "btnBreak";
            this.btnBreak.Size = new System.Drawing.Size(87, 36);
            this.btnBreak.TabIndex = 1;
            this.btnBreak.Text = "中断";
            this.btnBreak.UseVisualStyleBackColor = true;
            this.btnBreak.Click += new System.EventHandler(this.btnBreak_Click);
            // 
            // lblProgressCount
            // 
            this.lblProgressCount.AutoSize = true;
            this.lblProgressCount.Location = new System.Drawing.Point(22, 50);
            this.lblProgressCount.Name = "lblProgressCount";
            this.lblProgressCount.Size = new System.Drawing.Size(121, 12);
            this.lblProgressCount.TabIndex = 2;
            this.lblProgressCount.Text = "100枚中50枚処理(50%)";
            // 
            // ProgressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnBreak;
            this.ClientSize = new System.Drawing.Size(377, 93);
            this.ControlBox = false;
            this.Controls.Add(this.lblProgressCount);
            this.Controls.Add(this.btnBreak);
            this.Controls.Add(this.pbProgress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "ProgressForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ImageDividerは頑張って処理しています";
            this.Load += new System.EventHandler(this.ProgressForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ProgressBar pbProgress;
        private System.Windows.Forms.Button btnBreak;
        private System.Windows.Forms.Label lblProgressCount;
    }
}
