using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Forms;

namespace iDimensionDesktopWedge
{
    /// <summary>
    /// Dialog that edits the program's settings: the dimensioner, the hotkey mappings and the data
    /// file. It works on copies of the lists it is handed; OK saves the settings, puts the edited
    /// mappings and columns into those lists and raises SettingsReapplyRequired.
    /// </summary>
    internal class SettingsForm : Form
    {
        private readonly List<DataRowColumn> dataRowColumns;
        private readonly List<HotkeyMapping> hotkeyMappings;
        private readonly List<DataRowColumn> editedColumns;
        private readonly List<HotkeyMapping> editedHotkeys;

        public event EventHandler SettingsReapplyRequired;

        #region Windows Forms Designer Elements
        private Label lblHost;
        private TextBox txtHost;
        private Label lblHotspotId;
        private TextBox txtHotspotId;
        private CheckBox chkSetDimensionerDateTime;
        private Label lblHotkeys;
        private ListView lvHotkeys;
        private Button btnAddHotkey;
        private Button btnRemoveHotkey;
        private Label lblHotkeyName;
        private TextBox txtHotkeyName;
        private Label lblHotkey;
        private TextBox txtHotkey;
        private Button btnEditOutput;
        private Label lblColumns;
        private ListView lvColumns;
        private Button btnAddColumn;
        private Button btnRemoveColumn;
        private Label lblColumnName;
        private TextBox txtColumnName;
        private Label lblColumnPattern;
        private TextBox txtColumnPattern;
        private Label lblDataFileName;
        private TextBox txtDataFileName;
        private CheckBox chkSaveData;
        private CheckBox chkSaveImages;
        private CheckBox chkRunAtStartup;
        private Button btnOK;
        private Button btnCancel;
        #endregion

        internal SettingsForm(List<DataRowColumn> dataRowColumns, List<HotkeyMapping> hotkeyMappings)
        {
            InitializeComponent();
            this.dataRowColumns = dataRowColumns;
            this.hotkeyMappings = hotkeyMappings;
            editedColumns = dataRowColumns.Select(c => new DataRowColumn(c.Name, c.Pattern)).ToList();
            editedHotkeys = hotkeyMappings.Select(m => new HotkeyMapping(m.Name, m.Hotkey, m.Command)).ToList();

            var settings = Properties.Settings.Default;
            txtHost.Text = settings.DimensionerHost;
            txtHotspotId.Text = settings.HotspotId;
            chkSetDimensionerDateTime.Checked = settings.SetDimensionerDateTime;
            txtDataFileName.Text = settings.DataFileName;
            chkSaveData.Checked = settings.SaveData;
            chkSaveImages.Checked = settings.SaveImages;
            chkRunAtStartup.Checked = settings.RunAtStartup;

            foreach (var mapping in editedHotkeys)
                lvHotkeys.Items.Add(new ListViewItem(new[] { mapping.Name, mapping.Hotkey, mapping.Command }));
            foreach (var column in editedColumns)
                lvColumns.Items.Add(new ListViewItem(new[] { column.Name, column.Pattern }));
            lvHotkeys_SelectedIndexChanged(this, EventArgs.Empty);
            lvColumns_SelectedIndexChanged(this, EventArgs.Empty);
        }

        private HotkeyMapping SelectedHotkey
        {
            get { return lvHotkeys.SelectedIndices.Count == 0 ? null : editedHotkeys[lvHotkeys.SelectedIndices[0]]; }
        }

        private DataRowColumn SelectedColumn
        {
            get { return lvColumns.SelectedIndices.Count == 0 ? null : editedColumns[lvColumns.SelectedIndices[0]]; }
        }

        private void ShowHotkey(HotkeyMapping mapping)
        {
            var item = lvHotkeys.Items[editedHotkeys.IndexOf(mapping)];
            item.SubItems[0].Text = mapping.Name;
            item.SubItems[1].Text = mapping.Hotkey;
            item.SubItems[2].Text = mapping.Command;
        }

        private void ShowColumn(DataRowColumn column)
        {
            var item = lvColumns.Items[editedColumns.IndexOf(column)];
            item.SubItems[0].Text = column.Name;
            item.SubItems[1].Text = column.Pattern;
        }

        private void lvHotkeys_SelectedIndexChanged(object sender, EventArgs e)
        {
            var mapping = SelectedHotkey;
            txtHotkeyName.Enabled = txtHotkey.Enabled = btnEditOutput.Enabled = btnRemoveHotkey.Enabled = mapping != null;
            txtHotkeyName.Text = mapping == null ? "" : mapping.Name;
            txtHotkey.Text = mapping == null ? "" : mapping.Hotkey;
        }

        private void btnAddHotkey_Click(object sender, EventArgs e)
        {
            var mapping = new HotkeyMapping("Hotkey " + (editedHotkeys.Count + 1), "", "");
            editedHotkeys.Add(mapping);
            lvHotkeys.Items.Add(new ListViewItem(new[] { mapping.Name, mapping.Hotkey, mapping.Command })).Selected = true;
        }

        private void btnRemoveHotkey_Click(object sender, EventArgs e)
        {
            var mapping = SelectedHotkey;
            if (mapping == null)
                return;
            lvHotkeys.Items.RemoveAt(editedHotkeys.IndexOf(mapping));
            editedHotkeys.Remove(mapping);
        }

        private void txtHotkeyName_TextChanged(object sender, EventArgs e)
        {
            var mapping = SelectedHotkey;
            if (mapping == null || mapping.Name == txtHotkeyName.Text)
                return;
            mapping.Name = txtHotkeyName.Text;
            ShowHotkey(mapping);
        }

        /// <summary>
        /// The hotkey is taken from the key pressed here, written as ConvertKeysToRegisterHotKey
        /// reads it, for example "Ctrl+Shift+F12".
        /// </summary>
        private void txtHotkey_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
            var mapping = SelectedHotkey;
            switch (e.KeyCode)
            {
                case Keys.ShiftKey:
                case Keys.ControlKey:
                case Keys.Menu:
                case Keys.LWin:
                case Keys.RWin:
                    return;
            }
            if (mapping == null)
                return;

            mapping.Hotkey = (e.Control ? "Ctrl+" : "") + (e.Alt ? "Alt+" : "") + (e.Shift ? "Shift+" : "") + e.KeyCode;
            txtHotkey.Text = mapping.Hotkey;
            ShowHotkey(mapping);
        }

        private void btnEditOutput_Click(object sender, EventArgs e)
        {
            var mapping = SelectedHotkey;
            if (mapping == null)
                return;
            using (var commandSettingForm = new CommandSettingForm(mapping))
            {
                commandSettingForm.ShowDialog(this);
            }
            ShowHotkey(mapping);
        }

        private void lvColumns_SelectedIndexChanged(object sender, EventArgs e)
        {
            var column = SelectedColumn;
            txtColumnName.Enabled = txtColumnPattern.Enabled = btnRemoveColumn.Enabled = column != null;
            txtColumnName.Text = column == null ? "" : column.Name;
            txtColumnPattern.Text = column == null ? "" : column.Pattern;
        }

        private void btnAddColumn_Click(object sender, EventArgs e)
        {
            var column = new DataRowColumn("COLUMN" + (editedColumns.Count + 1), "");
            editedColumns.Add(column);
            lvColumns.Items.Add(new ListViewItem(new[] { column.Name, column.Pattern })).Selected = true;
        }

        private void btnRemoveColumn_Click(object sender, EventArgs e)
        {
            var column = SelectedColumn;
            if (column == null)
                return;
            lvColumns.Items.RemoveAt(editedColumns.IndexOf(column));
            editedColumns.Remove(column);
        }

        private void txtColumnName_TextChanged(object sender, EventArgs e)
        {
            var column = SelectedColumn;
            if (column == null || column.Name == txtColumnName.Text)
                return;
            column.Name = txtColumnName.Text;
            ShowColumn(column);
        }

        private void txtColumnPattern_TextChanged(object sender, EventArgs e)
        {
            var column = SelectedColumn;
            if (column == null || column.Pattern == txtColumnPattern.Text)
                return;
            column.Pattern = txtColumnPattern.Text;
            ShowColumn(column);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            var settings = Properties.Settings.Default;
            settings.DimensionerHost = txtHost.Text.Trim();
            settings.HotspotId = txtHotspotId.Text.Trim();
            settings.SetDimensionerDateTime = chkSetDimensionerDateTime.Checked;
            settings.HotkeyMappings = new StringCollection();
            settings.HotkeyMappings.AddRange(editedHotkeys.Select(m => m.ToJson()).ToArray());
            settings.DataFileValues = new StringCollection();
            settings.DataFileValues.AddRange(editedColumns.Select(c => c.ToJson()).ToArray());
            settings.DataFileName = txtDataFileName.Text;
            settings.SaveData = chkSaveData.Checked;
            settings.SaveImages = chkSaveImages.Checked;
            settings.RunAtStartup = chkRunAtStartup.Checked;
            MainForm.SaveSettings();

            hotkeyMappings.Clear();
            hotkeyMappings.AddRange(editedHotkeys);
            dataRowColumns.Clear();
            dataRowColumns.AddRange(editedColumns);

            DialogResult = DialogResult.OK;
            try
            {
                SettingsReapplyRequired?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                // For example, an empty host: the monitor refuses it with a message for the user.
                Program.LogError(this, "Error applying settings", ex);
                MessageBox.Show(this, ex.Message, "iDimension", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #region Windows Forms Designer Methods
        private void InitializeComponent()
        {
            this.lblHost = new System.Windows.Forms.Label();
            this.txtHost = new System.Windows.Forms.TextBox();
            this.lblHotspotId = new System.Windows.Forms.Label();
            this.txtHotspotId = new System.Windows.Forms.TextBox();
            this.chkSetDimensionerDateTime = new System.Windows.Forms.CheckBox();
            this.lblHotkeys = new System.Windows.Forms.Label();
            this.lvHotkeys = new System.Windows.Forms.ListView();
            this.btnAddHotkey = new System.Windows.Forms.Button();
            this.btnRemoveHotkey = new System.Windows.Forms.Button();
            this.lblHotkeyName = new System.Windows.Forms.Label();
            this.txtHotkeyName = new System.Windows.Forms.TextBox();
            this.lblHotkey = new System.Windows.Forms.Label();
            this.txtHotkey = new System.Windows.Forms.TextBox();
            this.btnEditOutput = new System.Windows.Forms.Button();
            this.lblColumns = new System.Windows.Forms.Label();
            this.lvColumns = new System.Windows.Forms.ListView();
            this.btnAddColumn = new System.Windows.Forms.Button();
            this.btnRemoveColumn = new System.Windows.Forms.Button();
            this.lblColumnName = new System.Windows.Forms.Label();
            this.txtColumnName = new System.Windows.Forms.TextBox();
            this.lblColumnPattern = new System.Windows.Forms.Label();
            this.txtColumnPattern = new System.Windows.Forms.TextBox();
            this.lblDataFileName = new System.Windows.Forms.Label();
            this.txtDataFileName = new System.Windows.Forms.TextBox();
            this.chkSaveData = new System.Windows.Forms.CheckBox();
            this.chkSaveImages = new System.Windows.Forms.CheckBox();
            this.chkRunAtStartup = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblHost
            // 
            this.lblHost.Text = "Dimensioner host:";
            this.lblHost.Location = new System.Drawing.Point(12, 15);
            this.lblHost.Name = "lblHost";
            this.lblHost.Size = new System.Drawing.Size(110, 13);
            this.lblHost.TabIndex = 0;
            // 
            // txtHost
            // 
            this.txtHost.Location = new System.Drawing.Point(128, 12);
            this.txtHost.Name = "txtHost";
            this.txtHost.Size = new System.Drawing.Size(200, 20);
            this.txtHost.TabIndex = 1;
            // 
            // lblHotspotId
            // 
            this.lblHotspotId.Text = "Hotspot id:";
            this.lblHotspotId.Location = new System.Drawing.Point(345, 15);
            this.lblHotspotId.Name = "lblHotspotId";
            this.lblHotspotId.Size = new System.Drawing.Size(65, 13);
            this.lblHotspotId.TabIndex = 2;
            // 
            // txtHotspotId
            // 
            this.txtHotspotId.Location = new System.Drawing.Point(416, 12);
            this.txtHotspotId.Name = "txtHotspotId";
            this.txtHotspotId.Size = new System.Drawing.Size(80, 20);
            this.txtHotspotId.TabIndex = 3;
            // 
            // chkSetDimensionerDateTime
            // 
            this.chkSetDimensionerDateTime.Text = "Set the dimensioner's clock on connection";
            this.chkSetDimensionerDateTime.Location = new System.Drawing.Point(128, 38);
            this.chkSetDimensionerDateTime.Name = "chkSetDimensionerDateTime";
            this.chkSetDimensionerDateTime.Size = new System.Drawing.Size(368, 17);
            this.chkSetDimensionerDateTime.TabIndex = 4;
            // 
            // lblHotkeys
            // 
            this.lblHotkeys.Text = "Hotkeys:";
            this.lblHotkeys.Location = new System.Drawing.Point(12, 66);
            this.lblHotkeys.Name = "lblHotkeys";
            this.lblHotkeys.Size = new System.Drawing.Size(110, 13);
            this.lblHotkeys.TabIndex = 5;
            // 
            // lvHotkeys
            // 
            this.lvHotkeys.View = System.Windows.Forms.View.Details;
            this.lvHotkeys.FullRowSelect = true;
            this.lvHotkeys.HideSelection = false;
            this.lvHotkeys.MultiSelect = false;
            this.lvHotkeys.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { new System.Windows.Forms.ColumnHeader { Text = "Name", Width = 100 }, new System.Windows.Forms.ColumnHeader { Text = "Hotkey", Width = 110 }, new System.Windows.Forms.ColumnHeader { Text = "Output pattern", Width = 220 } });
            this.lvHotkeys.SelectedIndexChanged += new System.EventHandler(this.lvHotkeys_SelectedIndexChanged);
            this.lvHotkeys.Location = new System.Drawing.Point(128, 63);
            this.lvHotkeys.Name = "lvHotkeys";
            this.lvHotkeys.Size = new System.Drawing.Size(440, 110);
            this.lvHotkeys.TabIndex = 6;
            // 
            // btnAddHotkey
            // 
            this.btnAddHotkey.Image = global::iDimensionDesktopWedge.Properties.Resources.add_16;
            this.btnAddHotkey.Click += new System.EventHandler(this.btnAddHotkey_Click);
            this.btnAddHotkey.Location = new System.Drawing.Point(574, 63);
            this.btnAddHotkey.Name = "btnAddHotkey";
            this.btnAddHotkey.Size = new System.Drawing.Size(28, 23);
            this.btnAddHotkey.TabIndex = 7;
            // 
            // btnRemoveHotkey
            // 
            this.btnRemoveHotkey.Image = global::iDimensionDesktopWedge.Properties.Resources.remove_16;
            this.btnRemoveHotkey.Click += new System.EventHandler(this.btnRemoveHotkey_Click);
            this.btnRemoveHotkey.Location = new System.Drawing.Point(574, 92);
            this.btnRemoveHotkey.Name = "btnRemoveHotkey";
            this.btnRemoveHotkey.Size = new System.Drawing.Size(28, 23);
            this.btnRemoveHotkey.TabIndex = 8;
            // 
            // lblHotkeyName
            // 
            this.lblHotkeyName.Text = "Name:";
            this.lblHotkeyName.Location = new System.Drawing.Point(128, 182);
            this.lblHotkeyName.Name = "lblHotkeyName";
            this.lblHotkeyName.Size = new System.Drawing.Size(38, 13);
            this.lblHotkeyName.TabIndex = 9;
            // 
            // txtHotkeyName
            // 
            this.txtHotkeyName.TextChanged += new System.EventHandler(this.txtHotkeyName_TextChanged);
            this.txtHotkeyName.Location = new System.Drawing.Point(172, 179);
            this.txtHotkeyName.Name = "txtHotkeyName";
            this.txtHotkeyName.Size = new System.Drawing.Size(110, 20);
            this.txtHotkeyName.TabIndex = 10;
            // 
            // lblHotkey
            // 
            this.lblHotkey.Text = "Hotkey:";
            this.lblHotkey.Location = new System.Drawing.Point(292, 182);
            this.lblHotkey.Name = "lblHotkey";
            this.lblHotkey.Size = new System.Drawing.Size(44, 13);
            this.lblHotkey.TabIndex = 11;
            // 
            // txtHotkey
            // 
            this.txtHotkey.ReadOnly = true;
            this.txtHotkey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHotkey_KeyDown);
            this.txtHotkey.Location = new System.Drawing.Point(342, 179);
            this.txtHotkey.Name = "txtHotkey";
            this.txtHotkey.Size = new System.Drawing.Size(130, 20);
            this.txtHotkey.TabIndex = 12;
            // 
            // btnEditOutput
            // 
            this.btnEditOutput.Image = global::iDimensionDesktopWedge.Properties.Resources.pencil10tr;
            this.btnEditOutput.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditOutput.Text = "Output...";
            this.btnEditOutput.Click += new System.EventHandler(this.btnEditOutput_Click);
            this.btnEditOutput.Location = new System.Drawing.Point(478, 177);
            this.btnEditOutput.Name = "btnEditOutput";
            this.btnEditOutput.Size = new System.Drawing.Size(90, 23);
            this.btnEditOutput.TabIndex = 13;
            // 
            // lblColumns
            // 
            this.lblColumns.Text = "Data file columns:";
            this.lblColumns.Location = new System.Drawing.Point(12, 214);
            this.lblColumns.Name = "lblColumns";
            this.lblColumns.Size = new System.Drawing.Size(110, 13);
            this.lblColumns.TabIndex = 14;
            // 
            // lvColumns
            // 
            this.lvColumns.View = System.Windows.Forms.View.Details;
            this.lvColumns.FullRowSelect = true;
            this.lvColumns.HideSelection = false;
            this.lvColumns.MultiSelect = false;
            this.lvColumns.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { new System.Windows.Forms.ColumnHeader { Text = "Name", Width = 130 }, new System.Windows.Forms.ColumnHeader { Text = "Pattern", Width = 300 } });
            this.lvColumns.SelectedIndexChanged += new System.EventHandler(this.lvColumns_SelectedIndexChanged);
            this.lvColumns.Location = new System.Drawing.Point(128, 211);
            this.lvColumns.Name = "lvColumns";
            this.lvColumns.Size = new System.Drawing.Size(440, 110);
            this.lvColumns.TabIndex = 15;
            // 
            // btnAddColumn
            // 
            this.btnAddColumn.Image = global::iDimensionDesktopWedge.Properties.Resources.add_16;
            this.btnAddColumn.Click += new System.EventHandler(this.btnAddColumn_Click);
            this.btnAddColumn.Location = new System.Drawing.Point(574, 211);
            this.btnAddColumn.Name = "btnAddColumn";
            this.btnAddColumn.Size = new System.Drawing.Size(28, 23);
            this.btnAddColumn.TabIndex = 16;
            // 
            // btnRemoveColumn
            // 
            this.btnRemoveColumn.Image = global::iDimensionDesktopWedge.Properties.Resources.remove_16;
            this.btnRemoveColumn.Click += new System.EventHandler(this.btnRemoveColumn_Click);
            this.btnRemoveColumn.Location = new System.Drawing.Point(574, 240);
            this.btnRemoveColumn.Name = "btnRemoveColumn";
            this.btnRemoveColumn.Size = new System.Drawing.Size(28, 23);
            this.btnRemoveColumn.TabIndex = 17;
            // 
            // lblColumnName
            // 
            this.lblColumnName.Text = "Name:";
            this.lblColumnName.Location = new System.Drawing.Point(128, 330);
            this.lblColumnName.Name = "lblColumnName";
            this.lblColumnName.Size = new System.Drawing.Size(38, 13);
            this.lblColumnName.TabIndex = 18;
            // 
            // txtColumnName
            // 
            this.txtColumnName.TextChanged += new System.EventHandler(this.txtColumnName_TextChanged);
            this.txtColumnName.Location = new System.Drawing.Point(172, 327);
            this.txtColumnName.Name = "txtColumnName";
            this.txtColumnName.Size = new System.Drawing.Size(110, 20);
            this.txtColumnName.TabIndex = 19;
            // 
            // lblColumnPattern
            // 
            this.lblColumnPattern.Text = "Pattern:";
            this.lblColumnPattern.Location = new System.Drawing.Point(292, 330);
            this.lblColumnPattern.Name = "lblColumnPattern";
            this.lblColumnPattern.Size = new System.Drawing.Size(44, 13);
            this.lblColumnPattern.TabIndex = 20;
            // 
            // txtColumnPattern
            // 
            this.txtColumnPattern.TextChanged += new System.EventHandler(this.txtColumnPattern_TextChanged);
            this.txtColumnPattern.Location = new System.Drawing.Point(342, 327);
            this.txtColumnPattern.Name = "txtColumnPattern";
            this.txtColumnPattern.Size = new System.Drawing.Size(226, 20);
            this.txtColumnPattern.TabIndex = 21;
            // 
            // lblDataFileName
            // 
            this.lblDataFileName.Text = "Data file name:";
            this.lblDataFileName.Location = new System.Drawing.Point(12, 361);
            this.lblDataFileName.Name = "lblDataFileName";
            this.lblDataFileName.Size = new System.Drawing.Size(110, 13);
            this.lblDataFileName.TabIndex = 22;
            // 
            // txtDataFileName
            // 
            this.txtDataFileName.Location = new System.Drawing.Point(128, 358);
            this.txtDataFileName.Name = "txtDataFileName";
            this.txtDataFileName.Size = new System.Drawing.Size(200, 20);
            this.txtDataFileName.TabIndex = 23;
            // 
            // chkSaveData
            // 
            this.chkSaveData.Text = "Save data";
            this.chkSaveData.Location = new System.Drawing.Point(128, 386);
            this.chkSaveData.Name = "chkSaveData";
            this.chkSaveData.Size = new System.Drawing.Size(120, 17);
            this.chkSaveData.TabIndex = 24;
            // 
            // chkSaveImages
            // 
            this.chkSaveImages.Text = "Save images";
            this.chkSaveImages.Location = new System.Drawing.Point(254, 386);
            this.chkSaveImages.Name = "chkSaveImages";
            this.chkSaveImages.Size = new System.Drawing.Size(120, 17);
            this.chkSaveImages.TabIndex = 25;
            // 
            // chkRunAtStartup
            // 
            this.chkRunAtStartup.Text = "Run at startup";
            this.chkRunAtStartup.Location = new System.Drawing.Point(128, 409);
            this.chkRunAtStartup.Name = "chkRunAtStartup";
            this.chkRunAtStartup.Size = new System.Drawing.Size(200, 17);
            this.chkRunAtStartup.TabIndex = 26;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnOK.Location = new System.Drawing.Point(446, 440);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 27;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Location = new System.Drawing.Point(527, 440);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 28;
            // 
            // SettingsForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(614, 475);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkRunAtStartup);
            this.Controls.Add(this.chkSaveImages);
            this.Controls.Add(this.chkSaveData);
            this.Controls.Add(this.txtDataFileName);
            this.Controls.Add(this.lblDataFileName);
            this.Controls.Add(this.txtColumnPattern);
            this.Controls.Add(this.lblColumnPattern);
            this.Controls.Add(this.txtColumnName);
            this.Controls.Add(this.lblColumnName);
            this.Controls.Add(this.btnRemoveColumn);
            this.Controls.Add(this.btnAddColumn);
            this.Controls.Add(this.lvColumns);
            this.Controls.Add(this.lblColumns);
            this.Controls.Add(this.btnEditOutput);
            this.Controls.Add(this.txtHotkey);
            this.Controls.Add(this.lblHotkey);
            this.Controls.Add(this.txtHotkeyName);
            this.Controls.Add(this.lblHotkeyName);
            this.Controls.Add(this.btnRemoveHotkey);
            this.Controls.Add(this.btnAddHotkey);
            this.Controls.Add(this.lvHotkeys);
            this.Controls.Add(this.lblHotkeys);
            this.Controls.Add(this.chkSetDimensionerDateTime);
            this.Controls.Add(this.txtHotspotId);
            this.Controls.Add(this.lblHotspotId);
            this.Controls.Add(this.txtHost);
            this.Controls.Add(this.lblHost);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::iDimensionDesktopWedge.Properties.Resources.iDimension_i_16ico;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.ShowInTaskbar = false;
            // Mono workaround: Mono does not keep a CenterParent dialog on the screen when the status window is hidden.
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Keyboard Wedge - Settings";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
