/*
 * Static helpers that take untyped object arguments, cast each to the grid-cell, data-access,
 * string, form or tab type it needs, and return the result of the one member they forward to; an
 * argument of the wrong type throws InvalidCastException.
 */
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar.Controls;
using Parameters;
using DevComponents.DotNetBar;
using System.Data.SqlClient;

namespace DataQuery
{
    public partial class FrmQ_报损报溢查询 : Frame.FrmBaseFrame
    {
        internal static object GetCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }

        internal static object SelectZhangInfoByPiaoID(object zhangIn, object piaoId)
        {
            // A null piaoId casts to a null string and is passed through unchanged.
            return ((db_Zhang_In)zhangIn).SelectZhangInfoByPiaoID((string)piaoId);
        }

        internal static object SelectSunYiMingXiByCond(object piaoIn, object condition)
        {
            return ((db_Piao_In)piaoIn).SelectSunYiMingXi_ByCond((string)condition);
        }

        internal static object ConcatStrings(object parts)
        {
            // Null elements in the array are concatenated as empty text.
            return string.Concat((object[])parts);
        }

        internal static object FilterSpecialChars(object text)
        {
            return CommonBiz.To_过滤特殊字符((string)text);
        }

        internal static DialogResult ShowFormDialog(object form)
        {
            // Blocks until the form closes and returns how it was closed.
            return ((Form)form).ShowDialog();
        }

        internal static bool IsTabSelected(object tabItem)
        {
            return ((TabItem)tabItem).IsSelected;
        }
    }
}
