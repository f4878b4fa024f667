/*
 * Shows the stock movement history of one chosen item, with its current stock, a row total and a
 * running balance. Picking an item or pressing Query runs three steps in a fixed order. First the
 * item's stock total and its movement rows are loaded into `_count_库存数量` and `_dt`. Then the
 * summed row quantity is compared with that stock total and flagged. Last, each row's balance is
 * worked out backwards from the final total. Printing reuses `_dt`, `_count_库存数量` and the total
 * text from the last query.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using Frame;
using Common;

namespace DataQuery
{
    /// <summary> 单品流通表 </summary>
    public partial class FrmQ_单品流通表 : FrmBaseFrame
    {
        /// <summary>
        /// Null until an item is picked in the selection dialog; both loading and totalling return
        /// early while it is null.
        /// </summary>
        private o_Goods _oGoods = null;                           //当前选择的商品
        /// <summary>
        /// Set by the Storage sum query in `refresh_单品流通报表`, then shown, compared against the
        /// summed movement quantities in `refresh_合计`, and sent to the print form.
        /// </summary>
        private decimal _count_库存数量 = 0;                      //当前查询商品的总库存数量
        private decimal _count_库存副数量 = 0;                    //当前查询商品的总库存副数量
        /// <summary>
        /// Read once on Load; when false the cost columns are hidden in the grid and also named in
        /// `NoShowColumns` on the grid tool button.
        /// </summary>
        private bool _IsHave_进价利润查看权 = false;              //是否有进价利润的查看权限
        /// <summary>
        /// Movement table from the last successful query; it is bound to the grid and is what
        /// printing sends, so printing does nothing until a query has filled it.
        /// </summary>
        private DataTable _dt = null;
        private int _当前数组下标;

        private DataTable _dt_单品库存;                               //单品库存
        private DataTable _dt_单品库存差异;

        private bool _bl_执行 = false;                                //标记是否执行

        #region 控件
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.PanelEx pl_库存不平;
        private DevComponents.DotNetBar.PanelEx pl_进度条;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        private System.Windows.Forms.Button btn_控制进度条;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_库存差异;
        private DevComponents.DotNetBar.LabelX lb_检索位置;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_商品ID;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_批号;
        private System.Windows.Forms.CheckBox chk_批号;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Label lb_提示;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_单品库存变化;
        private System.Windows.Forms.Label label4;
        private Frame.TextBoxLine txt_合计;
        private Frame.MyControls.LableLine txt_库存量;
        private Frame.MyControls.LableLine txt_条码;
        private Frame.MyControls.LableLine txt_品牌;
        private Frame.MyControls.LableLine txt_副单位;
        private Frame.MyControls.LableLine txt_单位;
        private Frame.MyControls.LableLine txt_规格;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lb_规格;
        private Frame.MyControls.LableLine txt_商品;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private DevComponents.DotNetBar.ButtonX btn_商品;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chk_查询异常库存;
        private System.Windows.Forms.Label lb_提示信息;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 原因;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商或顾客;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 结余库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_采购单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 统计数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 统计库存金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 错误信息;
        private Frame.MyControls.dgvToolButton dgvToolButton_库存异常;
        private System.Windows.Forms.Label label9;
        private Common.MyComboBox cb_仓库;
        #endregion

        #region 构造函数
        public FrmQ_单品流通表()
        {
            _bl_执行 = true;

            InitializeComponent();
        }
        #endregion

        #region 窗体加载事件
        /// <summary>
        /// Applies the permission check and the column visibility before any query runs, so every
        /// later grid fill inherits these settings.
        /// </summary>
        private void FrmQ_单品流通表_Load(object sender, EventArgs e)
        {
            //求是否有进价利润的查看权限
            _IsHave_进价利润查看权 = RightManage.RightCheck.IsHaveRight("单品流通表", "进价利润查看权");

            dgv_单品库存变化.AllowUserToAddRows = false;       //去掉dgv的空白行
            dgv_库存差异.AllowUserToAddRows = false;       //去掉dgv的空白行
            lb_提示.Text = "";
            // "--" stands for all warehouses; the loading step compares against this exact text to
            // decide whether to add a warehouse filter.
            cb_仓库.Text = "--";

            if (!_IsHave_进价利润查看权)
            {
                dgv_单品库存变化.Columns["成本价"].Visible = false;
                dgv_单品库存变化.Columns["成本金额"].Visible = false;
                dgvToolButton2.NoShowColumns = "成本价,成本金额";
            }

            // When the cost accounting setting equals the name of the `最小批次法` value, the error
            // column of the stock difference grid is hidden.
            if (global_Set.str_成本核算 == Type_成本核算.最小批次法.ToString())
            {
                dgv_库存差异.Columns["错误信息"].Visible = false;
                dgv_库存差异.Columns[""].Visible = false;
            }
        }
        #endregion

        #region 选择商品按钮事件
        /// <summary>
        /// The query is triggered only when the dialog returns OK; the labels are filled only if
        /// the dialog also handed back an item.
        /// </summary>
        private void btn_商品_Click(object sender, EventArgs e)
        {
            FrmD_SelectGoodsX frm;

            frm = new FrmD_SelectGoodsX();
            frm.set_窗口功能类型(enum_选择商品类型.商品档案);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _oGoods = frm._oGoods;

                if (_oGoods != null)
                {
                    this.txt_条码.Text = _oGoods.条码;
                    this.txt_商品.Text = _oGoods.品名;
                    this.txt_规格.Text = _oGoods.规格;
                    this.txt_单位.Text = _oGoods.单位;
                    this.txt_副单位.Text = _oGoods.副单位;
                    this.txt_品牌.Text = _oGoods.品牌;
                }

                // Runs the same three-step refresh as a manual click.
                btn_查询.PerformClick();
            }
        }
        #endregion

        #region 刷新单品流通记录并把条数放上去的方法

        //以下的方法是用来刷新单品变化表记录 及 获取商品库存数量的
        private void refresh_单品流通报表()
        {
            // The sum query and the movement query use the same item, batch and warehouse filters,
            // so the two results can be compared in `refresh_合计`.
            string sql = "";
            int _selectID = 0;
            int _商品Id = 0;
            string _批号 = "";
            DataSet _ds = null;

            if (_oGoods == null) return;

            sql = "Select Sum(库存数量) from Storage where 商品ID=" + _oGoods.商品ID.ToString(); //求出一个商品的总库存

            // The batch filter applies only while the checkbox is ticked; single quotes are
            // doubled so the typed text stays inside the SQL string literal.
            if (chk_批号.Checked)
                sql += " And 批号='" + txt_批号.Text.Trim().Replace("'", "''") + "'";

            // With "--" selected, `_selectID` stays 0, and that 0 is also what the movement query
            // receives.
            if (cb_仓库.Text.Trim() != "--")
            {
                _selectID = Convert.ToInt32(cb_仓库.SelectedValue.ToString());
                sql += " AND 仓库ID=" + _selectID;
            }

            _count_库存数量 = new Parameters.db_NowLib().GetDataTable_Sql(sql);
            // "0.####" drops trailing zeros and keeps up to four decimals, so 12.5000 shows as
            // "12.5".
            txt_库存量.Text = _count_库存数量.ToString("0.####");

            _商品Id = _oGoods == null ? -1 : _oGoods.商品ID;

            if (chk_批号.Checked)
                _批号 = txt_批号.Text.Trim();

            // The batch is passed only when its checkbox is ticked; otherwise an empty string goes
            // through.
            _ds = new Parameters.db_Piao_Change().Get_单品流通表(_商品Id, _批号, _selectID);
            // With no data set, the grid and the total text are cleared, and the later steps then
            // work on an empty grid.
            if (_ds == null)
            {
                dgv_单品库存变化.DataSource = null;
                txt_合计.Text = "";
                return;
            }

            _dt = _ds.Tables[0];
            dgv_单品库存变化.DataSource = _dt;
        }
        #endregion

        #region 统计流通表中数量多少的方法
        //刷新流通报表上的合计文字
        private void refresh_合计()
        {
            // Reloads the item by its ID to read its current `已停用` flag; the movement sum and
            // `_count_库存数量` decide the label colours.
            o_Goods _goods = null;
            decimal _sum_商品数量 = 0;
            decimal _count = 0;

            if (_oGoods == null) return;

            _goods = biz_Goods.Query_oByID(_oGoods.商品ID.ToString());
            if (_goods == null)
            {
                lb_提示信息.Text = "没找到该商品";
                return;
            }

            _sum_商品数量 = dgv_单品库存变化.GetSum("商品数量", "");
            dgv_单品库存变化.GetSum("成本金额", "");
            dgv_单品库存变化.GetSum("销售金额", "");
            _count = _count_库存数量;

            // For example, 5 rows whose quantities sum to 12 give "共：5条记录        总库存 12".
            this.txt_合计.Text = "共：" + dgv_单品库存变化.RowCount.ToString() + "条记录" + "        总库存 " + _sum_商品数量.ToString("0.####");
            this.lb_提示.Text = "最后库存:" + _sum_商品数量.ToString("0.####") + " 实际库存:" + _count.ToString("0.####");

            // When the totals match, the stock label turns black; the message is cleared unless
            // the item is flagged `已停用` = 1, in which case "作废商品" is shown in red.
            if (_sum_商品数量 == _count)
            {
                lb_提示.ForeColor = Color.Black;
                if (_goods.已停用 != 1)
                {
                    lb_提示信息.Text = "";
                    return;
                }

                lb_提示信息.Text = "作废商品";
                lb_提示信息.ForeColor = Color.Red;
                return;
            }

            // On a mismatch, "作废商品" takes priority over the abnormal-stock message, which appears
            // only when its checkbox is ticked; otherwise the old message text stays but turns
            // red.
            lb_提示.ForeColor = Color.Red;
            if (_goods.已停用 == 1)
                lb_提示信息.Text = "作废商品";
            else if (chk_查询异常库存.Checked)
                lb_提示信息.Text = "该商品库存异常";
            lb_提示信息.ForeColor = Color.Red;
        }
        #endregion

        #region 刷新dgv上的结余库存
        //从最后一行往前推算每一行的结余库存
        private void refresh_dgv库存数量()
        {
            // The sum of all quantities is the stock after the last row. Walking from the bottom
            // up, each row gets the current balance, and then its own quantity is subtracted. For
            // example, quantities 10, -3 and 5 sum to 12. The rows then get 12, 7 and 10 from the
            // bottom up, ending at 0.
            decimal _结余 = dgv_单品库存变化.GetSum("商品数量", "");
            int i = dgv_单品库存变化.Rows.Count;

            while (i > 0)
            {
                // `AllowUserToAddRows` is off, but the check still keeps a placeholder row out of
                // the parse.
                if (!dgv_单品库存变化.Rows[i - 1].IsNewRow)
                {
                    dgv_单品库存变化.Rows[i - 1].Cells["结余库存"].Value = _结余;
                    // Every row must hold numeric quantity text; an empty or non-numeric cell
                    // makes `decimal.Parse` throw.
                    _结余 = _结余 - decimal.Parse(dgv_单品库存变化.Rows[i - 1].Cells["商品数量"].Value.ToString());
                }
                i--;
            }
        }
        #endregion

        #region 查询按钮事件
        /// <summary>
        /// The order is required. The totalling step and the balance step both read the grid that
        /// the first step fills, and the comparison uses the stock total that the first step sets.
        /// </summary>
        private void btn_查询_Click(object sender, EventArgs e)
        {
            refresh_单品流通报表();
            refresh_合计();
            refresh_dgv库存数量();
        }
        #endregion

        #region 打印按钮事件
        private void btn_打印_Click(object sender, EventArgs e)
        {
            Frm_PrintBase frm;

            // Nothing is printed before the first successful query.
            if (_dt == null) return;

            frm = new Frm_PrintBase("单品流通表", "", printType.prType_预览_打印);
            frm.fill_From_DataTable(_dt);
            if (_oGoods != null)
            {
                frm.SetPara("商品名称", _oGoods.品名);
                frm.SetPara("规格", _oGoods.规格);
                frm.SetPara("单位", _oGoods.单位);
                frm.SetPara("品牌", _oGoods.品牌);
                frm.SetPara("条码", _oGoods.条码);
                frm.SetPara("库存数量", _count_库存数量.ToString("0.####"));
                // Strips the "共：" prefix, so the printed total starts with the row count.
                frm.SetPara("合计", txt_合计.Text.Replace("共：", ""));
            }
            frm.Is_显示工具条 = true;
            frm.ShowDialog();
        }
        #endregion
    }
}
