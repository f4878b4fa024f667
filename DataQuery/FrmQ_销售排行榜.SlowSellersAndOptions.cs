/*
 * Handles the print button, option changes, tab switches and Enter-key shortcuts on a sales
 * ranking form, and builds the slow-selling goods query. Most handlers rerun one of the Refresh or
 * ShowReport methods, sometimes by clicking a query button. Several of them check _IsInitOK or the
 * current data choice before reloading.
 */
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using grproLib;
using Parameters;
using System;
using System.Data;
using System.Windows.Forms;

namespace DataQuery
{
    public partial class FrmQ_销售排行榜 : FrmBaseFrame
    {
        #region 构造函数
        #endregion

        #region 只读属性
        #endregion

        #region 方法
        #endregion

        #region 界面方法
        /// <summary>
        /// 按钮_打印_Click
        /// </summary>
        private void btn_打印_Click(object sender, EventArgs e)
        {
            // Printing only proceeds when the user confirms with OK; Cancel or closing the dialog
            // returns without printing.
            if (MessageBox.Show(t_OpTask.t_打印, "", MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK) { return; }
            gReport.Print(false);
        }

        /// <summary>
        /// 单位_SelectedIndexChanged
        /// </summary>
        private void cb_单位_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When the data combo shows the goods sales statistics entry, a unit change does not
            // redraw the report.
            if (cb_数据.SelectedItem.ToString() == ReportTexts.t_商品销售统计)
            {
                return;
            }
            // Rendering waits until _IsInitOK is set, so unit changes made before that point do
            // not draw a report.
            if (_IsInitOK)
            {
                ShowReport();
            }
        }

        /// <summary>
        /// 显示数值_CheckedChanged
        /// </summary>
        private void chk_显示数值_CheckedChanged(object sender, EventArgs e)
        {
            if (_IsInitOK){ShowReport();}
            
        }

        /// <summary>
        /// tabControl1_SelectedTabChanged
        /// </summary>
        private void tabControl1_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            if (tabControl1.SelectedTab == tabItem2)
            {
                // The category ranking loads only while its grid has no rows, so later visits to
                // this tab keep the rows already shown.
                if (dgv_分类排行.RowCount < 1)
                {
                    RefreshDgv_分类排行();
                }
                return;
            }
            else if (tabControl1.SelectedTab == tabItem_经营利润分析)
            {
                // Unlike the category tab, the profit analysis report is rebuilt on every visit.
                ShowReport();
                return;
            }
            else if (tabControl1.SelectedTab == tabItem_顾客排行)
            {
                // The customer and slow-seller grids are re-queried each time their tab is
                // selected.
                RefreshDgv_顾客排行();
            }
            else if (tabControl1.SelectedTab==tabItem_滞销品)
            {
                RefreshDgv_滞销品();
            }
        }

        /// <summary>
        /// 快捷方式
        /// </summary>
        private void txt_拼音码_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_查询_顾客排行.PerformClick();
            }
        }

        /// <summary>
        /// 是否考虑优惠额_SelectedIndexChanged
        /// </summary>
        private void cb_是否考虑优惠额_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen discount option text is saved under this form's name and the discount
            // key, then the customer ranking reloads using it.
            CommonFunction.Fuc_保存默认字符串("System_zh_CN", this.Name, ReportTexts.t_考虑优惠额, cb_是否考虑优惠额.Text);
            RefreshDgv_顾客排行();
        }
        #endregion

        /// <summary>
        /// 编码_KeyDown
        /// </summary>
        private void txt_编码_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_查询_商品排行.PerformClick();
            }
        }

        /// <summary>
        /// 具体实现方法 根据品名 分类获取对应的信息
        /// </summary>
        void RefreshDgv_滞销品()
        {
            string strComm = "";
            //品名
            strComm = CommBase.JoinComm(strComm, Query_滞销商品.getWhere());

            Parameters.o_GoodsType goodtype = null;
            // The selected tree node's Tag is cast to a goods type; with no node selected, no type
            // filter is added.
            if (Tree_goods_滞销商品.SelectedNode != null) { goodtype = (o_GoodsType)Tree_goods_滞销商品.SelectedNode.Tag; }
            if (goodtype != null)
            {
                strComm = CommBase.JoinComm(strComm, "", DB_FIELD._idGoodsType, "=", o_GoodsType.NodeId(goodtype));
            }
            //品名模糊查询
            if (txt_滞销品品名.Text != "")
            {
                // Single quotes are doubled so the typed name can sit inside a SQL string literal,
                // and % on both sides gives a contains match; empty text adds no name filter.
                strComm = CommBase.JoinComm(strComm, "", DB_FIELD._sGoodsName, " like ", "'%" + txt_滞销品品名.Text.Replace("'", "''") + "%'");
            }

            //数据
            string[] Comm = new string[5];
            Comm[0] = "";
            Comm[1] = "";
            Comm[2] = "";
            Comm[3] = "";
            Comm[4] = "";
            Comm[0] = ReportTexts.t_滞销商品查询结果;
            Comm[1] = "" + dtp_滞销品._BeginDate.ToString(ReportTexts.fmtShortDate);
            Comm[2] = " 至 ";
            Comm[3] = "" + dtp_滞销品._EndDate.ToString(ReportTexts.fmtShortDate);
            Comm[4] = "" + txt_滞销品品名.Text;

            String sTitle = CommBase.JoinComm(Comm);
            //时间
            string comm = "";//时间查询
            // Dates are wrapped in # as date literals; the begin bound starts at midnight of the
            // begin date.
            comm = CommBase.JoinComm(comm, "", DB_FIELD._tMakeOrderDate, ">=#" + dtp_滞销品._BeginDate.Date.ToString() + "#", null, "And");
            // The end bound is pushed to 23:59:59 so the whole last day counts, e.g. an end date
            // of the 5th becomes the 5th at 23:59:59.
            comm = CommBase.JoinComm(comm, "", DB_FIELD._tMakeOrderDate, "<=#" + dtp_滞销品._EndDate.Date.AddHours(23).AddMinutes(59).AddSeconds(59).ToString() + "#", null, "And");

            //调用 商品销售统计的 超级查看器方法查看滞销品
            DataSet ds = new db_NowLib().SelectGoodsLifeDetail2(comm, strComm);

            // A null result or an empty first table clears both the grid and the text box;
            // otherwise the first table is bound as is.
            if (ds == null || ds.Tables[0].Rows.Count <= 0)
            {
                dgv_滞销品.DataSource = null;
                txt_滞销品.Text = "";
                return;
            }
            dgv_滞销品.DataSource = ds.Tables[0];
        }
        private void Query_滞销商品_MagicQuery查询事件()
        {
            RefreshDgv_滞销品();
        }

        private void Tree_goods_滞销商品_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshDgv_滞销品();
        }

        private void chk_显示分类树_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_显示分类树.Checked)
            {
                panel_顾客排行_Tree.Visible = true;
            }
            else
            {
                panel_顾客排行_Tree.Visible = false;
            }
            // Showing or hiding the tree reruns the customer query through its button, so the
            // results follow the new tree state.
            btn_查询_顾客排行.PerformClick();
        }

        private void custTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            btn_查询_顾客排行.PerformClick();
        }

        private void chk_计算前期_CheckedChanged(object sender, EventArgs e)
        {
            Show_计算前期显示();
        }

        private void Show_计算前期显示()
        {
            // Checked shows the gross margin and discount subtotal columns of the customer grid;
            // unchecked hides both.
            if (chk_计算前期.Checked)
            {
                dgv_顾客排行.Columns[ReportTexts.t_毛利].Visible = true;
                dgv_顾客排行.Columns[ReportTexts.t_优惠小计].Visible = true;
                return;
            }
            dgv_顾客排行.Columns[ReportTexts.t_毛利].Visible = false;
            dgv_顾客排行.Columns[ReportTexts.t_优惠小计].Visible = false;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only on an explicit dispose, then lets the base
            // form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
