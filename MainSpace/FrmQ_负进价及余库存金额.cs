/*
 * Read-only grid dialog that shows the table a caller assigns to _dt before showing it. The grid
 * is built in the constructor inside the base dialog's panel_Main, and Load binds _dt once, so
 * later changes to the field are not shown.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace MainSpace
{
    /// <summary>
    /// 成本核算切换为加权平均前列出进价为负或无数量有库存金额的商品 (原窗体缺失): 确定继续切换, 取消不切换
    /// </summary>
    public class FrmQ_负进价及余库存金额 : Frame.FrmBaseDialog
    {
        /// <summary>要列出的商品</summary>
        public DataTable _dt;

        private DataGridView dgv_Main;

        public FrmQ_负进价及余库存金额()
        {
            this.dgv_Main = new DataGridView();
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.Dock = DockStyle.Fill;
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.AllowUserToAddRows = false;
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.Name = "FrmQ_负进价及余库存金额";
            this.Text = "负进价及余库存金额";
            this.lb_Caption.Text = "负进价及余库存金额";
            this.Load += new EventHandler(this.FrmQ_负进价及余库存金额_Load);
        }

        private void FrmQ_负进价及余库存金额_Load(object sender, EventArgs e)
        {
            // A null _dt simply leaves the grid empty.
            this.dgv_Main.DataSource = this._dt;
        }
    }
}
