/*
 * Hosts a modal dialog that edits the keyboard output pattern of one HotkeyMapping. On load, the
 * text box is filled from Command. Every token button shares one handler that inserts its caption
 * at the caret. OK asks RecursiveKeysDetection.IsSafeToOutput whether the pattern contains the
 * mapping's hotkey, and it writes the text back to Command only on the paths that close with
 * DialogResult.OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace iDimensionDesktopWedge
{
    public class CommandSettingForm : Form
    {
        /// <summary>
        /// Must be supplied through the internal constructor before the form loads, because Load,
        /// the OK handler and the safety check all read it.
        /// </summary>
        private HotkeyMapping HotkeyMapping;

        #region Windows Forms Designer Elements

        private IContainer components;

        private Label lblCommand;
        private TextBox txtCommand;
        private Label lblCommandHelp;
        private Label lblCommandHelpKeys;
        private Button btnOK;
        private Button btnLengthToken;
        private Button btnWidthToken;
        private Button btnHeightToken;
        private Button btnDimunit;
        private Button btnDisplayweightToken;
        private Button btnWeightunitToken;
        private Button btnWeightToken;
        private Button btnEnterToken;
        private Button btnTabToken;
        private Label label1;
        private Button btnBarcodeToken;
        private Button btnDatetimeToken;
        private Button btnCaptureidToken;
        private ToolTip toolTip1;
        private Button btnCancel;
        private Label lblOther;
        private Button btnF1Token;
        private Button btnF2Token;
        private Button btnF3Token;
        private Button btnF4Token;
        private Button btnF5Token;
        private Button btnF6Token;
        private Button btnF7Token;
        private Button btnF8Token;
        private Button btnF16Token;
        private Button btnF15Token;
        private Button btnF14Token;
        private Button btnF13Token;
        private Button btnF12Token;
        private Button btnF11Token;
        private Button btnF10Token;
        private Button btnF9Token;
        private Button btnRightToken;
        private Button btnDownToken;
        private Button btnLeftToken;
        private Button btnUpToken;
        private Button btnWeightKgToken;
        private Button btnWeightLbToken;
        private Button btnAllbarcodesToken;
        private Button btnVolumeToken;

        #endregion

        /// <summary>
        /// Builds the controls only and leaves HotkeyMapping unset.
        /// </summary>
        public CommandSettingForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to this() so the controls exist before the mapping is stored.
        /// </summary>
        internal CommandSettingForm(HotkeyMapping hotKeyMapping) : this()
        {
            HotkeyMapping = hotKeyMapping;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The mapping takes the edited text only when the dialog closes with OK, so a pattern
            // refused by the warning and then cancelled leaves it as it was.
            //If the output pattern does not contain the hotkeys
            if (RecursiveKeysDetection.IsSafeToOutput(HotkeyMapping.Hotkey, txtCommand.Text))
            {
                HotkeyMapping.Command = txtCommand.Text;
                DialogResult = DialogResult.OK;
                Close();
                return;
            }

            //Otherwise, give an option to search for another hotkey or leave this binding
            var result = MessageBox.Show($"The hotkey you have selected is contained in the output pattern which would lead to an infinite loop." +
                                         $"{Environment.NewLine}Please click OK and select a different hotkey (or change the output sequence).",
                                         "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            // Answering Cancel in the warning keeps the binding: the text is saved and the form
            // closes with OK. Answering OK writes nothing and leaves the dialog open so the
            // pattern or hotkey can be changed.
            if (result == DialogResult.Cancel)
            {
                //Retain this hotkey binding
                HotkeyMapping.Command = txtCommand.Text;
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Inserts the clicked button's caption at the caret without replacing any selection.
        /// Assigning Text moves the caret, so the caret is set again just after the token. For
        /// example, with text "AB" and the caret at 1, %TAB% gives "A%TAB%B" with the caret at 6.
        /// </summary>
        private void btnToken_Click(object sender, EventArgs e)
        {
            int startPos = txtCommand.SelectionStart;
            txtCommand.Text = txtCommand.Text.Insert(startPos, ((Button)sender).Text);
            txtCommand.SelectionStart = startPos + ((Button)sender).Text.Length;
        }

        /// <summary>
        /// Leaves Command untouched. Escape reaches this handler as well, because btnCancel is the
        /// form's CancelButton.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Copies the stored pattern into the box. Edits stay local until OK writes them back.
        /// </summary>
        private void CommandSettingForm_Load(object sender, EventArgs e)
        {
            txtCommand.Text = HotkeyMapping.Command;
        }

        #region Windows Forms Designer Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns toolTip1, so disposing it also releases the tooltip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each token button's Text is exactly what btnToken_Click inserts, so renaming a caption
        /// changes the pattern it produces.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommandSettingForm));
            this.lblCommand = new System.Windows.Forms.Label();
            this.lblCommandHelp = new System.Windows.Forms.Label();
            this.lblCommandHelpKeys = new System.Windows.Forms.Label();
            this.txtCommand = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnLengthToken = new System.Windows.Forms.Button();
            this.btnWidthToken = new System.Windows.Forms.Button();
            this.btnHeightToken = new System.Windows.Forms.Button();
            this.btnDimunit = new System.Windows.Forms.Button();
            this.btnDisplayweightToken = new System.Windows.Forms.Button();
            this.btnWeightunitToken = new System.Windows.Forms.Button();
            this.btnWeightToken = new System.Windows.Forms.Button();
            this.btnEnterToken = new System.Windows.Forms.Button();
            this.btnTabToken = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnBarcodeToken = new System.Windows.Forms.Button();
            this.btnDatetimeToken = new System.Windows.Forms.Button();
            this.btnCaptureidToken = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnF1Token = new System.Windows.Forms.Button();
            this.btnF2Token = new System.Windows.Forms.Button();
            this.btnF3Token = new System.Windows.Forms.Button();
            this.btnF4Token = new System.Windows.Forms.Button();
            this.btnF5Token = new System.Windows.Forms.Button();
            this.btnF6Token = new System.Windows.Forms.Button();
            this.btnF7Token = new System.Windows.Forms.Button();
            this.btnF8Token = new System.Windows.Forms.Button();
            this.btnF16Token = new System.Windows.Forms.Button();
            this.btnF15Token = new System.Windows.Forms.Button();
            this.btnF14Token = new System.Windows.Forms.Button();
            this.btnF13Token = new System.Windows.Forms.Button();
            this.btnF12Token = new System.Windows.Forms.Button();
            this.btnF11Token = new System.Windows.Forms.Button();
            this.btnF10Token = new System.Windows.Forms.Button();
            this.btnF9Token = new System.Windows.Forms.Button();
            this.btnRightToken = new System.Windows.Forms.Button();
            this.btnDownToken = new System.Windows.Forms.Button();
            this.btnLeftToken = new System.Windows.Forms.Button();
            this.btnUpToken = new System.Windows.Forms.Button();
            this.btnWeightKgToken = new System.Windows.Forms.Button();
            this.btnWeightLbToken = new System.Windows.Forms.Button();
            this.btnAllbarcodesToken = new System.Windows.Forms.Button();
            this.btnVolumeToken = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblOther = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblCommand
            // 
            this.lblCommand.AutoSize = true;
            this.lblCommand.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCommand.Location = new System.Drawing.Point(12, 15);
            this.lblCommand.Name = "lblCommand";
            this.lblCommand.Size = new System.Drawing.Size(109, 16);
            this.lblCommand.TabIndex = 0;
            this.lblCommand.Text = "Keyboard output:";
            // 
            // lblCommandHelp
            // 
            this.lblCommandHelp.AutoSize = true;
            this.lblCommandHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCommandHelp.Location = new System.Drawing.Point(28, 43);
            this.lblCommandHelp.Name = "lblCommandHelp";
            this.lblCommandHelp.Size = new System.Drawing.Size(75, 16);
            this.lblCommandHelp.TabIndex = 2;
            this.lblCommandHelp.Text = "Data fields:";
            // 
            // lblCommandHelpKeys
            // 
            this.lblCommandHelpKeys.AutoSize = true;
            this.lblCommandHelpKeys.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCommandHelpKeys.Location = new System.Drawing.Point(28, 198);
            this.lblCommandHelpKeys.Name = "lblCommandHelpKeys";
            this.lblCommandHelpKeys.Size = new System.Drawing.Size(75, 16);
            this.lblCommandHelpKeys.TabIndex = 17;
            this.lblCommandHelpKeys.Text = "Key codes:";
            // 
            // txtCommand
            // 
            this.txtCommand.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCommand.Location = new System.Drawing.Point(127, 12);
            this.txtCommand.Name = "txtCommand";
            this.txtCommand.Size = new System.Drawing.Size(584, 20);
            this.txtCommand.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(555, 348);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 42;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnLengthToken
            // 
            this.btnLengthToken.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLengthToken.Location = new System.Drawing.Point(109, 40);
            this.btnLengthToken.Name = "btnLengthToken";
            this.btnLengthToken.Size = new System.Drawing.Size(146, 23);
            this.btnLengthToken.TabIndex = 3;
            this.btnLengthToken.Text = "%LENGTH%";
            this.btnLengthToken.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnLengthToken, "Length of the object being dimensioned");
            this.btnLengthToken.UseVisualStyleBackColor = true;
            this.btnLengthToken.Click += new System.EventHandler(this.btnToken_Click);
            // 
            // btnWidthToken
            // 
            this.btnWidthToken.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWidthToken.Location = new System.Drawing.Point(413, 40);
            this.btnWidthToken.Name = "btnWidthToken";
            this.btnWidthToken.Size = new System.Drawing.Size(146, 23);
            this.btnWidthToken.TabIndex = 5;
            this.btnWidthToken.Text = "%WIDTH%";
            this.btnWidthToken.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnWidthToken, "Width of the object being dimensioned");
            this.btnWidthToken.UseVisualStyleBackColor = true;
            this.btnWidthToken.Click += new System.EventHandler(this.btnToken_Click);
            // 
            // btnHeightToken
            // 
            this.btnHeightToken.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHeightToken.Location = new System.Drawing.Point(261, 40);
            this.btnHeightToken.Name = "btnHeightToken";
            this.btnHeightToken.Size = new System.Drawing.Size(146, 23);
            this.btnHeightToken.TabIndex = 4;
            this.btnHeightToken.Text = "%HEIGHT%";
            this.btnHeightToken.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnHeightToken, "Height of the object being dimensioned");
            this.btnHeightToken.UseVisualStyleBackColor = true;
            this.btnHeightToken.Click += new System.EventHandler(this.btnToken_Click);
            // 
            // btnDimunit
            // 
            this.btnDimunit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDimunit.Location = new System.Drawing.Point(565, 40);
            this.btnDimunit.Name = "btnDimunit";
            this.btnDimunit.Size = new System.Drawing.Size(146, 23);
            this.btnDimunit.TabIndex = 6;
            this.btnDimunit.Text = "%DIMUNIT%";
            this.btnDimunit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnDimunit, "Dimension units (e.g. in, mm, cm, m, etc.)");
            this.btnDimunit.UseVisualStyleBackColor = true;
            this.btnDimunit.Click += new System.EventHandler(this.btnToken_Click);
            // 
            // btnDisplayweightToken
            // 
            this.btnDisplayweightToken.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDisplayweightToken.Location = new System.Drawing.Point(413, 98);
            this.btnDisplayweightToken.Name = "btnDisplayweightToken";
            this.btnDisplayweightToken.Size = new System.Drawing.Size(146, 23);
            this.btnDisplayweightToken.TabIndex = 10;
            this.btnDisplayweightToken.Text = "%DISPLAYWEIGHT%";
            this.btnDisplayweightToken.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnDisplayweightToken, "Weight and weightunit combined, e.g. \"7 lb 4 oz\"\r\n (note: unit(s) may differ from %WEIGHTUNIT%)");
            this.btnDisplayweightToken.UseVisualStyleBackColor = true;
            this.btnDisplayweightToken.Click += new System.EventHandler(this.btnToken_Click);
            // 
            // btnWeightunitToken
            // 
            this.btnWeightunitToken.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWeightunitToken.Location = new System.Drawing.Point(261, 98);
            this.btnWeightunitToken.Name = "btnWeightunitToken";
            this.btnWeightunitToken.Size = new System.Drawing.Size(146, 23);
            this.btnWeightunitToken.TabIndex = 9;
            this.btnWeightunitToken.Text = "%WEIGHTUNIT%";
            this.btnWeightunitToken.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnWeightunitToken, "Weight unit of the object being dimensioned (corresponds to %WEIGHT% token; e.g." +
        " lb, oz, kg, g, etc.)\r\n\r\n");
            this.btnWeightunitToken.UseVisualStyleBackColor = true;
            this.btnWeightunitToken.Click += new System.EventHandler(this.btnToken_Click);
            // 
            // btnWeightToken
            // 
            this.btnWeightToken.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWeightToken.Location = new System.Drawing.Point(109, 98);
            this.btnWeightToken.Name = "btnWeightToken";
            this.btnWeightToken.Size = new System.Drawing.Size(146, 23);
            this.btnWeightToken.TabIndex = 8;
            this.btnWeightToken.Text = "%WEIGHT%";
            this.btnWeightToken.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnWeightToken, "Weight of the object being dimensioned");
            this.btnWeightToken.UseVisualStyleBackColor = true;
            this.btnWeightToken.Click += new System.EventHandler(this.btnToken_Click);
            // 
            // btnEnterToken
            // 
            this.btnEnterToken.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEnterToken.Location = new System.Drawing.Point(261, 195);
            this.btnEnterToken.Name = "btnEnterToken";
            this.btnEnterToken.Size = new System.Drawing.Size(146, 23);
            this.btnEnterToken.TabIndex = 19;
            this.btnEnterToken.Text = "%ENTER%";
            this.btnEnterToken.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnEnterToken, "ENTER key");
            this.btnEnterToken.UseVisualStyleBackColor = true;
            this.btnEnterToken.Click += new System.EventHandler(this.btnToken_Click);
            // 
            // btnTabToken
            // 
            this.btnTabToken.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTabToken.Location = new System.Drawing.Point(109, 195);
            this.btnTabToken.Name = "btnTabToken";
            this.btnTabToken.Size = new System.Drawing.Size(146, 23);
            this.btnTabToken.TabIndex = 18;
            this.btnTabToken.Text = "%TAB%";
            this.btnTabToken.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnTabToken, "TAB key");
            this.btnTabToken.UseVisualStyleBackColor = true;
            this.btnTabToken.Click += new System.EventHandler(this.btnToken_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(106, 313);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(471, 16);
            this.label1.TabIndex = 41;
            this.label1.Text = "Type numbers, letters and other characters using keyboard. Type %%% for %.";
            // 
            // btnBarcodeToken
            // 
            this.btnBarcodeToken.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBarcodeToken.Location = new System.Drawing.Point(413, 156);
            this.btnBarcodeToken.Name = "btnBarcodeToken";
            this.btnBarcodeToken.Size = new System.Drawing.Size(146, 23);
            this.btnBarcodeToken.TabIndex = 15;
            this.btnBarcodeToken.Text = "%BARCODE%";
            this.btnBarcodeToken.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnBarcodeToken, "Barcode data sent by external barcode scanner");
            this.btnBarcodeToken.UseVisualStyleBackColor = true;
            this.btnBarcodeToken.Click += new System.EventHandler(this.btnToken_Click);
            // 
            // btnDatetimeToken
            // 
            this.btnDatetimeToken.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDatetimeToken.Location = new System.Drawing.Point(109, 156);
            this.btnDatetimeToken.Name = "btnDatetimeToken";
            this.btnDatetimeToken.Size = new System.Drawing.Size(146, 23);
            this.btnDatetimeToken.TabIndex = 13;
            this.btnDatetimeToken.Text = "%DATETIME%";
            this.btnDatetimeToken.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnDatetimeToken, "Date and time of the scan");
            this.btnDatetimeToken.UseVisualStyleBackColor = true;
            this.btnDatetimeToken.Click += new System.EventHandler(this.btnToken_Click);
            // 
            // btnCaptureidToken
            // 
            this.btnCaptureidToken.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCaptureidToken.Location = new System.Drawing.Point(261, 156);
            this.btnCaptureidToken.Name = "btnCaptureidToken";
            this.btnCaptureidToken.Size = new System.Drawing.Size(146, 23);
            this.btnCaptureidToken.TabIndex = 14;
            this.btnCaptureidToken.Text = "%CAPTUREID%";
            this.btnCaptureidToken.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnCaptureidToken, "Unique scan ID of the scan");
            this.btnCaptureidToken.UseVisualStyleBackColor = true;
            this.btnCaptureidToken.Click += new System.EventHandler(this.btnToken_Click);
            // 
            // btnF1Token
            // 
            this.btnF1Token.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF1Token.Location = new System.Drawing.Point(109, 253);
            this.btnF1Token.Name = "btnF1Token";
            this.btnF1Token.Size = new System.Drawing.Size(70, 23);
            this.btnF1Token.TabIndex = 24;
            this.btnF1Token.Text = "%F1%";
            this.btnF1Token.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnF1Token, "F1 key");
            this.btnF1Token.UseVisualStyleBackColor = true;
            this.btnF1Token.Click += new System.EventHandler(this.btnToken_Click);
            // 
            // btnF2Token
            // 
            this.btnF2Token.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF2Token.Location = new System.Drawing.Point(185, 253);
            this.btnF2Token.Name = "btnF2Token";
            this.btnF2Token.Size = new System.Drawing.Size(70, 23);
            this.btnF2Token.TabIndex = 25;
            this.btnF2Token.Text = "%F2%";
            this.btnF2Token.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnF2Token, "F2 key");
            this.btnF2Token.UseVisualStyleBackColor = true;
            this.btnF2Token.Click += new System.EventHandler(this.btnToken_Click);
            // 
            // btnF3Token
            // 
            this.btnF3Token.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF3Token.Location = new System.Drawing.Point(261, 253);
            this.btnF3Token.Name = "btnF3Token";
            this.btnF3Token.Size = new System.Drawing.Size(70, 23);
            this.btnF3Token.TabIndex = 26;
            this.btnF3Token.Text = "%F3%";
            this.btnF3Token.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnF3Token, "F3 key");
            this.btnF3Token.UseVisualStyleBackColor = true;
            this.btnF3Token.Click += new System.EventHandler(this.btnToken_Click);
            // 
            // btnF4Token
            // 
            this.btnF4Token.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF4Token.Location = new System.Drawing.Point(337, 253);
            this.btnF4Token.Name = "btnF4Token";
            this.btnF4Token.Size = new System.Drawing.Size(70, 23);
            this.btnF4Token.TabIndex = 27;
            this.btnF4Token.Text = "%F4%";
            this.btnF4Token.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnF4Token, "F4 key");
            this.btnF4Token.UseVisualStyleBackColor = true;
            this.btnF4Token.Click += new System.EventHandler(this.btnToken_Click);
            // 
            // btnF5Token
            // 
            this.btnF5Token.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF5Token.Location = new System.Drawing.Point(413, 253);
            this.btnF5Token.Name = "btnF5Token";
            this.btnF5Token.Size = new System.Drawing.Size(70, 23);
            this.btnF5Token.TabIndex = 28;
            this.btnF5Token.Text = "%F5%";
            this.btnF5Token.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnF5Token, "F5 key");
            this.btnF5Token.UseVisualStyleBackColor = true;
            this.btnF5Token.Click += new System.EventHandler(this.btnToken_Click);
            // 
            // btnF6Token
            // 
            this.btnF6Token.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF6Token.Location = new System.Drawing.Point(489, 253);
            this.btnF6Token.Name = "btnF6Token";
            this.btnF6Token.Size = new System.Drawing.Size(70, 23);
            this.btnF6Token.TabIndex = 29;
            this.btnF6Token.Text = "%F6%";
            this.btnF6Token.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnF6Token, "F6 key");
            this.btnF6Token.UseVisualStyleBackColor = true;
            this.btnF6Token.Click += new System.EventHandler(this.btnToken_Click);
            // 
            // btnF7Token
            // 
            this.btnF7Token.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF7Token.Location = new System.Drawing.Point(565, 253);
            this.btnF7Token.Name = "btnF7Token";
            this.btnF7Token.Size = new System.Drawing.Size(70, 23);
            this.btnF7Token.TabIndex = 30;
            this.btnF7Token.Text = "%F7%";
            this.btnF7Token.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnF7Token, "F7 key");
            this.btnF7Token.UseVisualStyleBackColor = true;
            this.btnF7Token.Click += new System.EventHandler(this.btnToken_Click);
            // 
            // btnF8Token
            // 
            this.btnF8Token.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF8Token.Location = new System.Drawing.Point(641, 253);
            this.btnF8Token.Name = "btnF8Token";
            this.btnF8Token.Size = new System.Drawing.Size(70, 23);
            this.btnF8Token.TabIndex = 31;
            this.btnF8Token.Text = "%F8%";
            this.btnF8Token.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnF8Token, "F8 key");
            this.btnF8Token.UseVisualStyleBackColor = true;
            this.btnF8Token.Click += new System.EventHandler(this.btnToken_Click);
            // 
            // btnF16Token
            // 
            this.btnF16Token.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF16Token.Location = new System.Drawing.Point(641, 282);
            this.btnF16Token.Name = "btnF16Token";
            this.btnF16Token.Size = new System.Drawing.Size(70, 23);
            this.btnF16Token.TabIndex = 39;
            this.btnF16Token.Text = "%F16%";
            this.btnF16Token.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnF16Token, "F16 key");
            this.btnF16Token.UseVisualStyleBackColor = true;
            this.btnF16Token.Click += new System.EventHandler(this.btnToken_Click);
            // 
            // btnF15Token
            // 
            this.btnF15Token.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF15Token.Location = new System.Drawing.Point(565, 282);
            this.btnF15Token.Name = "btnF15Token";
            this.btnF15Token.Size = new System.Drawing.Size(70, 23);
            this.btnF15Token.TabIndex = 38;
            this.btnF15Token.Text = "%F15%";
            this.btnF15Token.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnF15Token, "F15 key");
            this.btnF15Token.UseVisualStyleBackColor = true;
            this.btnF15Token.Click += new System.EventHandler(this.btnToken_Click);
            // 
            // btnF14Token
            // 
            this.btnF14Token.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF14Token.Location = new System.Drawing.Point(489, 282);
            this.btnF14Token.Name = "btnF14Token";
            this.btnF14Token.Size = new System.Drawing.Size(70, 23);
            this.btnF14Token.TabIndex = 37;
            this.btnF14Token.Text = "%F14%";
            this.btnF14Token.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnF14Token, "F14 key");
            this.btnF14Token.UseVisualStyleBackColor = true;
            this.btnF14Token.Click += new System.EventHandler(this.btnToken_Click);
            // 
            // btnF13Token
            // 
            this.btnF13Token.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF13Token.Location = new System.Drawing.Point(413, 282);
            this.btnF13Token.Name = "btnF13Token";
            this.btnF13Token.Size = new System.Drawing.Size(70, 23);
            this.btnF13Token.TabIndex = 36;
            this.btnF13Token.Text = "%F13%";
            this.btnF13Token.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnF13Token, "F13 key");
            this.btnF13Token.UseVisualStyleBackColor = true;
            this.btnF13Token.Click += new System.EventHandler(this.btnToken_Click);
            // 
            // btnF12Token
            // 
            this.btnF12Token.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF12Token.Location = new System.Drawing.Point(337, 282);
            this.btnF12Token.Name = "btnF12Token";
            this.btnF12Token.Size = new System.Drawing.Size(70, 23);
            this.btnF12Token.TabIndex = 35;
            this.btnF12Token.Text = "%F12%";
            this.btnF12Token.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnF12Token, "F12 key");
            this.btnF12Token.UseVisualStyleBackColor = true;
            this.btnF12Token.Click += new System.EventHandler(this.btnToken_Click);
            // 
            // btnF11Token
            // 
            this.btnF11Token.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF11Token.Location = new System.Drawing.Point(261, 282);
            this.btnF11Token.Name = "btnF11Token";
            this.btnF11Token.Size = new System.Drawing.Size(70, 23);
            this.btnF11Token.TabIndex = 34;
            this.btnF11Token.Text = "%F11%";
            this.btnF11Token.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnF11Token, "F11 key");
            this.btnF11Token.UseVisualStyleBackColor = true;
            this.btnF11Token.Click += new System.EventHandler(this.btnToken_Click);
            // 
            // btnF10Token
            // 
            this.btnF10Token.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF10Token.Location = new System.Drawing.Point(185, 282);
            this.btnF10Token.Name = "btnF10Token";
            this.btnF10Token.Size = new System.Drawing.Size(70, 23);
            this.btnF10Token.TabIndex = 33;
            this.btnF10Token.Text = "%F10%";
            this.btnF10Token.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnF10Token, "F10 key");
            this.btnF10Token.UseVisualStyleBackColor = true;
            this.btnF10Token.Click += new System.EventHandler(this.btnToken_Click);
            // 
            // btnF9Token
            // 
            this.btnF9Token.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF9Token.Location = new System.Drawing.Point(109, 282);
            this.btnF9Token.Name = "btnF9Token";
            this.btnF9Token.Size = new System.Drawing.Size(70, 23);
            this.btnF9Token.TabIndex = 32;
            this.btnF9Token.Text = "%F9%";
            this.btnF9Token.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnF9Token, "F9 key");
            this.btnF9Token.UseVisualStyleBackColor = true;
            this.btnF9Token.Click += new System.EventHandler(this.btnToken_Click);
            // 
            // btnRightToken
            // 
            this.btnRightToken.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRightToken.Location = new System.Drawing.Point(565, 224);
            this.btnRightToken.Name = "btnRightToken";
            this.btnRightToken.Size = new System.Drawing.Size(146, 23);
            this.btnRightToken.TabIndex = 23;
            this.btnRightToken.Text = "%RIGHT%";
            this.btnRightToken.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnRightToken, "Right arrow key");
            this.btnRightToken.UseVisualStyleBackColor = true;
            this.btnRightToken.Click += new System.EventHandler(this.btnToken_Click);
            // 
            // btnDownToken
            // 
            this.btnDownToken.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownToken.Location = new System.Drawing.Point(261, 224);
            this.btnDownToken.Name = "btnDownToken";
            this.btnDownToken.Size = new System.Drawing.Size(146, 23);
            this.btnDownToken.TabIndex = 21;
            this.btnDownToken.Text = "%DOWN%";
            this.btnDownToken.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnDownToken, "Down arrow key");
            this.btnDownToken.UseVisualStyleBackColor = true;
            this.btnDownToken.Click += new System.EventHandler(this.btnToken_Click);
            // 
            // btnLeftToken
            // 
            this.btnLeftToken.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLeftToken.Location = new System.Drawing.Point(413, 224);
            this.btnLeftToken.Name = "btnLeftToken";
            this.btnLeftToken.Size = new System.Drawing.Size(146, 23);
            this.btnLeftToken.TabIndex = 22;
            this.btnLeftToken.Text = "%LEFT%";
            this.btnLeftToken.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnLeftToken, "Left arrow key");
            this.btnLeftToken.UseVisualStyleBackColor = true;
            this.btnLeftToken.Click += new System.EventHandler(this.btnToken_Click);
            // 
            // btnUpToken
            // 
            this.btnUpToken.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpToken.Location = new System.Drawing.Point(109, 224);
            this.btnUpToken.Name = "btnUpToken";
            this.btnUpToken.Size = new System.Drawing.Size(146, 23);
            this.btnUpToken.TabIndex = 20;
            this.btnUpToken.Text = "%UP%";
            this.btnUpToken.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnUpToken, "Up arrow key");
            this.btnUpToken.UseVisualStyleBackColor = true;
            this.btnUpToken.Click += new System.EventHandler(this.btnToken_Click);
            // 
            // btnWeightKgToken
            // 
            this.btnWeightKgToken.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWeightKgToken.Location = new System.Drawing.Point(261, 127);
            this.btnWeightKgToken.Name = "btnWeightKgToken";
            this.btnWeightKgToken.Size = new System.Drawing.Size(146, 23);
            this.btnWeightKgToken.TabIndex = 12;
            this.btnWeightKgToken.Text = "%WEIGHT-KG%";
            this.btnWeightKgToken.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnWeightKgToken, "Weight in kg");
            this.btnWeightKgToken.UseVisualStyleBackColor = true;
            this.btnWeightKgToken.Click += new System.EventHandler(this.btnToken_Click);
            // 
            // btnWeightLbToken
            // 
            this.btnWeightLbToken.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWeightLbToken.Location = new System.Drawing.Point(109, 127);
            this.btnWeightLbToken.Name = "btnWeightLbToken";
            this.btnWeightLbToken.Size = new System.Drawing.Size(146, 23);
            this.btnWeightLbToken.TabIndex = 11;
            this.btnWeightLbToken.Text = "%WEIGHT-LB%";
            this.btnWeightLbToken.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnWeightLbToken, "Weight in lbs");
            this.btnWeightLbToken.UseVisualStyleBackColor = true;
            this.btnWeightLbToken.Click += new System.EventHandler(this.btnToken_Click);
            // 
            // btnAllbarcodesToken
            // 
            this.btnAllbarcodesToken.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAllbarcodesToken.Location = new System.Drawing.Point(565, 156);
            this.btnAllbarcodesToken.Name = "btnAllbarcodesToken";
            this.btnAllbarcodesToken.Size = new System.Drawing.Size(146, 23);
            this.btnAllbarcodesToken.TabIndex = 16;
            this.btnAllbarcodesToken.Text = "%ALLBARCODES%";
            this.btnAllbarcodesToken.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnAllbarcodesToken, "All barcode data sent by external barcode scanner and recognized by PelbeNor combin" +
        "ed as CSV");
            this.btnAllbarcodesToken.UseVisualStyleBackColor = true;
            this.btnAllbarcodesToken.Click += new System.EventHandler(this.btnToken_Click);
            // 
            // btnVolumeToken
            // 
            this.btnVolumeToken.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVolumeToken.Location = new System.Drawing.Point(109, 69);
            this.btnVolumeToken.Name = "btnVolumeToken";
            this.btnVolumeToken.Size = new System.Drawing.Size(146, 23);
            this.btnVolumeToken.TabIndex = 7;
            this.btnVolumeToken.Text = "%VOLUME%";
            this.btnVolumeToken.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.btnVolumeToken, "Volume (length * width * height)  of the object being dimensioned");
            this.btnVolumeToken.UseVisualStyleBackColor = true;
            this.btnVolumeToken.Click += new System.EventHandler(this.btnToken_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(636, 348);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 43;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblOther
            // 
            this.lblOther.AutoSize = true;
            this.lblOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOther.Location = new System.Drawing.Point(28, 313);
            this.lblOther.Name = "lblOther";
            this.lblOther.Size = new System.Drawing.Size(43, 16);
            this.lblOther.TabIndex = 40;
            this.lblOther.Text = "Other:";
            // 
            // CommandSettingForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(723, 383);
            this.Controls.Add(this.btnVolumeToken);
            this.Controls.Add(this.btnAllbarcodesToken);
            this.Controls.Add(this.btnWeightKgToken);
            this.Controls.Add(this.btnWeightLbToken);
            this.Controls.Add(this.btnRightToken);
            this.Controls.Add(this.btnDownToken);
            this.Controls.Add(this.btnLeftToken);
            this.Controls.Add(this.btnUpToken);
            this.Controls.Add(this.btnF16Token);
            this.Controls.Add(this.btnF15Token);
            this.Controls.Add(this.btnF14Token);
            this.Controls.Add(this.btnF13Token);
            this.Controls.Add(this.btnF12Token);
            this.Controls.Add(this.btnF11Token);
            this.Controls.Add(this.btnF10Token);
            this.Controls.Add(this.btnF9Token);
            this.Controls.Add(this.btnF8Token);
            this.Controls.Add(this.btnF7Token);
            this.Controls.Add(this.btnF6Token);
            this.Controls.Add(this.btnF5Token);
            this.Controls.Add(this.btnF4Token);
            this.Controls.Add(this.btnF3Token);
            this.Controls.Add(this.btnF2Token);
            this.Controls.Add(this.btnF1Token);
            this.Controls.Add(this.lblOther);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnCaptureidToken);
            this.Controls.Add(this.btnDatetimeToken);
            this.Controls.Add(this.btnBarcodeToken);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnEnterToken);
            this.Controls.Add(this.btnTabToken);
            this.Controls.Add(this.btnDisplayweightToken);
            this.Controls.Add(this.btnWeightunitToken);
            this.Controls.Add(this.btnWeightToken);
            this.Controls.Add(this.btnDimunit);
            this.Controls.Add(this.btnHeightToken);
            this.Controls.Add(this.btnWidthToken);
            this.Controls.Add(this.btnLengthToken);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblCommandHelpKeys);
            this.Controls.Add(this.lblCommandHelp);
            this.Controls.Add(this.lblCommand);
            this.Controls.Add(this.txtCommand);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("iDimension_i_16")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CommandSettingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Keyboard Wedge - Keyboard output";
            this.Load += new System.EventHandler(this.CommandSettingForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
