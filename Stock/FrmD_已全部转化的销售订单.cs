/*
 * Lists approved sales orders that have at least one detail line and no line with 未出库 above zero.
 * The list can be narrowed by the customer and employee fields, which must be set before the form
 * loads. 完成 re-reads each selected order, marks it 已完成 if it is still 已审核, then re-queries the
 * list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;

namespace Stock
{
    /// <summary>
    /// 已全部转化的销售订单：已审核、每种商品都已全部生成销售单（未出库为 0）的订单，可按业务员、顾客筛选；
    /// “完成”把选中的订单标为已完成
    /// </summary>
    public class FrmD_已全部转化的销售订单 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Null means no salesperson filter.
        /// </summary>
        public o_Employee _oEmployee;
        public o_Customer _oCustomer;

        DataGridView dgv_订单;

        public FrmD_已全部转化的销售订单()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dgv_订单 = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_订单)).BeginInit();
            this.SuspendLayout();
            this.dgv_订单.Name = "dgv_订单";
            this.dgv_订单.Dock = DockStyle.Fill;
            this.dgv_订单.ReadOnly = true;
            this.dgv_订单.AllowUserToAddRows = false;
            this.dgv_订单.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 完成 keeps the dialog open and refreshes the list; 关闭 (the base Cancel button) closes it
            this.btn_Ok.Text = "完成";
            this.btn_Ok.DialogResult = DialogResult.None;
            this.btn_Ok.Click += new EventHandler(this.btn_完成_Click);
            this.btn_Cancel.Text = "关闭";
            this.panel_Main.Controls.Add(this.dgv_订单);
            this.dgv_订单.BringToFront();
            this.ClientSize = new System.Drawing.Size(600, 360);
            this.Name = "FrmD_已全部转化的销售订单";
            this.Text = "已全部转化的销售订单";
            this.Load += new EventHandler(this.FrmD_已全部转化的销售订单_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_订单)).EndInit();
            this.ResumeLayout(false);
        }

        private void FrmD_已全部转化的销售订单_Load(object sender, EventArgs e)
        {
            refresh_订单();
        }

        private void refresh_订单()
        {
            // @p0 and @p1 both carry the customer ID and "0" switches that filter off; @p2 and @p3
            // carry the name and "" switches it off.
            dgv_订单.DataSource = ParamQuery.Table("select o.订单票ID, o.票号, o.单据号, o.顾客名称, o.录入日期, o.交货日期, o.订单金额, o.业务员 from 销售订单查询 o"
                + " where o.状态='已审核' and (@p0='0' or o.顾客ID=@p1) and (@p2='' or o.业务员=@p3)"
                + " and exists (select 1 from 销售订单明细查询 z where z.订单票ID=o.订单票ID)"
                + " and not exists (select 1 from 销售订单明细查询 z where z.订单票ID=o.订单票ID and z.未出库>0) order by o.订单票ID desc",
                _oCustomer == null ? "0" : _oCustomer.顾客ID.ToString(), _oCustomer == null ? "0" : _oCustomer.顾客ID.ToString(),
                _oEmployee == null ? "" : _oEmployee.姓名, _oEmployee == null ? "" : _oEmployee.姓名);
            // Hidden but kept, because 完成 reads the order ID from this column.
            if (dgv_订单.Columns.Contains("订单票ID")) dgv_订单.Columns["订单票ID"].Visible = false;
        }

        /// <summary>选中的订单标为已完成</summary>
        private void btn_完成_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgv_订单.SelectedRows)
            {
                o_Piao_Out_Order o = biz_Piao_Out_Order.Query_oByID(row.Cells["订单票ID"].Value.ToString());
                // Orders whose status changed since the list was loaded are skipped.
                if (o == null || o.状态 != "已审核") continue;
                o.状态 = "已完成";
                biz_Piao_Out_Order.Modify(o);
            }
            refresh_订单();
        }
    }
}
