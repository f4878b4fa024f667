/*
 * Static helpers that each cast their object arguments to one concrete type and make a single
 * member access or call, returning the result as object, bool, int or DialogResult. They cover
 * grid cells, employee lookup and deletion, message boxes, string handling, images, list views,
 * data rows and tabs. They share no state, and a wrong runtime type makes the cast throw
 * InvalidCastException. NoInlining keeps each as its own call frame.
 */
using System;

using System.Windows.Forms;

using Common;
using System.Runtime.CompilerServices;

namespace ItemsSetting
{
    public partial class FrmI_员工管理 : Frame.FrmBaseFrame
    {

        /// <summary>
        /// First link of a chain that reads a named grid column: GetRowCells, then GetCellByName,
        /// then GetCellValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowCells(object e)
        {
            return ((DataGridViewRow)e).Cells;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellByName(object e, object o)
        {
            // The string indexer looks up the column by name and throws ArgumentException when the
            // grid has no column of that name.
            return ((DataGridViewCellCollection)e)[(string)o];
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object e)
        {
            return ((DataGridViewCell)e).Value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryEmployeeById(object e)
        {
            // Passes the id string to Query_oByID and returns its result as object.
            return Parameters.biz_Employee.Query_oByID((string)e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageBox(object e)
        {
            // Shows only the text with the default OK button.
            return MessageBox.Show((string)e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowDialogOf(object e)
        {
            // ShowDialog is modal, so the caller does not resume until the form closes.
            return ((Form)e).ShowDialog();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat3(object e, object o, object y)
        {
            // string.Concat treats null as empty, so ("a", null, "b") gives "ab".
            return string.Concat((string)e, (string)o, (string)y);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageBoxWithButtons(object e, object o, MessageBoxButtons y)
        {
            // The returned DialogResult tells which button was clicked, for example Yes or No when
            // the buttons are YesNo.
            return MessageBox.Show((string)e, (string)o, y);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StringFromObject(object e)
        {
            return Frame.DataType.string_from_obj(e);
        }
        /// <summary>
        /// The cast requires a string, such as the value StringFromObject returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int StringToInt(object e)
        {
            return Frame.DataType.strToInt((string)e);
        }
        /// <summary>
        /// Takes the int form of an id, the type StringToInt yields.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object DeleteEmployee(int e)
        {
            return Parameters.biz_Employee.删除员工信息(e);
        }
        /// <summary>
        /// C# string != compares values, not references; null against null gives false, while null
        /// against "" gives true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object e, object o)
        {
            return (string)e != (string)o;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsButtonChecked(object e)
        {
            return ((DevComponents.DotNetBar.ButtonX)e).Checked;
        }
        /// <summary>
        /// Forwards four strings in the given order and returns the bool from CommonX.SaveReg.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SaveReg(object e, object o, object y, object ae)
        {
            return Frame.CommonX.SaveReg((string)e, (string)o, (string)y, (string)ae);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetImageResource(object e)
        {
            return CommonBiz.GetImageResource((string)e);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetImageListImages(object e)
        {
            return ((System.Windows.Forms.ImageList)e).Images;
        }
        /// <summary>
        /// Stores the image under the key, and SetItemImageKey can later name an item's image by
        /// that key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddImage(object e, object o, object y)
        {
((System.Windows.Forms.ImageList.ImageCollection)e).Add((string)o, (System.Drawing.Image)y);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImage(object e, object o)
        {
((DevComponents.DotNetBar.ButtonX)e).Image = (System.Drawing.Image)o;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetListViewItems(object e)
        {
            return ((System.Windows.Forms.ListView)e).Items;
        }
        /// <summary>
        /// Takes the item collection rather than the ListView, so GetListViewItems comes first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearListViewItems(object e)
        {
((System.Windows.Forms.ListView.ListViewItemCollection)e).Clear();
        }
        /// <summary>
        /// An index outside 0 to Count-1 throws IndexOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowAt(object e, int o)
        {
            return ((System.Data.DataRowCollection)e)[o];
        }
        /// <summary>
        /// A null field comes back as DBNull.Value, and casting that to string in TrimString
        /// throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowField(object e, object o)
        {
            return ((System.Data.DataRow)e)[(string)o];
        }
        /// <summary>
        /// Trim removes leading and trailing white space, and a null argument throws
        /// NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimString(object e)
        {
            return ((string)e).Trim();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat4(object e, object o, object y, object ae)
        {
            return string.Concat((string)e, (string)o, (string)y, (string)ae);
        }
        /// <summary>
        /// The tag holds any object, and GetItemTag hands the same reference back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemTag(object e, object o)
        {
((System.Windows.Forms.ListViewItem)e).Tag = o;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemImageKey(object e, object o)
        {
((System.Windows.Forms.ListViewItem)e).ImageKey = (string)o;
        }
        /// <summary>
        /// Index into the ListView's group collection; the group found here goes to SetItemGroup.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGroupAt(object e, int o)
        {
            return ((System.Windows.Forms.ListViewGroupCollection)e)[o];
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemGroup(object e, object o)
        {
((System.Windows.Forms.ListViewItem)e).Group = (System.Windows.Forms.ListViewGroup)o;
        }
        /// <summary>
        /// Add returns the same item it was given, now part of the list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddListViewItem(object e, object o)
        {
            return ((System.Windows.Forms.ListView.ListViewItemCollection)e).Add((System.Windows.Forms.ListViewItem)o);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetListViewItemCount(object e)
        {
            return ((System.Windows.Forms.ListView.ListViewItemCollection)e).Count;
        }
        /// <summary>
        /// Returns only the selected items, not the full list from GetListViewItems.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedItems(object e)
        {
            return ((System.Windows.Forms.ListView)e).SelectedItems;
        }
        /// <summary>
        /// With a count of 0, no index is valid for GetSelectedItemAt.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSelectedItemCount(object e)
        {
            return ((System.Windows.Forms.ListView.SelectedListViewItemCollection)e).Count;
        }
        /// <summary>
        /// The index must be below GetSelectedItemCount; index 0 is the first selected item.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedItemAt(object e, int o)
        {
            return ((System.Windows.Forms.ListView.SelectedListViewItemCollection)e)[o];
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemTag(object e)
        {
            return ((System.Windows.Forms.ListViewItem)e).Tag;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemText(object e)
        {
            return ((System.Windows.Forms.ListViewItem)e).Text;
        }
        /// <summary>
        /// Reads the radio button's Checked state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsRadioChecked(object e)
        {
            return ((System.Windows.Forms.RadioButton)e).Checked;
        }
        /// <summary>
        /// Returns the DotNetBar tab control's SelectedTab as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedTab(object e)
        {
            return ((DevComponents.DotNetBar.TabControl)e).SelectedTab;
        }
    }
}
