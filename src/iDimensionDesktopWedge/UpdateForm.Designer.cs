namespace iDimensionDesktopWedge
{
    partial class UpdateForm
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
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCheckForUpdates = new System.Windows.Forms.Button();
            this.lblAutoUpdateBehavior = new System.Windows.Forms.Label();
            this.optManual = new System.Windows.Forms.RadioButton();
            this.optPrompt = new System.Windows.Forms.RadioButton();
            this.optAutomatic = new System.Windows.Forms.RadioButton();
            this.prbDownloadProgress = new System.Windows.Forms.ProgressBar();
            this.lblDownloading = new System.Windows.Forms.Label();
            this.btnInstallUpdate = new System.Windows.Forms.Button();
            this.prbCheckingProgress = new System.Windows.Forms.ProgressBar();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(281, 122);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCheckForUpdates
            // 
            this.btnCheckForUpdates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCheckForUpdates.Location = new System.Drawing.Point(12, 122);
            this.btnCheckForUpdates.Name = "btnCheckForUpdates";
            this.btnCheckForUpdates.Size = new System.Drawing.Size(137, 23);
            this.btnCheckForUpdates.TabIndex = 7;
            this.btnCheckForUpdates.Text = "Check for updates...";
            this.btnCheckForUpdates.UseVisualStyleBackColor = true;
            this.btnCheckForUpdates.Click += new System.EventHandler(this.btnCheckForUpdates_Click);
            // 
            // lblAutoUpdateBehavior
            // 
            this.lblAutoUpdateBehavior.AutoSize = true;
            this.lblAutoUpdateBehavior.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAutoUpdateBehavior.Location = new System.Drawing.Point(12, 9);
            this.lblAutoUpdateBehavior.Name = "lblAutoUpdateBehavior";
            this.lblAutoUpdateBehavior.Size = new System.Drawing.Size(63, 16);
            this.lblAutoUpdateBehavior.TabIndex = 8;
            this.lblAutoUpdateBehavior.Text = "Updates:";
            // 
            // optManual
            // 
            this.optManual.AutoSize = true;
            this.optManual.Location = new System.Drawing.Point(227, 9);
            this.optManual.Name = "optManual";
            this.optManual.Size = new System.Drawing.Size(60, 17);
            this.optManual.TabIndex = 9;
            this.optManual.TabStop = true;
            this.optManual.Text = "Manual";
            this.optManual.UseVisualStyleBackColor = true;
            this.optManual.CheckedChanged += new System.EventHandler(this.optManual_CheckedChanged);
            // 
            // optPrompt
            // 
            this.optPrompt.AutoSize = true;
            this.optPrompt.Location = new System.Drawing.Point(227, 32);
            this.optPrompt.Name = "optPrompt";
            this.optPrompt.Size = new System.Drawing.Size(58, 17);
            this.optPrompt.TabIndex = 10;
            this.optPrompt.TabStop = true;
            this.optPrompt.Text = "Prompt";
            this.optPrompt.UseVisualStyleBackColor = true;
            this.optPrompt.CheckedChanged += new System.EventHandler(this.optPrompt_CheckedChanged);
            // 
            // optAutomatic
            // 
            this.optAutomatic.AutoSize = true;
            this.optAutomatic.Location = new System.Drawing.Point(227, 55);
            this.optAutomatic.Name = "optAutomatic";
            this.optAutomatic.Size = new System.Drawing.Size(72, 17);
            this.optAutomatic.TabIndex = 11;
            this.optAutomatic.TabStop = true;
            this.optAutomatic.Text = "Automatic";
            this.optAutomatic.UseVisualStyleBackColor = true;
            this.optAutomatic.CheckedChanged += new System.EventHandler(this.optAutomatic_CheckedChanged);
            // 
            // prbDownloadProgress
            // 
            this.prbDownloadProgress.Location = new System.Drawing.Point(15, 32);
            this.prbDownloadProgress.Name = "prbDownloadProgress";
            this.prbDownloadProgress.Size = new System.Drawing.Size(183, 23);
            this.prbDownloadProgress.TabIndex = 12;
            // 
            // lblDownloading
            // 
            this.lblDownloading.AutoSize = true;
            this.lblDownloading.Location = new System.Drawing.Point(12, 58);
            this.lblDownloading.Name = "lblDownloading";
            this.lblDownloading.Size = new System.Drawing.Size(114, 13);
            this.lblDownloading.TabIndex = 13;
            this.lblDownloading.Text = "Downloading update...";
            // 
            // btnInstallUpdate
            // 
            this.btnInstallUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnInstallUpdate.Location = new System.Drawing.Point(155, 122);
            this.btnInstallUpdate.Name = "btnInstallUpdate";
            this.btnInstallUpdate.Size = new System.Drawing.Size(87, 23);
            this.btnInstallUpdate.TabIndex = 14;
            this.btnInstallUpdate.Text = "Install update";
            this.btnInstallUpdate.UseVisualStyleBackColor = true;
            this.btnInstallUpdate.Visible = false;
            this.btnInstallUpdate.Click += new System.EventHandler(this.btnInstallUpdate_Click);
            // 
            // prbCheckingProgress
            // 
            this.prbCheckingProgress.Location = new System.Drawing.Point(15, 32);
            this.prbCheckingProgress.Name = "prbCheckingProgress";
            this.prbCheckingProgress.Size = new System.Drawing.Size(183, 23);
            this.prbCheckingProgress.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.prbCheckingProgress.TabIndex = 15;
            this.prbCheckingProgress.Value = 100;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(362, 122);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // UpdateForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(449, 157);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.prbCheckingProgress);
            this.Controls.Add(this.btnInstallUpdate);
            this.Controls.Add(this.lblDownloading);
            this.Controls.Add(this.prbDownloadProgress);
            this.Controls.Add(this.optAutomatic);
            this.Controls.Add(this.optPrompt);
            this.Controls.Add(this.optManual);
            this.Controls.Add(this.lblAutoUpdateBehavior);
            this.Controls.Add(this.btnCheckForUpdates);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Update";
            this.Load += new System.EventHandler(this.UpdateForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCheckForUpdates;
        private System.Windows.Forms.Label lblAutoUpdateBehavior;
        private System.Windows.Forms.RadioButton optManual;
        private System.Windows.Forms.RadioButton optPrompt;
        private System.Windows.Forms.RadioButton optAutomatic;
        private System.Windows.Forms.ProgressBar prbDownloadProgress;
        private System.Windows.Forms.Label lblDownloading;
        private System.Windows.Forms.Button btnInstallUpdate;
        private System.Windows.Forms.ProgressBar prbCheckingProgress;
        private System.Windows.Forms.Button btnCancel;
    }
}
