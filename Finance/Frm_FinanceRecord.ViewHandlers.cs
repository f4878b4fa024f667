/*
 * Builds the finance form's summary labels, grid row colouring, navigation and printing on top of
 * the form's shared RefreshData and tree setup. Refresh_财务费用统计显示 collects cash, bank, fixed asset,
 * customer, supplier and stock amounts from the data classes, shows each one, and combines them
 * into lb_总资产. Clicking an image or a tree node, or changing a checkbox, routes through
 * ShowContent or straight to RefreshData. Printing sends the current row's type text to
 * Event_SetPrintResult.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;
using ItemsSetting;

namespace Finance
{
    public partial class Frm_FinanceRecord : FrmBaseFrame
    {
        /// <summary>
        /// Each amount starts at 0 and stays 0 when its source returns null. The total adds cash,
        /// fixed assets, bank, receivables, prepayments and stock, then subtracts advances received
        /// and payables.
        /// </summary>
        private void Refresh_财务费用统计显示()
        {
            decimal de账本现金余额 = 0;
            decimal de固定资产合计 = 0;
            decimal de银行存款余额 = 0;
            decimal de应收款 = 0;
            decimal de应付款 = 0;
            decimal de预收款 = 0;
            decimal de预付款 = 0;
            decimal de总资产 = 0;
            decimal de总库存 = 0;

            // GetLastNumberCell is called statically and returns an object, so the result is cast
            // to o_Finance_ZiChan before CashAmount reads the amount from it.
            object obj现金 = db_Finance_ZiChan.GetLastNumberCell("当前余额(元)");
            if (obj现金 != null)
            {
                o_Finance_ZiChan o现金 = (o_Finance_ZiChan)obj现金;
                
                de账本现金余额 = CashAmount(o现金); 
            }
            else
            {
                de账本现金余额 = 0;
            }
            lb_现金.Text = "￥" + de账本现金余额.ToString();

            db_Finance_ZiChan fin = new Parameters.db_Finance_ZiChan();
            // The bank balance comes from an instance method on a new db_Finance_ZiChan and is
            // already a decimal, so no null branch is needed.
            de银行存款余额 = fin.GetLastNumberCellSource("资产类别");
            lb_银行.Text = "￥" + de银行存款余额.ToString();

            object obj固定资产 = db_Finance_ZiChan.GetLastNumberCell("库存");
            if (obj固定资产 != null)
            {
                o_Finance_ZiChan o固定资产 = (o_Finance_ZiChan)obj固定资产;
                de固定资产合计 = CashAmount(o固定资产);
            }
            else
            {
                de固定资产合计 = 0;
            }
            
            lb_固定资产.Text = "￥" + de固定资产合计.ToString();

            db_Customer customer = new db_Customer();
            // An empty condition string is passed to both account-sum queries. Each query's
            // columns are read from the first row of its first table.
            DataSet ds2 = customer.SelectAccountSumByCond("");
            db_Supplier supp = new db_Supplier();
            DataSet ds1 = supp.SelectAccountSumByCond("");

            if (ds2 != null)
            {
                de应收款 = Convert.ToDecimal(ds2.Tables[0].Rows[0]["应收款"]);
            }

            if (ds1 != null)
            {
                de应付款 = Convert.ToDecimal(ds1.Tables[0].Rows[0]["应付款"]);
            }

            if (ds2 != null)
            {
                de预收款 = Convert.ToDecimal(ds2.Tables[0].Rows[0]["预收款"]);
            }

            if (ds1 != null)
            {
                de预付款 = Convert.ToDecimal(ds1.Tables[0].Rows[0]["预付款"]);
            }
            lb_预收款.Text = "￥" + de预收款.ToString();
            lb_预付款.Text = "￥" + de预付款.ToString();

            db_NowLib ap = new db_NowLib();
            de总库存 = ap.m_get总金额();

            // Example: cash 100, fixed 50, bank 200, receivable 30, prepaid 20, advance received
            // 10, payable 40 and stock 70 give a total of 420.
            de总资产 = de账本现金余额 + de固定资产合计 + de银行存款余额 + de应收款 + de预付款 - de预收款 - de应付款 + de总库存;

            lb_应收款.Text = "￥" + de应收款.ToString();
            lb_应付款.Text = "￥" + de应付款.ToString();
            lb_总库存.Text = "￥" + de总库存.ToString();
            lb_总资产.Text = "￥" + de总资产.ToString();
        }

        /// <summary>
        /// Grids with more rows than _BigDgvCount are left uncoloured. Rows whose sKind cell reads
        /// "退货" get LightSlateGray text, both when shown normally and when selected.
        /// </summary>
        private void RowPrintColor(string sKind, DataGridView dgv)
        {
            if (dgv.Rows.Count > _BigDgvCount)
                return;

            int n;
            for (n = 0; n < dgv.RowCount; n++)
            {
                if (dgv.Rows[n].Cells[sKind].Value == null)
                {
                    // An empty cell is written as 0 so the ToString below cannot fail. This
                    // changes the grid's cell value, not just its display.
                    dgv.Rows[n].Cells[sKind].Value = 0;
                }

                if (dgv.Rows[n].Cells[sKind].Value.ToString() == "退货")
                {
                    dgv.Rows[n].DefaultCellStyle.ForeColor = Color.LightSlateGray;
                    dgv.Rows[n].DefaultCellStyle.SelectionForeColor = Color.LightSlateGray;
                }

            }
        }

        private void dgv_资产_VisibleChanged(object sender, EventArgs e)
        {
            // Colouring runs only when the grid becomes visible, not when it is hidden.
            if (dgv_资产.Visible)
            {
                RowPrintColor("类型", dgv_资产);
            }
        }

        private void dgv_经营_VisibleChanged(object sender, EventArgs e)
        {
            if (dgv_经营.Visible)
            {
                RowPrintColor("业务类型", dgv_经营);
            }
        }

        private void ShowContent(string sType)
        {
            if (tabControl_Main.SelectedTab != tabItem_查账)
                tabControl_Main.SelectedTab = tabItem_查账;

            // Setting Checked to true raises CheckedChanged only if it was false, so the radio
            // handler may not switch tabs. The next step switches explicitly.
            rb_按资产分类.Checked = true;

            if (tabControl_查账.SelectedTab == tabItem_经营)
                tabControl_查账.SelectedTab = tabItem_资产;

            // If the selected asset node's path already contains the requested type, the data is
            // reloaded and no node is searched for.
            if (tree_资产.SelectedNode != null)
            {
                if (tree_资产.SelectedNode.FullPath.Contains(sType))
                {
                    RefreshData();
                    return;
                }

            }

            // Only the first root's direct children are scanned. When several match, the last
            // match stays selected. Selecting a node raises tree_资产_AfterSelect, which reloads the
            // data. If nothing matches, the selection is left as it was.
            IEnumerator en = tree_资产.Nodes[0].Nodes.GetEnumerator();

            while (en.MoveNext())
            {
                TreeNode node = (TreeNode)en.Current;
                if (node.Text.ToString() == sType)
                {
                    tree_资产.SelectedNode = node;
                }
            }
        }

        private void img_现金_Click(object sender, EventArgs e)
        {
            ShowContent("账户");
        }

        private void img_银行_Click(object sender, EventArgs e)
        {
            ShowContent("存款");
        }

        private void img_固定资产_Click(object sender, EventArgs e)
        {
            ShowContent("固定资产");
        }

        #region 刷新

        private void tree_经营_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // AfterSelect fires only when the selection changes, so this handler also reloads when
            // the node that is already selected is clicked again.
            RefreshData();
        }

        private void tree_资产_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshData();
        }

        private void tree_经营_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshData();
        }

        private void chk_显示作废项资产_CheckedChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void chk_显示作废项经营_CheckedChanged(object sender, EventArgs e)
        {
            RefreshData();
        }
        #endregion
        #region 切换账目查看类型
        private void rb_按资产分类_CheckedChanged(object sender, EventArgs e)
        {
            tabControl_查账.SelectedTab = rb_按资产分类.Checked == true ? tabItem_资产 : tabItem_经营;
        }

        #endregion

        #region 编辑银行

        private void btn_编辑银行_Click(object sender, EventArgs e)
        {
            // When the logged-in user does not confirm, the method stops before the asset editor
            // opens. Afterwards the bank image is repainted and the asset tree rebuilt so that the
            // edits show.
            if (!MainSpace.Program.GetLogInSuccess(MainSpace.Program.GetLogInUser(), "真的要修改该数据吗？", "警告"))
            {
                MessageBox.Show("无法修改该数据");
                return;
            }
            Frm_ZiChan frm = new Frm_ZiChan();
            frm.编辑();
            img_银行.Refresh();
            InitTree资产();
        }
        #endregion
        #region 打印
        private void btn_打印_Click(object sender, EventArgs e)
        {
            print_记录("类型", dgv_资产);
        }

        private void btn_经营打印_Click(object sender, EventArgs e)
        {
            print_记录("业务类型", dgv_经营);
        }

        /// <summary>
        /// Returns false without printing when there is no current row, when its type cell reads
        /// "退货", or when that cell is empty. Otherwise it returns true.
        /// </summary>
        private bool print_记录(string s经营或资产, DataGridView dgv)
        {
            if (dgv.CurrentRow == null)
            {
                MessageBox.Show("请选择要打印的数据!", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // An empty cell reads as an empty string here and is caught by the null check below.
            if (Convert.ToString(dgv.CurrentRow.Cells[s经营或资产].Value) == "退货")
            {
                MessageBox.Show("选中的记录类型不能打印");
                return false;
            }
            if (dgv.CurrentRow.Cells[s经营或资产].Value == null)
            {
                MessageBox.Show("请选择要打印的数据");
                return false;
            }

            // Only the text of the type cell is handed on. Any other row data has to be looked up
            // from that value.
            Event_SetPrintResult(dgv.CurrentRow.Cells[s经营或资产].Value.ToString());
            return true;
        }

        #endregion
    }//end class
}//end namespace
