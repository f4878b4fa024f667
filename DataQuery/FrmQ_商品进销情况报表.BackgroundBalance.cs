/*
 * Loads a product's stock movement rows for the chosen date range and starts a background balance
 * calculation over them. When the product list's current row changes in product-statistics mode,
 * the handler queries that product's rows, binds them to dgv_Main and _dt, and shows seven column
 * totals. refresh_dgv结余库存_后台执行 copies _dt into a working table and remembers which table it came
 * from. A BackgroundWorker then runs do_计算结余数据 off the UI thread and reports progress. On
 * completion the working table replaces _dt only if _dt is still that same table.
 */
using System;
using System.Windows.Forms;
using Frame;
using System.Data;
using System.ComponentModel;
using Parameters;
using Common;
using RightManage;

namespace DataQuery
{
    public partial class FrmQ_商品进销情况报表 : FrmBaseFrame
    {
        #region - 构造函数 -
        #endregion

        #region - 使用继承方法 -
        #endregion

        #region - 公用方法 -
        #endregion

        #region - 控制事件 -

        /// <summary>
        /// 商品列表当前行改变事件
        /// </summary>
        private void dgv_商品列表_CurrentCellChanged(object sender, EventArgs e)
        {
            DataSet odsTemp;
            string strSQL_Where = "";

            // 只在商品统计模式下处理
            if (!rb_商品统计.Checked)
            {
                return;
            }

            // 当前行为 null 时不处理
            if (dgv_商品列表.CurrentRow == null)
            {
                return;
            }

            // 拼址查询语句
            strSQL_Where += "	AND (a.TheDate >= '" + dtp_日期._BeginDate.ToString("yyyy-MM-dd") + "') ";
            strSQL_Where += "	AND (a.TheDate <= '" + dtp_日期._EndDate.ToString("yyyy-MM-dd") + "') ";
            // Both date bounds are inclusive and formatted as yyyy-MM-dd. The product id is taken
            // from the current row's colId cell and added unquoted, as a number.
            strSQL_Where += " and a.DetailId = " + dgv_商品列表.CurrentRow.Cells["colId"].Value.ToString();

            // 执行查询
            odsTemp = new db_Goods().FindByParam(strSQL_Where);

            // The grid and totals are cleared before the null and empty checks. A product with no
            // rows therefore shows an empty grid rather than the previous product's data.
            dgv_Main.DataSource = null;
            txt_合计.Text = "";

            if (odsTemp == null)
            {
                return;
            }
            if (odsTemp.Tables[0].Rows.Count <= 0)
            {
                return;
            }

            dgv_Main.DataSource = odsTemp.Tables[0];
            // 把数据集合中的第一个赋值给页面中的数据表对象
            _dt = odsTemp.Tables[0];

            // Each total is shown with two decimals; for example, sold quantities of 3 and 2.5
            // display as 销售数量：5.50.
            decimal Qty = DataTableFunction.Sum_Column(odsTemp.Tables[0], "销售数量");
            decimal Pcs1 = DataTableFunction.Sum_Column(odsTemp.Tables[0], "进货数量");
            decimal Pcs2 = DataTableFunction.Sum_Column(odsTemp.Tables[0], "进货修改数量");
            decimal Pcs3 = DataTableFunction.Sum_Column(odsTemp.Tables[0], "退货数量");
            decimal Pcs4 = DataTableFunction.Sum_Column(odsTemp.Tables[0], "退货修改数量");
            decimal ConvertPcs1 = DataTableFunction.Sum_Column(odsTemp.Tables[0], "销售换货数量");
            decimal Stock = DataTableFunction.Sum_Column(odsTemp.Tables[0], "剩余库存");

            txt_合计.Text = "销售数量：" + Qty.ToString("0.00");
            txt_合计.Text = txt_合计.Text + "  进货数量：" + Pcs1.ToString("0.00");
            txt_合计.Text = txt_合计.Text + "  进货修改数量：" + Pcs2.ToString("0.00");
            txt_合计.Text = txt_合计.Text + "  退货数量：" + Pcs3.ToString("0.00");
            txt_合计.Text = txt_合计.Text + "  退货修改数量：" + Pcs4.ToString("0.00");
            txt_合计.Text = txt_合计.Text + "  销售换货数量：" + ConvertPcs1.ToString("0.00");
            txt_合计.Text = txt_合计.Text + "  剩余库存：" + Stock.ToString("0.00") + "  ";

            // If a calculation is already running, the called method shows a message and returns
            // without starting another.
            refresh_dgv结余库存_后台执行(true);
        }

        /// <summary>
        ///  查询数据
        /// </summary>
        private void btn_查询商品_Click(object sender, EventArgs e)
        {
            refresh_商品列表();
        }

        /// <summary>
        ///  计算结余数据
        /// </summary>
        private void btn_计算结余数据_Click(object sender, EventArgs e)
        {
            string strMsg = "";

            strMsg = @"系统需要花费大量的时间用来统计相关商品信息和销售信息，需要点击详情中最后一行数据，再刷下库存点击详情会更快一点。
是否继续？";

            // Only Yes starts the calculation; any other answer returns with nothing done.
            if (MessageBox.Show(strMsg,"提示",MessageBoxButtons.YesNo)== DialogResult.Yes)
            {
                refresh_dgv结余库存_后台执行(true);
                return;
            }
            else
            {
                return;
            }
        }

        #endregion

        #region - 方法 -

        private void refresh_dgv结余库存_后台执行(Boolean Is_计算全部行)
        {
            // Calling RunWorkerAsync while the worker is busy throws InvalidOperationException, so
            // a second start is stopped here.
            if (backWork_计算结余数据.IsBusy)
            {
                MessageBox.Show("系统正在统计中，已避免重复执行，请等相关统计完成后再点击本按钮。");
                return;
            }

            if (_dt == null)
            {
                return;
            }

            if (_dt.Rows.Count < 1)
            {
                return;
            }

            _dtStart_开始查询 = DateTime.Now;

            _Is_计算全部行 = Is_计算全部行;

            _s_查询行数 = "";
            // The text 全部行 leaves _s_查询行数 empty; any other selection is stored as entered.
            if (cb_显示行数.Text.Trim() != "全部行")
            {
                _s_查询行数 = cb_显示行数.Text;
            }

            // The worker fills the copy, while the reference kept in _dt_计算来源 lets completion
            // detect whether _dt was replaced in the meantime.
            _dt_临时数据 = _dt.Copy();
            _dt_计算来源 = _dt;

            progressBar.Visible = true;
            lb_正在计算.Visible = true;
            // With 10 rows, the bar runs from 1 to 11. ProgressPercentage is assigned to Value
            // directly, and a value outside Minimum..Maximum throws.
            progressBar.Maximum = _dt.Rows.Count + 1;
            progressBar.Value = progressBar.Minimum = 1;

            // 通知后台开始处理
            backWork_计算结余数据.RunWorkerAsync();
        }

        private DataTable _dt_计算来源;

        private void backWork_计算结余数据_DoWork(object sender, DoWorkEventArgs e)
        {
            do_计算结余数据(_Is_计算全部行);
        }

        private void backWork_计算结余数据_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // 更改滚动条的进度
            progressBar.Value = e.ProgressPercentage;
            // 返回当前时间
            DateTime dtNow = DateTime.Now;
            // 获取历史循环时间
            TimeSpan ts;
            // Elapsed time is measured from _dtStart_开始循环, not from _dtStart_开始查询.
            ts = dtNow.Subtract(_dtStart_开始循环);
            // 显示循环时间
            lb_正在计算.Text = "累计统计时间：" + ts.TotalSeconds.ToString("0") + "秒";
        }

        private void backWork_计算结余数据_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressBar.Visible = false;
            lb_正在计算.Visible = false;

            // If another product was selected while the worker ran, _dt points to a new table, and
            // these results are dropped.
            if (!ReferenceEquals(_dt_计算来源, _dt))
            {
                return;
            }
            // Copying again keeps the bound table separate from the worker's working table.
            _dt = _dt_临时数据.Copy();
            dgv_Main.DataSource = _dt;
        }

        #endregion
    }
}
