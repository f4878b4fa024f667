/*
 * Small helper classes for the sales outbound edit window. Base设置 bundles one instance each of the
 * math, string, message, prompt-bar and reload helpers. All but the first two keep the window so
 * they can reach its controls and state. The low-price checks return an empty string when a row
 * passes and message text otherwise, so callers can join results and test for empty. Other helpers
 * cover message boxes, the overdue-return confirmation, keyboard movement and numeric key
 * filtering in the grid, stock lookup conditions and the sale date rule.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;

namespace Stock
{
    /// <summary>
    /// 销售出库单窗口各片段用到的小工具：数值比较、提示、退货检查、表格移动、权限
    /// </summary>
    public partial class Frm_OutLib_EditX
    {
        /// <summary>
        /// m_BaseSet：窗口的基本工具
        /// </summary>
        class Base设置
        {
            public readonly Func_Math O_Func_Math = new Func_Math();
            public readonly Func_String O_Func_String = new Func_String();
            public readonly Function O_Function;
            public readonly Frm_Note O_Frm_Note;
            public readonly DataView_ O_DataView;

            /// <summary>
            /// Built from the window constructor after InitializeComponent, so helpers that keep
            /// frm reach controls that already exist, such as lb_提示.
            /// </summary>
            public Base设置(Frm_OutLib_EditX frm)
            {
                O_Function = new Function(frm);
                O_Frm_Note = new Frm_Note(frm);
                O_DataView = new DataView_(frm);
            }
        }

        class Func_Math
        {
            /// <summary>
            /// 数量的绝对值（退货的负数量按正数算）
            /// </summary>
            public decimal getMulValue(decimal d) { return Math.Abs(d); }
            public bool isPositive(decimal d) { return d > 0; }
            public bool isFuShu(decimal d) { return d < 0; }
            public bool a大b(decimal a, decimal b) { return a > b; }
        }

        class Func_String
        {
            /// <summary>
            /// Null and empty compare equal: are相等(null, "") is true because both sides become ""
            /// before comparing.
            /// </summary>
            public bool are相等(string a, string b) { return (a ?? "") == (b ?? ""); }
        }

        class Function
        {
            readonly Frm_OutLib_EditX frm;
            public Function(Frm_OutLib_EditX f) { frm = f; }

            public void showErrorMessage(string str)
            {
                MessageBox.Show(str, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            /// <summary>
            /// 退货单：有超期退货的商品时列出来请用户确认
            /// </summary>
            public bool isOk_退货单(string str_票ID)
            {
                // A ticket ID that no longer matches a stored ticket returns false, so a missing
                // ticket counts as not confirmed.
                o_Piao_Out oPiao = biz_Piao_Out.Query_oByID(str_票ID);
                if (oPiao == null) return false;
                DataTable dt = Parameters.XiaoShou.销售出库.Check_超期销售退货(oPiao);
                // A null or empty result means no overdue goods, so the return goes ahead without
                // asking.
                if (dt == null || dt.Rows.Count == 0) return true;
                Common.FrmD_整单提示 f = new Common.FrmD_整单提示();
                f._str_提示 = "下列商品已超过退货期限，确定要退货吗？";
                f._dt = dt;
                // Only OK confirms; Cancel or closing the dialog returns false.
                return f.ShowDialog() == DialogResult.OK;
            }

            public void set按钮状态(string str_按钮, bool is_可用)
            {
                // Find with searchAllChildren true also searches nested containers; every control
                // with that name is switched, and an unknown name changes nothing.
                foreach (Control c in frm.Controls.Find(str_按钮, true))
                    c.Enabled = is_可用;
            }
        }

        class Frm_Note
        {
            readonly Frm_OutLib_EditX frm;
            public Frm_Note(Frm_OutLib_EditX f) { frm = f; }

            /// <summary>
            /// 在窗口下方的提示栏显示
            /// </summary>
            public void showMessage(string str)
            {
                // Replaces the whole bar text; the two-argument overload appends instead.
                frm.lb_提示.Text = str;
            }

            public void showMessage(string str_标题, string str_值)
            {
                // Trim drops the leading space when the bar was empty: empty text plus 标题 "数量" and
                // 值 "3" gives "数量3".
                frm.lb_提示.Text = (frm.lb_提示.Text + " " + str_标题 + str_值).Trim();
            }

            /// <summary>
            /// 退货行的检查：非赠品的退货价低于进价（按单位换算）时返回提示，否则返回空串
            /// </summary>
            public string Fn_Check_低价小计_负数量标记_退货(decimal dec_进价, decimal dec_数量, decimal dec_费率, bool is最小单位, string str_单价, bool is赠品, decimal dec_原数量, string str_换行, string str_类型)
            {
                // Gifts skip the check entirely.
                if (is赠品) return "";
                // Purchase price is per smallest unit; for a larger unit it is scaled by 费率,
                // except that 费率 0 keeps the raw price instead of a zero cost. Example: 进价 2.5, 费率
                // 12, not smallest unit gives cost 30.
                decimal dec_成本价 = is最小单位 || dec_费率 == 0 ? dec_进价 : dec_进价 * dec_费率;
                decimal dec_单价 = Frame.DataType.decimal_from_obj(str_单价);
                // A price equal to cost passes; only a price strictly below cost produces text.
                if (dec_单价 >= dec_成本价) return "";
                // Example with 类型 "退货", 单价 25, cost 30, 原数量 12: "退货价25.00低于进价30.00，数量12" followed
                // by str_换行, so several rows can be joined into one message.
                return str_类型 + "价" + dec_单价.ToString("0.00") + "低于进价" + dec_成本价.ToString("0.00") + "，数量" + dec_原数量.ToString("0.####") + str_换行;
            }
        }

        class DataView_
        {
            readonly Frm_OutLib_EditX frm;
            public DataView_(Frm_OutLib_EditX f) { frm = f; }

            /// <summary>
            /// 从数据库重读当前票到表格
            /// </summary>
            public void _dataStart(DataGridView dgv)
            {
                // Reloading goes through the full window initialisation with the current state,
                // which raises the default-state, read and display events again.
                frm.do_初始化窗口(frm._state);
            }

            /// <summary>
            /// 票已变：打开本窗口的销售单列表重读列表
            /// </summary>
            public void _dataSend(Form form)
            {
                // Raised only when a list has subscribed; the ticket ID is passed as text.
                if (frm.ev_票已变 != null) frm.ev_票已变(frm, frm._state.PiaoID.ToString());
            }
        }

        /// <summary>
        /// 票保存、审核后通知列表
        /// </summary>
        public event de_从数据层显示数据_EventHandler ev_票已变;

        /// <summary>
        /// 我的权限：当前操作员的销售权限
        /// </summary>
        class 权限_销售
        {
            /// <summary>
            /// 系统设置：未审核的单据不能打印
            /// </summary>
            public bool 禁止打印未审核单据
            {
                // The global setting defaults to 0 when absent, so printing unapproved tickets
                // stays allowed unless the stored value is exactly 1.
                get { return Frame.IniSetting.LoadGlobalSet("系统设置", "禁止打印未审核单据", 0m) == 1m; }
            }

            /// <summary>
            /// 有低于进价销售权的操作员：非赠品的售价（含税商品按含税价）低于进价时返回提示，否则空串
            /// </summary>
            public string 检查是否低于进价(decimal dec_进价, decimal dec_单价, decimal dec_最低售价, decimal dec_参考进价, bool is赠品, string str_商品, bool is含税)
            {
                if (is赠品) return "";
                // Operators without the 低于进价销售 right get an empty string here, so only operators
                // who hold it see the warning.
                if (!Parameters.biz_Right.os_NowOperatorRights.HaveRight("操作名称", "低于进价销售")) return "";
                // When 进价 is 0 the reference purchase price is used. Example: 进价 0, 参考进价 8, 单价 7
                // gives "… 售价7.00 低于进价8.00".
                decimal dec_成本 = dec_进价 != 0 ? dec_进价 : dec_参考进价;
                // The price must reach both cost and 最低售价; falling below 最低售价 alone still returns
                // a message, which quotes the cost figure.
                if (dec_单价 >= dec_成本 && dec_单价 >= dec_最低售价) return "";
                return str_商品 + " 售价" + dec_单价.ToString("0.00") + " 低于进价" + dec_成本.ToString("0.00");
            }
        }

        /// <summary>
        /// 表格与提示的工具
        /// </summary>
        class Tool_Box
        {
            /// <summary>
            /// One shared instance; the class keeps no state.
            /// </summary>
            public static readonly Tool_Box Tbx = new Tool_Box();

            public void MsgBox(string str)
            {
                MessageBox.Show(str, "提示");
            }

            public void MsgBox(string str, bool is_错误)
            {
                MessageBox.Show(str, "提示", MessageBoxButtons.OK, is_错误 ? MessageBoxIcon.Hand : MessageBoxIcon.Asterisk);
            }

            /// <summary>
            /// 移到左右（int_方向 -1/1）下一个可见可编辑的格；is换行 时到行尾转下一行
            /// </summary>
            public void Move_Cell(DataGridView dgv, int int_方向, bool is换行)
            {
                // With no current cell there is nothing to move from.
                if (dgv.CurrentCell == null) return;
                // Commits the pending edit first so the value being typed is kept before the
                // current cell changes.
                dgv.EndEdit();
                int row = dgv.CurrentCell.RowIndex;
                int col = dgv.CurrentCell.ColumnIndex;
                while (true)
                {
                    col += int_方向;
                    // Stepping past either edge: without wrapping, the current cell stays where it
                    // is.
                    if (col < 0 || col >= dgv.Columns.Count)
                    {
                        if (!is换行) return;
                        row += int_方向;
                        if (row < 0 || row >= dgv.Rows.Count) return;
                        // Moving right wraps to column 0 of the next row, moving left to the last
                        // column of the previous row. Example: three columns, current cell row 1
                        // col 2, direction 1 gives col 3, so row 2 col 0.
                        col = int_方向 > 0 ? 0 : dgv.Columns.Count - 1;
                    }
                    DataGridViewColumn c = dgv.Columns[col];
                    // Hidden and read-only columns are skipped; the loop ends only on an editable
                    // cell or by running past the first or last row, so int_方向 must be -1 or 1.
                    if (c.Visible && !c.ReadOnly)
                    {
                        dgv.CurrentCell = dgv.Rows[row].Cells[col];
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// 数字列的按键：只收数字、小数点、负号和控制键，小数位不超过 int_小数位
        /// </summary>
        static class CFun
        {
            public static void Row(DataGridView dgv, KeyPressEventArgs e, int int_小数位)
            {
                // Backspace and other control keys always pass.
                if (char.IsControl(e.KeyChar)) return;
                // While a text cell is being edited EditingControl is a TextBox; otherwise the
                // checks below see empty text.
                TextBox tb = dgv.EditingControl as TextBox;
                string str = tb == null ? "" : tb.Text;
                if (e.KeyChar == '-')
                {
                    // A minus is accepted only at the start and only once; with no text box it is
                    // let through.
                    if (tb != null && (tb.SelectionStart != 0 || str.Contains("-"))) e.Handled = true;
                    return;
                }
                if (e.KeyChar == '.')
                {
                    // A second decimal point is rejected.
                    if (str.Contains(".")) e.Handled = true;
                    return;
                }
                if (!char.IsDigit(e.KeyChar))
                {
                    e.Handled = true;
                    return;
                }
                int i = str.IndexOf('.');
                // Blocks a digit typed after the point once int_小数位 decimals exist, unless text is
                // selected or the caret is before the point. Example: "1.25", 2 decimals, caret at
                // end: 4-1-1 = 2 >= 2, so the key is dropped.
                if (tb != null && i >= 0 && tb.SelectionLength == 0 && tb.SelectionStart > i && str.Length - i - 1 >= int_小数位)
                    e.Handled = true;
            }
        }

        /// <summary>
        /// 价格模式：启用售价方案时价格由方案定（不能在菜单选），否则是批发价；可选价格要有修改销售价权
        /// </summary>
        static class StorageHelper
        {
            public static string Get_价格模式()
            {
                // Only the exact text "是" switches to the price scheme.
                return Frame.global_Set.is_售价方案 == "是" ? "售价方案" : "批发";
            }

            public static bool Is_可选价格()
            {
                return Parameters.biz_Right.os_NowOperatorRights.HaveRight("操作名称", "修改销售价");
            }
        }

        static class FrmTips
        {
            public static void Show提示(string str)
            {
                MessageBox.Show(str, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            public static void Show提示(string str, bool is_错误)
            {
                MessageBox.Show(str, "提示", MessageBoxButtons.OK, is_错误 ? MessageBoxIcon.Hand : MessageBoxIcon.Asterisk);
            }
        }

        static class DataConvert
        {
            public static int ToInt(object o)
            {
                int i;
                // Anything that does not parse as an int gives 0; a null object becomes an empty
                // string in Convert.ToString and so also gives 0.
                return int.TryParse(Convert.ToString(o), out i) ? i : 0;
            }

            /// <summary>
            /// 票的销售票ID；没有票时是 int.MaxValue（不会与任何票相同）
            /// </summary>
            public static int ToInt_return_maxValue(o_Piao_Out oPiao)
            {
                return oPiao == null ? int.MaxValue : oPiao.销售票ID;
            }
        }

        static decimal TO_decimal(object o)
        {
            return Frame.DataType.decimal_from_obj(o);
        }

        /// <summary>
        /// 库存：按商品、仓库（和批号）找有数量的库存批次
        /// </summary>
        static class NowLib
        {
            public static class AccessByHelper
            {
                public static os_NowLib Get_oNowLibs(o_NowLib o条件)
                {
                    // Only batches with quantity above zero are returned.
                    string cond = "商品ID=" + o条件.商品ID.ToString() + " and 仓库ID=" + o条件.仓库ID.ToString() + " and 数量>0";
                    if (!string.IsNullOrEmpty(o条件.批号))
                        cond += " and 批号='" + o条件.批号.Replace("'", "''") + "'";
                    // Ordered by 库存ID, so earlier stock rows come first.
                    return biz_NowLib.Query_osByCond(cond + " order by 库存ID");
                }
            }
        }

        /// <summary>
        /// 销售日期不能晚于今天
        /// </summary>
        bool do_验证销售时间(DateTime dt_日期)
        {
            // Compares dates only, so any time today passes and any date from tomorrow on fails.
            if (dt_日期.Date > DateTime.Now.Date)
            {
                MessageBox.Show("销售日期不能晚于今天", "提示");
                return false;
            }
            return true;
        }
    }
}
