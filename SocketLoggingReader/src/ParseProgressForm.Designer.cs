namespace SocketLoggingReader
{
	partial class ParseProgressForm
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
			this.labelFileProgress = new System.Windows.Forms.Label();
			this.progressBarFile = new System.Windows.Forms.ProgressBar();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.progressBarTotal = new System.Windows.Forms.ProgressBar();
			this.labelTotalProgress = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// labelFileProgress
			// 
			this.labelFileProgress.AutoSize = true;
			this.labelFileProgress.Location = new System.Drawing.Point(12, 66);
			this.labelFileProgress.Name = "labelFileProgress";
			this.labelFileProgress.Size = new System.Drawing.Size(215, 13);
			this.labelFileProgress.TabIndex = 0;
			this.labelFileProgress.Text = "Parsing file 'XXX': YYY/ZZZ lines processed";
			// 
			// progressBarFile
			// 
			this.progressBarFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.progressBarFile.Location = new System.Drawing.Point(15, 82);
			this.progressBarFile.Name = "progressBarFile";
			this.progressBarFile.Size = new System.Drawing.Size(451, 23);
			this.progressBarFile.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.progressBarFile.TabIndex = 1;
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.Location = new System.Drawing.Point(391, 133);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// progressBarTotal
			// 
			this.progressBarTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.progressBarTotal.Location = new System.Drawing.Point(15, 25);
			this.progressBarTotal.Name = "progressBarTotal";
			this.progressBarTotal.Size = new System.Drawing.Size(451, 23);
			this.progressBarTotal.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.progressBarTotal.TabIndex = 1;
			// 
			// labelTotalProgress
			// 
			this.labelTotalProgress.AutoSize = true;
			this.labelTotalProgress.Location = new System.Drawing.Point(12, 9);
			this.labelTotalProgress.Name = "labelTotalProgress";
			this.labelTotalProgress.Size = new System.Drawing.Size(73, 13);
			this.labelTotalProgress.TabIndex = 0;
			this.labelTotalProgress.Text = "File YYY/ZZZ";
			// 
			// ParseProgressForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(478, 168);
			this.ControlBox = false;
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.progressBarTotal);
			this.Controls.Add(this.progressBarFile);
			this.Controls.Add(this.labelTotalProgress);
			this.Controls.Add(this.labelFileProgress);
			this.Name = "ParseProgressForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Parsing files ...";
			this.Load += new System.EventHandler(this.ParseProgressForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label labelFileProgress;
		private System.Windows.Forms.ProgressBar progressBarFile;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.ProgressBar progressBarTotal;
		private System.Windows.Forms.Label labelTotalProgress;
	}
}
