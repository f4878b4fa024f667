/*
 * Finds the caption a user sees for a data field by searching a form's control tree for a
 * DataGridView column bound to that field, so messages can name columns by their header.
 */
using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// 表格列的显示名
    /// </summary>
    internal static class UcDataGridView
    {
        /// <summary>
        /// 窗口上绑定某字段的表格列的标题;没有这样的列时是字段名
        /// </summary>
        internal static string GetElementName(string sField, Control parent)
        {
            // Depth-first: a child's own grid columns are checked before recursing into it. The
            // first match in control order wins.
            foreach (Control c in parent.Controls)
            {
                DataGridView dgv = c as DataGridView;
                if (dgv != null)
                {
                    foreach (DataGridViewColumn col in dgv.Columns)
                    {
                        if (col.DataPropertyName == sField)
                        {
                            return col.HeaderText;
                        }
                    }
                }
                string s = GetElementName(sField, c);
                // The field name itself means "not found", so a column whose header equals its
                // field name looks like no match and the search goes on.
                if (s != sField)
                {
                    return s;
                }
            }
            return sField;
        }
    }
}
