/*
 * Static helpers for the operator-rights form, most of which take loosely typed object arguments,
 * cast them to a WinForms, collection or project type, and forward one property access or call. A
 * wrong runtime type fails at the cast with InvalidCastException. A null argument passes the cast
 * but fails on member access, except where it goes straight to a static string method. Two helpers
 * read and replace the shared static biz_Right.os_NowOperatorRights, so a set is seen by every
 * later get. The enumerator and owner-draw helpers must be called in the order their wrapped APIs
 * require.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;

namespace RightManage
{
    /// <summary>
    /// 功能：操作员管理
    /// </summary>
    public partial class Frm_OperatorRight : Frame.FrmBaseFrame
    {
        internal static object GetGridRows(object grid)
        {
            return ((DataGridView)grid).Rows;
        }

        /// <summary>
        /// The indexer throws ArgumentOutOfRangeException for an index below zero or at least
        /// GetRowCount of the same collection.
        /// </summary>
        internal static object GetRowAt(object rows, int index)
        {
            return ((DataGridViewRowCollection)rows)[index];
        }

        /// <summary>
        /// True for the placeholder row a DataGridView shows for user entry, which has no bound
        /// data, so callers can skip it while reading cell values.
        /// </summary>
        internal static bool IsNewRow(object row)
        {
            return ((DataGridViewRow)row).IsNewRow;
        }

        internal static object GetRowCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }

        /// <summary>
        /// Looks the cell up by column name, not header text; a name with no matching column throws
        /// ArgumentException.
        /// </summary>
        internal static object GetCellByName(object cells, object columnName)
        {
            return ((DataGridViewCellCollection)cells)[(string)columnName];
        }

        internal static object GetCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }

        internal static void SetCellValue(object cell, object value)
        {
            ((DataGridViewCell)cell).Value = value;
        }

        internal static int GetRowCount(object rows)
        {
            return ((DataGridViewRowCollection)rows).Count;
        }

        internal static Color GetWindowTextColor()
        {
            return SystemColors.WindowText;
        }

        internal static int GetRightId(object right)
        {
            return ((o_Right)right).权限ID;
        }

        /// <summary>
        /// ArrayList.Add returns the zero-based index at which the item was stored, for example 0
        /// for the first item in an empty list.
        /// </summary>
        internal static int AddToList(object list, object item)
        {
            return ((ArrayList)list).Add(item);
        }

        internal static object GetNodeTag(object node)
        {
            return ((TreeNode)node).Tag;
        }

        internal static object GetCostAccountingName()
        {
            return Frame.global_Set.str_成本核算;
        }

        /// <summary>
        /// String inequality compares by value, so two distinct instances holding the same text are
        /// equal; two nulls are also equal, and null differs from an empty string.
        /// </summary>
        internal static bool StringsDiffer(object left, object right)
        {
            return (string)left != (string)right;
        }

        internal static void SetNodeForeColor(object node, Color color)
        {
            ((TreeNode)node).ForeColor = color;
        }

        /// <summary>
        /// The returned enumerator starts before the first node, so MoveEnumeratorNext must return
        /// true before GetEnumeratorCurrent gives a node.
        /// </summary>
        internal static object GetNodesEnumerator(object nodes)
        {
            return ((TreeNodeCollection)nodes).GetEnumerator();
        }

        /// <summary>
        /// Only valid after MoveEnumeratorNext has returned true and before it returns false.
        /// </summary>
        internal static object GetEnumeratorCurrent(object enumerator)
        {
            return ((IEnumerator)enumerator).Current;
        }

        internal static bool MoveEnumeratorNext(object enumerator)
        {
            return ((IEnumerator)enumerator).MoveNext();
        }

        internal static object GetListItem(object list, int index)
        {
            return ((ArrayList)list)[index];
        }

        /// <summary>
        /// int.Parse throws ArgumentNullException on null, FormatException on non-numeric text and
        /// OverflowException outside the Int32 range; for example "12" gives 12, "12a" throws.
        /// </summary>
        internal static int ParseInt(object text)
        {
            return int.Parse((string)text);
        }

        internal static Color GetBlueColor()
        {
            return Color.Blue;
        }

        /// <summary>
        /// RemoveAt shifts every later item down by one. In a loop running forward by index, the
        /// item after the removed one moves into the current slot and gets skipped.
        /// </summary>
        internal static void RemoveListItemAt(object list, int index)
        {
            ((ArrayList)list).RemoveAt(index);
        }

        internal static int GetListCount(object list)
        {
            return ((ArrayList)list).Count;
        }

        internal static object QueryRoleRight(object roleName)
        {
            return biz_Right.QueryRoleRight((string)roleName);
        }

        internal static void SetOperatorId(object operatorRight, int value)
        {
            ((o_OperatorRight)operatorRight).操作员ID = value;
        }

        /// <summary>
        /// The value is cast to string, so a non-string object throws here rather than being
        /// converted to text.
        /// </summary>
        internal static void SetRightValue(object operatorRight, object value)
        {
            ((o_OperatorRight)operatorRight).权限值 = (string)value;
        }

        internal static int GetOperatorId(object operatorRight)
        {
            return ((o_OperatorRight)operatorRight).操作员ID;
        }

        internal static bool ReadRightCache(object key)
        {
            return biz_OperatorRight.read_权限缓存((string)key);
        }

        /// <summary>
        /// string.Concat treats null arguments as empty strings, so Concat4("a", null, "b", "c")
        /// gives "abc".
        /// </summary>
        internal static object Concat4(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        internal static object Concat2(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        internal static void ShowDialogMessage(object dialog, object message)
        {
            ((FrmD_CommonDialog)dialog).ShowMsg((string)message);
        }

        /// <summary>
        /// DataTable.Select applies the filter expression and returns a DataRow array, empty when
        /// nothing matches; malformed filter text throws.
        /// </summary>
        internal static object SelectRows(object table, object filter)
        {
            return ((DataTable)table).Select((string)filter);
        }

        internal static int StrToInt(object text)
        {
            return Frame.DataType.strToInt((string)text);
        }

        internal static object HasOtherOperatorRightManage(int 操作员ID, int 操作员权限管理ID, bool is保存操作员权限管理)
        {
            return biz_OperatorRight.is除此操作员有操作员权限管理(操作员ID, 操作员权限管理ID, is保存操作员权限管理);
        }

        /// <summary>
        /// Lets callers test text that may be null without first comparing against null separately.
        /// </summary>
        internal static bool IsNullOrEmpty(object text)
        {
            return string.IsNullOrEmpty((string)text);
        }

        internal static DialogResult ShowMessageBox(object text)
        {
            return MessageBox.Show((string)text);
        }

        internal static bool IsNodeChecked(object node)
        {
            return ((TreeNode)node).Checked;
        }

        internal static int GetNodeCount(object nodes)
        {
            return ((TreeNodeCollection)nodes).Count;
        }

        internal static void SetOperatorRightId(object operatorRight, int value)
        {
            ((o_OperatorRight)operatorRight).权限ID = value;
        }

        internal static bool SaveOperatorRight(object operatorRight, bool bSaveIt)
        {
            return biz_OperatorRight.SaveIt((o_OperatorRight)operatorRight, bSaveIt);
        }

        /// <summary>
        /// Action tells whether a user (ByMouse or ByKeyboard) or code (Unknown) changed the node,
        /// so handlers can ignore check changes made by their own code.
        /// </summary>
        internal static TreeViewAction GetTreeViewAction(object args)
        {
            return ((TreeViewEventArgs)args).Action;
        }

        internal static object GetEventNode(object args)
        {
            return ((TreeViewEventArgs)args).Node;
        }

        internal static object GetNodeParent(object node)
        {
            return ((TreeNode)node).Parent;
        }

        /// <summary>
        /// First step of an owner-draw handler: paint the background, then the text via DrawText,
        /// then DrawItemFocusRectangle, so the focus rectangle ends up above the text.
        /// </summary>
        internal static void DrawItemBackground(object args)
        {
            ((DrawItemEventArgs)args).DrawBackground();
        }

        /// <summary>
        /// State is a flags value, so a test for Selected needs a bitwise AND, not equality.
        /// </summary>
        internal static DrawItemState GetDrawItemState(object args)
        {
            return ((DrawItemEventArgs)args).State;
        }

        /// <summary>
        /// Pairs with GetWindowTextBrush: text on a selected item uses HighlightText to contrast
        /// with the highlight background painted by DrawBackground.
        /// </summary>
        internal static object GetHighlightTextBrush()
        {
            return SystemBrushes.HighlightText;
        }

        internal static object GetWindowTextBrush()
        {
            return SystemBrushes.WindowText;
        }

        /// <summary>
        /// Index is -1 when there is no item to draw, for example in an empty combo box, and
        /// GetComboItemAt would throw for it.
        /// </summary>
        internal static int GetDrawItemIndex(object args)
        {
            return ((DrawItemEventArgs)args).Index;
        }

        internal static object GetComboItems(object comboBox)
        {
            return ((ComboBox)comboBox).Items;
        }

        internal static object GetComboItemAt(object items, int index)
        {
            return ((ComboBox.ObjectCollection)items)[index];
        }

        internal static object GetRightName(object right)
        {
            return ((o_Right)right).业务权限名称;
        }

        internal static object GetDrawItemGraphics(object args)
        {
            return ((DrawItemEventArgs)args).Graphics;
        }

        internal static object GetDrawItemFont(object args)
        {
            return ((DrawItemEventArgs)args).Font;
        }

        internal static Rectangle GetDrawItemBounds(object args)
        {
            return ((DrawItemEventArgs)args).Bounds;
        }

        /// <summary>
        /// The implicit Rectangle-to-RectangleF conversion copies X, Y, Width and Height unchanged,
        /// so bounds (2, 3, 100, 20) become (2.0, 3.0, 100.0, 20.0).
        /// </summary>
        internal static RectangleF ToRectangleF(Rectangle rectangle)
        {
            return rectangle;
        }

        internal static object GetDefaultStringFormat()
        {
            return StringFormat.GenericDefault;
        }

        /// <summary>
        /// With a RectangleF, DrawString wraps and clips the text to those bounds.
        /// </summary>
        internal static void DrawText(object graphics, object text, object font, object brush, RectangleF bounds, object format)
        {
            ((Graphics)graphics).DrawString((string)text, (Font)font, (Brush)brush, bounds, (StringFormat)format);
        }

        internal static void DrawItemFocusRectangle(object args)
        {
            ((DrawItemEventArgs)args).DrawFocusRectangle();
        }

        internal static int GetGridRowCount(object grid)
        {
            return ((DataGridView)grid).RowCount;
        }

        internal static object GetSelectedRows(object grid)
        {
            return ((DataGridView)grid).SelectedRows;
        }

        /// <summary>
        /// Counts through the BaseCollection base type, so it works for any collection deriving
        /// from it, such as the grid's selected-row collection from GetSelectedRows.
        /// </summary>
        internal static int GetCollectionCount(object collection)
        {
            return ((BaseCollection)collection).Count;
        }

        internal static object GetSelectedRowAt(object rows, int index)
        {
            return ((DataGridViewSelectedRowCollection)rows)[index];
        }

        internal static object QueryRightById(object id)
        {
            return biz_Right.Query_oByID((string)id);
        }

        internal static object GetRightDescription(object right)
        {
            return ((o_Right)right).功能说明;
        }

        internal static object QueryOperatorRights(object operatorId)
        {
            return biz_Right.QueryAllByOperator_强制读取((string)operatorId);
        }

        /// <summary>
        /// Replaces the shared static rights set; every later GetNowOperatorRights and any other
        /// reader of biz_Right.os_NowOperatorRights see the new value.
        /// </summary>
        internal static void SetNowOperatorRights(object rights)
        {
            biz_Right.os_NowOperatorRights = (os_Right)rights;
        }

        internal static object GetNowOperatorRights()
        {
            return biz_Right.os_NowOperatorRights;
        }

        /// <summary>
        /// Checks a module name and a right name together against the given rights set rather than
        /// the shared one, so callers choose which set to test.
        /// </summary>
        internal static bool HasRight(object rights, object module, object right)
        {
            return ((os_Right)rights).HaveRight((string)module, (string)right);
        }

        /// <summary>
        /// Callers set this cursor before slow work and restore GetDefaultCursor afterwards; if the
        /// work throws between the two calls, the wait cursor stays.
        /// </summary>
        internal static object GetWaitCursor()
        {
            return Cursors.WaitCursor;
        }

        internal static void SetControlCursor(object control, object cursor)
        {
            ((Control)control).Cursor = (Cursor)cursor;
        }

        internal static bool IsButtonChecked(object button)
        {
            return ((DevComponents.DotNetBar.ButtonX)button).Checked;
        }

        internal static bool SaveRegistryValue(object first, object second, object third, object fourth)
        {
            return Frame.CommonX.SaveReg((string)first, (string)second, (string)third, (string)fourth);
        }

        internal static object GetDefaultCursor()
        {
            return Cursors.Default;
        }

        internal static object GetSelectedTab(object tabControl)
        {
            return ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTab;
        }

        /// <summary>
        /// CurrentRow is null when the grid has no current cell, for example when it has no rows.
        /// </summary>
        internal static object GetCurrentRow(object grid)
        {
            return ((DataGridView)grid).CurrentRow;
        }

        internal static object GetSelectedItems(object listView)
        {
            return ((ListView)listView).SelectedItems;
        }

        internal static int GetSelectedItemCount(object items)
        {
            return ((ListView.SelectedListViewItemCollection)items).Count;
        }

        /// <summary>
        /// Indexes only the selected items, so index 0 is the first selected item, not the first
        /// item in the list view.
        /// </summary>
        internal static object GetSelectedItemAt(object items, int index)
        {
            return ((ListView.SelectedListViewItemCollection)items)[index];
        }

        internal static object GetItemTag(object item)
        {
            return ((ListViewItem)item).Tag;
        }
    }
}
