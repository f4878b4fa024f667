using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.Editors;
using Frame;
using Frame.MyControls;
using Parameters;


namespace DataQuery
{
    public partial class FrmQ_采购订单查询 : FrmBaseFrame
    {
        private o_Supplier _oSupplier_采购单= new o_Supplier();          //供应商
        private o_Supplier _oSupplier_采购明细= new o_Supplier();          //供应商
        private bool _IsHave_进价利润查看权 = false;
        private bool _ISHave_全仓库查询权 = false;

        #region 窗体控件
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_全部明细;
        private Common.DateInterval dtp_日期_采购单;
        private Frame.MyControls.LableLine txt_供应商;
        private DevComponents.DotNetBar.ButtonX btn_供应商;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_明细;
        private Frame.MyControls.dgvToolButton dgvToolButton_采购明细;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_明细合计;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_票合计;
        private Frame.MyControls.dgvToolButton dgvToolButton_采购查询;
        private System.Windows.Forms.CheckBox chk_供应商;
        private DevComponents.DotNetBar.TabControl tab_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tp_票;
        private DevComponents.DotNetBar.TabControlPanel tp_明细;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private Common.DateInterval dtp_日期_采购明细;
        private System.Windows.Forms.CheckBox cb_供应商_采购明细;
        private Frame.MyControls.LableLine txt_供应商_采购明细;
        private DevComponents.DotNetBar.ButtonX btn_供应商_采购明细;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_票状态;
        private System.Windows.Forms.Label label9;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_票状态明细;
        private System.Windows.Forms.Label label10;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码;
        private Common.MyComboBox cb_仓库;
        private Common.MyComboBox cb_仓库_明细;
        private Common.MagicQuery Query_采购明细;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_拼音码明细;
        private System.Windows.Forms.Label label4;
        private Common.MagicQuery Query_采购单;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_采购单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_采购单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_采购单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_采购单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价_采购单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位_帐;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码_帐;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_采购单明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称_采购单明细;
        private DevComponents.Editors.ComboItem cbi_已审核;
        private DevComponents.Editors.ComboItem cbi_已完成;
        private DevComponents.Editors.ComboItem cbi_全部;
        private DevComponents.Editors.ComboItem cbi_已审核2;
        private DevComponents.Editors.ComboItem cbi_已完成2;
        private DevComponents.Editors.ComboItem cbi_全部2;
        private DevComponents.Editors.ComboItem cbi_草稿;
        private DevComponents.Editors.ComboItem cbi_草稿2;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 录入日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 交货日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已入库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 未入库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 地址_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单票ID_采购订单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 录入日期_采购订单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 交货日期_采购订单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_采购订单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称_采订购单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数_采购订单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单金额_采购订单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购员_采购单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称_采购单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_采购订单;
        #endregion

        public FrmQ_采购订单查询()
        {
            InitializeComponent();
        }

        #region 公用部分



        private void FrmQ_采购查询_Load(object sender, EventArgs e)
        {
            #region 模块权限内容
            /*模块辅助权：  1、进价利润查看权限  ---此权限的作用主要是查看表格中进价及毛利润的查看权   此处的权限为独立的权限
             *              2、查询全仓库信息及切换仓库查询权  ---此权限 的作用  非管理员权时  系统会默认定位到其当前的仓库
            */
            _IsHave_进价利润查看权 = RightManage.RightCheck.IsHaveRight("权限查看", "模块辅助权限表_进价利润查看");
            this._ISHave_全仓库查询权 = RightManage.RightCheck.IsHaveRight("权限查看", "模块辅助权限表_查询全仓库信息");
            if (!_IsHave_进价利润查看权)
            {
                dgv_全部明细.Columns["进价"].Visible = false;
                // HideColumns is a comma list, and the name is appended before Init runs below so
                // the tool button picks it up.
                dgvToolButton_采购明细.NoShowColumns = dgvToolButton_采购明细.NoShowColumns + ",进价_采购单明细";
                // The column is only hidden in dgv_全部明细 but removed from dgv_明细. Code that reaches
                // 进价_采购单明细 in dgv_明细 by name fails for users without the price right.
                dgv_明细.Columns.Remove("进价_采购单明细");
            }
            #endregion

            // These must be set before myInit, because the condition builders call
            // SelectedItem.ToString() and a null item would throw.
            cb_票状态.SelectedIndex = 0;
            cb_票状态明细.SelectedIndex = 0;
            dgvToolButton_采购明细.Read_RegSetting();
            myInit();
        }


        private void myInit()
        {
            // "全部" is set first as the default. The block below overwrites it through
            // SelectedValue when the user is locked to one warehouse, and the filters test Text
            // against "全部".
            cb_仓库.Text = cb_仓库_明细.Text = "全部";

            #region 无全仓库查询权时 定位到当前仓库
            // A WarehouseID of 0 leaves the user on "全部" with the combos enabled, even without the
            // all-warehouse right.
            if (!_ISHave_全仓库查询权 && Sys.Is多店仓 && Frame.global_Set.LimitLibID != 0)
            {
                cb_仓库.Enabled = cb_仓库_明细.Enabled = false;
                cb_仓库.SelectedValue = cb_仓库_明细.SelectedValue = Frame.global_Set.LimitLibID;
            }
            #endregion

            dgv_票.AutoGenerateColumns = false;
            dgv_明细.AutoGenerateColumns = false;
            dgv_全部明细.AutoGenerateColumns = false;

            System.DateTime dateStart = System.DateTime.Now;
            dateStart = dateStart.AddMonths(-1);
            // The range starts on the first day of the month before SysDate. For example, a
            // SysDate on the 20th of month 5 gives a start on the 1st of month 4.
            dtp_日期_采购单._BeginDate = dtp_日期_采购明细._BeginDate =
                Convert.ToDateTime(dateStart.ToString("yyyy-MM") + "-01");
            dtp_日期_采购单._EndDate = dtp_日期_采购明细._EndDate = System.DateTime.Now;

            // Both grids are filled before the query controls are told of the conditions.
            RefreshData_Piao();
            RefreshData_AllMingXi();
            Query_采购单.ChangeCond();
            Query_采购明细.ChangeCond();
        }

        private void RefreshData_Piao()
        {
            db_Piao_In_Order dbPiao = new db_Piao_In_Order();

            // A null result clears the ticket grid, the detail grid and the totals, so no detail
            // rows stay from a previous ticket.
            System.Data.DataSet dsPiao = dbPiao.DoSearch(getPiaoCond());
            if (dsPiao == null)
            {
                dgv_票.DataSource = null;
                dgv_明细.DataSource = null;
                txt_票合计.Text = "";
            }
            else
            {
                dgv_票.DataSource = dsPiao.Tables[0];
                // The totals are summed from the bound grid rows, not from the table, so they
                // follow whatever the grid shows. The angle brackets in the format are literal
                // characters.
                txt_票合计.Text = "共计【" + dgv_票.RowCount.ToString() + "】条" +
                    "   数量合计【" + dgv_票.GetSum("数量", "").ToString() + "】" +
                    "   订单金额合计【" + dgv_票.GetSum("订单金额_采购订单", "").ToString("<#,#0.00>") + "】";
            }

            //设置标题日期
            string dateTitle = "日期：" + dtp_日期_采购单._BeginDate.ToString("yyyy-MM") +
                " 至 " + dtp_日期_采购单._EndDate.ToString("yyyy-MM");
            // The title uses the same month-only range as the filter.
            dgvToolButton_采购查询.TheHeaderText = dateTitle;
            // This is copied after txt_票合计 is set so that printed output carries the same totals
            // as the screen.
            dgvToolButton_采购查询.TheEndText = txt_票合计.Text;
        }

    

        private string getPiaoCond()
        {
            string Cond = "";
            // The status text is quoted straight into the filter, so the combo items must hold
            // values the 审核标志 column uses. The comparison is against cbi_全部.Text, which means the
            // ticket combo and the detail combo share the same "all" text.
            if (cb_票状态.SelectedItem.ToString() != cbi_全部.Text)
                Cond = " 审核标志 = '" + cb_票状态.SelectedItem.ToString() + "' AND ";

            #region 设置初始条件
            string[] args = new string[6];
            args[0] = Cond;
            args[1] = " 录入日期 >= #";
            // Only year and month are written, so the day part of DateBegin and DateEnd never
            // reaches the filter.
            args[2] = dtp_日期_采购单._BeginDate.ToString("yyyy-MM");
            args[3] = "# AND 录入日期 <= #";
            args[4] = dtp_日期_采购单._EndDate.ToString("yyyy-MM");
            args[5] = "#";
            Cond = string.Concat(args);
            #endregion

            // The supplier filter applies only when the box is checked and a name is shown; it
            // filters by Id, not by the name text.
            if (chk_供应商.Checked && txt_供应商.Text.Trim() != "")
                Cond = Cond + " AND 供应商ID = " + _oSupplier_采购单.供应商ID.ToString();

            if (txt_拼音码.Text.Trim() != "")
                Cond = Cond + Sys.GetPinYinCond(txt_拼音码.Text, "助记符");

            // SelectedValue is converted to an integer id whenever the text is not "全部".
            if (cb_仓库.Text.Trim() != "全部")
                Cond = Cond + " AND 仓库ID = " + Convert.ToInt32(cb_仓库.SelectedValue);

            // SearchCond is always joined with " AND ", so Query_采购单 must yield a non-empty, valid
            // expression or the whole filter breaks.
            Cond = Cond + " AND " + Query_采购单.getWhere();
            return Cond;
        }

        private string getMingXiCond()
        {
            string Cond = "";
            if (cb_票状态明细.SelectedItem.ToString() != cbi_全部.Text)
                Cond = "审核标志 = '" + cb_票状态明细.SelectedItem.ToString() + "' AND ";

            #region 设置初始条件
            string[] args = new string[6];
            args[0] = Cond;
            args[1] = "录入日期 >= #";
            args[2] = dtp_日期_采购明细._BeginDate.ToString("yyyy-MM");
            args[3] = "# AND 录入日期 <= #";
            args[4] = dtp_日期_采购明细._EndDate.ToString("yyyy-MM");
            args[5] = "#";
            Cond = string.Concat(args);
            #endregion

            if (cb_供应商_采购明细.Checked && txt_供应商_采购明细.Text.Trim() != "")
                Cond = Cond + " AND 供应商ID = " + _oSupplier_采购明细.供应商ID.ToString();

            if (txt_拼音码明细.Text.Trim() != "")
                Cond = Cond + " AND 助记符 Like '%" + txt_拼音码明细.Text.Trim().Replace("'", "''") + "%'";

            if (cb_仓库_明细.Text.Trim() != "全部")
                Cond = Cond + " AND 仓库ID = " + Convert.ToInt32(cb_仓库_明细.SelectedValue);

            // As with the ticket filter, Query_采购明细 must supply a non-empty expression.
            Cond = Cond + " AND " + Query_采购明细.getWhere();
            return Cond;
        }

        private void RefreshData_MingXi()
        {
            // With no current ticket row the detail grid is emptied rather than left showing an
            // old order.
            if (dgv_票.CurrentRow == null)
            {
                dgv_明细.DataSource = null;
                return ;
            }

            db_Zhang_In_Order dbPiao = new db_Zhang_In_Order();
            // The order id comes from the 订单票ID_采购订单 cell of the current row, so that column must
            // stay in dgv_票 even when hidden.
            System.Data.DataSet dsPiao =
                dbPiao.DoSearch(dgv_票.CurrentRow.Cells["订单票ID_采购订单"].Value.ToString());

            if (dsPiao == null)
                dgv_明细.DataSource = null;
            else
                dgv_明细.DataSource = dsPiao.Tables[0];
        }

        #endregion

        #region //案件一  点击供应商参照按钮     票头及票体
#if VFH_供应商参照
        // The same two handlers as in FrmQ_采购订单查询.Handlers.cs, written here for another product's supplier reference window
        // (Common.VFH); the copies in FrmQ_采购订单查询.Handlers.cs, on the program's FrmD_ChooseSupplier, are the ones built.

        private void btn_供应商_Click(object sender, EventArgs e)
        {
            Common.VFH vFHForm = new Common.VFH();
            vFHForm.uData = _oSupplier_采购单;
            vFHForm.uTableName = "供应商表";
            vFHForm.uFilterSql = "状态 = 1 ";
            vFHForm.ShowPMS(true);

            // The picker must hand back an o_Supplier in uData, since Name is read from it at
            // once.
            this._oSupplier_采购单 = vFHForm.uData as o_Supplier;
            txt_供应商.Text = _oSupplier_采购单.Name;
            // The checkbox is cleared after every pick, so a newly chosen supplier filters only
            // once the user ticks it again.
            chk_供应商.Checked = false;
            // An Id of -1, or an empty name, means no supplier was chosen and the query is left
            // unchanged.
            if (txt_供应商.Text != "" && this._oSupplier_采购单.Id != -1)
            {
                Query_采购单.ChangeCond();
            }
        }

        private void btn_供应商_采购明细_Click(object sender, EventArgs e)
        {
            Common.VFH vFHForm = new Common.VFH();
            vFHForm.uData = _oSupplier_采购明细;
            vFHForm.uTableName = "供应商表";
            vFHForm.uFilterSql = "状态 = 1 ";
            vFHForm.ShowPMS();

            this._oSupplier_采购明细 = vFHForm.uData as o_Supplier;
            txt_供应商_采购明细.Text = _oSupplier_采购明细.Name;
            // Unlike the ticket side, the detail checkbox keeps its state after a pick.
            if (txt_供应商_采购明细.Text != "" && this._oSupplier_采购明细.Id != -1)
            {
                Query_采购明细.ChangeCond();
            }
        }



#endif
        #endregion

        #region 条件一变 明天重新刷新数据源

        //票据上的条件 ：1、日期2个  2、供应商 3、查询点击   4、审核状态

        private void chk_供应商_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Only ticking the box refreshes the query; unticking leaves the current results
                // until another condition changes.
                if (chk_供应商.Checked)
                {
                    Query_采购单.ChangeCond();
                }
            }
            catch (Exception Error)
            { DataQuery.Show.msg(this.Name + "---" + Error.Source + "----" + Error.Message); }
        }

        private void chk_供应商_明细_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The same rule as the ticket side: only checking triggers ChangeCond.
                if (cb_供应商_采购明细.Checked)
                {
                    Query_采购明细.ChangeCond();
                }
            }
            catch (Exception Error)
            { DataQuery.Show.msg(this.Name + "---" + Error.Source + "----" + Error.Message); }
        }




        #endregion

   

        
    }
}
