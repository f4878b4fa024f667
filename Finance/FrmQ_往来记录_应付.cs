/*
 * Shows a supplier's payable ledger. RefreshAll, or the query button after asking for a supplier,
 * sets _供应商ID, and Refresh_WangLai then runs a supplier- and date-filtered query on the payable
 * view. It binds the rows to the grid, greys cells on the payable or payment side that have no
 * data, fills the note column and writes four column totals to the summary box. Voiding a selected
 * payment record goes through InvalidateRecord, which raises Boiled on success before the grid is
 * re-queried.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Threading;

using Common;
using Frame;

using Parameters;
using RightManage;

namespace Finance
{
    /// <summary>
    /// 往来记录
    /// </summary>
    public partial class FrmQ_往来记录_应付 : Frame.FrmBaseFrame
    {
        //事件
        public event BoiledEventHandler Boiled
        {
            // Adds the handler without a lock: it combines onto a snapshot of l and retries
            // whenever CompareExchange finds that another thread replaced l in between, so a
            // concurrent subscription is not lost.
            add
            {
                BoiledEventHandler current = l;
                BoiledEventHandler previous;
                do
                {
                    previous = current;
                    BoiledEventHandler combined = (BoiledEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref l, combined, previous);
                }
                while (current != previous);
            }
            // Mirrors add, using Delegate.Remove on the snapshot and retrying until the swap
            // succeeds; removing a handler that was never added leaves l unchanged.
            remove
            {
                BoiledEventHandler current = l;
                BoiledEventHandler previous;
                do
                {
                    previous = current;
                    BoiledEventHandler reduced = (BoiledEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref l, reduced, previous);
                }
                while (current != previous);
            }
        }

        //其他方法
        public FrmQ_往来记录_应付()
        {
            this.InitializeComponent();
        }
        private void FrmQ_供应商往来记录_应付_Load(object sender, EventArgs e)
        {
            common_grid.SetGridBaseStyle(dgv_往来, false); //设置DataGridView的基本属性

            // The default query window runs from one month ago up to now.
            date_日期._BeginDate = DateTime.Now.AddMonths(-1);
            date_日期._EndDate = DateTime.Now;
            dgv_往来.AddSpanHeader(3, 4, "应付");
            dgv_往来.AddSpanHeader(9, 9, "付款");
        }

        /// <summary>
        /// 刷新（公开）
        /// </summary>
        /// <param name="i_供应商ID">供应商ID</param>
        public void RefreshAll(int i_供应商ID)
        {
            // Keeps the supplier for later refreshes; once it is non-zero, the query button no
            // longer opens the supplier dialog.
            this._供应商ID = i_供应商ID;
            this.Refresh_WangLai();
        }

        /// <summary>
        /// 刷新往来数据
        /// </summary>
        private void Refresh_WangLai()
        {
            // With no supplier (0 or negative), the grid and totals are cleared instead of running
            // a query.
            if (_供应商ID < 1)
            {
                dgv_往来.DataSource = null;
                txt_往来.Text = "";
                return;
            }

            Parameters.o_Supplier o_supplier = Parameters.biz_Supplier.Query_oByID(_供应商ID.ToString());    //得到当前选中供应商
            // An unknown supplier ID returns early and leaves the previous grid and totals as they
            // were.
            if (o_supplier == null)
            {
                return;
            }

            //查询往来记录
            string[] par = new string[5];
            // Both date bounds are inclusive and compared as yyyy-MM-dd text.
            par[0] = "select * from Finance.V_往来记录_应付 where 日期>='";
            par[1] = date_日期._BeginDate.ToString("yyyy-MM-dd");
            par[2] = "' and 日期<='";
            par[3] = date_日期._EndDate.ToString("yyyy-MM-dd");
            par[4] = "'";
            string sql = string.Concat(par);
            sql = string.Concat(sql, " and 供应商ID=", _供应商ID.ToString());
            // Deleted records and rows flagged as hidden are excluded.
            sql += " and 状态<>'已删除'";
            sql += " and 是否显示=1";
            if (chk_仅显示应付付款记录.Checked)
            {
                // Only rows whose 类型串 starts with 付 are kept.
                sql += " and 类型串 like '付%'";
            }

            System.Data.DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet(sql);//查询数据
            txt_往来.Text = "";
            Parameters.db_YingSF_rec rec = new Parameters.db_YingSF_rec();
            // A failed query clears the grid and the totals.
            if (ds == null)
            {
                dgv_往来.DataSource = null;
                txt_往来.Text = "";
                return;
            }

            dgv_往来.DataSource = ds.Tables[0];  //列表显示数据

            for (int i = 0; i < dgv_往来.Rows.Count; i++)
            {
                DataGridViewRow row = dgv_往来.Rows[i];

                object 应付编码 = row.Cells["应付编码"].Value;
                if (应付编码 == null || 应付编码.ToString().Trim() == "")
                {
                    // A row with no payable code gets columns 3 to 7 greyed.
                    for (int col = 3; col < 8; col++)
                    {
                        row.Cells[col].Style.BackColor = Color.LightGray;   //无应付的列置灰
                    }
                }

                object 单据编码值 = row.Cells["单据编码"].Value;
                if (单据编码值 == null || 单据编码值.ToString().Trim() == "")
                {
                    for (int col = 9; col < 18; col++)
                    {
                        row.Cells[col].Style.BackColor = Color.LightGray;   //无付款的列置灰
                    }
                    // A row with no payment document gets columns 9 to 17 greyed and skips the
                    // note lookup.
                    continue;
                }

                string 单据编码 = 单据编码值.ToString();
                // An audited record just says so. Otherwise the note depends on how many tickets
                // GetPiaoCount links to the document: one shows its ticket number, and several
                // show the count (3 gives "3 张关联单据"). With zero, the note is left as it is.
                if (row.Cells["状态"].Value.ToString() == "已审核")
                {
                    row.Cells["说明"].Value = "已审核";
                }
                else
                {
                    int 关联数 = rec.GetPiaoCount(单据编码);
                    if (关联数 == 1)
                    {
                        row.Cells["说明"].Value = "关联单据：" + rec.Select_In票号By付款记录ID(单据编码);
                    }
                    else if (关联数 > 1)
                    {
                        row.Cells["说明"].Value = 关联数.ToString() + " 张关联单据";
                    }
                }
            }

            // The sums cover every bound row, so they follow the date, supplier and checkbox
            // filters.
            decimal 期初应付 = dgv_往来.getColumnSum("期初应付", ""); ;
            decimal 本期应付 = dgv_往来.getColumnSum("本期应付", "");
            decimal 本期付款 = dgv_往来.getColumnSum("本期付款", "");
            decimal 期末应付 = dgv_往来.getColumnSum("期末应付", "");

            // txt_往来 was cleared earlier, so it ends up holding only the four totals, each with
            // two decimals, such as "期初应付 100.00".
            txt_往来.Text = txt_往来.Text + " 期初应付 " + 期初应付.ToString("0.00") + " 本期应付 " + 本期应付.ToString("0.00") + " 本期付款 " + 本期付款.ToString("0.00") + " 期末应付 " + 期末应付.ToString("0.00") + " 元";
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            // Opened from the menu, no host hands a supplier (RefreshAll): the query asks for one.
            if (this._供应商ID == 0)
            {
                FrmD_ChooseSupplier dlg = new FrmD_ChooseSupplier();
                dlg._Allow_添加供应商 = false;
                dlg.ShowDialog();
                // Cancelling the dialog leaves the ID at 0, so the refresh that follows clears the
                // grid.
                if (dlg.oSupplier != null) this._供应商ID = dlg.oSupplier.供应商ID;
            }
            this.Refresh_WangLai();
        }

        private void btn_作废_Click(object sender, EventArgs e)
        {
            // The grid is re-queried only after a successful void.
            if (this.InvalidateRecord() == false) return;
            this.Refresh_WangLai();
        }

        /// <summary>
        /// 双击后 查看应付对账单
        /// </summary>
        private void dgv_往来_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on the header row (RowIndex -1) are ignored.
            if (e.RowIndex >= 0 && e.RowIndex < this.dgv_往来.Rows.Count)
            {
                ShowWangLaiDetail(e.RowIndex);
            }
        }

        private bool InvalidateRecord()
        {
            string 往来类型; string 单据编码;

            // Only the first selected row is acted on.
            if (this.dgv_往来.SelectedRows.Count < 1) return false;

            往来类型 = this.dgv_往来.SelectedRows[0].Cells["往来类型"].Value.ToString();
            if (往来类型 == "应付" || 往来类型 == "期初")   //这些类型的记录不能作废
            {
                MessageBox.Show("类型为“" + 往来类型 + "”的记录不能作废！");
                return false;
            }

            单据编码 = this.dgv_往来.SelectedRows[0].Cells["单据编码"].Value.ToString();
            // A row without a payment document has nothing to void.
            if (单据编码 == "") return false;

            o_YingSF_rec y = biz_YingSF_rec.Query_oByID(单据编码);
            if (y == null) return false;

            // The operator's right is checked only after the record is found. The record's own
            // CheckInvalidate rules come next, and any non-empty message from them blocks the
            // void.
            if (!biz_Right.os_NowOperatorRights.HaveRight("财务", "作废往来记录"))
            {
                MessageBox.Show("您没有作废往来记录的权限！");
                return false;
            }

            string str = y.CheckInvalidate();
            if (str != "")
            {
                MessageBox.Show(str);
                return false;
            }

            if (MessageBox.Show("确定要作废此单据吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return false;
            }

            string result = "";
            // An unaudited record is deleted outright and an audited one is invalidated. Any other
            // status leaves result empty, which goes on to the success path.
            if (y.状态 == "未审核")
            {
                result = y.Delete();
            }
            else if (y.状态 == "已审核")
            {
                result = y.Invalidate();
            }

            if (result.Trim() != "")
            {
                MessageBox.Show("作废失败：" + result);
                return false;
            }

            MessageBox.Show("作废成功！");

            // Subscribers to Boiled receive this form, and only after a successful void.
            if (this.l != null)
            {
                this.l(this);
            }
            return true;
        }

    }
}
