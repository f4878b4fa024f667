/*
 * Dialog listing active formal members, filtered by card barcode Vip_Code or showing all when it
 * is empty, with each member's type, discount and points. The constructor only builds the grid, so
 * callers set Vip_Code and Vip_Shop and call RefreshData. Double-clicking a row closes the dialog
 * with OK. On closing with OK, the current row is mapped into VipDiscount and IsSelected is set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace DataQuery
{
    /// <summary>
    /// 会员折扣明细:列出会员卡号(顾客条码)为 Vip_Code 的正式会员(为空时全部)的折扣与积分,选一行确定
    /// </summary>
    public class FrmD_会员折扣明细 : FrmBaseDialog
    {
        /// <summary>
        /// Empty lists every member; null is treated the same way.
        /// </summary>
        public string Vip_Code = "";
        /// <summary>
        /// Used only in the window title.
        /// </summary>
        public string Vip_Shop = "";
        public IMaster Master;
        /// <summary>是否选定了一行</summary>
        public bool IsSelected;
        /// <summary>选定的会员折扣</summary>
        public o_VipDiscount VipDiscount;

        private DataGridView dgv_会员折扣;

        public FrmD_会员折扣明细()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dgv_会员折扣 = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_会员折扣)).BeginInit();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv_会员折扣
            // 
            this.dgv_会员折扣.AllowUserToAddRows = false;
            this.dgv_会员折扣.Dock = DockStyle.Fill;
            this.dgv_会员折扣.Name = "dgv_会员折扣";
            this.dgv_会员折扣.ReadOnly = true;
            this.dgv_会员折扣.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_会员折扣.MultiSelect = false;
            this.dgv_会员折扣.CellDoubleClick += new DataGridViewCellEventHandler(this.dgv_会员折扣_CellDoubleClick);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_会员折扣);
            // 
            // FrmD_会员折扣明细
            // 
            this.ClientSize = new System.Drawing.Size(520, 360);
            this.Name = "FrmD_会员折扣明细";
            this.Text = "会员折扣明细";
            this.FormClosing += new FormClosingEventHandler(this.FrmD_会员折扣明细_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_会员折扣)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 读会员的折扣与积分
        /// </summary>
        public void RefreshData()
        {
            IDbCommand cmd = Frame.Database.base_db.dbFunction.iMakeCommand();
            // A member with no type, or with a discount of 0, shows a discount of 1. The code
            // filter uses two positional ? markers.
            cmd.CommandText = "SELECT c.[顾客ID], c.[顾客名称], c.[条码] AS [会员卡号], ifnull(t.[类型名称], '') AS [顾客类型], "
                + "CASE WHEN ifnull(t.[折扣], 0) = 0 THEN 1 ELSE t.[折扣] END AS [折扣], c.[积分] "
                + "FROM [Customer（顾客资料表）] c LEFT JOIN [顾客类型表] t ON t.[顾客类型ID] = c.[顾客类型ID] "
                + "WHERE c.[是否正式会员] <> 0 AND c.[已停用] = 0 AND (? = '' OR c.[条码] = ?) ORDER BY c.[顾客ID]";
            cmd.Connection = Frame.Database.base_db.dbFunction.DbConnect1;
            // Positional markers bind in order, so the same code is added twice: first to test for
            // empty, then to match 条码.
            for (int i = 0; i < 2; i++)
            {
                IDbDataParameter p = cmd.CreateParameter();
                p.Value = Vip_Code ?? "";
                cmd.Parameters.Add(p);
            }
            IDbDataAdapter adpt = Frame.Database.base_db.dbFunction.iMakeAdapter();
            adpt.SelectCommand = cmd;
            DataSet ds = new DataSet();
            adpt.Fill(ds);
            dgv_会员折扣.DataSource = ds.Tables[0];
            this.Text = "会员折扣明细" + (string.IsNullOrEmpty(Vip_Shop) ? "" : " - " + Vip_Shop);
        }

        private void dgv_会员折扣_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 on the column header, so double-clicking the header does not close
            // the dialog.
            if (e.RowIndex >= 0)
            {
                // Setting DialogResult on a modal form closes it, and that runs FormClosing below.
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 确定时取选定的行
        /// </summary>
        private void FrmD_会员折扣明细_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A cancel, or having no current row, leaves VipDiscount null and IsSelected false.
            if (this.DialogResult != DialogResult.OK || dgv_会员折扣.CurrentRow == null)
            {
                return;
            }
            VipDiscount = new o_VipDiscount();
            // DataBoundItem is a DataRowView because the grid is bound to a DataTable.
            VipDiscount.Mapping(((DataRowView)dgv_会员折扣.CurrentRow.DataBoundItem).Row);
            IsSelected = true;
        }
    }
}
