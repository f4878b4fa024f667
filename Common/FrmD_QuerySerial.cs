/*
 * Dialog that looks up one serial number in the stock serial table and shows its rows in a
 * read-only grid. The caller must set _str_序列号 before showing it, because the Load handler reads
 * it to build the caption and the query. When no row is found a message is shown and the grid
 * stays empty.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 查询一个序列号在库存序列号表中的记录
    /// </summary>
    public class FrmD_QuerySerial : FrmBaseDialog
    {
        /// <summary>
        /// 要查询的序列号
        /// </summary>
        public string _str_序列号 = "";

        private DataGridView dgv_Main;

        public FrmD_QuerySerial()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dgv_Main = new DataGridView();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Dock = DockStyle.Fill;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersVisible = false;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Main);
            // 
            // FrmD_QuerySerial
            // 
            this.ClientSize = new System.Drawing.Size(560, 300);
            this.Name = "FrmD_QuerySerial";
            this.Load += new EventHandler(this.FrmD_QuerySerial_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void FrmD_QuerySerial_Load(object sender, EventArgs e)
        {
            this.lb_Caption.Text = "序列号查询：" + _str_序列号;
            // Only the close path stays visible, since the dialog has nothing to confirm.
            this.btn_Cancel.Visible = false;
            DataSet ds = new db_NowLib_serial().SelectByID(_str_序列号);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("没有找到序列号：" + _str_序列号);
                return;
            }
            this.dgv_Main.DataSource = ds.Tables[0];
        }
    }
}
