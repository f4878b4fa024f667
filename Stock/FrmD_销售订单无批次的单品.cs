/*
 * Shows the order lines behind a sales ticket whose product has no stock row with quantity above
 * zero in any warehouse. _str_订单票ID must be set before the form loads.
 */
using System;
using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// 销售单对应的订单里还没有库存（没有批次）的商品：要先采购的
    /// </summary>
    public class FrmD_销售订单无批次的单品 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 销售票ID（按它找到来源订单）
        /// </summary>
        public string _str_订单票ID = "";

        DataGridView dgv_Main;
        Button btn_关闭;

        public FrmD_销售订单无批次的单品()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dgv_Main = new DataGridView();
            this.btn_关闭 = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.Dock = DockStyle.Fill;
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.AllowUserToAddRows = false;
            this.btn_关闭.Name = "btn_关闭";
            this.btn_关闭.Text = "关闭";
            this.btn_关闭.Dock = DockStyle.Bottom;
            this.btn_关闭.Click += new EventHandler(this.btn_关闭_Click);
            this.Controls.Add(this.dgv_Main);
            this.Controls.Add(this.btn_关闭);
            this.ClientSize = new System.Drawing.Size(560, 360);
            this.Name = "FrmD_销售订单无批次的单品";
            this.Text = "订单未采购商品";
            this.Load += new EventHandler(this.FrmD_销售订单无批次的单品_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);
        }

        private void FrmD_销售订单无批次的单品_Load(object sender, EventArgs e)
        {
            // The order is found by matching _str_订单票ID against piao_out.销售票ID.
            dgv_Main.DataSource = Parameters.ParamQuery.Table(
                "select z.商品ID, z.品名, z.规格, z.单位, z.数量 from v_销售订单明细 z"
                + " where z.订单票ID = (select 订单票ID from piao_out where 销售票ID=@p0)"
                + " and not exists (select 1 from 商品库存表 k where k.商品ID = z.商品ID and k.数量 > 0)", _str_订单票ID);
        }

        private void btn_关闭_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
