/*
 * Sets up how the inbound stock document edit form looks and which parts can be edited.
 * Init初始化通用外观 loads the document and its detail rows, then shows, hides or locks labels and grid
 * columns based on _PiaoType, _WindowState and the permission flags. For an existing document,
 * refresh_票显示 reads the header again by its ID and copies each field into the controls.
 * setControlsReadOnly locks the form for viewing only, leaving printing and the more-functions and
 * reverse-audit buttons usable.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Common;
using Frame.MyControls;
using Parameters;
using Finance;
using DataQuery;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace Stock
{
    public partial class Frm_InLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// Returns "" on success or an error message. If the detail rows fail to load, it returns
        /// at once and skips the totals, column rules and window-state handling, so the caller must
        /// check the result. Load_票 runs before anything reads _oSupplier or _oPiaoIn.
        /// </summary>
        private string Init初始化通用外观()
        {
            this.Load_票();
            this.dtp_日期.Enabled = this._IsHave_日期修改权;
            this.txt_供应商.Text = this._oSupplier == null ? "" : this._oSupplier.名称;
            this.lb_PiaoTitle.Text = this._PiaoType + "单";
            // A 1×1 bitmap blanks the button image, so the tooltip is the button's only label.
            this.btn_回收站.Image = new Bitmap(1, 1);
            this.btn_回收站.Tooltip = "回收站";
            if (K_str.PiaoType_采购订单 == this._PiaoType)
            {
                this.btn_审核入库.Text = "采购审核";
            }
            this.dgv_Main.AllowUserToAddRows = true;

            // With no document loaded, ID 0 is passed to fill the grid.
            if (!this.Read_Zhang_To_Dgv(this._oPiaoIn == null ? 0 : this._oPiaoIn.入库票ID))
            {
                return "读取单据明细失败";
            }
            // Totals are computed only after the rows are in the grid.
            this.set_刷新合计();

            if (K_str.PiaoType_采购入库 == this._PiaoType || K_str.PiaoType_采购订单 == this._PiaoType)
            {
                this.cb_备注.LoadHistory("备注项一");
            }

            if (this._PiaoType == "单据类型一" || this._PiaoType == "单据类型二")
            {
                this.lb_单据号标示.Visible = false;
                this.lb_单据号.Visible = false;
                this.txt_单据号.Visible = false;
                this.lb_PiaoTitle.Text = "标题前缀" + this._PiaoType + "单";
                this.cb_备注.LoadHistory("备注项二");
            }

            // Uses the same type test as the block above. This block hides the supplier and
            // purchaser fields and, without the price-viewing right, also hides price and amount.
            if (this._PiaoType == "单据类型一" || this._PiaoType == "单据类型二")
            {
                this.lb_供应商.Visible = this.txt_供应商IME.Visible = this.txt_供应商.Visible = this.btn_供应商.Visible = false;
                this.lb_采购员.Visible = this.cb_采购员.Visible = this.txt_采购员.Visible = false;
                if (this._IsHave_进价利润查看权 == false)
                {
                    this.dgv_Main.Columns["进价"].Visible = false;
                    this.dgv_Main.Columns["金额"].Visible = false;
                    this.lb_金额.Visible = this.txt_金额.Visible = false;
                    // NoShowColumns is a comma-joined list of column names. Each append starts
                    // with a comma to separate it from the existing entries.
                    this.dgvToolButton_表格设置.NoShowColumns += ",隐藏项一";
                }
                this.btn_小资料.Set_资料分类 = Small_Class.入库类别;
            }

            if (this._PiaoType == "单据类型一" || K_str.PiaoType_采购订单 == this._PiaoType)
            {
                this.dgv_Main.Columns["规格"].ReadOnly = this.dgv_Main.Columns["品名"].ReadOnly = this.dgv_Main.Columns["商家编码"].ReadOnly = true;
                this.dgv_Main.Columns["规格"].DefaultCellStyle.BackColor = this.dgv_Main.Columns["商家编码"].DefaultCellStyle.BackColor = this.dgv_Main.Columns["品名"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }

            // The purchase price is always locked for 单据类型一. For 采购订单 it is locked only when the
            // cost method is 移动加权平均.
            if (this._PiaoType == "单据类型一" ||
                (K_str.PiaoType_采购订单 == this._PiaoType && Frame.global_Set.成本核算方式 == "移动加权平均"))
            {
                this.dgv_Main.Columns["进价"].ReadOnly = true;
                this.dgv_Main.Columns["进价"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }

            if (this._WindowState == K_str.WindowState_值变 || this._WindowState == K_str.WindowState_浏览品种)
            {
                this.refresh_票显示();
            }

            if (this._WindowState == K_str.WindowState_新单)
            {
                this.dtp_日期.Value = DateTime.Now;
                this.txt_票号.Text = String.Format("请选择({0})", DateTime.Now.ToString("yyyyMMdd"));
                // int_from_obj giving 0 means there is no default warehouse, so the selection is
                // left as it is.
                int Db_WarehouseID = Frame.DataType.int_from_obj(Frame.global_Set.s默认仓库);
                if (Db_WarehouseID != 0)
                {
                    this.cb_仓库.SelectedValue = Db_WarehouseID;
                }
                if (false)
                {
                    this.cb_仓库.SelectedValue = Db_WarehouseID;
                }
                // The text boxes copy the combo text after the warehouse is chosen, so they show
                // the selected item.
                this.txt_仓库.Text = this.cb_仓库.Text;
                this.txt_采购员.Text = this.cb_采购员.Text;
                this.cb_备注.Text = "";
                this.txt_备注.Text = "";
            }

            // For purchase entry without the price-viewing right, the price column stays visible
            // but becomes read-only. The earlier block hides it instead.
            if (K_str.PiaoType_采购入库 == this._PiaoType && !this._IsHave_进价利润查看权)
            {
                this.dgv_Main.Columns["进价"].ReadOnly = true;
                this.dgv_Main.Columns["进价"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }

            this.dgvToolButton_表格设置.NoShowColumns += ",隐藏项二";
            if (!this._IsHave_进价利润查看权)
            {
                this.dgv_Main.Columns["商家编码"].Visible = false;
                this.dgvToolButton_表格设置.NoShowColumns += ",隐藏项三";
            }
            if (false)
            {
                this.dgvToolButton_表格设置.NoShowColumns += ",隐藏项四";
            }
            return "";
        }

        /// <summary>
        /// Replaces _oPiaoIn with a new query by its ID and fills the header controls. If no
        /// document is loaded or the query returns null, the controls are left unchanged. Grid rows
        /// are not touched.
        /// </summary>
        private void refresh_票显示()
        {
            if (this._oPiaoIn == null)
            {
                return;
            }

            int outNumber = this._oPiaoIn.入库票ID;
            o_Piao_In oPiaoIn = biz_Piao_In.Query_oByID(outNumber.ToString());
            if (oPiaoIn == null)
            {
                return;
            }
            this._oPiaoIn = oPiaoIn;

            this.txt_票号.Text = this._oPiaoIn.票号;
            this.dtp_日期.Value = this._oPiaoIn.日期;
            this.txt_日期.Text = this.dtp_日期.Value.ToString("yyyy-MM-dd");
            this.cb_采购员.Text = this._oPiaoIn.采购员;
            this.txt_采购员.Text = this.cb_采购员.Text;
            this.txt_单据号.Text = this._oPiaoIn.单据号;
            // If 仓库ID is 0 or less, the selection is cleared with index -1. txt_仓库 is not updated
            // in that case, so it keeps its earlier text.
            if (this._oPiaoIn.仓库ID > 0)
            {
                this.cb_仓库.SelectedValue = this._oPiaoIn.仓库ID;
                this.txt_仓库.Text = this.cb_仓库.Text;
            }
            else
            {
                this.cb_仓库.SelectedIndex = -1;
            }

            this.cb_备注.Text = this._oPiaoIn.备注;
            this.txt_备注.Text = this._oPiaoIn.备注;
        }

        /// <summary>
        /// Disables every editing input and the grid, hiding the date picker and showing its value
        /// in txt_日期. The recycle list is emptied and its button disabled, so removed rows can no
        /// longer be restored.
        /// </summary>
        private void setControlsReadOnly()
        {
            this.txt_供应商IME.Enabled = this.dtp_日期.Enabled = this.cb_采购员.Enabled = this.cb_仓库.Enabled = false;
            this.btn_供应商.Enabled = this.btn_审核入库.Enabled = this.btn_删除单据.Enabled = this.btn_保存.Enabled = false;
            this.btn_打印入库单.Enabled = true;
            this.dtp_日期.Visible = this.btn_小资料.Visible = this.btn_选择商品.Visible = this.cb_备注.Visible = this.btn_从Excel导入.Visible = false;
            this.ToolStripMenuItem_按金额计算单价.Enabled = false;
            this.txt_日期.Text = this.dtp_日期.Value.ToString("yyyy-MM-dd");
            this.txt_供应商IME.WatermarkEnabled = false;
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.Columns["btn_删除行"].Visible = false;
            this.dgvToolButton_表格设置.Visible = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.lst_回收项.Clear();
            this.btn_回收站.Enabled = false;
            this.btn_回收站.Image = new Bitmap(1, 1);
            this.btn_更多功能.Visible = this.btnI_反审核当前单据.Visible = true;
        }

    }
}
