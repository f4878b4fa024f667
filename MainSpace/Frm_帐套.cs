/*
 * A dialog that lists account sets and switches the shared database connection to the one picked.
 * On load it rereads connection settings. In Access mode it lists the database file names in the
 * application folder; otherwise it connects to Master and lists databases through
 * FrmD_帐套管理.SQLDatabaseList. OK or a double-click reconnects with the selected name and saves it
 * only if that works. Every connection attempt goes through Check_Connect, which closes the
 * current shared connection before opening a new one.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Frame.Database;

namespace MainSpace
{
    public partial class Frm_帐套 : FrmBaseDialog
    {
        private System.ComponentModel.IContainer components;
        private DataGridViewX dgv_账套;
        private DataGridViewTextBoxColumn 帐套名称;
        /// <summary>
        /// Every connection attempt reuses this one object: listing sets its database to Master and
        /// OK sets it to the chosen name, so sIniDataBase always holds the last database tried.
        /// </summary>
        private ConnectMsg _conMsg;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_账套 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.帐套名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_账套)).BeginInit();
            this.SuspendLayout();
            this.btn_Cancel.Location = new System.Drawing.Point(140, 5);
            this.btn_Cancel.Size = new System.Drawing.Size(83, 24);
            this.btn_Ok.Location = new System.Drawing.Point(52, 5);
            this.btn_Ok.Size = new System.Drawing.Size(83, 24);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 124);
            this.panel_Bottom.Size = new System.Drawing.Size(308, 36);
            this.panel_BottomBtn.Location = new System.Drawing.Point(67, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(241, 36);
            this.lb_Caption.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Caption.Size = new System.Drawing.Size(308, 20);
            this.lb_Caption.Text = "请选中您要使用的帐套";
            this.panel_Close.Location = new System.Drawing.Point(211, 0);
            this.panel_Close.Size = new System.Drawing.Size(97, 20);
            this.panel_Top.Size = new System.Drawing.Size(308, 20);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Main.Controls.Add(this.dgv_账套);
            this.panel_Main.Location = new System.Drawing.Point(0, 20);
            this.panel_Main.Size = new System.Drawing.Size(308, 160);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_账套, 0);
            this.dgv_账套.AllowUserToAddRows = false;
            this.dgv_账套.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgv_账套.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgv_账套.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_账套.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_账套.ColumnHeadersVisible = false;
            this.dgv_账套.Columns.AddRange(new DataGridViewColumn[] {
            this.帐套名称});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dgv_账套.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_账套.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_账套.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_账套.Location = new System.Drawing.Point(0, 0);
            this.dgv_账套.MultiSelect = false;
            this.dgv_账套.Name = "dgv_账套";
            this.dgv_账套.ReadOnly = true;
            this.dgv_账套.RowHeadersWidth = 25;
            this.dgv_账套.RowTemplate.Height = 23;
            this.dgv_账套.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_账套.Size = new System.Drawing.Size(308, 124);
            this.dgv_账套.TabIndex = 6;
            this.dgv_账套.CellDoubleClick += new DataGridViewCellEventHandler(this.dgv_账套_CellDoubleClick);
            this.帐套名称.DataPropertyName = "SAccountName";
            this.帐套名称.HeaderText = "帐套名称";
            this.帐套名称.Name = "帐套名称";
            this.帐套名称.ReadOnly = true;
            this.帐套名称.Width = 200;
            this.ClientSize = new System.Drawing.Size(308, 180);
            this.Name = "Frm_帐套";
            this.Text = "企业帐套管理";
            this.FormClosing += new FormClosingEventHandler(this.Frm_帐套_FormClosing);
            this.Load += new System.EventHandler(this.Frm_帐套_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_账套)).EndInit();
            this.ResumeLayout(false);
        }

        public Frm_帐套()
        {
            _conMsg = new ConnectMsg();
            InitializeComponent();
        }

        private void Frm_帐套_Load(object sender, EventArgs e)
        {
            // Only the designer column bound to SAccountName is shown.
            dgv_账套.AutoGenerateColumns = false;
            RefreshDatabase();
        }

        private void RefreshDatabase()
        {
            _conMsg.Read_XML_File();
            if (global_Set.isAccessDatabase)
            {
                // 单机版: 帐套是程序目录下的数据库文件, 列出它们的名称
                DataTable dtLocal = new DataTable();
                dtLocal.Columns.Add("SAccountName");
                // The result may be null, and then the grid is bound to an empty one-column table.
                string[] names = Frm_MdbManage.Get_数据库名称列表(global_Set.AppStartPath + "\\");
                if (names != null)
                {
                    foreach (string name in names)
                    {
                        // Only the file name is kept, so a path such as dir\a.mdb is listed as
                        // a.mdb.
                        dtLocal.Rows.Add(System.IO.Path.GetFileName(name));
                    }
                }
                dgv_账套.DataSource = dtLocal;
                return;
            }
            // The account-set list is read from the Master database, so the connection is moved
            // there before listing.
            _conMsg.sIniDataBase = "Master";
            if (!Check_Connect())
            {
                return;
            }
            // A null DataSet clears the grid; otherwise only its first table is shown.
            DataSet dataSet = FrmD_帐套管理.SQLDatabaseList(_conMsg);
            if (dataSet != null)
            {
                dgv_账套.DataSource = dataSet.Tables[0];
            }
            else
            {
                dgv_账套.DataSource = null;
            }
        }

        private bool Check_Connect()
        {
            ((DBConnect)base_db.dbFunction).DbConnect1?.Close();
            // The old connection is closed before IniConnect opens a new one from _conMsg, and a
            // successful open returns at once.
            bool connected = ((DBConnect)base_db.dbFunction).IniConnect(_conMsg);
            if (connected)
            {
                return true;
            }

            MessageBox.Show(ResourceText(11898) + ((DBConnect)base_db.dbFunction).sErrMsg);
            // In Access mode a failure ends after the error message, with no further prompt.
            if (global_Set.isAccessDatabase)
            {
                return false;
            }

            FrmD_InputPath inputPath = new FrmD_InputPath();
            inputPath._InputType = ResourceText(11924);
            if (inputPath.ShowDialog() == DialogResult.Cancel)
            {
                return false;
            }

            // The entered text is trimmed and compared with global_Set.sDBToolPwd. A match opens
            // SG_Manager modally, and anything else only shows a message.
            if (inputPath._strName.Trim() == global_Set.sDBToolPwd)
            {
                SG_Manager manager = new SG_Manager();
                manager.ShowDialog();
                MessageBox.Show(ResourceText(11946));
            }
            else
            {
                MessageBox.Show(ResourceText(11932));
            }
            // After the password prompt this still returns false, even when the manager was
            // opened; the caller must try again.
            return false;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // With no selected row, for example when the list is empty, the click returns without
            // touching the connection.
            if (dgv_账套.CurrentRow == null)
            {
                return;
            }

            // The column reads SAccountName from the bound table, so the value is the database
            // name.
            string dataBaseName = dgv_账套.CurrentRow.Cells["帐套名称"].Value.ToString();
            _conMsg.sIniDataBase = dataBaseName;
            if (!Check_Connect())
            {
                // On failure the dialog result is set to Cancel, so FormClosing reconnects using
                // the saved setting.
                DialogResult = DialogResult.Cancel;
                return;
            }
            // The choice is saved only once the connection check succeeds.
            global_Set.sIniDataBase = dataBaseName;
            global_Set.SaveAll_LocalSetting();
        }

        private void dgv_账套_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click goes through the same path as OK, so the connection check and the
            // save-on-success rule apply to both.
            btn_Ok.PerformClick();
        }

        private void Frm_帐套_FormClosing(object sender, FormClosingEventArgs e)
        {
            // On OK the chosen database is already connected, so nothing is restored.
            if (DialogResult == DialogResult.OK)
            {
                return;
            }
            // Any close other than OK points the shared connection back at the saved database, so
            // it is not left on Master or on a choice that failed.
            _conMsg.sIniDataBase = global_Set.sIniDataBase;
            // The result is ignored. If this reconnect fails, the error message still shows, and
            // in SQL mode so does the input prompt, while the form closes.
            Check_Connect();
        }

        private static string ResourceText(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
