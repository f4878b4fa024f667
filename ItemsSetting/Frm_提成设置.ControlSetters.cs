/*
 * Each static helper takes its target as a plain object, casts it to one concrete WinForms,
 * DotNetBar, ADO.NET or project type, and does exactly one thing to it: set a property, hook or
 * unhook an event handler, call a method, or read a value back. The setters serve building the
 * form's tabs, grids, tree and number boxes. The readers walk DataSet tables into grid cells and
 * pull back grid values, tree selections and text for building queries and saving commission
 * settings. A wrong argument type throws InvalidCastException at the cast, and a null target
 * throws when the member is reached.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;

namespace ItemsSetting
{
	public partial class Frm_提成设置 : FrmBaseFrame
	{
		internal static void SetSelectedTabIndex(object tabControl, int index)
		{
			((DevComponents.DotNetBar.TabControl)tabControl).SelectedTabIndex = index;
		}

		internal static void SetTabStripStyle(object tabControl, DevComponents.DotNetBar.eTabStripStyle style)
		{
			((DevComponents.DotNetBar.TabControl)tabControl).Style = style;
		}

		internal static void SetTabLayoutType(object tabControl, DevComponents.DotNetBar.eTabLayoutType layoutType)
		{
			((DevComponents.DotNetBar.TabControl)tabControl).TabLayoutType = layoutType;
		}

		/// <summary>
		/// Returns the live tab collection rather than a copy, so items later passed to AddTab show
		/// up on this control.
		/// </summary>
		internal static object GetTabs(object tabControl)
		{
			return ((DevComponents.DotNetBar.TabControl)tabControl).Tabs;
		}

		/// <summary>
		/// Returns the index the collection gives the newly added tab item.
		/// </summary>
		internal static int AddTab(object tabs, object tabItem)
		{
			return ((DevComponents.DotNetBar.TabsCollection)tabs).Add((DevComponents.DotNetBar.TabItem)tabItem);
		}

		internal static void SetDock(object control, DockStyle dock)
		{
			((Control)control).Dock = dock;
		}

		internal static void SetPadding(object control, Padding padding)
		{
			((Control)control).Padding = padding;
		}

		internal static void SetBorder(object itemStyle, DevComponents.DotNetBar.eBorderType border)
		{
			((DevComponents.DotNetBar.ItemStyle)itemStyle).Border = border;
		}

		internal static void SetBorderSide(object itemStyle, DevComponents.DotNetBar.eBorderSide borderSide)
		{
			((DevComponents.DotNetBar.ItemStyle)itemStyle).BorderSide = borderSide;
		}

		/// <summary>
		/// Ties a panel to its tab item; SetAttachedControl sets the link from the other side.
		/// </summary>
		internal static void SetTabItem(object panel, object tabItem)
		{
			((DevComponents.DotNetBar.TabControlPanel)panel).TabItem = (DevComponents.DotNetBar.TabItem)tabItem;
		}

		internal static void SetAutoSize(object control, bool autoSize)
		{
			((Control)control).AutoSize = autoSize;
		}

		internal static void SetAllowDown(object textBox, bool allow)
		{
			((TextNumBox)textBox).allowDown = allow;
		}

		internal static void SetAllowEnter(object textBox, bool allow)
		{
			((TextNumBox)textBox).allowEnter = allow;
		}

		internal static void SetAllowNegative(object textBox, bool allow)
		{
			((TextNumBox)textBox).AllowNegative = allow;
		}

		internal static void SetAllowUp(object textBox, bool allow)
		{
			((TextNumBox)textBox).allowUp = allow;
		}

		internal static void SetDecimalPlaces(object textBox, int decimalPlaces)
		{
			((TextNumBox)textBox).DecimalPlaces = decimalPlaces;
		}

		internal static void SetFocusHighlightEnabled(object textBox, bool enabled)
		{
			((DevComponents.DotNetBar.Controls.TextBoxX)textBox).FocusHighlightEnabled = enabled;
		}

		internal static void SetImeMode(object control, ImeMode imeMode)
		{
			((Control)control).ImeMode = imeMode;
		}

		/// <summary>
		/// The setting's type comes from TextNumBox, so any value of that nested enum is accepted
		/// as it stands.
		/// </summary>
		internal static void SetInputControl(object textBox, TextNumBox.enum_字符输入控制 inputControl)
		{
			((TextNumBox)textBox).Input_字符输入控制 = inputControl;
		}

		internal static void SetInputType(object textBox, TextNumBox.enumInputType inputType)
		{
			((TextNumBox)textBox).InputType = inputType;
		}

		internal static void SetColorTable(object button, DevComponents.DotNetBar.eButtonColor colorTable)
		{
			((DevComponents.DotNetBar.ButtonX)button).ColorTable = colorTable;
		}

		internal static void SetPopupStyle(object control, DevComponents.DotNetBar.eDotNetBarStyle style)
		{
			((DevComponents.DotNetBar.PopupItemControl)control).Style = style;
		}

		/// <summary>
		/// Casting null to string succeeds, so a null column name is stored as null rather than
		/// rejected.
		/// </summary>
		internal static void SetCheckAllColumnName(object checkAll, object columnName)
		{
			((Check_All)checkAll).dgv_ColumnName = (string)columnName;
		}

		internal static void SetCheckAllGrid(object checkAll, object grid)
		{
			((Check_All)checkAll).dgv_Using = (DataGridView)grid;
		}

		internal static void SetUseVisualStyleBackColor(object button, bool use)
		{
			((ButtonBase)button).UseVisualStyleBackColor = use;
		}

		/// <summary>
		/// Adds to the handler list without checking for an earlier subscription, so calling this
		/// twice makes the handler run twice per change.
		/// </summary>
		internal static void AddCheckedChanged(object checkBox, object handler)
		{
			((CheckBox)checkBox).CheckedChanged += (EventHandler)handler;
		}

		internal static void SetCanEditTree(object tree, bool canEdit)
		{
			((Common.GoodsTree)tree).canEditTree = canEdit;
		}

		internal static void SetHideSelection(object tree, bool hide)
		{
			((TreeView)tree).HideSelection = hide;
		}

		internal static void SetItemHeight(object tree, int height)
		{
			((TreeView)tree).ItemHeight = height;
		}

		/// <summary>
		/// The handler must be a TreeViewEventHandler; a plain EventHandler fails the delegate
		/// cast.
		/// </summary>
		internal static void AddAfterSelect(object tree, object handler)
		{
			((TreeView)tree).AfterSelect += (TreeViewEventHandler)handler;
		}

		internal static void SetAttachedControl(object tabItem, object control)
		{
			((DevComponents.DotNetBar.TabItem)tabItem).AttachedControl = (Control)control;
		}

		internal static void SetTabItemName(object tabItem, object name)
		{
			((DevComponents.DotNetBar.TabItem)tabItem).Name = (string)name;
		}

		internal static void SetTabItemText(object tabItem, object text)
		{
			((DevComponents.DotNetBar.TabItem)tabItem).Text = (string)text;
		}

		internal static void SetDataPropertyName(object column, object dataPropertyName)
		{
			((DataGridViewColumn)column).DataPropertyName = (string)dataPropertyName;
		}

		internal static void SetDefaultCellStyle(object band, object cellStyle)
		{
			((DataGridViewBand)band).DefaultCellStyle = (DataGridViewCellStyle)cellStyle;
		}

		internal static void SetHeaderText(object column, object headerText)
		{
			((DataGridViewColumn)column).HeaderText = (string)headerText;
		}

		internal static void SetColumnName(object column, object name)
		{
			((DataGridViewColumn)column).Name = (string)name;
		}

		internal static void SetBandReadOnly(object band, bool readOnly)
		{
			((DataGridViewBand)band).ReadOnly = readOnly;
		}

		internal static void SetBandVisible(object band, bool visible)
		{
			((DataGridViewBand)band).Visible = visible;
		}

		internal static void SetColumnWidth(object column, int width)
		{
			((DataGridViewColumn)column).Width = width;
		}

		internal static void SetCellStyleFormat(object cellStyle, object format)
		{
			((DataGridViewCellStyle)cellStyle).Format = (string)format;
		}

		internal static void SetMaxInputLength(object column, int maxInputLength)
		{
			((DataGridViewTextBoxColumn)column).MaxInputLength = maxInputLength;
		}

		internal static void SetTextBoxReadOnly(object textBox, bool readOnly)
		{
			((TextBoxBase)textBox).ReadOnly = readOnly;
		}

		/// <summary>
		/// The value is stored as given, with no conversion to the column's value type.
		/// </summary>
		internal static void SetFalseValue(object column, object value)
		{
			((DataGridViewCheckBoxColumn)column).FalseValue = value;
		}

		internal static void SetTrueValue(object column, object value)
		{
			((DataGridViewCheckBoxColumn)column).TrueValue = value;
		}

		internal static void SetToolTipText(object column, object toolTipText)
		{
			((DataGridViewColumn)column).ToolTipText = (string)toolTipText;
		}

		internal static void SetClientSize(object form, Size size)
		{
			((Form)form).ClientSize = size;
		}

		internal static void SetControlName(object control, object name)
		{
			((Control)control).Name = (string)name;
		}

		internal static void AddLoad(object form, object handler)
		{
			((Form)form).Load += (EventHandler)handler;
		}

		/// <summary>
		/// The flag is passed through to ResumeLayout: true lays the control out at once, false
		/// only ends the suspension. ResumePanelLayout does the same.
		/// </summary>
		internal static void ResumeControlLayout(object control, bool performLayout)
		{
			((Control)control).ResumeLayout(performLayout);
		}

		/// <summary>
		/// The component must implement ISupportInitialize, or the cast throws.
		/// </summary>
		internal static void EndInit(object component)
		{
			((System.ComponentModel.ISupportInitialize)component).EndInit();
		}

		internal static void ResumeTabControlLayout(object tabControl, bool performLayout)
		{
			((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
		}

		internal static void PerformControlLayout(object control)
		{
			((Control)control).PerformLayout();
		}

		internal static void ResumePanelLayout(object control, bool performLayout)
		{
			((Control)control).ResumeLayout(performLayout);
		}

		/// <summary>
		/// The string indexer of DataGridViewColumnCollection returns null when no column has that
		/// name, so callers get null instead of an exception.
		/// </summary>
		internal static object GetColumn(object columns, object name)
		{
			return ((DataGridViewColumnCollection)columns)[(string)name];
		}

		/// <summary>
		/// Turns a type handle into a Type, for example to give SetValueType the value type a grid
		/// column should hold.
		/// </summary>
		internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
		{
			return Type.GetTypeFromHandle(handle);
		}

		internal static void SetValueType(object column, Type valueType)
		{
			((DataGridViewColumn)column).ValueType = valueType;
		}

		internal static void SetAutoGenerateColumns(object grid, bool autoGenerate)
		{
			((DataGridView)grid).AutoGenerateColumns = autoGenerate;
		}

		internal static void RefreshTree(object tree)
		{
			((Common.GoodsTree)tree).Refresh_Tree();
		}

		internal static void RefreshQueryColumns(object query)
		{
			((Common.MagicQuery)query).refresh_Dgv所有列();
		}

		internal static void PerformClick(object control)
		{
			((DevComponents.DotNetBar.PopupItemControl)control).PerformClick();
		}

		/// <summary>
		/// The DialogResult tells the caller which button was pressed, for example Yes or No when
		/// buttons is YesNo.
		/// </summary>
		internal static DialogResult ShowMessage(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return MessageBox.Show((string)text, (string)caption, buttons, icon);
		}

		/// <summary>
		/// Removing a handler that was never subscribed does nothing and raises no error.
		/// </summary>
		internal static void RemoveCellValueChanged(object grid, object handler)
		{
			((DataGridView)grid).CellValueChanged -= (DataGridViewCellEventHandler)handler;
		}

		/// <summary>
		/// Returns null when no node is selected; GetNodeLevel and GetNodeTag would then throw on
		/// that null.
		/// </summary>
		internal static object GetSelectedNode(object tree)
		{
			return ((TreeView)tree).SelectedNode;
		}

		/// <summary>
		/// Level counts from zero at the root, so a top-level node gives 0 and its children give 1.
		/// </summary>
		internal static int GetNodeLevel(object node)
		{
			return ((TreeNode)node).Level;
		}

		internal static object GetNodeTag(object node)
		{
			return ((TreeNode)node).Tag;
		}

		/// <summary>
		/// The tag must hold a goods-type object; any other tag fails the cast.
		/// </summary>
		internal static int GetGoodsTypeId(object goodsType)
		{
			return ((Parameters.o_GoodsType)goodsType).分类ID;
		}

		internal static object GetGoodsTypeCode(object goodsType)
		{
			return ((Parameters.o_GoodsType)goodsType).分类编号;
		}

		/// <summary>
		/// string.Concat treats null parts as empty strings, so Concat4("a", null, "b", null)
		/// returns "ab".
		/// </summary>
		internal static object Concat4(object first, object second, object third, object fourth)
		{
			return string.Concat((string)first, (string)second, (string)third, (string)fourth);
		}

		internal static object GetText(object control)
		{
			return ((Control)control).Text;
		}

		/// <summary>
		/// Unlike the concat helpers, this throws on null, because Trim is called on the cast
		/// string.
		/// </summary>
		internal static object TrimText(object text)
		{
			return ((string)text).Trim();
		}

		/// <summary>
		/// Compares by string value, not reference; two nulls count as equal, while null and ""
		/// count as different.
		/// </summary>
		internal static bool NotEqual(object left, object right)
		{
			return (string)left != (string)right;
		}

		internal static object GetWhere(object query)
		{
			return ((Common.MagicQuery)query).getWhere();
		}

		internal static object Concat3(object first, object second, object third)
		{
			return string.Concat((string)first, (string)second, (string)third);
		}

		internal static bool IsChecked(object checkBox)
		{
			return ((CheckBox)checkBox).Checked;
		}

		internal static object Concat2(object first, object second)
		{
			return string.Concat((string)first, (string)second);
		}

		/// <summary>
		/// The where text is passed on unchanged, so the caller must build a valid condition, for
		/// example from GetWhere plus extra terms joined by the concat helpers.
		/// </summary>
		internal static object SelectCommissionInfo(object db, object where)
		{
			return ((Parameters.db_TiCheng_Setting)db).Select_商品提成信息((string)where);
		}

		internal static object GetGridRows(object grid)
		{
			return ((DataGridView)grid).Rows;
		}

		internal static void ClearRows(object rows)
		{
			((DataGridViewRowCollection)rows).Clear();
		}

		/// <summary>
		/// Adds one empty row and returns its index, which GetRow can use to reach that row's
		/// cells.
		/// </summary>
		internal static int AddRow(object rows)
		{
			return ((DataGridViewRowCollection)rows).Add();
		}

		/// <summary>
		/// RowCount on the grid itself counts the same rows as GetGridRowCount does on its Rows
		/// collection.
		/// </summary>
		internal static int GetRowCount(object grid)
		{
			return ((DataGridView)grid).RowCount;
		}

		internal static object GetRow(object rows, int index)
		{
			return ((DataGridViewRowCollection)rows)[index];
		}

		internal static object GetCells(object row)
		{
			return ((DataGridViewRow)row).Cells;
		}

		/// <summary>
		/// The key is the column's name, not its header text.
		/// </summary>
		internal static object GetCell(object cells, object columnName)
		{
			return ((DataGridViewCellCollection)cells)[(string)columnName];
		}

		internal static object GetTables(object dataSet)
		{
			return ((System.Data.DataSet)dataSet).Tables;
		}

		/// <summary>
		/// The index is zero-based, so GetTable(tables, 0) is the first table a query returned.
		/// </summary>
		internal static object GetTable(object tables, int index)
		{
			return ((System.Data.DataTableCollection)tables)[index];
		}

		internal static object GetDataRows(object table)
		{
			return ((System.Data.DataTable)table).Rows;
		}

		internal static object GetDataRow(object rows, int index)
		{
			return ((System.Data.DataRowCollection)rows)[index];
		}

		/// <summary>
		/// The key is a DataTable column name; values read this way may be DBNull rather than null.
		/// </summary>
		internal static object GetField(object row, object columnName)
		{
			return ((System.Data.DataRow)row)[(string)columnName];
		}

		internal static void SetCellValue(object cell, object value)
		{
			((DataGridViewCell)cell).Value = value;
		}

		/// <summary>
		/// Works for any ADO.NET collection derived from InternalDataCollectionBase, such as the
		/// table or data-row collections, but not for grid row collections, which need
		/// GetGridRowCount.
		/// </summary>
		internal static int GetCollectionCount(object collection)
		{
			return ((System.Data.InternalDataCollectionBase)collection).Count;
		}

		internal static int GetGridRowCount(object rows)
		{
			return ((DataGridViewRowCollection)rows).Count;
		}

		/// <summary>
		/// Unlike Concat3, the parts are not cast to string; each is converted with ToString, so
		/// ConcatObjects("Row ", 5, ".") returns "Row 5.".
		/// </summary>
		internal static object ConcatObjects(object first, object second, object third)
		{
			return string.Concat(first, second, third);
		}

		internal static void SelectControl(object control)
		{
			((Control)control).Select();
		}

		/// <summary>
		/// Returns a fresh enumerator that starts before the first element; GetCurrent is valid
		/// only after MoveNext has returned true on it.
		/// </summary>
		internal static object GetEnumerator(object enumerable)
		{
			return ((System.Collections.IEnumerable)enumerable).GetEnumerator();
		}

		internal static object GetCurrent(object enumerator)
		{
			return ((System.Collections.IEnumerator)enumerator).Current;
		}

		internal static object GetCellValue(object cell)
		{
			return ((DataGridViewCell)cell).Value;
		}

		/// <summary>
		/// Uses the same value comparison as NotEqual, so AreEqual(a, b) is always the opposite of
		/// NotEqual(a, b).
		/// </summary>
		internal static bool AreEqual(object left, object right)
		{
			return (string)left == (string)right;
		}

		/// <summary>
		/// The id is passed as a string even though tree node ids are read as int by
		/// GetGoodsTypeId, so callers convert it first.
		/// </summary>
		internal static object QuerySettingById(object id)
		{
			return Parameters.biz_TiCheng_Setting.Query_oByID((string)id);
		}

		/// <summary>
		/// Converts a loosely typed value, such as a grid cell's Value, to decimal for the
		/// commission setters.
		/// </summary>
		internal static decimal DecimalFromObject(object value)
		{
			return Frame.DataType.decimal_from_obj(value);
		}

		internal static void SetUnitCommission(object setting, decimal value)
		{
			((Parameters.o_TiCheng_Setting)setting).单品提成 = value;
		}

		internal static object StringFromObject(object value)
		{
			return Frame.DataType.string_from_obj(value);
		}

		internal static void SetRemark(object setting, object remark)
		{
			((Parameters.o_TiCheng_Setting)setting).备注 = (string)remark;
		}

		internal static void SetPercentCommission(object setting, decimal value)
		{
			((Parameters.o_TiCheng_Setting)setting).百分比提成 = value;
		}

		/// <summary>
		/// The bool result is returned unchanged, so the caller decides how to react when the
		/// update reports false.
		/// </summary>
		internal static bool ModifySetting(object setting, object id)
		{
			return Parameters.biz_TiCheng_Setting.Modify((Parameters.o_TiCheng_Setting)setting, (string)id);
		}

		/// <summary>
		/// Takes a string, so a non-string argument such as a boxed int fails the cast before
		/// conversion is tried.
		/// </summary>
		internal static int StringToInt(object text)
		{
			return Frame.DataType.strToInt((string)text);
		}
	}
}
