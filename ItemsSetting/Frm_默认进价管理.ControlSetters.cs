/*
 * Thin static accessors that take untyped object arguments, cast each one to a concrete WinForms,
 * DotNetBar or project type, and then set a property, read a value, attach an event handler or
 * forward a single call. A wrong runtime type throws InvalidCastException at the cast, and a null
 * target throws NullReferenceException when its member is accessed. Results come back as object,
 * so the helpers can be chained. A grid's rows lead to a row's cells, then a named cell, then its
 * value. An enumerator steps through MoveNextOf and then GetCurrent. A condition string built by
 * the Concat helpers goes to SelectSalePrices, and a DataSet result yields a table through
 * GetTables and GetTableAt for SetGridDataSource.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Frame;
using Common;
using Parameters;

namespace ItemsSetting
{
    /// <summary>
    /// 默认进价管理界面
    /// </summary>
    public partial class Frm_默认进价管理 : FrmBaseFrame
    {
        internal static void SetLabelTextAlign(object label, ContentAlignment align)
        {
            ((System.Windows.Forms.Label)label).TextAlign = align;
        }

        /// <summary>
        /// Each of the four TextNumBox flag setters writes straight to the control's own member;
        /// what each flag changes is decided inside TextNumBox, not here.
        /// </summary>
        internal static void SetNumBoxAllowDown(object box, bool value)
        {
            ((TextNumBox)box).allowDown = value;
        }

        internal static void SetNumBoxAllowEnter(object box, bool value)
        {
            ((TextNumBox)box).allowEnter = value;
        }

        internal static void SetNumBoxAllowNegative(object box, bool value)
        {
            ((TextNumBox)box).AllowNegative = value;
        }

        internal static void SetNumBoxAllowUp(object box, bool value)
        {
            ((TextNumBox)box).allowUp = value;
        }

        /// <summary>
        /// Returns the TextBoxX border style as object; the ElementStyle setters below cast their
        /// argument back to ElementStyle, so this result can be passed to SetStyleBorderBottom and
        /// its neighbours to restyle the same box.
        /// </summary>
        internal static object GetTextBoxBorder(object box)
        {
            return ((TextBoxX)box).Border;
        }

        internal static void SetElementStyleClass(object style, object value)
        {
            ((ElementStyle)style).Class = (string)value;
        }

        internal static void SetNumBoxDecimalPlaces(object box, int value)
        {
            ((TextNumBox)box).DecimalPlaces = value;
        }

        internal static void SetTextBoxFocusHighlight(object box, bool value)
        {
            ((TextBoxX)box).FocusHighlightEnabled = value;
        }

        internal static void SetNumBoxCharInputControl(object box, TextNumBox.enum_字符输入控制 value)
        {
            ((TextNumBox)box).Input_字符输入控制 = value;
        }

        internal static void SetNumBoxInputType(object box, TextNumBox.enumInputType value)
        {
            ((TextNumBox)box).InputType = value;
        }

        /// <summary>
        /// MaxLength limits only what the user types, and 0 removes that limit; text assigned in
        /// code is not cut to it.
        /// </summary>
        internal static void SetTextBoxMaxLength(object box, int value)
        {
            ((System.Windows.Forms.TextBoxBase)box).MaxLength = value;
        }

        internal static void SetControlImeMode(object control, ImeMode value)
        {
            ((Control)control).ImeMode = value;
        }

        /// <summary>
        /// The cast to ListControl lets both plain and DotNetBar combo boxes use this; the string
        /// names the item property shown as text, and an empty name falls back to each item's
        /// ToString().
        /// </summary>
        internal static void SetListDisplayMember(object list, object value)
        {
            ((ListControl)list).DisplayMember = (string)value;
        }

        internal static void SetComboDrawMode(object combo, DrawMode value)
        {
            ((System.Windows.Forms.ComboBox)combo).DrawMode = value;
        }

        internal static void SetComboDropDownStyle(object combo, ComboBoxStyle value)
        {
            ((System.Windows.Forms.ComboBox)combo).DropDownStyle = value;
        }

        internal static void SetListFormattingEnabled(object list, bool value)
        {
            ((ListControl)list).FormattingEnabled = value;
        }

        internal static void SetComboItemHeight(object combo, int value)
        {
            ((System.Windows.Forms.ComboBox)combo).ItemHeight = value;
        }

        /// <summary>
        /// Pairs with AddComboItems, which casts this result back to ComboBox.ObjectCollection;
        /// values must be an object array, such as the three entries "全部", "0－正常售价" and "1－特卖" held
        /// by the 是否特价 box.
        /// </summary>
        internal static object GetComboExItems(object combo)
        {
            return ((ComboBoxEx)combo).Items;
        }

        internal static void AddComboItems(object items, object values)
        {
            ((System.Windows.Forms.ComboBox.ObjectCollection)items).AddRange((object[])values);
        }

        internal static void SetComboExStyle(object combo, eDotNetBarStyle value)
        {
            ((ComboBoxEx)combo).Style = value;
        }

        internal static void SetStyleBorderBottom(object style, eStyleBorderType value)
        {
            ((ElementStyle)style).BorderBottom = value;
        }

        internal static void SetStyleBorderBottomColor(object style, Color value)
        {
            ((ElementStyle)style).BorderBottomColor = value;
        }

        internal static void SetStyleBorderBottomWidth(object style, int value)
        {
            ((ElementStyle)style).BorderBottomWidth = value;
        }

        internal static void SetLineColor(object box, Color value)
        {
            ((TextBoxLine)box).LineColor = value;
        }

        /// <summary>
        /// The grid is cast to DataGridView, so a DataGridViewX such as dgv_售价 fits; the other
        /// dgvToolButton setters only store strings and flags on the button.
        /// </summary>
        internal static void SetToolButtonGrid(object button, object grid)
        {
            ((Frame.MyControls.dgvToolButton)button).dgv_Using = (DataGridView)grid;
        }

        internal static void SetToolButtonExcelCaption(object button, object value)
        {
            ((Frame.MyControls.dgvToolButton)button).ExcelCaption = (string)value;
        }

        internal static void SetToolButtonExcelAndPrint(object button, bool value)
        {
            ((Frame.MyControls.dgvToolButton)button).isToExcelAndPrint = value;
        }

        internal static void SetToolButtonMenuLocation(object button, ToolStripDropDownDirection value)
        {
            ((Frame.MyControls.dgvToolButton)button).menuLocation = value;
        }

        internal static void SetToolButtonHiddenColumns(object button, object value)
        {
            ((Frame.MyControls.dgvToolButton)button).NoShowColumns = (string)value;
        }

        internal static void SetToolButtonEndText(object button, object value)
        {
            ((Frame.MyControls.dgvToolButton)button).TheEndText = (string)value;
        }

        internal static void SetToolButtonHeaderText(object button, object value)
        {
            ((Frame.MyControls.dgvToolButton)button).TheHeaderText = (string)value;
        }

        internal static void SetTreeCanEdit(object tree, bool value)
        {
            ((GoodsTree)tree).canEditTree = value;
        }

        /// <summary>
        /// False keeps the selected node highlighted after the tree loses focus, so the chosen
        /// category stays visible while the grid is in use.
        /// </summary>
        internal static void SetTreeHideSelection(object tree, bool value)
        {
            ((TreeView)tree).HideSelection = value;
        }

        internal static void SetTreeItemHeight(object tree, int value)
        {
            ((TreeView)tree).ItemHeight = value;
        }

        /// <summary>
        /// Adds and never replaces: registering the same handler twice makes it run twice per
        /// selection, and a delegate of any type other than TreeViewEventHandler fails the cast.
        /// </summary>
        internal static void AddTreeAfterSelect(object tree, object handler)
        {
            ((TreeView)tree).AfterSelect += (TreeViewEventHandler)handler;
        }

        internal static void SetTabAttachedControl(object tab, object control)
        {
            ((TabItem)tab).AttachedControl = (Control)control;
        }

        internal static void SetTabName(object tab, object value)
        {
            ((TabItem)tab).Name = (string)value;
        }

        internal static void SetTabText(object tab, object value)
        {
            ((TabItem)tab).Text = (string)value;
        }

        /// <summary>
        /// Links the column to a source field by name, so the 默认进价 column uses 采购价 and the bound
        /// table must carry a 采购价 field. A column with no property name, such as 是否选择, stays
        /// unbound and keeps only the values set in code.
        /// </summary>
        internal static void SetColumnDataPropertyName(object column, object value)
        {
            ((DataGridViewColumn)column).DataPropertyName = (string)value;
        }

        internal static void SetBandDefaultCellStyle(object band, object style)
        {
            ((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)style;
        }

        internal static void SetColumnHeaderText(object column, object value)
        {
            ((DataGridViewColumn)column).HeaderText = (string)value;
        }

        /// <summary>
        /// Name is the key that GetCellByName and RemoveColumn use, and it can differ from both the
        /// header and the field: the 是否修改 column is named 是否特价, and the 选择 column is named 是否选择.
        /// </summary>
        internal static void SetColumnName(object column, object value)
        {
            ((DataGridViewColumn)column).Name = (string)value;
        }

        internal static void SetBandReadOnly(object band, bool value)
        {
            ((DataGridViewBand)band).ReadOnly = value;
        }

        internal static void SetBandVisible(object band, bool value)
        {
            ((DataGridViewBand)band).Visible = value;
        }

        internal static void SetBandResizable(object band, DataGridViewTriState value)
        {
            ((DataGridViewBand)band).Resizable = value;
        }

        internal static void SetColumnSortMode(object column, DataGridViewColumnSortMode value)
        {
            ((DataGridViewColumn)column).SortMode = value;
        }

        internal static void SetColumnToolTipText(object column, object value)
        {
            ((DataGridViewColumn)column).ToolTipText = (string)value;
        }

        internal static void SetColumnWidth(object column, int value)
        {
            ((DataGridViewColumn)column).Width = value;
        }

        /// <summary>
        /// Applies a .NET format string on display only; for example "0.00" shows 12.5 as 12.50,
        /// and it has no effect on cells holding strings.
        /// </summary>
        internal static void SetCellStyleFormat(object style, object value)
        {
            ((DataGridViewCellStyle)style).Format = (string)value;
        }

        /// <summary>
        /// Valid only on a DataGridViewTextBoxColumn; passing the 选择 check-box column throws
        /// InvalidCastException.
        /// </summary>
        internal static void SetColumnMaxInputLength(object column, int value)
        {
            ((DataGridViewTextBoxColumn)column).MaxInputLength = value;
        }

        /// <summary>
        /// The object shown when a cell's value is null or DBNull.
        /// </summary>
        internal static void SetCellStyleNullValue(object style, object value)
        {
            ((DataGridViewCellStyle)style).NullValue = value;
        }

        /// <summary>
        /// Pressing Esc then clicks this button; the object must implement IButtonControl or the
        /// cast throws.
        /// </summary>
        internal static void SetFormCancelButton(object form, object button)
        {
            ((Form)form).CancelButton = (IButtonControl)button;
        }

        internal static void SetFormClientSize(object form, Size value)
        {
            ((Form)form).ClientSize = value;
        }

        internal static void SetControlName(object control, object value)
        {
            ((Control)control).Name = (string)value;
        }

        /// <summary>
        /// Load fires before the form first appears, while Shown fires after its first display;
        /// each Add call subscribes the handler once more.
        /// </summary>
        internal static void AddFormClosing(object form, object handler)
        {
            ((Form)form).FormClosing += (FormClosingEventHandler)handler;
        }

        internal static void AddFormLoad(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        internal static void AddFormShown(object form, object handler)
        {
            ((Form)form).Shown += (EventHandler)handler;
        }

        /// <summary>
        /// Must follow a SuspendLayout on the same control. With true, layout pending from the
        /// suspended period runs at once; with false, it waits for the next layout pass.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Closes a BeginInit on the same component, and the component must implement
        /// ISupportInitialize.
        /// </summary>
        internal static void EndInitialize(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        internal static void ResumeTabControlLayout(object tabControl, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        internal static void ResumeLayoutOf(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// When false, binding fills only the predefined columns, matched by DataPropertyName, so
        /// extra source fields do not appear as new columns.
        /// </summary>
        internal static void SetGridAutoGenerateColumns(object grid, bool value)
        {
            ((DataGridView)grid).AutoGenerateColumns = value;
        }

        /// <summary>
        /// The global setting is boxed into object, so callers must unbox it to the setting's own
        /// type.
        /// </summary>
        internal static object GetIsSalePricePlan()
        {
            return global_Set.is_售价方案;
        }

        /// <summary>
        /// Both arguments are cast to string, so a non-string throws; == compares by value and
        /// ordinally, and two nulls count as equal. StringNotEquals is its exact negation.
        /// </summary>
        internal static bool StringEquals(object left, object right)
        {
            return (string)left == (string)right;
        }

        /// <summary>
        /// Removes by column Name. Every later column's index then drops by one, which changes what
        /// GetCellByIndex returns for those positions.
        /// </summary>
        internal static void RemoveColumn(object columns, object name)
        {
            ((DataGridViewColumnCollection)columns).Remove((string)name);
        }

        internal static void RefreshGoodsTree(object tree)
        {
            ((GoodsTree)tree).Refresh_Tree();
        }

        internal static void RefreshQueryColumns(object query)
        {
            ((MagicQuery)query).refresh_Dgv所有列();
        }

        /// <summary>
        /// Returns false when focus could not move, for example when the control is hidden or
        /// disabled.
        /// </summary>
        internal static bool FocusControl(object control)
        {
            return ((Control)control).Focus();
        }

        /// <summary>
        /// Blocks until the user picks a button and returns which one, such as DialogResult.Yes for
        /// YesNo.
        /// </summary>
        internal static DialogResult ShowMessage(object text, object caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show((string)text, (string)caption, buttons);
        }

        internal static void PerformItemClick(object control)
        {
            ((PopupItemControl)control).PerformClick();
        }

        internal static object GetGridRows(object grid)
        {
            return ((DataGridView)grid).Rows;
        }

        /// <summary>
        /// Starts a manual walk positioned before the first item, so MoveNextOf must return true
        /// before GetCurrent is read; for an empty grid, the first MoveNextOf already returns
        /// false.
        /// </summary>
        internal static object GetEnumeratorOf(object items)
        {
            return ((System.Collections.IEnumerable)items).GetEnumerator();
        }

        internal static object GetCurrent(object enumerator)
        {
            return ((System.Collections.IEnumerator)enumerator).Current;
        }

        internal static object GetRowCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }

        /// <summary>
        /// Lookup is by column Name, so the 默认进价 cell is reached as 采购价; a name that no column
        /// carries throws ArgumentException.
        /// </summary>
        internal static object GetCellByName(object cells, object name)
        {
            return ((DataGridViewCellCollection)cells)[(string)name];
        }

        /// <summary>
        /// For a bound cell this is the source field's value, which may be DBNull rather than null.
        /// </summary>
        internal static object GetCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }

        internal static object StringFromObject(object value)
        {
            return Frame.DataType.string_from_obj(value);
        }

        internal static bool MoveNextOf(object enumerator)
        {
            return ((System.Collections.IEnumerator)enumerator).MoveNext();
        }

        /// <summary>
        /// KeyCode strips modifier flags, so Ctrl+Enter still reports Keys.Enter.
        /// </summary>
        internal static Keys GetKeyCode(object args)
        {
            return ((KeyEventArgs)args).KeyCode;
        }

        /// <summary>
        /// Null when the grid has no current cell, for example when it has no rows.
        /// </summary>
        internal static object GetCurrentCell(object grid)
        {
            return ((DataGridView)grid).CurrentCell;
        }

        internal static int GetColumnIndex(object cell)
        {
            return ((DataGridViewCell)cell).ColumnIndex;
        }

        internal static int GetCollectionCount(object collection)
        {
            return ((BaseCollection)collection).Count;
        }

        internal static object GetCurrentRow(object grid)
        {
            return ((DataGridView)grid).CurrentRow;
        }

        /// <summary>
        /// The index is the position in the grid's Columns collection, hidden columns included. In
        /// this form's grid, 0 is the 选择 check box, 1 is the hidden 记录ID and 6 is the editable 采购价,
        /// so one step right from 单位 at 5 reaches 6.
        /// </summary>
        internal static object GetCellByIndex(object cells, int index)
        {
            return ((DataGridViewCellCollection)cells)[index];
        }

        /// <summary>
        /// Setting this ends any edit in progress and scrolls the new cell into view; a cell in a
        /// hidden column such as 记录ID cannot become current, and the grid throws
        /// InvalidOperationException.
        /// </summary>
        internal static void SetCurrentCell(object grid, object cell)
        {
            ((DataGridView)grid).CurrentCell = (DataGridViewCell)cell;
        }

        /// <summary>
        /// True also marks the key as handled and stops the following KeyPress, so the grid does
        /// not act on that key as well.
        /// </summary>
        internal static void SetSuppressKeyPress(object args, bool value)
        {
            ((KeyEventArgs)args).SuppressKeyPress = value;
        }

        internal static object GetSelectedNode(object tree)
        {
            return ((TreeView)tree).SelectedNode;
        }

        /// <summary>
        /// Root nodes are at level 0, their children at level 1, and so on.
        /// </summary>
        internal static int GetNodeLevel(object node)
        {
            return ((TreeNode)node).Level;
        }

        /// <summary>
        /// GetGoodsTypeId and GetGoodsTypeCode cast this tag to o_GoodsType, so a node whose Tag is
        /// null or of another type makes them throw.
        /// </summary>
        internal static object GetNodeTag(object node)
        {
            return ((TreeNode)node).Tag;
        }

        internal static int GetGoodsTypeId(object goodsType)
        {
            return ((o_GoodsType)goodsType).分类ID;
        }

        internal static object GetGoodsTypeCode(object goodsType)
        {
            return ((o_GoodsType)goodsType).分类编号;
        }

        /// <summary>
        /// string.Concat treats null parts as empty, so parts "a", null, "b", "c" give "abc";
        /// Concat3 and Concat2 behave the same way with fewer parts.
        /// </summary>
        internal static object Concat4(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        /// <summary>
        /// Removes leading and trailing whitespace; a null text throws NullReferenceException.
        /// </summary>
        internal static object TrimString(object text)
        {
            return ((string)text).Trim();
        }

        internal static bool StringNotEquals(object left, object right)
        {
            return (string)left != (string)right;
        }

        /// <summary>
        /// The argument must be a real string array: a null array throws ArgumentNullException,
        /// while null items inside it count as empty.
        /// </summary>
        internal static object ConcatAll(object parts)
        {
            return string.Concat((string[])parts);
        }

        internal static object BuildCodeCondition(object code)
        {
            return CommonFunction.sBianMa_Cond((string)code);
        }

        internal static object Concat3(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        internal static object Concat2(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        internal static object GetQueryWhere(object query)
        {
            return ((MagicQuery)query).getWhere();
        }

        /// <summary>
        /// The condition is passed whole as one string; the result comes back as object, and
        /// GetTables accepts it only if it is a DataSet.
        /// </summary>
        internal static object SelectSalePrices(object goods, object condition)
        {
            return ((db_Goods)goods).Select_商品售价ByCond((string)condition);
        }

        internal static object GetTables(object dataSet)
        {
            return ((System.Data.DataSet)dataSet).Tables;
        }

        /// <summary>
        /// Index 0 is the first table; an index past the last throws.
        /// </summary>
        internal static object GetTableAt(object tables, int index)
        {
            return ((System.Data.DataTableCollection)tables)[index];
        }

        /// <summary>
        /// Assigning a source rebuilds the rows from it, so values set in code on unbound cells
        /// such as 是否选择 start empty again.
        /// </summary>
        internal static void SetGridDataSource(object grid, object source)
        {
            ((DataGridView)grid).DataSource = source;
        }

        /// <summary>
        /// The returned row collection has a Count of 0 when the query matched nothing.
        /// </summary>
        internal static object GetTableRows(object table)
        {
            return ((System.Data.DataTable)table).Rows;
        }
    }
}
