namespace iDimensionDesktopWedge
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox picImage;
        private System.Windows.Forms.Label lblLength;
        private System.Windows.Forms.Label lblWidth;
        private System.Windows.Forms.Label lblHeight;
        private System.Windows.Forms.Label lblWeight;
        private System.Windows.Forms.Label lblLengthLbl;
        private System.Windows.Forms.Label lblWidthLbl;
        private System.Windows.Forms.Label lblHeightLbl;
        private System.Windows.Forms.Label lblWeightlbl;
        private System.Windows.Forms.Label lblLengthUnit;
        private System.Windows.Forms.Label lblWidthUnit;
        private System.Windows.Forms.Label lblHeightUnit;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.LinkLabel lblHost;
        private System.Windows.Forms.Label lblWeightUnit;
        private System.Windows.Forms.Label lblUserMessageOld;
        private System.Windows.Forms.LinkLabel lblDataLocation;
        private System.Windows.Forms.Label lblDataLocationLbl;
        private System.Windows.Forms.TextBox txtActivityLog;
        private System.Windows.Forms.LinkLabel lblUserMessage;
        private System.Windows.Forms.PictureBox picAlwaysOnTop;
        private System.Windows.Forms.PictureBox picCloseForm;
        private System.Windows.Forms.NotifyIcon notifyIcon;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.lblLength = new System.Windows.Forms.Label();
            this.lblWidth = new System.Windows.Forms.Label();
            this.lblHeight = new System.Windows.Forms.Label();
            this.lblWeight = new System.Windows.Forms.Label();
            this.lblLengthLbl = new System.Windows.Forms.Label();
            this.lblWidthLbl = new System.Windows.Forms.Label();
            this.lblHeightLbl = new System.Windows.Forms.Label();
            this.lblWeightlbl = new System.Windows.Forms.Label();
            this.lblLengthUnit = new System.Windows.Forms.Label();
            this.lblWidthUnit = new System.Windows.Forms.Label();
            this.lblHeightUnit = new System.Windows.Forms.Label();
            this.lblWeightUnit = new System.Windows.Forms.Label();
            this.lblDataLocation = new System.Windows.Forms.LinkLabel();
            this.lblDataLocationLbl = new System.Windows.Forms.Label();
            this.txtActivityLog = new System.Windows.Forms.TextBox();
            this.lblUserMessage = new System.Windows.Forms.LinkLabel();
            this.lblUserMessageOld = new System.Windows.Forms.Label();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.picCloseForm = new System.Windows.Forms.PictureBox();
            this.picAlwaysOnTop = new System.Windows.Forms.PictureBox();
            this.lblHost = new System.Windows.Forms.LinkLabel();
            this.picImage = new System.Windows.Forms.PictureBox();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCloseForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAlwaysOnTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLength
            // 
            this.lblLength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLength.Font = new System.Drawing.Font("Microsoft Sans Serif", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLength.ForeColor = System.Drawing.Color.White;
            this.lblLength.Location = new System.Drawing.Point(88, 87);
            this.lblLength.Name = "lblLength";
            this.lblLength.Size = new System.Drawing.Size(128, 34);
            this.lblLength.TabIndex = 56;
            this.lblLength.Text = "{length}";
            this.lblLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblWidth
            // 
            this.lblWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWidth.ForeColor = System.Drawing.Color.White;
            this.lblWidth.Location = new System.Drawing.Point(77, 121);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(139, 35);
            this.lblWidth.TabIndex = 57;
            this.lblWidth.Text = "{width}";
            this.lblWidth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHeight
            // 
            this.lblHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblHeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeight.ForeColor = System.Drawing.Color.White;
            this.lblHeight.Location = new System.Drawing.Point(83, 155);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(133, 34);
            this.lblHeight.TabIndex = 58;
            this.lblHeight.Text = "{height}";
            this.lblHeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblWeight
            // 
            this.lblWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWeight.ForeColor = System.Drawing.Color.White;
            this.lblWeight.Location = new System.Drawing.Point(85, 189);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new System.Drawing.Size(131, 37);
            this.lblWeight.TabIndex = 59;
            this.lblWeight.Text = "{weight}";
            this.lblWeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLengthLbl
            // 
            this.lblLengthLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLengthLbl.AutoSize = true;
            this.lblLengthLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLengthLbl.ForeColor = System.Drawing.Color.LightGray;
            this.lblLengthLbl.Location = new System.Drawing.Point(6, 93);
            this.lblLengthLbl.Name = "lblLengthLbl";
            this.lblLengthLbl.Size = new System.Drawing.Size(84, 25);
            this.lblLengthLbl.TabIndex = 61;
            this.lblLengthLbl.Text = "Length:";
            this.lblLengthLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWidthLbl
            // 
            this.lblWidthLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblWidthLbl.AutoSize = true;
            this.lblWidthLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWidthLbl.ForeColor = System.Drawing.Color.LightGray;
            this.lblWidthLbl.Location = new System.Drawing.Point(6, 127);
            this.lblWidthLbl.Name = "lblWidthLbl";
            this.lblWidthLbl.Size = new System.Drawing.Size(73, 25);
            this.lblWidthLbl.TabIndex = 62;
            this.lblWidthLbl.Text = "Width:";
            this.lblWidthLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHeightLbl
            // 
            this.lblHeightLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblHeightLbl.AutoSize = true;
            this.lblHeightLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeightLbl.ForeColor = System.Drawing.Color.LightGray;
            this.lblHeightLbl.Location = new System.Drawing.Point(6, 161);
            this.lblHeightLbl.Name = "lblHeightLbl";
            this.lblHeightLbl.Size = new System.Drawing.Size(80, 25);
            this.lblHeightLbl.TabIndex = 63;
            this.lblHeightLbl.Text = "Height:";
            this.lblHeightLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWeightlbl
            // 
            this.lblWeightlbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblWeightlbl.AutoSize = true;
            this.lblWeightlbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWeightlbl.ForeColor = System.Drawing.Color.LightGray;
            this.lblWeightlbl.Location = new System.Drawing.Point(6, 195);
            this.lblWeightlbl.Name = "lblWeightlbl";
            this.lblWeightlbl.Size = new System.Drawing.Size(85, 25);
            this.lblWeightlbl.TabIndex = 64;
            this.lblWeightlbl.Text = "Weight:";
            this.lblWeightlbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLengthUnit
            // 
            this.lblLengthUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLengthUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLengthUnit.ForeColor = System.Drawing.Color.White;
            this.lblLengthUnit.Location = new System.Drawing.Point(213, 87);
            this.lblLengthUnit.Name = "lblLengthUnit";
            this.lblLengthUnit.Size = new System.Drawing.Size(76, 34);
            this.lblLengthUnit.TabIndex = 65;
            this.lblLengthUnit.Text = "{unit}";
            this.lblLengthUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWidthUnit
            // 
            this.lblWidthUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblWidthUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWidthUnit.ForeColor = System.Drawing.Color.White;
            this.lblWidthUnit.Location = new System.Drawing.Point(213, 121);
            this.lblWidthUnit.Name = "lblWidthUnit";
            this.lblWidthUnit.Size = new System.Drawing.Size(76, 34);
            this.lblWidthUnit.TabIndex = 66;
            this.lblWidthUnit.Text = "{unit}";
            this.lblWidthUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHeightUnit
            // 
            this.lblHeightUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblHeightUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeightUnit.ForeColor = System.Drawing.Color.White;
            this.lblHeightUnit.Location = new System.Drawing.Point(213, 155);
            this.lblHeightUnit.Name = "lblHeightUnit";
            this.lblHeightUnit.Size = new System.Drawing.Size(76, 34);
            this.lblHeightUnit.TabIndex = 67;
            this.lblHeightUnit.Text = "{unit}";
            this.lblHeightUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWeightUnit
            // 
            this.lblWeightUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblWeightUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWeightUnit.ForeColor = System.Drawing.Color.White;
            this.lblWeightUnit.Location = new System.Drawing.Point(213, 188);
            this.lblWeightUnit.Name = "lblWeightUnit";
            this.lblWeightUnit.Size = new System.Drawing.Size(76, 38);
            this.lblWeightUnit.TabIndex = 69;
            this.lblWeightUnit.Text = "{unit}";
            this.lblWeightUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDataLocation
            // 
            this.lblDataLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataLocation.AutoEllipsis = true;
            this.lblDataLocation.Location = new System.Drawing.Point(246, 295);
            this.lblDataLocation.Name = "lblDataLocation";
            this.lblDataLocation.Size = new System.Drawing.Size(298, 13);
            this.lblDataLocation.TabIndex = 83;
            this.lblDataLocation.TabStop = true;
            this.lblDataLocation.Text = "{data location}";
            this.lblDataLocation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDataLocation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDataLocation_LinkClicked);
            // 
            // lblDataLocationLbl
            // 
            this.lblDataLocationLbl.AutoSize = true;
            this.lblDataLocationLbl.ForeColor = System.Drawing.Color.White;
            this.lblDataLocationLbl.Location = new System.Drawing.Point(15, 295);
            this.lblDataLocationLbl.Name = "lblDataLocationLbl";
            this.lblDataLocationLbl.Size = new System.Drawing.Size(73, 13);
            this.lblDataLocationLbl.TabIndex = 82;
            this.lblDataLocationLbl.Text = "Data location:";
            // 
            // txtActivityLog
            // 
            this.txtActivityLog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtActivityLog.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtActivityLog.Location = new System.Drawing.Point(15, 335);
            this.txtActivityLog.Multiline = true;
            this.txtActivityLog.Name = "txtActivityLog";
            this.txtActivityLog.ReadOnly = true;
            this.txtActivityLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtActivityLog.Size = new System.Drawing.Size(529, 177);
            this.txtActivityLog.TabIndex = 81;
            // 
            // lblUserMessage
            // 
            this.lblUserMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblUserMessage.AutoEllipsis = true;
            this.lblUserMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserMessage.ForeColor = System.Drawing.Color.LightGray;
            this.lblUserMessage.LinkArea = new System.Windows.Forms.LinkArea(15, 4);
            this.lblUserMessage.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblUserMessage.LinkColor = System.Drawing.Color.LightSkyBlue;
            this.lblUserMessage.Location = new System.Drawing.Point(12, 225);
            this.lblUserMessage.Name = "lblUserMessage";
            this.lblUserMessage.Size = new System.Drawing.Size(278, 25);
            this.lblUserMessage.TabIndex = 84;
            this.lblUserMessage.TabStop = true;
            this.lblUserMessage.Text = "{user message (link)}";
            this.lblUserMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblUserMessage.UseCompatibleTextRendering = true;
            this.lblUserMessage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblUserMessage_LinkClicked);
            // 
            // lblUserMessageOld
            // 
            this.lblUserMessageOld.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblUserMessageOld.AutoEllipsis = true;
            this.lblUserMessageOld.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(54)))), ((int)(((byte)(57)))));
            this.lblUserMessageOld.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserMessageOld.ForeColor = System.Drawing.Color.LightGray;
            this.lblUserMessageOld.Location = new System.Drawing.Point(11, 248);
            this.lblUserMessageOld.Name = "lblUserMessageOld";
            this.lblUserMessageOld.Size = new System.Drawing.Size(278, 25);
            this.lblUserMessageOld.TabIndex = 70;
            this.lblUserMessageOld.Text = "{user message}";
            this.lblUserMessageOld.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblUserMessageOld.Visible = false;
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.Black;
            this.pnlHeader.BackgroundImage = global::iDimensionDesktopWedge.Properties.Resources.iDimensionHeader;
            this.pnlHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlHeader.Controls.Add(this.picCloseForm);
            this.pnlHeader.Controls.Add(this.picAlwaysOnTop);
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(557, 53);
            this.pnlHeader.TabIndex = 68;
            this.pnlHeader.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlHeader_MouseClick);
            // 
            // picCloseForm
            // 
            this.picCloseForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picCloseForm.BackColor = System.Drawing.Color.Transparent;
            this.picCloseForm.BackgroundImage = global::iDimensionDesktopWedge.Properties.Resources.close_b_24;
            this.picCloseForm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picCloseForm.ImageLocation = "";
            this.picCloseForm.Location = new System.Drawing.Point(525, 14);
            this.picCloseForm.Name = "picCloseForm";
            this.picCloseForm.Size = new System.Drawing.Size(26, 26);
            this.picCloseForm.TabIndex = 57;
            this.picCloseForm.TabStop = false;
            this.picCloseForm.Click += new System.EventHandler(this.picCloseForm_Click);
            this.picCloseForm.MouseEnter += new System.EventHandler(this.picCloseForm_MouseEnter);
            this.picCloseForm.MouseLeave += new System.EventHandler(this.picCloseForm_MouseLeave);
            // 
            // picAlwaysOnTop
            // 
            this.picAlwaysOnTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picAlwaysOnTop.BackColor = System.Drawing.Color.Transparent;
            this.picAlwaysOnTop.BackgroundImage = global::iDimensionDesktopWedge.Properties.Resources.pin_b_24;
            this.picAlwaysOnTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picAlwaysOnTop.ImageLocation = "";
            this.picAlwaysOnTop.Location = new System.Drawing.Point(493, 14);
            this.picAlwaysOnTop.Name = "picAlwaysOnTop";
            this.picAlwaysOnTop.Size = new System.Drawing.Size(26, 26);
            this.picAlwaysOnTop.TabIndex = 56;
            this.picAlwaysOnTop.TabStop = false;
            this.picAlwaysOnTop.Click += new System.EventHandler(this.picAlwaysOnTop_Click);
            this.picAlwaysOnTop.MouseEnter += new System.EventHandler(this.picAlwaysOnTop_MouseEnter);
            this.picAlwaysOnTop.MouseLeave += new System.EventHandler(this.picAlwaysOnTop_MouseLeave);
            // 
            // lblHost
            // 
            this.lblHost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblHost.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHost.ForeColor = System.Drawing.Color.LightGray;
            this.lblHost.LinkArea = new System.Windows.Forms.LinkArea(27, 11);
            this.lblHost.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblHost.LinkColor = System.Drawing.Color.LightGray;
            this.lblHost.Location = new System.Drawing.Point(0, 56);
            this.lblHost.Name = "lblHost";
            this.lblHost.Size = new System.Drawing.Size(557, 20);
            this.lblHost.TabIndex = 54;
            this.lblHost.TabStop = true;
            this.lblHost.Text = "Device: unknown | Address: 169.254.1.1";
            this.lblHost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblHost.UseCompatibleTextRendering = true;
            this.lblHost.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblHost_LinkClicked);
            // 
            // picImage
            // 
            this.picImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picImage.Location = new System.Drawing.Point(295, 82);
            this.picImage.Name = "picImage";
            this.picImage.Size = new System.Drawing.Size(256, 192);
            this.picImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picImage.TabIndex = 55;
            this.picImage.TabStop = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(54)))), ((int)(((byte)(57)))));
            this.ClientSize = new System.Drawing.Size(559, 282);
            this.Controls.Add(this.lblUserMessage);
            this.Controls.Add(this.lblDataLocation);
            this.Controls.Add(this.lblHost);
            this.Controls.Add(this.lblDataLocationLbl);
            this.Controls.Add(this.txtActivityLog);
            this.Controls.Add(this.lblUserMessageOld);
            this.Controls.Add(this.lblWeightUnit);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.lblHeightUnit);
            this.Controls.Add(this.picImage);
            this.Controls.Add(this.lblWidthUnit);
            this.Controls.Add(this.lblLength);
            this.Controls.Add(this.lblLengthUnit);
            this.Controls.Add(this.lblWidth);
            this.Controls.Add(this.lblWeightlbl);
            this.Controls.Add(this.lblHeight);
            this.Controls.Add(this.lblHeightLbl);
            this.Controls.Add(this.lblWeight);
            this.Controls.Add(this.lblWidthLbl);
            this.Controls.Add(this.lblLengthLbl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            // Mono workaround: set here, as a change in RestoreForm recreates the handle and Mono raises Load again.
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "iDimension®";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.LocationChanged += new System.EventHandler(this.MainForm_LocationChanged);
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picCloseForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAlwaysOnTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
