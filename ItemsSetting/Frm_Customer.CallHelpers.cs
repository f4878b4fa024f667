/*
 * Static one-line wrappers over decimal arithmetic, customer fields, business-layer calls and
 * WinForms or DotNetBar members, so the rest of the form reaches these operations through a single
 * set of names. Each helper reads, assigns or forwards exactly once and adds no checks, so nulls,
 * bad indexes and failures from the wrapped members surface unchanged to the caller. The helpers
 * keep no state. Some form chains: mouse helpers turn the cursor's screen position into control
 * coordinates before showing a drop-down, and image keys added to an image list are later matched
 * by list-view items.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using Frame;
using Parameters;
using Common;
using Parameters;

namespace ItemsSetting
{
    public partial class Frm_Customer : FrmBaseFrame
    {
        /// <summary>
        /// Strict comparison: equal values give false, so IsLess(5, 5) is false while IsLess(4.99,
        /// 5) is true.
        /// </summary>
        internal static bool IsLess(decimal left, decimal right)
        {
            return left < right;
        }

        /// <summary>
        /// Decimal subtraction is exact and throws OverflowException instead of wrapping, so
        /// Subtract(100, 30.5) returns 69.5.
        /// </summary>
        internal static decimal Subtract(decimal left, decimal right)
        {
            return left - right;
        }

        internal static decimal GetOpeningDebt(o_Customer customer)
        {
            return customer.期初欠款额;
        }

        internal static decimal GetReceivable(o_Customer customer)
        {
            return customer.应收额;
        }

        /// <summary>
        /// Only changes the in-memory 应收额; nothing here writes it to storage.
        /// </summary>
        internal static void SetReceivable(o_Customer customer, decimal value)
        {
            customer.应收额 = value;
        }

        /// <summary>
        /// Hands both arguments unchanged to biz_Customer.Modify and returns its result.
        /// </summary>
        internal static bool ModifyCustomer(o_Customer customer, string value)
        {
            return Parameters.biz_Customer.Modify(customer, value);
        }

        /// <summary>
        /// The result comes back as object, so callers must cast it to use it as an image.
        /// </summary>
        internal static object GetImageResource(string name)
        {
            return Common.CommonBiz.GetImageResource(name);
        }

        internal static ImageList.ImageCollection GetImages(ImageList imageList)
        {
            return imageList.Images;
        }

        /// <summary>
        /// The key stored here is what SetItemImageKey later uses to pick this image for a
        /// list-view item.
        /// </summary>
        internal static void AddImage(ImageList.ImageCollection images, string key, System.Drawing.Image image)
        {
            images.Add(key, image);
        }

        internal static void SetTabImage(DevComponents.DotNetBar.TabItem tab, System.Drawing.Image image)
        {
            tab.Image = image;
        }

        /// <summary>
        /// The result comes back untyped, so callers cast it before iterating.
        /// </summary>
        internal static object QueryAllCustomerTypes()
        {
            return Parameters.biz_CustomerType.QueryAll();
        }

        internal static void ClearGroups(ListViewGroupCollection groups)
        {
            groups.Clear();
        }

        internal static object GetTypeName(o_CustomerType customerType)
        {
            return customerType.类型名称;
        }

        internal static int GetTypeId(o_CustomerType customerType)
        {
            return customerType.顾客类型ID;
        }

        internal static IEnumerator GetGroupEnumerator(ListViewGroupCollection groups)
        {
            return groups.GetEnumerator();
        }

        /// <summary>
        /// Under the IEnumerator contract, Current is only valid after MoveNext has returned true,
        /// so call MoveNext first on each pass.
        /// </summary>
        internal static object GetCurrent(IEnumerator enumerator)
        {
            return enumerator.Current;
        }

        internal static object GetGroupTag(ListViewGroup group)
        {
            return group.Tag;
        }

        internal static bool MoveNext(IEnumerator enumerator)
        {
            return enumerator.MoveNext();
        }

        /// <summary>
        /// The four strings go to CommonX.SaveReg in the same order, and its result is returned.
        /// </summary>
        internal static bool SaveRegistry(string first, string second, string third, string fourth)
        {
            return Frame.CommonX.SaveReg(first, second, third, fourth);
        }

        internal static void ClearItems(ListView.ListViewItemCollection items)
        {
            items.Clear();
        }

        internal static void SetVisible(Control control, bool visible)
        {
            control.Visible = visible;
        }

        /// <summary>
        /// The DataRowCollection indexer throws IndexOutOfRangeException when the index is outside
        /// 0 to Count - 1.
        /// </summary>
        internal static DataRow GetRow(DataRowCollection rows, int index)
        {
            return rows[index];
        }

        /// <summary>
        /// An unknown column name throws ArgumentException, and an empty database cell comes back
        /// as DBNull.Value rather than null.
        /// </summary>
        internal static object GetRowValue(DataRow row, string column)
        {
            return row[column];
        }

        internal static int ToInt(object value)
        {
            return Frame.DataType.int_from_obj(value);
        }

        internal static void SetItemTag(ListViewItem item, object tag)
        {
            item.Tag = tag;
        }

        internal static void SetItemImageKey(ListViewItem item, string imageKey)
        {
            item.ImageKey = imageKey;
        }

        internal static void SetItemGroup(ListViewItem item, ListViewGroup group)
        {
            item.Group = group;
        }

        internal static ListViewItem AddItem(ListView.ListViewItemCollection items, ListViewItem item)
        {
            return items.Add(item);
        }

        /// <summary>
        /// Focus returns false when the control cannot take focus, for example while it is hidden
        /// or disabled.
        /// </summary>
        internal static bool FocusControl(Control control)
        {
            return control.Focus();
        }

        /// <summary>
        /// Location is relative to the parent's client area, not the screen.
        /// </summary>
        internal static Point GetLocation(Control control)
        {
            return control.Location;
        }

        internal static int GetWidth(Control control)
        {
            return control.Width;
        }

        internal static void SetWidth(Control control, int width)
        {
            control.Width = width;
        }

        internal static DataGridViewRowCollection GetGridRows(DataGridView grid)
        {
            return grid.Rows;
        }

        internal static DataGridViewRow GetGridRow(DataGridViewRowCollection rows, int index)
        {
            return rows[index];
        }

        /// <summary>
        /// string.Concat treats null as empty text, so Concat("a", null, 3) gives "a3".
        /// </summary>
        internal static string Concat(object first, object second, object third)
        {
            return string.Concat(first, second, third);
        }

        /// <summary>
        /// The count includes the blank new-row line when the grid allows users to add rows.
        /// </summary>
        internal static int GetRowCount(DataGridViewRowCollection rows)
        {
            return rows.Count;
        }

        /// <summary>
        /// Only leading and trailing characters in the set are removed, so trimming ",a,b," with
        /// ',' gives "a,b". A null or empty set trims white space instead.
        /// </summary>
        internal static string TrimChars(string text, char[] trimChars)
        {
            return text.Trim(trimChars);
        }

        /// <summary>
        /// A click on the column header row gives -1 here.
        /// </summary>
        internal static int GetRowIndex(DataGridViewCellMouseEventArgs e)
        {
            return e.RowIndex;
        }

        /// <summary>
        /// A click on the row header column gives -1 here.
        /// </summary>
        internal static int GetColumnIndex(DataGridViewCellMouseEventArgs e)
        {
            return e.ColumnIndex;
        }

        internal static void ClearGridSelection(DataGridView grid)
        {
            grid.ClearSelection();
        }

        /// <summary>
        /// Together with ClearGridSelection, this lets the form clear the grid's selection and then
        /// mark one row or column as selected.
        /// </summary>
        internal static void SetBandSelected(DataGridViewBand band, bool selected)
        {
            band.Selected = selected;
        }

        internal static DataGridViewCell GetCell(DataGridViewCellCollection cells, int index)
        {
            return cells[index];
        }

        internal static void SetCurrentCell(DataGridView grid, DataGridViewCell cell)
        {
            grid.CurrentCell = cell;
        }

        internal static MouseButtons GetMouseButton(MouseEventArgs e)
        {
            return e.Button;
        }

        internal static Point GetCursorPosition()
        {
            // Cursor.Position is in screen coordinates, so pass it through ToClientPoint before
            // using it as a drop-down position.
            return Cursor.Position;
        }

        internal static Point ToClientPoint(Control control, Point point)
        {
            return control.PointToClient(point);
        }

        /// <summary>
        /// The position is taken relative to the given control, which is why a client point is
        /// expected.
        /// </summary>
        internal static void ShowDropDown(ToolStripDropDown dropDown, Control control, Point position)
        {
            dropDown.Show(control, position);
        }

        internal static object GetDefaultCustomer()
        {
            return Parameters.biz_Customer.GetDefaultCustomer();
        }

        /// <summary>
        /// Same as the other ShowDropDown overload, but also sets which way the drop-down opens
        /// from the point.
        /// </summary>
        internal static void ShowDropDown(ToolStripDropDown dropDown, Control control, Point position, ToolStripDropDownDirection direction)
        {
            dropDown.Show(control, position, direction);
        }

        internal static object SelectCollectionAccounts(db_Finance_ZiChan finance, string condition, bool flag)
        {
            return finance.SelectByCond(condition);
        }

        internal static void SetComboDataSource(ComboBox comboBox, object dataSource)
        {
            comboBox.DataSource = dataSource;
        }

        internal static void SetValueMember(ListControl control, string valueMember)
        {
            control.ValueMember = valueMember;
        }

        /// <summary>
        /// SelectedValue is null when nothing is selected. Set ValueMember after the data source so
        /// values come from that member.
        /// </summary>
        internal static object GetSelectedValue(ListControl control)
        {
            return control.SelectedValue;
        }

        /// <summary>
        /// Both strings go to update_付款方式 in order, and its result is returned.
        /// </summary>
        internal static bool UpdatePaymentMethod(db_Customer db, string first, string second)
        {
            return db.update_付款方式(first, second);
        }

        internal static bool UpdateSalesman(db_Customer db, string first, string second)
        {
            return db.update_业务员(first, second);
        }

        internal static char GetKeyChar(KeyPressEventArgs e)
        {
            return e.KeyChar;
        }

        internal static decimal GetOpeningAdvance(o_Customer customer)
        {
            return customer.期初预收额;
        }

        internal static decimal GetAdvanceReceipt(o_Customer customer)
        {
            return customer.预收款;
        }

        /// <summary>
        /// Like SetReceivable, this only changes the field in memory.
        /// </summary>
        internal static void SetOpeningAdvance(o_Customer customer, decimal value)
        {
            customer.期初预收额 = value;
        }
    }
}
