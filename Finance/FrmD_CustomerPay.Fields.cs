/*
 * Gives the customer-payment form small helpers for the current operator, right checks and saved
 * control settings. It also supplies a key filter for amount cells in a grid. F_文本校验 is called
 * from the grid editor's KeyPress handler, where setting Handled drops the key.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Frame;

namespace Finance
{
    public partial class FrmD_CustomerPay
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        static string GetString(int id)
        {
            return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

        /// <summary>当前操作员的ID</summary>
        static string CurrentUserID()
        {
            return global_Set.sNowOperatorID;
        }

        /// <summary>操作员是否有某类别下的某项权限</summary>
        static bool HasRight(string str_操作员ID, string str_权限类别, string str_权限名称)
        {
            return RightManage.RightCheck.有权限(str_操作员ID, str_权限类别, str_权限名称);
        }

        /// <summary>记住一个控件的设置（窗口名、控件名、属性名下的值）</summary>
        static void setControlSetting(string str_窗口, string str_控件, string str_属性, int i_值)
        {
            // The value is stored under the window name with the key 控件.属性, so control 金额 and
            // property Width are saved as 金额.Width.
            IniSetting.SaveGlobalSet(str_窗口, str_控件 + "." + str_属性, i_值);
        }
    }

    /// <summary>
    /// 表格编辑框的输入控制
    /// </summary>
    static class ControlUtilities
    {
        /// <summary>
        /// 金额格子只收数字、一个小数点、开头的负号和退格；小数点后最多 i_小数位数 位
        /// </summary>
        public static void F_文本校验(DataGridView dgv, KeyPressEventArgs e, int i_小数位数)
        {
            TextBox tb = dgv.EditingControl as TextBox;
            // Control keys such as Backspace pass unchecked, as does any editor that is not a
            // TextBox.
            if (tb == null || char.IsControl(e.KeyChar))
            {
                return;
            }
            // The text is built as it would look after the key, with the selection replaced by the
            // typed character.
            string str = tb.Text.Remove(tb.SelectionStart, tb.SelectionLength).Insert(tb.SelectionStart, e.KeyChar.ToString());
            // With i_小数位数 = 2, "12.3" plus "4" gives "12.34" and passes. "12.345" is rejected, and
            // so is a minus anywhere but first.
            if (!System.Text.RegularExpressions.Regex.IsMatch(str, @"^-?\d*(\.\d{0," + i_小数位数 + "})?$"))
            {
                e.Handled = true;
            }
        }
    }
}
