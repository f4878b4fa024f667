/*
 * Static helpers that let the partial form drive its tabs, grid, panels, text boxes, file dialog
 * and data objects through untyped object arguments. Each helper casts its target to one concrete
 * Windows Forms, DotNetBar, Frame or ADO.NET type and then sets, reads or invokes exactly one
 * member. Passing the wrong type therefore throws InvalidCastException at the cast, before the
 * control is touched. None of the helpers keeps state: all data lives in the objects passed in.
 * The setters build and style the layout, and the getters and enumerator helpers cover picking a
 * workbook file, listing its sheets and walking the rows of a loaded DataTable.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using TabControl = DevComponents.DotNetBar.TabControl;


namespace Stock
{
	public partial class Frm_LoadExcel_采购入库商品导入 : FrmBaseFrame
	{
		/// <summary>
		/// Casts the target to the Frame TextBoxLine control and sets its LineColor. NoInlining
		/// keeps this helper, and every one below, as its own call instead of letting the JIT fold
		/// its body into the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextBoxLineColor(object target, Color value)
		{
			((TextBoxLine)target).LineColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextBoxReadOnly(object target, bool value)
		{
			((TextBoxBase)target).ReadOnly = value;
		}

		/// <summary>
		/// TabControl here is DotNetBar's control, by the alias at the top, not
		/// System.Windows.Forms.TabControl. Every tab helper casts to that type.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabCanReorder(object target, bool value)
		{
			((TabControl)target).CanReorderTabs = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabFixedSize(object target, Size value)
		{
			((TabControl)target).FixedTabSize = value;
		}

		/// <summary>
		/// The font arrives as object and is cast back. A null value casts without error and clears
		/// the selected-tab font.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSelectedTabFont(object target, object value)
		{
			((TabControl)target).SelectedTabFont = (Font)value;
		}

		/// <summary>
		/// SelectedTabIndex is zero-based, so with three tabs a value of 2 selects the last one.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSelectedTabIndex(object target, int value)
		{
			((TabControl)target).SelectedTabIndex = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabStyle(object target, eTabStripStyle value)
		{
			((TabControl)target).Style = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabLayoutType(object target, eTabLayoutType value)
		{
			((TabControl)target).TabLayoutType = value;
		}

		/// <summary>
		/// Returns the tab collection as object so that it can be passed straight into AddTab.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTabs(object target)
		{
			return ((TabControl)target).Tabs;
		}

		/// <summary>
		/// Expects the object that GetTabs returned, and the cast fails for any other collection.
		/// Returns the position given to the new TabItem, so the first add to an empty collection
		/// returns 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int AddTab(object target, object value)
		{
			return ((TabsCollection)target).Add((TabItem)value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDock(object target, DockStyle value)
		{
			((Control)target).Dock = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPadding(object target, Padding value)
		{
			((Control)target).Padding = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStyleBorder(object target, eBorderType value)
		{
			((ItemStyle)target).Border = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStyleBorderSide(object target, eBorderSide value)
		{
			((ItemStyle)target).BorderSide = value;
		}

		/// <summary>
		/// Links the panel to the TabItem whose page it forms. SetTabAttachedControl sets the same
		/// link from the item side.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPanelTabItem(object target, object value)
		{
			((TabControlPanel)target).TabItem = (TabItem)value;
		}

		/// <summary>
		/// With AllowUserToAddRows left true, the grid shows an extra blank new-row line below the
		/// data.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAllowUserToAddRows(object target, bool value)
		{
			((DataGridView)target).AllowUserToAddRows = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAllowUserToDeleteRows(object target, bool value)
		{
			((DataGridView)target).AllowUserToDeleteRows = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellAlignment(object target, DataGridViewContentAlignment value)
		{
			((DataGridViewCellStyle)target).Alignment = value;
		}

		/// <summary>
		/// Each system-colour getter reads the current system palette on every call, so a style
		/// picks up whatever colours are in effect when it is built.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetControlColor()
		{
			return SystemColors.Control;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellBackColor(object target, Color value)
		{
			((DataGridViewCellStyle)target).BackColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellFont(object target, object value)
		{
			((DataGridViewCellStyle)target).Font = (Font)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetWindowTextColor()
		{
			return SystemColors.WindowText;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellForeColor(object target, Color value)
		{
			((DataGridViewCellStyle)target).ForeColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetHighlightColor()
		{
			return SystemColors.Highlight;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellSelectionBackColor(object target, Color value)
		{
			((DataGridViewCellStyle)target).SelectionBackColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetHighlightTextColor()
		{
			return SystemColors.HighlightText;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellSelectionForeColor(object target, Color value)
		{
			((DataGridViewCellStyle)target).SelectionForeColor = value;
		}

		/// <summary>
		/// Replaces the whole header style object. Settings made on the previous style object are
		/// not carried over.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnHeadersDefaultCellStyle(object target, object value)
		{
			((DataGridView)target).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnHeadersHeightSizeMode(object target, DataGridViewColumnHeadersHeightSizeMode value)
		{
			((DataGridView)target).ColumnHeadersHeightSizeMode = value;
		}

		/// <summary>
		/// Returns the column collection as object for AddColumnRange.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGridColumns(object target)
		{
			return ((DataGridView)target).Columns;
		}

		/// <summary>
		/// Needs the collection from GetGridColumns and a DataGridViewColumn array. Columns are
		/// appended in array order, which becomes their initial display order.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddColumnRange(object target, object value)
		{
			((DataGridViewColumnCollection)target).AddRange((DataGridViewColumn[])value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetWindowColor()
		{
			return SystemColors.Window;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetControlTextColor()
		{
			return SystemColors.ControlText;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellWrapMode(object target, DataGridViewTriState value)
		{
			((DataGridViewCellStyle)target).WrapMode = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridDefaultCellStyle(object target, object value)
		{
			((DataGridView)target).DefaultCellStyle = (DataGridViewCellStyle)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridColor(object target, Color value)
		{
			((DataGridView)target).GridColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridReadOnly(object target, bool value)
		{
			((DataGridView)target).ReadOnly = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRowHeadersWidth(object target, int value)
		{
			((DataGridView)target).RowHeadersWidth = value;
		}

		/// <summary>
		/// The row template returned here is what SetRowHeight adjusts. Its height applies to rows
		/// the grid creates afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRowTemplate(object target)
		{
			return ((DataGridView)target).RowTemplate;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRowHeight(object target, int value)
		{
			((DataGridViewRow)target).Height = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSelectionMode(object target, DataGridViewSelectionMode value)
		{
			((DataGridView)target).SelectionMode = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStandardTab(object target, bool value)
		{
			((DataGridView)target).StandardTab = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlFont(object target, object value)
		{
			((Control)target).Font = (Font)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetGrayColor()
		{
			return Color.Gray;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlForeColor(object target, Color value)
		{
			((Control)target).ForeColor = value;
		}

		/// <summary>
		/// The TextNumBox setters below pass their values straight through with no range check. For
		/// example, DecimalPlaces receives whatever int is given.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetNumBoxAllowDown(object target, bool value)
		{
			((TextNumBox)target).allowDown = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetNumBoxAllowEnter(object target, bool value)
		{
			((TextNumBox)target).allowEnter = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetNumBoxAllowNegative(object target, bool value)
		{
			((TextNumBox)target).AllowNegative = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetNumBoxAllowUp(object target, bool value)
		{
			((TextNumBox)target).allowUp = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetNumBoxDecimalPlaces(object target, int value)
		{
			((TextNumBox)target).DecimalPlaces = value;
		}

		/// <summary>
		/// enum_字符输入控制 is a nested enum of TextNumBox and is assigned to Input_字符输入控制 unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetNumBoxInputControl(object target, TextNumBox.enum_字符输入控制 value)
		{
			((TextNumBox)target).Input_字符输入控制 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetNumBoxInputType(object target, TextNumBox.enumInputType value)
		{
			((TextNumBox)target).InputType = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabAttachedControl(object target, object value)
		{
			((TabItem)target).AttachedControl = (Control)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabItemName(object target, object value)
		{
			((TabItem)target).Name = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabItemText(object target, object value)
		{
			((TabItem)target).Text = (string)value;
		}

		/// <summary>
		/// Returns the control's ItemStyle as object, ready for SetStyleBorder, SetStyleBorderSide
		/// or SetStyleBackgroundImage.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBackgroundStyle(object target)
		{
			return ((BaseItemControl)target).BackgroundStyle;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPanelCanvasColor(object target, Color value)
		{
			((PanelEx)target).CanvasColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPanelColorSchemeStyle(object target, eDotNetBarStyle value)
		{
			((PanelEx)target).ColorSchemeStyle = value;
		}

		/// <summary>
		/// Reads the 采购入库商品导入模板 image from the project resources and hands it back untyped, to be
		/// passed on to SetStyleBackgroundImage.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTemplateImage()
		{
			return Properties.Resources.采购入库商品导入模板;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStyleBackgroundImage(object target, object value)
		{
			((ItemStyle)target).BackgroundImage = (Image)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetButtonColorTable(object target, eButtonColor value)
		{
			((ButtonX)target).ColorTable = value;
		}

		/// <summary>
		/// DataPropertyName is the DataTable column that a grid column binds to. When
		/// AutoGenerateColumns is false, only columns whose DataPropertyName matches a table column
		/// name show data.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnDataPropertyName(object target, object value)
		{
			((DataGridViewColumn)target).DataPropertyName = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnHeaderText(object target, object value)
		{
			((DataGridViewColumn)target).HeaderText = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnName(object target, object value)
		{
			((DataGridViewColumn)target).Name = (string)value;
		}

		/// <summary>
		/// DataGridViewBand is the common base of rows and columns, so this helper and
		/// SetBandVisible work on either.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBandReadOnly(object target, bool value)
		{
			((DataGridViewBand)target).ReadOnly = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBandVisible(object target, bool value)
		{
			((DataGridViewBand)target).Visible = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnWidth(object target, int value)
		{
			((DataGridViewColumn)target).Width = value;
		}

		/// <summary>
		/// Format is a .NET format string applied to the cell value; for example "N2" shows 1234.5
		/// as 1,234.50 under an English culture.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellFormat(object target, object value)
		{
			((DataGridViewCellStyle)target).Format = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBandDefaultCellStyle(object target, object value)
		{
			((DataGridViewBand)target).DefaultCellStyle = (DataGridViewCellStyle)value;
		}

		/// <summary>
		/// NullValue is what the cell displays when its value is null or DBNull.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellNullValue(object target, object value)
		{
			((DataGridViewCellStyle)target).NullValue = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetClientSize(object target, Size value)
		{
			((Form)target).ClientSize = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlName(object target, object value)
		{
			((Control)target).Name = (string)value;
		}

		/// <summary>
		/// Uses += on Load. Passing the same handler twice makes it run twice.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddLoadHandler(object target, object value)
		{
			((Form)target).Load += (EventHandler)value;
		}

		/// <summary>
		/// ResumeLayout ends a matching SuspendLayout on the same control. true performs any
		/// pending layout at once, and false only re-enables layout.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeControlLayout(object target, bool value)
		{
			((Control)target).ResumeLayout(value);
		}

		/// <summary>
		/// Completes a BeginInit on an ISupportInitialize object such as a DataGridView, applying
		/// the property values set during initialisation.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void EndInit(object target)
		{
			((ISupportInitialize)target).EndInit();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeTabLayout(object target, bool value)
		{
			((TabControl)target).ResumeLayout(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PerformControlLayout(object target)
		{
			((Control)target).PerformLayout();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeFormLayout(object target, bool value)
		{
			((Control)target).ResumeLayout(value);
		}

		/// <summary>
		/// With AutoGenerateColumns false, binding a DataTable adds no columns of its own. Only the
		/// columns already added show data.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoGenerateColumns(object target, bool value)
		{
			((DataGridView)target).AutoGenerateColumns = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetInitialDirectory(object target, object value)
		{
			((FileDialog)target).InitialDirectory = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFileFilter(object target, object value)
		{
			((FileDialog)target).Filter = (string)value;
		}

		/// <summary>
		/// FilterIndex is one-based. With the filter "Excel|*.xls|All|*.*", a value of 1 selects
		/// the first pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFilterIndex(object target, int value)
		{
			((FileDialog)target).FilterIndex = value;
		}

		/// <summary>
		/// When true, the process's current directory is put back after the dialog closes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRestoreDirectory(object target, bool value)
		{
			((FileDialog)target).RestoreDirectory = value;
		}

		/// <summary>
		/// Blocks until the dialog closes. It returns OK only when a file was confirmed, so
		/// GetFileName should be read after checking that result.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DialogResult ShowFileDialog(object target)
		{
			return ((CommonDialog)target).ShowDialog();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFileName(object target)
		{
			return ((FileDialog)target).FileName;
		}

		/// <summary>
		/// Assigning a DataSource fills the combo with the list's items and moves the selection to
		/// the first of them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetComboDataSource(object target, object value)
		{
			((ComboBox)target).DataSource = value;
		}

		/// <summary>
		/// Shows a message box with only an OK button, so it returns OK once dismissed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DialogResult ShowMessage(object text)
		{
			return MessageBox.Show((string)text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControlText(object target)
		{
			return ((Control)target).Text;
		}

		/// <summary>
		/// Passes the path to CommFun.GetExcelSheetNames and returns that result untyped.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSheetNames(object fileName)
		{
			return CommFun.GetExcelSheetNames((string)fileName);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRows(object target)
		{
			return ((DataTable)target).Rows;
		}

		/// <summary>
		/// Starts a walk over a row collection. The caller loops on MoveNext and calls GetCurrent
		/// only after MoveNext has returned true.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRowEnumerator(object target)
		{
			return ((InternalDataCollectionBase)target).GetEnumerator();
		}

		/// <summary>
		/// Current has no valid row before the first MoveNext or after MoveNext has returned false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCurrent(object target)
		{
			return ((IEnumerator)target).Current;
		}

		/// <summary>
		/// The index is a zero-based column ordinal, and an index past the last column throws
		/// IndexOutOfRangeException. A cell with no value returns DBNull.Value, not null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRowItem(object target, int index)
		{
			return ((DataRow)target)[index];
		}

		/// <summary>
		/// ArrayList.Add returns the index of the new element, so the first add to an empty list
		/// returns 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int AddToList(object target, object value)
		{
			return ((ArrayList)target).Add(value);
		}

		/// <summary>
		/// Returns false once every row has been visited, which ends the caller's loop.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool MoveNext(object target)
		{
			return ((IEnumerator)target).MoveNext();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
		{
			return Type.GetTypeFromHandle(handle);
		}

		/// <summary>
		/// Each argument is cast to string and null counts as empty, so "a", null, "c" yields "ac".
		/// A non-string argument throws InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object Concat3(object first, object second, object third)
		{
			return (string)first + (string)second + (string)third;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSelectedTab(object target)
		{
			return ((TabControl)target).SelectedTab;
		}

		/// <summary>
		/// File.Exists returns false instead of throwing when the path is null, empty or invalid,
		/// or when the caller may not read the location.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool FileExists(object path)
		{
			return File.Exists((string)path);
		}

		/// <summary>
		/// SelectedIndex is -1 when no item is selected, so that value needs checking before it is
		/// used as a position.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetSelectedIndex(object target)
		{
			return ((ListControl)target).SelectedIndex;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTables(object target)
		{
			return ((DataSet)target).Tables;
		}

		/// <summary>
		/// Selects a table by position in the DataSet. An index that names no table throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTable(object target, int index)
		{
			return ((DataTableCollection)target)[index];
		}

		/// <summary>
		/// Passes the table to CommFun.DeleteNullRecord and returns whatever that call gives back,
		/// as object.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object DeleteNullRecords(object table)
		{
			return CommFun.DeleteNullRecord((DataTable)table);
		}
	}
}
