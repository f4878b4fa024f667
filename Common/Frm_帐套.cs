/*
 * Lets the user pick a database from a server list and switches the shared connection to it. On
 * load the list is read through a connection to Master, and the names are bound to the single grid
 * column. OK and double-click both reconnect with the chosen name through Check_Connect. Only
 * after that succeeds is the name stored in global settings and the server settings loaded.
 * Closing without OK reconnects to the stored database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace Common
{
    public class Frm_帐套 : Frame.FrmBaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_账套;
        private System.Windows.Forms.DataGridViewTextBoxColumn 帐套名称;

        public Frm_帐套()
        {
            InitializeComponent();
        }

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
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(140, 5);
            this.btn_Cancel.Size = new System.Drawing.Size(83, 24);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(52, 5);
            this.btn_Ok.Size = new System.Drawing.Size(83, 24);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 124);
            this.panel_Bottom.Size = new System.Drawing.Size(308, 36);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(67, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(241, 36);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Caption.Size = new System.Drawing.Size(308, 20);
            this.lb_Caption.Text = "选择帐套";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(211, 0);
            this.panel_Close.Size = new System.Drawing.Size(97, 20);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(308, 20);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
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
            // 
            // dgv_账套
            // 
            this.dgv_账套.AllowUserToAddRows = false;
            this.dgv_账套.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgv_账套.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_账套.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_账套.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_账套.ColumnHeadersVisible = false;
            this.dgv_账套.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.帐套名称});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_账套.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_账套.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_账套.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_账套.Location = new System.Drawing.Point(0, 0);
            this.dgv_账套.MultiSelect = false;
            this.dgv_账套.Name = "dgv_账套";
            this.dgv_账套.ReadOnly = true;
            this.dgv_账套.RowHeadersWidth = 25;
            this.dgv_账套.RowTemplate.Height = 23;
            this.dgv_账套.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_账套.Size = new System.Drawing.Size(308, 124);
            this.dgv_账套.TabIndex = 6;
            this.dgv_账套.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_账套_CellDoubleClick);
            // 
            // 帐套名称
            // 
            this.帐套名称.DataPropertyName = "name";
            this.帐套名称.HeaderText = "帐套名称";
            this.帐套名称.Name = "帐套名称";
            this.帐套名称.ReadOnly = true;
            this.帐套名称.Width = 200;
            // 
            // Frm_帐套
            // 
            this.ClientSize = new System.Drawing.Size(308, 180);
            this.Name = "Frm_帐套";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_帐套_FormClosing);
            this.Load += new System.EventHandler(this.Frm_帐套_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_账套)).EndInit();
            this.ResumeLayout(false);
        }

        #region Forms Event
        /// <summary>
        /// Connection settings supplied by the caller before the form loads; the dialog rewrites
        /// only sIniDataBase, on load, on OK and on closing.
        /// </summary>
        public Frame.Database.ConnectMsg _conMsg;

        private void Frm_帐套_Load(object sender, EventArgs e)
        {
            // Without this, the grid would add a column for every field of the list; only the 帐套名称
            // column, bound to "name", is shown.
            this.dgv_账套.AutoGenerateColumns = false;
            RefreshDatabase();
        }

        #region 刷新帐套
        private void RefreshDatabase()
        {
            // Listing data sets needs a connection first, so it is made to the fixed
            // "Master" database rather than a user set.
            _conMsg.sIniDataBase = "Master";
            if (Check_Connect() == false) { return; }
            DataSet ds = Frame.FrmD_帐套管理.SQLDatabaseList(_conMsg);
            // Only the first table is shown; a null result clears the grid instead of leaving an
            // old list.
            if (ds != null) { this.dgv_账套.DataSource = ds.Tables[0]; }
            else { this.dgv_账套.DataSource = null; }
        }
        /// <summary>
        /// Used by load, OK and closing alike, so any failure can end in the password prompt,
        /// whichever step called it.
        /// </summary>
        private bool Check_Connect()
        {
            bool blnS = false;
            Frame.Database.DBConnect dConn = Frame.Database.base_db.dbFunction;
            // The shared connection is closed before IniConnect so it reopens with the new _conMsg
            // settings.
            dConn.DbConnect1.Close();
            // On failure, sErrMsg holds the reason that is appended to the message below.
            blnS = dConn.IniConnect(_conMsg);
            if (blnS) { return true; }
            MessageBox.Show(ResourceText(11898) + dConn.sErrMsg);
            // Access databases skip the password prompt and server setup.
            if (Frame.global_Set.isAccessDatabase) { return false; }

            Frame.Database.FrmD_InputPath f14 = new Frame.Database.FrmD_InputPath();
            f14._InputType = ResourceText(11924);
            // Cancelling the password prompt returns false with no further message.
            if (f14.ShowDialog() == DialogResult.Cancel) { return false; }
            // Only an exact match of the trimmed input opens SG_Manager; even then false is
            // returned, so the user must choose again.
            if (string.Equals(f14._strName.Trim(), Frame.global_Set.sDBToolPwd))
            {
                Frame.Database.SG_Manager _t = new Frame.Database.SG_Manager();
                _t.ShowDialog();
                MessageBox.Show("请重新选择帐套!");
            }
            else
            {
                MessageBox.Show("密码错误!");
            }
            return false;
        }
        #endregion
        #endregion

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // With no selected row the click does nothing and the dialog stays open.
            if (dgv_账套.CurrentRow == null)
                return;

            // Reads the cell by column name, which equals "帐套名称" as set in
            // InitializeComponent.
            string strDB = dgv_账套.CurrentRow.Cells["帐套名称"].Value.ToString();
            _conMsg.sIniDataBase = strDB;
            if (!Check_Connect())
            {
                // Setting DialogResult closes the modal form, so FormClosing then reconnects to
                // the stored database.
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            // The choice is saved locally only once the connection check succeeds.
            Frame.global_Set.sIniDataBase = strDB;
            Frame.global_Set.SaveAll_LocalSetting();
            // A failure here still leaves the new name saved locally, because SaveAll_LocalSetting
            // has already run.
            if (!Frame.global_Set.LoadAll_ServerSetting())
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void dgv_账套_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click runs the same path as OK.
            this.btn_Ok.PerformClick();
        }

        private void Frm_帐套_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK) 
            {
                // Closing without OK reconnects to the saved default set; a pick that failed its
                // connection check was not saved.
                _conMsg.sIniDataBase = Frame.global_Set.sIniDataBase;
                // The result is ignored, so a failed reconnect only shows its message, and
                // possibly the password prompt, while the form closes.
                Check_Connect();//更新连接
            }
        }

        private static string ResourceText(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
