using System;
using System.Windows.Forms;

namespace iDimensionDesktopWedge
{
    /// <summary>
    /// Shows the product's name, version, company and copyright, as SetInfo hands them in.
    /// </summary>
    public class AboutForm : Form
    {
        #region Windows Forms Designer Elements
        private Label lblInfo;
        private Button btnOK;
        #endregion

        public AboutForm()
        {
            InitializeComponent();
        }

        public void SetInfo(string info)
        {
            lblInfo.Text = info;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Windows Forms Designer Methods
        private void InitializeComponent()
        {
            this.lblInfo = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(12, 12);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(320, 100);
            this.lblInfo.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(257, 120);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // AboutForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(344, 155);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::iDimensionDesktopWedge.Properties.Resources.iDimension_i_16ico;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About iDimension";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
