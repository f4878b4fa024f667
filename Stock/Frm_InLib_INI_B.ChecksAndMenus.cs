/*
 * Holds the checks, the grid's right-click menu handlers and the save routine of a stock-in bill
 * form. The two check methods return an empty string when nothing is wrong, or a message
 * otherwise. The amount menu handler rewrites the current row's price and amount, then refreshes
 * the totals boxes. SavePiaoZhangData copies the header controls into _oPiaoIn, passes it to
 * Save_PiaoZhang_采购入库 and, on success, moves an added bill into update mode. The picture window is
 * built once, owned by this form, and follows the current row while it is visible.
 */
using Common;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using Frame;
using Frame.MyControls;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Parameters;
using DataQuery;
using Finance;

namespace Stock
{
    public partial class Frm_InLib_INI_B : FrmBaseSizeFrame
    {
        #region 自定义函数

        [MethodImpl(MethodImplOptions.NoInlining)]  //检查表单是否有错误
        private string check_ZhangInfo()
        {
            // Counts every real row whose quantity or price is zero; the new-entry row is skipped.
            // With three rows, one priced 0, the message reports 1.
            int count_Zero_Count = 0;

            foreach (DataGridViewRow dr in dgv_Main.Rows)
            {
                if (dr.IsNewRow)
                    continue;
                if (dr.Cells["数量"].Value.ToDecimal() == 0 || dr.Cells["进价"].Value.ToDecimal() == 0)
                    count_Zero_Count++;
            }
            if (count_Zero_Count >= 1)
                return "状态栏全部数量或者单价为0的记录共:" + count_Zero_Count + "条。未处理.";
            return "";
        }
        [MethodImpl(MethodImplOptions.NoInlining)]  //检查单据信息是否有误
        private string check_PiaoInfo()
        {
            string str_Result = "";
            // Only the warehouse text is checked; an empty result means the header passed.
            if (txt_仓库.Text == "")
                str_Result += "仓库,为空.未处理.";
            return str_Result;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]  // 右击菜单_按金额计算单价
        private void ToolStripMenuItem_按金额计算单价_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
                return;
            // A row with zero quantity returns silently, so the division below never divides by
            // zero.
            decimal 数量 = dgv_Main.CurrentRow.Cells["数量"].Value.ToDecimal();
            if (数量 == 0)
                return;
            //读取输入框中的数据
            Frame.Frm_InputDialog f = new Frm_InputDialog();
            f.CaptionText = "请输入总金额:";
            if (f.ShowDialog() != DialogResult.OK) return;
            decimal c = f.returnText.ToDecimal();
            // An entered total of zero is refused with a message and leaves the row unchanged.
            if (c == 0)
            {
                MessageBox.Show("数量为0,不能按金额计算");
                return;
            }
            // Price is total over quantity: a total of 100 on quantity 8 gives 12.5.
            decimal 单价 = c / 数量;
            dgv_Main.CurrentRow.Cells["进价"].Value = 单价;
            dgv_Main.CurrentRow.Cells["金额"].Value = c;
            set_刷新合计();
        }
        [MethodImpl(MethodImplOptions.NoInlining)] //右击菜单_显示图片   
        private void ToolStripMenuItem_显示图片_Click(object sender, EventArgs e)
        {
            Show_图片();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Show_图片()
        {
            // The picture form is created on first use only, tagged with this form's type name and
            // made an owned form of it.
            if (null == _FrmD_商品图片)
            {
                _FrmD_商品图片 = new FrmD_商品图片();
                _FrmD_商品图片._groupName = this.GetType().FullName;
                this.AddOwnedForm(_FrmD_商品图片);
            }
            // With no current row, an empty product ID is passed.
            _FrmD_商品图片.Show_图片(dgv_Main.CurrentRow == null ? "" : getCellText(dgv_Main.CurrentRow.Cells["商品ID"])); _FrmD_商品图片.Show();
            _FrmD_商品图片.TopMost = true;
            // Gives focus back to this form after the topmost picture window appears.
            this.Activate();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]  //dgv_Main_CurrentCellChanged   
        private void dgv_Main_CurrentCellChanged(object sender, EventArgs e)
        {
            // Only refreshes a picture window that already exists and is visible, so moving
            // between cells never opens it.
            if (_FrmD_商品图片 == null)
                return;
            if (!_FrmD_商品图片.Visible)
                return;
            Show_图片();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PlayDongHua(string PiaoType, decimal jinE, decimal qianKuan)
        {
            // Only the 订单录入 bill type plays action "700".
            if (PiaoType == "订单录入")
            {

                CommonFunction.PlayAction("700", "");
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]  //SavePiaoZhangData
        private string SavePiaoZhangData()
        {
            // View mode never saves.
            if (_WindowState == "查看")
                return "操作方式错误";
            if (_WindowState == "修改")
            {
                // In edit mode the stored bill is reloaded, and it can be saved only while its
                // status is 未审核.
                o_Piao_In x = biz_Piao_In.Query_oByID(_oPiaoIn.入库票ID.ToString());
                if (x == null)
                    return "未找到[ID=" + _oPiaoIn.入库票ID.ToString() + "]的记录";
                if (x.状态 != "未审核")
                    return "单据状态为" + x.状态 + ",不能修改";
            }
            _oPiaoIn.日期 = dtp_日期.Value.Date;
            _oPiaoIn.备注 = cb_备注.Text;
            // Warehouse ID is 0 when nothing is selected or the warehouse text is empty.
            _oPiaoIn.仓库ID = cb_仓库.SelectedItem == null || txt_仓库.Text == "" ? 0 : cb_仓库.SelectedInt;
            _oPiaoIn.项目id = QueryData.DallaRen_项目.GetProjectID();
            _oPiaoIn.操作员 = Frame.global_Set.sNowOperatorName;
            // Stores one less than the grid's row count: 5 rows store 4.
            _oPiaoIn.品种数 = dgv_Main.Rows.Count - 1;
            _oPiaoIn.入库金额 = get_列合计(dgv_Main, "金额", "");
            // A null _PiaoType keeps the bill's current 入库方式.
            _oPiaoIn.入库方式 = _PiaoType ?? _oPiaoIn.入库方式;
            _oPiaoIn.单据号 = txt_单据号.Text;
            string 保存结果;
            保存结果 = Save_PiaoZhang_采购入库(_oPiaoIn, _WindowState);
            // Any non-empty result is a failure message, returned before the ID or window state
            // change.
            if (保存结果 != "")
                return 保存结果;
            _PiaoInID = _oPiaoIn.入库票ID.ToString();
            // A stored bill is no longer a new one: a later save rewrites it, and the audit's end takes it as saved.
            if (_WindowState == WindowState.Add)
                _WindowState = WindowState.Update;
            refresh_票显示();
            return "";
        }

        /// <summary>
        /// 显示合计信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]  //刷新合计
        private void set_刷新合计()
        {
            if (dgv_Main.RowCount >= 1)
            {
                txt_品种.Text = dgv_Main.RowCount.ToString();
                // Quantity shows up to two decimals and amount exactly two: 3.50 and 12 show as
                // 3.5 and 12.00.
                txt_数量.Text = get_列合计(dgv_Main, "数量", "").ToString("0.##");
                txt_金额.Text = get_列合计(dgv_Main, "金额", "").ToString("0.00");
            }
            else
            {
                // An empty grid clears all three totals boxes.
                txt_品种.Text = "";
                txt_数量.Text = "";
                txt_金额.Text = "";
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]  //btn_打印价签
        private void btn_打印价签_Click(object sender, EventArgs e)
        {
            do_打印价签(dgv_Main, false);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]  //ToolStripMenuItem_上移_Click
        private void 上移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
                return;
            if (dgv_Main.CurrentRow.IsNewRow)
                return;
            // Up swaps the current row with the row above it; the order number stays with each
            // position.
            int 开始行 = dgv_Main.CurrentRow.Index - 1;
            int 结束行 = dgv_Main.CurrentRow.Index;
            do_上下行整行交换_只有序号不换(开始行, 结束行, "上移操作");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]  //ToolStripMenuItem_下移_Click
        private void 下移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
                return;
            if (dgv_Main.CurrentRow.IsNewRow)
                return;
            // Down swaps the current row with the row below it.
            int 开始行 = dgv_Main.CurrentRow.Index;
            int 结束行 = dgv_Main.CurrentRow.Index + 1;
            do_上下行整行交换_只有序号不换(开始行, 结束行, "下移操作");
        }
        #endregion

    }
}
