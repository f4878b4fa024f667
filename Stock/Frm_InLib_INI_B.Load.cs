/*
 * Sets up the inbound stock receipt form when it opens: the Load handler styles the grid and calls
 * ReLoad, which gets the receipt, applies column and permission rules, fills the controls, and in
 * the "查看" state locks them. ReLoad fetches the receipt by _PiaoInID for the "修改" and "查看" states,
 * or creates a new one, and Init初始化通用外观 then binds its lines and header fields. A date column
 * shaded RGB(224,224,224) marks a locked column, and setControlsEdit relies on that exact colour
 * to lock such columns again. The Shown handler then puts focus on the grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;
using DevComponents.Editors;
using DataQuery;

namespace Stock
{
    public partial class Frm_InLib_INI_B : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Gives outside code read access to the receipt object that ReLoad builds or loads.
        /// </summary>
        public Parameters.o_Piao_In _oPiaoInA { get { return this._oPiaoIn; } }
        public Frm_InLib_INI_B()
        {
            InitializeComponent();
            this.dgv_Main.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(198, 223, 254);
        }
        private void Frm_InLib_Edit_Load(object sender, EventArgs e)
        {
            new Frame.CommFun()._New_DgvStyle(this.dgv_Main);

            this.ReLoad();
        }
        /// <summary>
        /// 重新读取数据
        /// </summary>
        private void ReLoad()
        {
            if (_WindowState == "修改" || _WindowState == "查看")//非开单时，自动读取单据
            {
                // Both edit and view states load the receipt by _PiaoInID; only "新增" skips the
                // read.
                this._oPiaoIn = Parameters.biz_Piao_In.Query_oByID(this._PiaoInID);
                if (this._oPiaoIn == null)
                    MessageBox.Show("对不起，单据数据读取失败，请检查数据连接！", "系统提示!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // This runs when the state is "新增" or the read failed, so the code below never works
            // on a null receipt; purchase inbound is the default type.
            if (this._WindowState == "新增" || this._oPiaoIn == null)
            {
                this._oPiaoIn = new Parameters.o_Piao_In();
                this._oPiaoIn.入库方式 = "采购入库";
            }

            // Mode "0" hides both the amount and the purchase price columns.
            if (Frame.global_Set.s_开单模式 == "0")
            {
                this.dgv_Main.Columns["金额"].Visible = false;
                this.dgv_Main.Columns["进价"].Visible = false;
            }

            if (Frame.global_Set.en_版本名称 == Frame.en_软件版本.餐饮管理专业版)
                this.ToolStripMenuItem_显示图片.Visible = false;

            // Permissions are checked again for the current operator on each ReLoad, all under the
            // "采购入库" function.
            _IsHave_进价利润查看权 = CommonFunction.Is_有权限(Frame.global_Set.sNowOperatorID, "采购入库", "v进价利润查看");
            _IsHave_日期修改权 = CommonFunction.Is_有权限(Frame.global_Set.sNowOperatorID, "采购入库", "v日期修改");
            _IsHave_单据审核权 = CommonFunction.Is_有权限(Frame.global_Set.sNowOperatorID, "采购入库", "v审核权");

            if (!_IsHave_单据审核权)
                this.btn_审核入库.Enabled = false;

            if (!Frame.kankan_Code._testOk)
            {
                this.dgv_Main.Columns["商品ID"].ReadOnly = true;
                this.dgv_Main.Columns["进价"].ReadOnly = true;
            }

            this.Init初始化通用外观();

            // The read-only state is applied last, so it overrides anything enabled above, such as
            // the date picker when the operator has date rights.
            if (this._WindowState == "查看")
                this.setControlsReadOnly();

            // This is set only after every step above has finished.
            this._Is_InitOk = true;
        }
        private void Frm_InLib_Edit_Shown(object sender, EventArgs e)
        {
            this.SetFirstFocus();
        }
        //初始化外观
        void Init初始化通用外观()
        {
            //单据菜单权限
            this.dtp_日期.Enabled = this._IsHave_日期修改权;
            // With no new-row placeholder, the last grid row is always a real receipt line, which
            // SetFirstFocus depends on.
            this.dgv_Main.AllowUserToAddRows = false;

            /*****数据绑定******/
            this.Read_Zhang_To_Dgv(this._oPiaoIn.入库票ID);
            // Totals are computed after the lines are bound, so they match the loaded rows.
            this.set_刷新合计();

            if (this._PiaoType == "采购" || this._PiaoType == "自制")
                this.cb_备注.LoadHistory("采购入库备注");

            /*****外观显示******/
            if (this._WindowState == "修改" || this._WindowState == "查看")
                this.refresh_票显示();

            if (this._WindowState == "新增")
            {
                this.dtp_日期.Value = DateTime.Now.Date;//程序开始时间比实际时间慢了好多 
                txt_票号.Text = String.Format("请选择({0})", DateTime.Now.ToString("yyyyMMdd"));//重新获取票号
                // A default warehouse of 0 or one that cannot be parsed leaves the selection
                // alone, but txt_仓库 still copies whatever text the combo shows.
                if (Frame.DataType.int_from_obj(Frame.global_Set.s默认仓库) != 0)
                    this.cb_仓库.SelectedValue = Frame.DataType.int_from_obj(Frame.global_Set.s默认仓库);
                this.txt_仓库.Text = this.cb_仓库.Text;
                this.cb_备注.Text = "";
                this.txt_备注.Text = "";
            }

            // The grey colour here is the marker setControlsEdit uses to lock the column again
            // after a full unlock.
            if (this._PiaoType == "采购" && Frame.global_Set.s_开单模式 == "1")
            {
                this.dgv_Main.Columns["进价"].ReadOnly = true;
                this.dgv_Main.Columns["进价"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }

            this.dgvToolButton_表格设置.Tooltip = "表格设置";
            if (Frame.global_Set.s_开单模式 == "1")
                this.dgvToolButton_表格设置.Tooltip = this.dgvToolButton_表格设置.Tooltip + "\r\n注:进价对应的单元为灰色属性不能直接修改，请点击表格设置进行启用";
        }
        /// <summary>
        /// 显示单据信息
        /// </summary>
        private void refresh_票显示()
        {
            if (this._oPiaoIn == null)
                return;
            int id = _oPiaoIn.入库票ID;
            // The query takes a string id, so the receipt is read fresh from the data layer even
            // though ReLoad may have just loaded it.
            Parameters.o_Piao_In piao = Parameters.biz_Piao_In.Query_oByID(id.ToString());
            // If the read fails, the method returns quietly and leaves the controls as they were.
            if (piao == null)
                return;
            this._oPiaoIn = piao;

            this.txt_票号.Text = _oPiaoIn.票号;
            this.dtp_日期.Value = _oPiaoIn.日期;
            this.txt_单据号.Text = this._oPiaoIn.单据号;
            // A warehouse id of 0 or less clears the selection instead of choosing an item.
            if (_oPiaoIn.仓库ID > 0)
            {
                this.cb_仓库.SelectedValue = this._oPiaoIn.仓库ID;
                this.txt_仓库.Text = this.cb_仓库.Text;
            }
            else
                this.cb_仓库.SelectedIndex = -1;

            this.cb_备注.Text = this._oPiaoIn.备注;
            this.txt_备注.Text = this._oPiaoIn.备注;
        }
        //设置控件状态 -- 不可修改
        bool setControlsReadOnly()
        {
            //票据数据禁止修改
            this.cb_仓库.Enabled = false;//仓库必须确认(不提供下拉与新增按钮功能)
            this.dtp_日期.Enabled = false;
            this.btn_删除单据.Enabled = false;
            this.btn_审核入库.Enabled = false;
            this.btn_打印入库单.Enabled = true;
            this.cb_备注.Visible = false;
            this.btn_小资料.Visible = false;
            this.dtp_日期.Visible = false;
            this.ToolStripMenuItem_按金额计算单价.Visible = false;
            this.ToolStripMenuItem_选择商品.Visible = false;

            // The date picker is hidden, so its value, already set from the receipt, is shown as
            // yyyy-MM-dd text.
            this.txt_日期.Text = this.dtp_日期.Value.ToString("yyyy-MM-dd");

            //表格置为禁止编辑
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.Columns["btn_删除行"].Visible = false;
            this.dgvToolButton_表格设置.Visible = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            // Always returns true; ReLoad ignores the result.
            return true;
        }
        //设置控件状态 -- 可修改
        void setControlsEdit()
        {
            //票据数据可以修改
            this.cb_仓库.Enabled = true;
            this.dtp_日期.Enabled = true;
            this.btn_删除单据.Enabled = true;
            this.btn_审核入库.Enabled = true;
            this.cb_备注.Visible = true;
            this.btn_小资料.Visible = true;
            this.dtp_日期.Visible = true;

            this.ToolStripMenuItem_按金额计算单价.Visible = true;
            this.ToolStripMenuItem_选择商品.Visible = true;
            this.txt_日期.Text = this.dtp_日期.Value.ToString("yyyy-MM-dd");

            //表格设置
            this.dgv_Main.ReadOnly = false;
            this.dgv_Main.Columns["btn_删除行"].Visible = true;
            this.dgvToolButton_表格设置.Visible = true;
            this.dgv_Main.AllowUserToDeleteRows = true;

            //系统自动启用不可编辑控件
            for (int col = 0; col < this.dgv_Main.ColumnCount; col++)
            {
                // Turning off grid-wide read-only unlocks every column, so columns shaded
                // RGB(224,224,224) are locked again one at a time.
                if (this.dgv_Main.Columns[col].DefaultCellStyle.BackColor == Color.FromArgb(224, 224, 224))
                    this.dgv_Main.Columns[col].ReadOnly = true;
            }
        }
        private void SetFirstFocus()
        {
            this.dgv_Main.Focus();
            if (this._WindowState == "修改")
            {
                this.dgv_Main.ClearSelection();
                // The row-count check avoids indexing row -1 when the receipt has no lines.
                // Otherwise the cursor goes to the 商家编码 cell of the last line.
                if (this.dgv_Main.Rows.Count != 0)
                    this.dgv_Main.CurrentCell = this.dgv_Main.Rows[this.dgv_Main.Rows.Count - 1].Cells["商家编码"];
            }
        }
    }
}
