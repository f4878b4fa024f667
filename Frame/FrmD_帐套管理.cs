/*
 * Lists the SQL Server accounts (帐套) in a grid and lets the user create, delete, back up, restore
 * and version-upgrade them, and pick which one the program connects to. RefreshDatabase_服务端 fills
 * the grid through SQLDatabaseList and marks with 当前 the row whose name equals
 * global_Set.sIniDataBase. Each button handler acts on the selected row by calling DBCommonObject
 * or base_db.dbFunction. Several handlers repoint the shared base_db.dbFunction connection before
 * acting, either to the chosen account or to master, so later code works on whichever database was
 * connected last. On closing, _Closing_Err records whether a current account is set.
 */
namespace Frame {
    using System;
    using System.IO;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using Frame.Database;
    
    /// <summary>
    /// The caller must set _conMsg and is允许数据库管理 before the form loads, because the Load handler
    /// reads both. After the form closes, the caller can read _Closing_Err.
    /// </summary>
    public class FrmD_帐套管理 : FrmBaseFrame {
        public FrmD_帐套管理()
        {
            InitializeComponent();
        }

        
        private System.ComponentModel.IContainer components;
        
        private ButtonX btn_附加数据库;
        
        private ButtonX btn_还原帐套;
        
        private ButtonX btn_备份帐套;
        
        private ButtonX btn_版本升级;
        
        private ButtonX btn_设为当前帐套_服务器;
        
        private ButtonX btn_删除帐套;
        
        private ButtonX btn_新建帐套;
        
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_帐套_服务器;
        
        private DataGridViewTextBoxColumn 帐套名称;
        
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        
        private DataGridViewTextBoxColumn 当前帐套_服务器;
        
        private Label label1;
        
        private ButtonX btn_高级还原;
        
        /// <summary>
        /// Connection settings used to list the accounts and, in fun_升级, to connect to the selected
        /// one; each upgrade overwrites its sIniDataBase. If this field is null, SQLDatabaseList
        /// throws inside its try and returns null, and the grid stays empty.
        /// </summary>
        public Frame.Database.ConnectMsg _conMsg;
        
        /// <summary>
        /// Set while closing: empty when some row is marked 当前, otherwise a message saying that no
        /// account exists or that none is current.
        /// </summary>
        public String _Closing_Err;
        
        /// <summary>
        /// Folder for new .mdf/.ldf files. File names are appended to it directly, so it must end
        /// with a separator; that is why the folder picked in the dialog gets a trailing backslash.
        /// </summary>
        private String _sDatabasePath;
        
        /// <summary>
        /// Folder holding the DataCenter template files copied for each new account. It is also
        /// joined to file names without a separator, so it needs a trailing one.
        /// </summary>
        private String _IniDBPath;
        
        /// <summary>
        /// Read only in Load. When false, the create, delete, backup, restore and advanced-restore
        /// buttons are hidden, and only set-current and upgrade remain.
        /// </summary>
        public Boolean is允许数据库管理;

        override protected void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// The grid is read-only and allows a single full-row selection, so CurrentRow is the one
        /// account the buttons act on. Three columns bind by DataPropertyName. The 当前 column has no
        /// binding and is filled in by RefreshDatabase_服务端. The attach button starts hidden.
        /// Backup, restore and advanced restore are anchored to the bottom and follow the lower
        /// edge on resize; the other buttons stay near the top of the list.
        /// </summary>
        private void InitializeComponent() {
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle2 = new DataGridViewCellStyle();
            this.btn_附加数据库 = new ButtonX();
            this.btn_还原帐套 = new ButtonX();
            this.btn_备份帐套 = new ButtonX();
            this.btn_版本升级 = new ButtonX();
            this.btn_设为当前帐套_服务器 = new ButtonX();
            this.btn_删除帐套 = new ButtonX();
            this.btn_新建帐套 = new ButtonX();
            this.dgv_帐套_服务器 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.帐套名称 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.当前帐套_服务器 = new DataGridViewTextBoxColumn();
            this.label1 = new Label();
            this.btn_高级还原 = new ButtonX();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_帐套_服务器)).BeginInit();
            this.SuspendLayout();
            this.panel_Top.Size = new Size(539, 40);
            this.panel_Top.Style.Alignment = StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = Color.White;
            this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Close.Location = new Point(449, 0);
            this.lb_Caption.Size = new Size(539, 40);
            this.lb_Caption.Text = "帐套管理";
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.btn_附加数据库);
            this.panel_Main.Controls.Add(this.btn_高级还原);
            this.panel_Main.Controls.Add(this.btn_还原帐套);
            this.panel_Main.Controls.Add(this.btn_备份帐套);
            this.panel_Main.Controls.Add(this.btn_版本升级);
            this.panel_Main.Controls.Add(this.btn_设为当前帐套_服务器);
            this.panel_Main.Controls.Add(this.btn_删除帐套);
            this.panel_Main.Controls.Add(this.btn_新建帐套);
            this.panel_Main.Controls.Add(this.dgv_帐套_服务器);
            this.panel_Main.Size = new Size(539, 305);
            this.panel_Main.Style.Alignment = StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.btn_附加数据库.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_附加数据库.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btn_附加数据库.Location = new System.Drawing.Point(433, 168);
            this.btn_附加数据库.Name = "btn_附加数据库";
            this.btn_附加数据库.Size = new Size(99, 23);
            this.btn_附加数据库.TabIndex = 184;
            this.btn_附加数据库.Text = "附加数据库";
            this.btn_附加数据库.Visible = false;
            this.btn_附加数据库.Click += new System.EventHandler(this.btn_附加数据库_Click);
            this.btn_还原帐套.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_还原帐套.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btn_还原帐套.Location = new System.Drawing.Point(433, 226);
            this.btn_还原帐套.Name = "btn_还原帐套";
            this.btn_还原帐套.Size = new Size(99, 23);
            this.btn_还原帐套.TabIndex = 181;
            this.btn_还原帐套.Text = "还原帐套";
            this.btn_还原帐套.Click += new System.EventHandler(this.btn_还原帐套_Click);
            this.btn_备份帐套.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_备份帐套.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btn_备份帐套.Location = new System.Drawing.Point(433, 197);
            this.btn_备份帐套.Name = "btn_备份帐套";
            this.btn_备份帐套.Size = new Size(99, 23);
            this.btn_备份帐套.TabIndex = 182;
            this.btn_备份帐套.Text = "备份帐套";
            this.btn_备份帐套.Click += new System.EventHandler(this.btn_备份帐套_Click);
            this.btn_版本升级.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_版本升级.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_版本升级.Location = new System.Drawing.Point(433, 105);
            this.btn_版本升级.Name = "btn_版本升级";
            this.btn_版本升级.Size = new Size(99, 23);
            this.btn_版本升级.TabIndex = 183;
            this.btn_版本升级.Text = "版本升级";
            this.btn_版本升级.Click += new System.EventHandler(this.btn_版本升级_Click);
            this.btn_设为当前帐套_服务器.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_设为当前帐套_服务器.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_设为当前帐套_服务器.Location = new System.Drawing.Point(433, 76);
            this.btn_设为当前帐套_服务器.Name = "btn_设为当前帐套_服务器";
            this.btn_设为当前帐套_服务器.Size = new Size(99, 23);
            this.btn_设为当前帐套_服务器.TabIndex = 178;
            this.btn_设为当前帐套_服务器.Text = "设为当前帐套";
            this.btn_设为当前帐套_服务器.Click += new System.EventHandler(this.btn_设为当前帐套_服务器_Click);
            this.btn_删除帐套.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除帐套.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_删除帐套.Location = new System.Drawing.Point(433, 47);
            this.btn_删除帐套.Name = "btn_删除帐套";
            this.btn_删除帐套.Size = new System.Drawing.Size(99, 23);
            this.btn_删除帐套.TabIndex = 179;
            this.btn_删除帐套.Text = "删除帐套";
            this.btn_删除帐套.Click += new System.EventHandler(this.btn_删除帐套_Click);
            this.btn_新建帐套.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新建帐套.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_新建帐套.Location = new System.Drawing.Point(433, 18);
            this.btn_新建帐套.Name = "btn_新建帐套";
            this.btn_新建帐套.Size = new Size(99, 23);
            this.btn_新建帐套.TabIndex = 180;
            this.btn_新建帐套.Text = "新建帐套";
            this.btn_新建帐套.Click += new System.EventHandler(this.btn_新建帐套_Click);
            this.dgv_帐套_服务器.AllowUserToAddRows = false;
            this.dgv_帐套_服务器.AllowUserToDeleteRows = false;
            this.dgv_帐套_服务器.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cellStyle.BackColor = SystemColors.Control;
            cellStyle.Font = new Font("宋体", 10.5F);
            cellStyle.ForeColor = SystemColors.WindowText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.dgv_帐套_服务器.ColumnHeadersDefaultCellStyle = cellStyle;
            this.dgv_帐套_服务器.Columns.AddRange(new DataGridViewColumn[] {
            this.帐套名称,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.当前帐套_服务器});
            cellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle2.BackColor = SystemColors.Window;
            cellStyle2.Font = new Font("宋体", 10.5F);
            cellStyle2.ForeColor = SystemColors.ControlText;
            cellStyle2.SelectionBackColor = SystemColors.Highlight;
            cellStyle2.SelectionForeColor = SystemColors.ControlText;
            cellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgv_帐套_服务器.DefaultCellStyle = cellStyle2;
            this.dgv_帐套_服务器.GridColor = Color.FromArgb(208, 215, 229);
            this.dgv_帐套_服务器.Location = new System.Drawing.Point(2, 18);
            this.dgv_帐套_服务器.MultiSelect = false;
            this.dgv_帐套_服务器.Name = "dgv_帐套_服务器";
            this.dgv_帐套_服务器.ReadOnly = true;
            this.dgv_帐套_服务器.RowHeadersWidth = 25;
            this.dgv_帐套_服务器.RowTemplate.Height = 23;
            this.dgv_帐套_服务器.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_帐套_服务器.Size = new System.Drawing.Size(425, 261);
            this.dgv_帐套_服务器.TabIndex = 177;
            this.帐套名称.DataPropertyName = "sDatabaseName";
            this.帐套名称.HeaderText = "帐套名称";
            this.帐套名称.Name = "帐套名称";
            this.帐套名称.ReadOnly = true;
            this.帐套名称.Width = 110;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "sBackup_path";
            this.dataGridViewTextBoxColumn2.HeaderText = "最近备份路径";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 95;
            this.dataGridViewTextBoxColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "sLocalPath";
            this.dataGridViewTextBoxColumn3.HeaderText = "文件路径";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.当前帐套_服务器.HeaderText = "当前";
            this.当前帐套_服务器.Name = "当前帐套_服务器";
            this.当前帐套_服务器.ReadOnly = true;
            this.当前帐套_服务器.Width = 70;
            this.label1.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.label1.ForeColor = Color.Red;
            this.label1.Location = new System.Drawing.Point(3, 285);
            this.label1.Name = "label1";
            this.label1.Size = new Size(529, 14);
            this.label1.TabIndex = 185;
            this.label1.Text = "注:";
            this.btn_高级还原.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_高级还原.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btn_高级还原.Location = new System.Drawing.Point(433, 255);
            this.btn_高级还原.Name = "btn_高级还原";
            this.btn_高级还原.Size = new Size(99, 23);
            this.btn_高级还原.TabIndex = 181;
            this.btn_高级还原.Text = "高级还原";
            this.btn_高级还原.Click += new System.EventHandler(this.btn_高级还原_Click);
            this.btn_高级还原.MouseEnter += new System.EventHandler(this.btn_高级还原_MouseEnter);
            this.btn_高级还原.MouseLeave += new System.EventHandler(this.btn_高级还原_MouseLeave);
            this.ClientSize = new System.Drawing.Size(539, 345);
            this.Font = new Font("宋体", 10.5F);
            this.Name = "FrmD_帐套管理";
            this.Text = "帐套管理";
            this.FormClosing += new FormClosingEventHandler(this.FrmD_帐套管理_FormClosing);
            this.Load += new System.EventHandler(this.FrmD_帐套管理_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_帐套_服务器)).EndInit();
            this.ResumeLayout(false);
        }
        
        /// <summary>
        /// AutoGenerateColumns is turned off before the first bind, so the grid shows only the
        /// designer columns and adds none for extra table columns.
        /// </summary>
        private void FrmD_帐套管理_Load(object sender, EventArgs e) {
            {
                this.dgv_帐套_服务器.AutoGenerateColumns = false;
                if (!this.is允许数据库管理) {
                    this.btn_新建帐套.Visible = false;
                    this.btn_删除帐套.Visible = false;
                    this.btn_备份帐套.Visible = false;
                    this.btn_还原帐套.Visible = false;
                    this.btn_高级还原.Visible = false;
                }
                // Fills the grid once when the form opens; every later change that succeeds
                // refreshes it again.
                this.RefreshDatabase_服务端();
            }
        }
        
        private void btn_新建帐套_Click(object sender, EventArgs e) {
            {
                // The folder is asked for only when the stored path doesn't exist. The answer is
                // kept in the field, so later creates reuse it.
                if ((Directory.Exists(this._sDatabasePath) == false)) {
                    FolderBrowserDialog dlg = new FolderBrowserDialog();
                    dlg.Description = "选择一个文件夹来保存<数据库，日志>文件";
                    dlg.ShowNewFolderButton = true;
                    if ((dlg.ShowDialog() != DialogResult.OK)) {
                        return;
                    }
                    this._sDatabasePath = dlg.SelectedPath + "\\";
                }
                FrmD_InputPath input = new FrmD_InputPath();
                input._InputType = "帐套名称";
                input.lb_提示信息.Text = "请输入新帐套的名称";
                if ((input.ShowDialog() == DialogResult.Cancel)) {
                    return;
                }
                if ((MyString.IsOk_数据库名称(input._strName) == false)) {
                    MessageBox.Show("数据库名称不合法，新建数据库失败");
                    return;
                }
                // Files take the prefixed name. For example, input ABC gives database Frame_ABC
                // with files Frame_ABC_Data.mdf and Frame_ABC_Log.ldf in _sDatabasePath.
                String sProName = "Frame_" + input._strName;
                String sDaTaFile = this._sDatabasePath + sProName + "_Data.mdf";
                String sLogFile = this._sDatabasePath + sProName + "_Log.ldf";
                String sFromDataFile = this._IniDBPath + "DataCenter_Data.mdf";
                String sFromLogFile = this._IniDBPath + "DataCenter_Log.ldf";
                // Both template files must exist before anything is copied, so when either is
                // missing nothing is written.
                if ((File.Exists(sFromDataFile) == false) || (File.Exists(sFromLogFile) == false)) {
                    MessageBox.Show("对不起: 模板数据库文件不存在\n\n新建数据库失败");
                    return;
                }
                // Only the data file is checked for a clash. Both copies pass overwrite true, so
                // an existing log file is replaced without a prompt.
                if ((File.Exists(sDaTaFile) == true)) {
                    if ((MessageBox.Show("对不起: 数据库文件已存在.\n\n是否覆盖?", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)) {
                        return;
                    }
                }
                try {
                    File.Copy(sFromDataFile, sDaTaFile, true);
                    File.Copy(sFromLogFile, sLogFile, true);
                }
                catch (Exception err) {
                    MessageBox.Show("数据库 创建失败 \n\n" + err.Message);
                    return;
                }
                // Attaching registers the copied files on the server as sProName. A false result
                // ends the handler before the grid refresh.
                if ((DBCommonObject.SQLAttachDatabase(sProName, sDaTaFile, sLogFile) == false)) {
                    MessageBox.Show("新建数据库失败");
                    return;
                }
                MessageBox.Show("数据库 创建成功！");
                this.RefreshDatabase_服务端();
                // When the new account is the only row, it becomes current automatically by
                // running the set-current handler. With more rows, the existing choice is left
                // alone.
                if ((this.dgv_帐套_服务器.RowCount != 1)) {
                    return;
                }
                if ((this.dgv_帐套_服务器.CurrentRow == null)) {
                    return;
                }
                this.btn_设为当前帐套_服务器.PerformClick();
            }
        }
        
        private void btn_删除帐套_Click(object sender, EventArgs e) {
            {
                if ((this.dgv_帐套_服务器.RowCount < 1)) {
                    return;
                }
                // The 当前 marker blocks deleting the current account. It is compared as text, so an
                // empty unbound cell counts as not current.
                object oCurrent = this.dgv_帐套_服务器.CurrentRow.Cells["当前帐套_服务器"].Value;
                if ((oCurrent != null) && (oCurrent.ToString() == "当前")) {
                    MessageBox.Show("注意：无法删除当前帐套");
                    return;
                }
                if ((MessageBox.Show("你确敢删除改帐套吗?", "警告：一旦删除将彻底删除 数据库 日志 文件", MessageBoxButtons.OKCancel) == DialogResult.Cancel)) {
                    return;
                }
                // Cells[0] is the 帐套名称 column. The grid is refreshed and success is shown only
                // when the detach returns true; a false result shows no message.
                String sDel = this.dgv_帐套_服务器.CurrentRow.Cells[0].Value.ToString();
                if ((DBCommonObject.SQLDetachDatabase(sDel) == true)) {
                    this.RefreshDatabase_服务端();
                    MessageBox.Show("删除数据库成功");
                }
            }
        }
        
        private void btn_设为当前帐套_服务器_Click(object sender, EventArgs e) {
            {
                if ((this.dgv_帐套_服务器.RowCount < 1)) {
                    return;
                }
                // A name that trims to empty ends the handler without changing anything.
                String sMdfName = DataType.string_from_obj(this.dgv_帐套_服务器.CurrentRow.Cells["帐套名称"].Value);
                if ((sMdfName.Trim() == "")) {
                    return;
                }
                // The shared connection settings are pointed at the chosen account and connected,
                // then base_db.changeDatabase switches to master. Both must succeed before the
                // choice is stored in global_Set and saved locally.
                base_db.dbFunction.conMsg.sIniDataBase = sMdfName;
                Boolean isConnected = base_db.dbFunction.IniConnect(base_db.dbFunction.conMsg);
                if ((base_db.changeDatabase("master") == false) || (isConnected == false)) {
                    MessageBox.Show("连接数据库失败：\n" + base_db.dbFunction.sErrMsg);
                    return;
                }
                // global_Set.sIniDataBase is updated before the refresh, because
                // RefreshDatabase_服务端 picks the 当前 row by comparing names with it.
                global_Set.sIniDataBase = sMdfName;
                this.RefreshDatabase_服务端();
                // A failed save is only reported. The in-memory choice and the grid marker stay as
                // set.
                if ((global_Set.SaveAll_LocalSetting() == false)) {
                    MessageBox.Show("保存本地配置失败");
                }
            }
        }
        
        /// <summary>
        /// Whatever fun_升级 returns, the shared settings are then set to master and reconnected.
        /// This leaves the connection on master rather than on the account fun_升级 connected to.
        /// </summary>
        private void btn_版本升级_Click(object sender, EventArgs e) {
            this.fun_升级();
            base_db.dbFunction.conMsg.sIniDataBase = "master";
            if ((base_db.dbFunction.IniConnect(base_db.dbFunction.conMsg) == false)) {
                MessageBox.Show("重新连接数据库失败");
            }
        }
        
        private void fun_升级() {
            {
                // Needs a current row whose name cell is not null.
                if ((this.dgv_帐套_服务器.Rows.Count < 1)
                    || (this.dgv_帐套_服务器.CurrentRow == null)
                    || (this.dgv_帐套_服务器.CurrentRow.Cells["帐套名称"].Value == null)) {
                    MessageBox.Show("请先指定需要升级的数据库");
                    return;
                }
                String sProName = this.dgv_帐套_服务器.CurrentRow.Cells["帐套名称"].Value.ToString();
                // DbConnect1 is closed before IniConnect reconnects with _conMsg, which now names
                // the selected account. If the connection fails, the grid is unbound.
                this._conMsg.sIniDataBase = sProName;
                base_db.dbFunction.DbConnect1.Close();
                if ((base_db.dbFunction.IniConnect(this._conMsg) != true)) {
                    MessageBox.Show("连接数据库失败：\n" + base_db.dbFunction.sErrMsg);
                    this.dgv_帐套_服务器.DataSource = null;
                    return;
                }
                try {
                    // Both version strings are cut after the first digit that follows the first
                    // dot, so 3.95 gives 3.9. The next check requires a dot as the second
                    // character, which allows only one-digit major versions: 10.7 stays 10.7 and
                    // fails it. A string with no dot is cut to one character, and Substring(1,1)
                    // then throws, which the catch reports as 升级失败.
                    String str_num = IniSetting.LoadGlobalSet("DBVersion.ini", "数据库版本", "Num");
                    String str_v1 = str_num.Substring(0, (str_num.IndexOf('.') + 2));
                    String str_v2 = global_Set.sSoftVersion.Substring(0, (global_Set.sSoftVersion.IndexOf('.') + 2));
                    if ((str_v1.Substring(1, 1) != ".") || (str_v2.Substring(1, 1) != ".")) {
                        MessageBox.Show("版本号格式不正确，无法升级");
                        return;
                    }
                    // Equal text means no upgrade is needed. Otherwise the values are compared as
                    // decimals, and a database newer than the software is refused.
                    if ((str_v1 == str_v2)) {
                        MessageBox.Show("数据库已是最新版本，无需升级");
                        return;
                    }
                    if ((decimal.Parse(str_v1) > decimal.Parse(str_v2))) {
                        MessageBox.Show("数据库版本" + str_v1 + " 高于软件版本 " + str_v2 + "\n\n请先升级软件");
                        return;
                    }
                    // One run moves one step of 0.1. For example, database 3.9 gives old 3.9 and
                    // new 4.0, because decimal addition keeps one decimal place. Each further step
                    // needs another press of the button.
                    decimal d_v1 = decimal.Parse(str_v1);
                    String str_new = (d_v1 + 0.1m).ToString();
                    String str_old = d_v1.ToString();
                    // The new version selects the update text. An empty result means no entry
                    // exists for it, and nothing is executed.
                    String str = this.getUpdateSql(str_new);
                    if ((str == "")) {
                        MessageBox.Show("找不到对应版本的升级文件");
                        return;
                    }
                    if ((MessageBox.Show("将数据库自版本 " + str_v1 + " 升级，当前软件版本 " + str_v2 + "\n\n是否继续?", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)) {
                        return;
                    }
                    // ExecuteUpdateSQL receives the selected text together with both version
                    // numbers. Its boolean result alone decides which message is shown.
                    Boolean cfg = base_db.dbFunction.ExecuteUpdateSQL(str, str_old, str_new);
                    if ((cfg == true)) {
                        MessageBox.Show("数据库成功升级");
                    }
                    else {
                        MessageBox.Show("升级失败！");
                    }
                }
                catch (Exception err) {
                    MessageBox.Show("升级失败！\n\n" + err.Message);
                }
            }
        }
        
        /// <summary>
        /// Maps a target version string to the text passed to ExecuteUpdateSQL by exact,
        /// case-sensitive comparison against fixed entries. The entries are not in version order,
        /// and any value that matches none returns an empty string.
        /// </summary>
        private String getUpdateSql(String new_ver) {
            {
                // This entry warns the user about a long run before returning. The warning
                // therefore appears as soon as the lookup matches, before the confirm dialog.
                if ((new_ver == "v3.9_B30385")) {
                    MessageBox.Show("注意：本次升级涉及数据较多，请耐心等待");
                    return "v3_0001,v4_0001,v42_0001,v43_0001,v5_0001,v12_0001,v51_0001 Order By AddTime Asc\nRange\n Between v6_0001 And 999999999999";
                }
                if ((new_ver == "v4.3_III")) {
                    return "v3_0001,v4_0001,v42_0001,v43_0001,v5_0001,v12_0001,v51_0001,v53_0001,v56_0001,v6_0001 Order By AddTime Asc\n" +
                        "Range\n Between v7_0001 And 999999999999";
                }
                if ((new_ver == "v5.5_II")) {
                    return "Range\n Between v1_0001 And 999999999999";
                }
                if ((new_ver == "v6.2_I")) {
                    return "Range\n Between v6_0001 And 999999999999";
                }
                if ((new_ver == "v6.4_V")) {
                    return "Range\n Between v8_0000 And 999999999999";
                }
                if ((new_ver == "v6.7_VI")) {
                    return "Range\n Between v8_0001 And 999999999999";
                }
                if ((new_ver == "v8.9_B8091")) {
                    return "Range\n Between v9_0001 And 999999999999";
                }
                if ((new_ver == "v9.7_IX")) {
                    return "v11_0001 Order By AddTime Asc\r\nRange\r\n Between v11_0001 And 999999999999";
                }
                if ((new_ver == "v10.7_VII")) {
                    // This entry reads Update/Num from the global settings, with a default of 10,
                    // and puts it in place of {num}. For example, 10 gives Between v12_10, and
                    // zero or a negative value falls back to the v12_0001 text.
                    int num_v1 = decimal.ToInt32(IniSetting.LoadGlobalSet("Update", "Num", 10m));
                    if ((num_v1 > 0)) {
                        String temp_str1 = "v12_0001 Order By AddTime Asc\r\nRange\r\n Between v12_{num} And 999999999999";
                        return temp_str1.Replace("{num}", num_v1.ToString());
                    }
                    return "v12_0001 Order By AddTime Asc\r\nRange\r\n Between v12_0001 And 999999999999";
                }
                if ((new_ver == "v10.9_VII")) {
                    return "v11_0001 Order By AddTime Asc\r\nRange\r\n Between v11_0004 And 999999999999";
                }
                if ((new_ver == "v10.11_B1011a")) {
                    return "v13_0001 Order By AddTime Asc\r\nRange\r\n Between v13_0001 And 999999999999";
                }
                if ((new_ver == "v10.12_B10121")) {
                    return "Range\n Between v14_0001 And 999999999999";
                }
                if ((new_ver == "v10.16_B10161")) {
                    return "Range\n Between v15_0001 And 999999999999";
                }
                if ((new_ver == "v10.17_B10174")) {
                    return "Range\n Between v16_0001 And 999999999999";
                }
                if ((new_ver == "v10.18_B1011p")) {
                    return "Range\n Between v17_0001 And 999999999999";
                }
                if ((new_ver == "v10.19_B10174")) {
                    return "Range\n Between v18_0001 And 999999999999";
                }
                if ((new_ver == "v9.23_B9231a")) {
                    return "Range\n Between v19_0001 And 999999999999";
                }
                if ((new_ver == "v9.26_B9263")) {
                    return "Range\n Between v20_0001 And 999999999999";
                }
                if ((new_ver == "v9.27_B9272")) {
                    return "Range\n Between v21_0001 And 999999999999";
                }
                if ((new_ver == "v8.12_B8133")) {
                    return "Range\n Between v22_0001 And 999999999999";
                }
                if ((new_ver == "v6.8_B6101a")) {
                    return "Range\n Between v23_0001 And 999999999999";
                }
                return "";
            }
        }
        
        private void btn_附加数据库_Click(object sender, EventArgs e) {
        }
        
        private void btn_备份帐套_Click(object sender, EventArgs e) {
            {
                if ((this.dgv_帐套_服务器.RowCount < 1)) {
                    return;
                }
                // The chosen .bak path is checked with IsOk_数据库备份路径 before the selected account is
                // backed up. Backup_SQL_DB returns an empty string on success; any other text is
                // an error and is shown as is.
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.InitialDirectory = global_Set.DB_备份路径;
                dlg.Filter = "数据库备份文件【*.bak】|*.bak";
                dlg.FilterIndex = 1;
                dlg.RestoreDirectory = true;
                dlg.Title = "选择服务器数据库备份文件总目录";
                if ((dlg.ShowDialog() == DialogResult.Cancel)) {
                    return;
                }
                String strbackupFile = dlg.FileName;
                if ((MyString.IsOk_数据库备份路径(strbackupFile) == false)) {
                    MessageBox.Show("备份路径不合法");
                    return;
                }
                String sProName = this.dgv_帐套_服务器.CurrentRow.Cells["帐套名称"].Value.ToString();
                String mag = DBCommonObject.Backup_SQL_DB(sProName, strbackupFile);
                if ((mag == "")) {
                    MessageBox.Show("备份成功");
                    return;
                }
                MessageBox.Show(mag);
            }
        }
        
        private void btn_还原帐套_Click(object sender, EventArgs e) {
            {
                if ((this.dgv_帐套_服务器.RowCount < 1)) {
                    return;
                }
                OpenFileDialog a_dlg = new OpenFileDialog();
                a_dlg.InitialDirectory = global_Set.DB_备份路径;
                a_dlg.Filter = "数据库备份文件【*.bak】|*.bak";
                a_dlg.FilterIndex = 1;
                a_dlg.RestoreDirectory = true;
                a_dlg.Title = "选择一个备份文件来还原数据库";
                if ((a_dlg.ShowDialog() == DialogResult.Cancel)) {
                    return;
                }
                String sProName = this.dgv_帐套_服务器.CurrentRow.Cells["帐套名称"].Value.ToString();
                // The confirmation names both the backup file and the account it will overwrite.
                // Cancelling changes nothing.
                if ((MessageBox.Show("再次确定 ~\n\n还原 【 " + a_dlg.FileName + " 】\n\n覆盖 【 " + sProName + " 】\n\n还原成功后 ，系统将重新自动连接数据库 ， \n请留意程序是否升级   该功能建议使用 --> 【高级还原】", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)) {
                    return;
                }
                // For a server database, the restore is refused while other computers are
                // connected to the account. For Access, this is only logged and the restore goes
                // on.
                if ((global_Set.isAccessDatabase == false)) {
                    String sMag = this.check_只有本机在线登录(sProName);
                    if ((sMag != "")) {
                        MessageBox.Show(sMag);
                        return;
                    }
                }
                else {
                    SaveLog.Write_Sql("还原帐套：当前为 Access 数据库", SqlLogType.Error);
                }
                // check_只有本机在线登录 left the shared connection on the account itself, so the
                // connection is moved to master before restoring. SQL Server cannot restore a
                // database that is in use.
                if ((base_db.dbFunction.DbConnect1.State == ConnectionState.Closed)) {
                    base_db.dbFunction.DbConnect1.Open();
                }
                base_db.dbFunction.conMsg.sIniDataBase = "master";
                if ((base_db.dbFunction.IniConnect(base_db.dbFunction.conMsg) == false)) {
                    MessageBox.Show("重新连接数据库失败");
                    return;
                }
                String strDataFile = "";
                String strLogFile = "";
                String strDataLogical = "";
                String strLogLogical = "";
                // Get_PhysicalName fills in the account's current file paths and logical names. An
                // empty return means success; any text is the error.
                String physical = DBCommonObject.Get_PhysicalName(sProName, ref strDataFile, ref strLogFile, ref strDataLogical, ref strLogLogical);
                if ((physical != "")) {
                    MessageBox.Show("获取数据库文件信息失败：\n" + physical);
                    return;
                }
                String sbackupFile = a_dlg.FileName;
                String sFileDateName = "";
                String sFileLogName = "";
                // Reads the logical file names stored in the backup. If the data logical name
                // differs, ignoring case, the restore is refused here and the user is sent to
                // 高级还原.
                String oldSqlDatabase = DBCommonObject.Get_LogicalName(sbackupFile, ref sFileDateName, ref sFileLogName);
                if ((oldSqlDatabase != "")) {
                    MessageBox.Show(oldSqlDatabase);
                    return;
                }
                if ((strDataLogical.ToLower() != sFileDateName.ToLower())) {
                    MessageBox.Show("备份文件与当前帐套的逻辑名称不一致，无法直接还原，请使用【高级还原】");
                    return;
                }
                // Performs the restore. The grid is refreshed only after it succeeds.
                String sMsg = DBCommonObject.Restore_SQL_DB(sProName, sbackupFile);
                if ((sMsg != "")) {
                    MessageBox.Show(sMsg);
                    return;
                }
                MessageBox.Show("还原成功");
                this.RefreshDatabase_服务端();
            }
        }
        
        /// <summary>
        /// Rebinds the grid to the first table returned by SQLDatabaseList, or to nothing when that
        /// returns null.
        /// </summary>
        private void RefreshDatabase_服务端() {
            {
                DataSet oDs = SQLDatabaseList(this._conMsg);
                if ((oDs == null)) {
                    this.dgv_帐套_服务器.DataSource = null;
                    return;
                }
                this.dgv_帐套_服务器.DataSource = oDs.Tables[0];
                // The 当前 column is unbound, so after each bind this loop writes 当前 into every row
                // whose 帐套名称 text exactly equals global_Set.sIniDataBase; rows with null names are
                // skipped.
                for (int i = 0; (i < this.dgv_帐套_服务器.RowCount); i++) {
                    object oValue = this.dgv_帐套_服务器.Rows[i].Cells["帐套名称"].Value;
                    if ((oValue == null)) {
                        continue;
                    }
                    String temp_str = oValue.ToString();
                    if ((temp_str == global_Set.sIniDataBase)) {
                        this.dgv_帐套_服务器.Rows[i].Cells["当前帐套_服务器"].Value = "当前";
                    }
                }
            }
        }
        
        /// <summary>
        /// Never cancels the close; it only fills in _Closing_Err and shows it. When a 当前 row is
        /// found, the local config file is backed up once and the search stops. A backup error is
        /// shown but leaves _Closing_Err empty.
        /// </summary>
        private void FrmD_帐套管理_FormClosing(object sender, FormClosingEventArgs e) {
            {
                this._Closing_Err = "";
                if ((this.dgv_帐套_服务器.RowCount < 1)) {
                    this._Closing_Err = "注意：没有可用的帐套";
                }
                else {
                    Boolean isFound = false;
                    for (int i = 0; (i < this.dgv_帐套_服务器.Rows.Count); i++) {
                        if ((DataType.string_from_obj(this.dgv_帐套_服务器.Rows[i].Cells["当前帐套_服务器"].Value) == "当前")) {
                            isFound = true;
                            String sMsg = global_Set.do_备份本地配置文件();
                            if ((sMsg != "")) {
                                MessageBox.Show(sMsg);
                            }
                            break;
                        }
                    }
                    if ((isFound == false)) {
                        this._Closing_Err = "注意：尚未设置当前帐套";
                    }
                }
                if ((this._Closing_Err != "")) {
                    MessageBox.Show(this._Closing_Err);
                }
            }
        }
        
        /// <summary>
        /// Runs the same steps as 还原帐套, with the same confirmation text, but skips the logical-name
        /// comparison. The account's current data and log paths prefill FrmD_数据库文件路径. The paths it
        /// returns, edited or not, are passed to the restore so the files can be placed elsewhere.
        /// </summary>
        private void btn_高级还原_Click(object sender, EventArgs e) {
            {
                if ((this.dgv_帐套_服务器.RowCount < 1)) {
                    return;
                }
                OpenFileDialog open_dlg = new OpenFileDialog();
                open_dlg.InitialDirectory = global_Set.DB_备份路径;
                open_dlg.Filter = "数据库备份文件【*.bak】|*.bak";
                open_dlg.FilterIndex = 1;
                open_dlg.RestoreDirectory = true;
                open_dlg.Title = "选择一个备份文件来还原数据库";
                if ((open_dlg.ShowDialog() == DialogResult.Cancel)) {
                    return;
                }
                String sProName = this.dgv_帐套_服务器.CurrentRow.Cells["帐套名称"].Value.ToString();
                if ((MessageBox.Show("再次确定 ~\n\n还原 【 " + open_dlg.FileName + " 】\n\n覆盖 【 " + sProName + " 】\n\n还原成功后 ，系统将重新自动连接数据库 ， \n请留意程序是否升级   该功能建议使用 --> 【高级还原】", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)) {
                    return;
                }
                // Unlike 还原帐套, an Access database is not logged here; the online check is simply
                // skipped.
                if ((global_Set.isAccessDatabase == false)) {
                    String sMag = this.check_只有本机在线登录(sProName);
                    if ((sMag != "")) {
                        MessageBox.Show(sMag);
                        return;
                    }
                }
                if ((base_db.dbFunction.DbConnect1.State == ConnectionState.Closed)) {
                    base_db.dbFunction.DbConnect1.Open();
                }
                base_db.dbFunction.conMsg.sIniDataBase = "master";
                if ((base_db.dbFunction.IniConnect(base_db.dbFunction.conMsg) == false)) {
                    MessageBox.Show("重新连接数据库失败");
                    return;
                }
                String strDataFile = "";
                String strLogFile = "";
                String strDataLogical = "";
                String strLogLogical = "";
                String str_file = DBCommonObject.Get_PhysicalName(sProName, ref strDataFile, ref strLogFile, ref strDataLogical, ref strLogLogical);
                if ((str_file != "")) {
                    MessageBox.Show("获取数据库文件信息失败：\n" + str_file);
                    return;
                }
                FrmD_数据库文件路径 input = new FrmD_数据库文件路径();
                input._str_数据文件路径 = strDataFile;
                input._str_日志文件路径 = strLogFile;
                if ((input.ShowDialog() != DialogResult.OK)) {
                    return;
                }
                strDataFile = input._str_数据文件路径;
                strLogFile = input._str_日志文件路径;
                str_file = DBCommonObject.Restore_SQL_DB_指定还原数据库文件的存放路径(sProName, open_dlg.FileName, strDataFile, strLogFile);
                if ((str_file != "")) {
                    MessageBox.Show(str_file);
                    return;
                }
                MessageBox.Show("还原成功");
                this.RefreshDatabase_服务端();
            }
        }
        
        /// <summary>
        /// Shows a tooltip balloon on hover that closes itself after the set timeout; MouseLeave
        /// closes it earlier.
        /// </summary>
        private void btn_高级还原_MouseEnter(object sender, EventArgs e) {
            this.balloonTipBase.SetBalloonCaption(this.btn_高级还原, "高级还原");
            this.balloonTipBase.SetBalloonText(this.btn_高级还原, "可指定还原后数据库文件的存放路径");
            this.balloonTipBase.AutoCloseTimeOut = 5;
            this.balloonTipBase.ShowBalloon(this.btn_高级还原);
        }
        
        private void btn_高级还原_MouseLeave(object sender, EventArgs e) {
            this.balloonTipBase.CloseBalloon();
        }
        
        /// <summary>
        /// Static. It queries through base_db.dbFunction and uses connectMsg only to choose which
        /// query to run.
        /// </summary>
        public static DataSet SQLDatabaseList(Frame.Database.ConnectMsg connectMsg) {
            {
                try {
                    if ((connectMsg.type_IP获取方式 == Type_IP获取方式.通过新海账号) || (connectMsg.type_IP获取方式 == Type_IP获取方式.租用服务器)) {
                        // In the two account-based IP modes, names come from Mag_Databases
                        // filtered by the account, with rows marked 已弃用 left out. Single quotes
                        // are doubled so the account stays inside the SQL literal. A null result
                        // or no rows falls through to the server's database list.
                        String sAccount = (connectMsg.str_新海账号 ?? "").Replace("'", "''");
                        String sSQL = "select distinct sDatabaseName from Mag_Databases where nvcFlag_2 = '" + sAccount + "' and (sAbandomed !='已弃用' or sAbandomed is null) order by sDatabaseName";
                        DataSet oDs = base_db.dbFunction.GetDataSet(sSQL);
                        if ((oDs != null) && (oDs.Tables[0].Rows.Count > 0)) {
                            return oDs;
                        }
                    }
                    // The fallback lists every database except master, model, msdb and tempdb,
                    // sorted by name. Any exception, including one from a null connectMsg, returns
                    // null.
                    return base_db.dbFunction.GetDataSet("select name,service_broker_guid from sys.databases where name not in ('master','model','msdb','tempdb') order by name");
                }
                catch (Exception ) {
                    return null;
                }
            }
        }
        
        /// <summary>
        /// Connects through a fresh ConnectMsg read from the XML settings and pointed at the
        /// account, so DB_ID() in the query refers to that account. Returns an empty string when
        /// the restore may go on, otherwise a message.
        /// </summary>
        private String check_只有本机在线登录(String strDBName) {
            {
                Frame.Database.ConnectMsg conMsg = new Frame.Database.ConnectMsg();
                conMsg.Read_XML_File();
                conMsg.sIniDataBase = strDBName;
                if ((base_db.dbFunction.IniConnect(conMsg) == false)) {
                    return "系统检查出异常：\n\n无法获取数据库连接";
                }
                // Lists sessions on this database from other named hosts. The appended ComputerNum
                // > 1 term makes the whole condition false when ComputerNum is 1 or less, so no
                // rows come back and the check passes; with ComputerNum 1, the SQL ends in 1 > 1.
                String strSQL = "select SPID from master.sys.sysprocesses where dbid = DB_ID() and hostname not in (host_name(), '') and " + global_Set.ComputerNum.ToString() + " > 1";
                String strInfo;
                try {
                    // Any row returned is taken to mean other computers are online. A query
                    // error is reported as an inability to read the connections, and that also
                    // blocks the restore.
                    DataSet hostSet = base_db.dbFunction.GetDataSet_throw(strSQL);
                    if ((hostSet != null) && (hostSet.Tables.Count > 0) && (hostSet.Tables[0].Rows.Count > 0)) {
                        strInfo = "已有其他计算机在线使用该帐套，请先让其退出后再操作";
                    }
                    else {
                        strInfo = "";
                    }
                }
                catch (Exception ) {
                    strInfo = "获取不到连接帐户";
                }
                return strInfo;
            }
        }
    }
}
