/*
 * Static one-call helpers that the form's partial class uses in place of direct access to
 * controls, data objects, goods records and global settings. Each helper takes its receiver and
 * most arguments as object, casts them to the concrete WinForms, System.Data, DevComponents or
 * project type, and performs exactly one member access, call or operator. A wrong argument type
 * therefore fails with InvalidCastException inside the helper. NoInlining keeps each helper a
 * separate call frame. No helper holds state: everything lives in the controls, rows and settings
 * passed in or read, so call order is set entirely by the calling code.
 */
using System.Runtime.CompilerServices;

namespace DataQuery
{
    /// <summary>
    /// 单品流通表
    /// </summary>    
    public partial class FrmQ_单品流通表 : Frame.FrmBaseFrame
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HaveRight(object rights, object name, object right)
        {
            // Both names are cast to string, so a null passes through as a null string; the answer
            // is whatever os_Right.HaveRight decides for that name and right pair.
            return ((Parameters.os_Right)rights).HaveRight((string)name, (string)right);
        }

        /// <summary>
        /// With AutoGenerateColumns false, a later DataSource assignment does not add a grid column
        /// for each data column, so only the columns already defined on the grid show.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoGenerateColumns(object grid, bool value)
        {
            ((System.Windows.Forms.DataGridView)grid).AutoGenerateColumns = value;
        }

        /// <summary>
        /// The string cast accepts null, and a WinForms Text set to null reads back as an empty
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlText(object control, object text)
        {
            ((System.Windows.Forms.Control)control).Text = (string)text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridColumns(object grid)
        {
            // Returns the grid's live column collection, not a snapshot, so lookups through
            // GetColumnByName see columns added later.
            return ((System.Windows.Forms.DataGridView)grid).Columns;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnByName(object columns, object name)
        {
            // The by-name indexer of DataGridViewColumnCollection returns null when no column has
            // that name, so passing its result straight to SetBandVisible throws
            // NullReferenceException for an unknown name.
            return ((System.Windows.Forms.DataGridViewColumnCollection)columns)[(string)name];
        }

        /// <summary>
        /// Casting to DataGridViewBand lets this one helper show or hide either a column or a row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(object band, bool value)
        {
            ((System.Windows.Forms.DataGridViewBand)band).Visible = value;
        }

        /// <summary>
        /// Stores a string of column names on the grid tool button; its format is whatever
        /// dgvToolButton expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNoShowColumns(object toolButton, object columns)
        {
            ((Frame.MyControls.dgvToolButton)toolButton).NoShowColumns = (string)columns;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCostAccountingSetting()
        {
            return Frame.global_Set.str_成本核算;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object left, object right)
        {
            // String == compares by value, character by character, and is true for two nulls but
            // false for null against "".
            return (string)left == (string)right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectGoodsWindow()
        {
            // The returned form is untyped; it must be a FrmD_SelectGoodsX for
            // SetSelectGoodsFunctionType and a Form for ShowDialogOf.
            return Common.CommonBiz.GetWindows_SelectGoods();
        }

        /// <summary>
        /// Set the mode before calling ShowDialogOf, because that modal call does not return until
        /// the dialog has closed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectGoodsFunctionType(object form, Common.enum_选择商品类型 type)
        {
            ((Common.FrmD_SelectGoodsX)form).set_窗口功能类型(type);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.DialogResult ShowDialogOf(object form)
        {
            // ShowDialog blocks until the form closes and returns its DialogResult; a modal form
            // is hidden rather than disposed on close, so its data can still be read and
            // DisposeObject can release it afterwards.
            return ((System.Windows.Forms.Form)form).ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsName(object goods)
        {
            // Each goods getter casts to o_Goods on every call; a null goods object casts to null
            // and the property read then throws NullReferenceException.
            return ((Parameters.o_Goods)goods).品名;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsUnit(object goods)
        {
            return ((Parameters.o_Goods)goods).单位;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsSubUnit(object goods)
        {
            return ((Parameters.o_Goods)goods).副单位;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsSpec(object goods)
        {
            return ((Parameters.o_Goods)goods).规格;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsBrand(object goods)
        {
            return ((Parameters.o_Goods)goods).品牌;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGoodsBarcode(object goods)
        {
            return ((Parameters.o_Goods)goods).条码;
        }

        /// <summary>
        /// PerformClick raises the popup item's click from code as if the user had clicked it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformPopupClick(object item)
        {
            ((DevComponents.DotNetBar.PopupItemControl)item).PerformClick();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGoodsId(object goods)
        {
            // Unlike the other goods getters, the id comes back as int rather than object.
            return ((Parameters.o_Goods)goods).商品ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat2(object first, object second)
        {
            // string.Concat treats a null argument as empty, so Concat2(null, "x") gives "x".
            return string.Concat((string)first, (string)second);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsCheckBoxChecked(object checkBox)
        {
            // Checked is true for both the checked and the indeterminate state, so a three-state
            // box in its middle state reads as true.
            return ((System.Windows.Forms.CheckBox)checkBox).Checked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlText(object control)
        {
            return ((System.Windows.Forms.Control)control).Text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimString(object text)
        {
            // Trim strips leading and trailing white space, e.g. "  12 " becomes "12"; a null text
            // throws NullReferenceException.
            return ((string)text).Trim();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat4(object first, object second, object third, object fourth)
        {
            // Nulls count as empty here too, so Concat4("a", null, "b", "c") gives "abc".
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object left, object right)
        {
            // Value comparison as in StringEquals; null against "" counts as not equal, so this
            // returns true.
            return (string)left != (string)right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedValue(object listControl)
        {
            // SelectedValue is null when nothing is selected.
            return ((System.Windows.Forms.ListControl)listControl).SelectedValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int StrToInt(object text)
        {
            // Only a string passes the cast; a boxed number throws InvalidCastException, and
            // parsing rules are those of Frame.DataType.strToInt.
            return Frame.DataType.strToInt((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatObjects3(object first, object second, object third)
        {
            // Uses the object overload of string.Concat, so values are turned into text with
            // ToString and nulls become empty: ConcatObjects3("id=", 5, null) gives "id=5".
            return string.Concat(first, second, third);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal SelectStockQuantity(object nowLib, object condition)
        {
            // The condition string is handed unchanged to SelectByCond_库存数量, whose decimal result
            // is returned.
            return ((Parameters.db_NowLib)nowLib).SelectByCond_库存数量((string)condition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectCirculationReport(object piaoChange, int pageIndex, object order, int pageSize)
        {
            // Parameter order is page index, order text, page size, as Select_单品流通报表 takes them;
            // swapping the two ints still compiles but asks for a different page.
            return ((Parameters.db_Piao_Change)piaoChange).Select_单品流通报表(pageIndex, (string)order, pageSize);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTables(object dataSet)
        {
            return ((System.Data.DataSet)dataSet).Tables;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableAt(object tables, int index)
        {
            // The integer indexer throws IndexOutOfRangeException when the set has no table at
            // that position, e.g. index 0 on a DataSet with no tables.
            return ((System.Data.DataTableCollection)tables)[index];
        }

        /// <summary>
        /// Assigning DataSource rebinds the grid at once; whether columns are generated depends on
        /// the AutoGenerateColumns value set beforehand.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDataSource(object grid, object dataSource)
        {
            ((System.Windows.Forms.DataGridView)grid).DataSource = dataSource;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryGoodsById(object id)
        {
            // The id must already be a string; a boxed int fails the cast.
            return Parameters.biz_Goods.Query_oByID((string)id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetColumnSum(object grid, object column, object totalText)
        {
            // Passes the grid, a column name and a text to CommFun.GetSumFrom_Dgv and returns its
            // decimal total unchanged.
            return Frame.CommFun.GetSumFrom_Dgv((System.Windows.Forms.DataGridView)grid, (string)column, (string)totalText);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRowCount(object grid)
        {
            // RowCount includes the new-row placeholder when users may add rows, so it can be one
            // more than the data rows; IsNewRow identifies that row.
            return ((System.Windows.Forms.DataGridView)grid).RowCount;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalEquals(decimal left, decimal right)
        {
            // Decimal equality ignores trailing zeros, so 1.0m equals 1.00m.
            return left == right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetYellow()
        {
            return System.Drawing.Color.Yellow;
        }

        /// <summary>
        /// Named colours come from GetYellow, GetRed and GetWhite, and other shades from
        /// ColorFromRgb.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object control, System.Drawing.Color color)
        {
            ((System.Windows.Forms.Control)control).BackColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGoodsNoStockFlag(object goods)
        {
            // The 不计算库存 flag is returned as an int, not a bool.
            return ((Parameters.o_Goods)goods).不计算库存;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetRed()
        {
            return System.Drawing.Color.Red;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForeColor(object control, System.Drawing.Color color)
        {
            ((System.Windows.Forms.Control)control).ForeColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsChainMode()
        {
            // Reads the global is_连锁模式 flag at each call, so a changed setting shows on the next
            // call.
            return Frame.global_Set.is_连锁模式;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRows(object grid)
        {
            return ((System.Windows.Forms.DataGridView)grid).Rows;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGridRowCollectionCount(object rows)
        {
            return ((System.Windows.Forms.DataGridViewRowCollection)rows).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRowAt(object rows, int index)
        {
            // Valid indexes run from 0 to Count - 1; reading a row through this indexer also
            // unshares it, which costs memory on large grids.
            return ((System.Windows.Forms.DataGridViewRowCollection)rows)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsNewRow(object row)
        {
            // The placeholder row holds no bound data, so loops over GetGridRows usually need to
            // skip it.
            return ((System.Windows.Forms.DataGridViewRow)row).IsNewRow;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowCells(object row)
        {
            return ((System.Windows.Forms.DataGridViewRow)row).Cells;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellByName(object cells, object name)
        {
            // Unlike the column lookup, the by-name cell indexer throws ArgumentException when the
            // grid has no column of that name.
            return ((System.Windows.Forms.DataGridViewCellCollection)cells)[(string)name];
        }

        /// <summary>
        /// On a data-bound row the value is written through to the underlying data item.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellValue(object cell, object value)
        {
            ((System.Windows.Forms.DataGridViewCell)cell).Value = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object cell)
        {
            // Value may be null or DBNull.Value for an empty cell and need not be a string, so it
            // cannot go to StrToDecimal without first being converted to text.
            return ((System.Windows.Forms.DataGridViewCell)cell).Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal StrToDecimal(object text)
        {
            // Only a string passes the cast; for cell or row values DecimalFromObject takes object
            // directly.
            return Frame.DataType.strToDecimal((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal DecimalSubtract(decimal left, decimal right)
        {
            // Decimal subtraction is exact, e.g. 10.5m - 3.25m gives 7.25m, and throws
            // OverflowException outside the decimal range.
            return left - right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FillPrintFromDataTable(object printForm, object table)
        {
            ((Common.Frm_PrintBase)printForm).fill_From_DataTable((System.Data.DataTable)table);
        }

        /// <summary>
        /// The value is cast to string, so a number must be converted to text before it is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPrintControlValue(object printForm, object controlName, object value)
        {
            ((Common.Frm_PrintBase)printForm).set_控件赋值((string)controlName, (string)value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReplaceString(object text, object oldValue, object newValue)
        {
            // Replace substitutes every occurrence, so "ab-ab" with "ab" replaced by "x" gives
            // "x-x"; an empty oldValue throws ArgumentException, a null one ArgumentNullException,
            // and a null newValue deletes the matches.
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.DialogResult ShowMessage(object text)
        {
            // The box has only an OK button, so once it is closed the result is OK.
            return System.Windows.Forms.MessageBox.Show((string)text);
        }

        /// <summary>
        /// Disabling a container also disables the controls inside it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlEnabled(object control, bool value)
        {
            ((System.Windows.Forms.Control)control).Enabled = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentGoodsStock()
        {
            return Common.CheckData.Get_当前商品库存();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlVisible(object control, bool value)
        {
            ((System.Windows.Forms.Control)control).Visible = value;
        }

        /// <summary>
        /// Minimum and Maximum set the range that later values from SetProgressValue are measured
        /// against.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetProgressMinimum(object progressBar, int value)
        {
            ((DevComponents.DotNetBar.Controls.ProgressBarX)progressBar).Minimum = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableRows(object table)
        {
            return ((System.Data.DataTable)table).Rows;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object collection)
        {
            // InternalDataCollectionBase is the shared base of DataRowCollection,
            // DataTableCollection and DataColumnCollection, so this one Count helper serves rows,
            // tables and columns alike.
            return ((System.Data.InternalDataCollectionBase)collection).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetProgressMaximum(object progressBar, int value)
        {
            ((DevComponents.DotNetBar.Controls.ProgressBarX)progressBar).Maximum = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetProgressStep(object progressBar, int value)
        {
            ((DevComponents.DotNetBar.Controls.ProgressBarX)progressBar).Step = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableColumns(object table)
        {
            return ((System.Data.DataTable)table).Columns;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddColumn(object columns, object name)
        {
            // Add(name) creates a column of type string; a duplicate name throws
            // DuplicateNameException, and a null or empty name gets a generated one such as
            // Column1.
            return ((System.Data.DataColumnCollection)columns).Add((string)name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Type GetTypeByName(object typeName)
        {
            // Type.GetType(string) returns null rather than throwing for a name it cannot resolve,
            // and types outside mscorlib and the calling assembly need an assembly-qualified name;
            // "System.Decimal" resolves.
            return System.Type.GetType((string)typeName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddTypedColumn(object columns, object name, System.Type type)
        {
            // A null type, as GetTypeByName returns for an unknown name, makes the column
            // constructor throw ArgumentNullException.
            return ((System.Data.DataColumnCollection)columns).Add((string)name, type);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DoEvents()
        {
            // DoEvents handles every queued window message before returning, so a long loop can
            // repaint its progress bar, but the user can also click controls again and re-enter
            // their handlers mid-loop.
            System.Windows.Forms.Application.DoEvents();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataRowAt(object rows, int index)
        {
            // The integer indexer throws IndexOutOfRangeException for an index outside 0 to Count
            // - 1.
            return ((System.Data.DataRowCollection)rows)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataRowValue(object row, object column)
        {
            // An unknown column name throws ArgumentException, and a database null comes back as
            // DBNull.Value, not null.
            return ((System.Data.DataRow)row)[(string)column];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IntFromObject(object value)
        {
            // Takes object, so a row value or DBNull.Value passes without a cast; the conversion
            // rules are those of Frame.DataType.int_from_obj, as with StringFromObject and
            // DecimalFromObject below.
            return Frame.DataType.int_from_obj(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetProgressValue(object progressBar, int value)
        {
            ((DevComponents.DotNetBar.Controls.ProgressBarX)progressBar).Value = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGoodsSerialFlag(object goods)
        {
            // The 启用序列号 flag is returned as an int, not a bool.
            return ((Parameters.o_Goods)goods).启用序列号;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StringFromObject(object value)
        {
            return Frame.DataType.string_from_obj(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal DecimalFromObject(object value)
        {
            return Frame.DataType.decimal_from_obj(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetProgressValue(object progressBar)
        {
            return ((DevComponents.DotNetBar.Controls.ProgressBarX)progressBar).Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetProgressMaximum(object progressBar)
        {
            return ((DevComponents.DotNetBar.Controls.ProgressBarX)progressBar).Maximum;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object NewTableRow(object table)
        {
            // NewRow builds a row with the table's columns and default values but does not add it;
            // it stays detached until AddDataRow.
            return ((System.Data.DataTable)table).NewRow();
        }

        /// <summary>
        /// A value that cannot be converted to the column's type throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataRowValue(object row, object column, object value)
        {
            ((System.Data.DataRow)row)[(string)column] = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalNotEquals(decimal left, decimal right)
        {
            return left != right;
        }

        /// <summary>
        /// Adding a row that already belongs to this or another table throws ArgumentException, so
        /// only detached rows from NewTableRow on the same table fit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddDataRow(object rows, object row)
        {
            ((System.Data.DataRowCollection)rows).Add((System.Data.DataRow)row);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentRow(object grid)
        {
            // CurrentRow is null when the grid has no current cell, such as when it is empty.
            return ((System.Windows.Forms.DataGridView)grid).CurrentRow;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryGoodsByCondition(object condition)
        {
            return Parameters.biz_Goods.Query_oByCond((string)condition);
        }

        /// <summary>
        /// Setting Checked from code raises CheckedChanged whenever the value changes, so its
        /// handlers run just as for a user click.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckBoxChecked(object checkBox, bool value)
        {
            ((System.Windows.Forms.CheckBox)checkBox).Checked = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.Keys GetKeyCode(object keyEventArgs)
        {
            // KeyCode leaves out modifier flags, so Enter and Ctrl+Enter both give Keys.Enter.
            return ((System.Windows.Forms.KeyEventArgs)keyEventArgs).KeyCode;
        }

        /// <summary>
        /// Button.PerformClick raises Click only when the button can be selected, so it does
        /// nothing while the button is disabled or hidden.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformButtonClick(object button)
        {
            ((System.Windows.Forms.Button)button).PerformClick();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object disposable)
        {
            ((System.IDisposable)disposable).Dispose();
        }

        /// <summary>
        /// Layout stays suspended until a matching ResumeLayout on the same control;
        /// SuspendLayoutOf has the same body.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object control)
        {
            ((System.Windows.Forms.Control)control).SuspendLayout();
        }

        /// <summary>
        /// BeginInit puts the component into initialization mode until a matching EndInit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInitComponent(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).BeginInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendLayoutOf(object control)
        {
            ((System.Windows.Forms.Control)control).SuspendLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object control, System.Drawing.Size size)
        {
            ((System.Windows.Forms.Control)control).Size = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPanelStyle(object panel)
        {
            // Returns a reference to the panel's own ItemStyle, so the style setters below change
            // the panel's style in place.
            return ((DevComponents.DotNetBar.PanelEx)panel).Style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStyleAlignment(object style, System.Drawing.StringAlignment alignment)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).Alignment = alignment;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleBackColor1(object style)
        {
            // BackColor1, BackColor2, BorderColor and ForeColor are ColorEx objects:
            // SetColorExColor gives them a fixed colour and SetColorSchemePart ties them to a
            // colour scheme part.
            return ((DevComponents.DotNetBar.ItemStyle)style).BackColor1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWhite()
        {
            return System.Drawing.Color.White;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorExColor(object colorEx, System.Drawing.Color color)
        {
            ((DevComponents.DotNetBar.ColorEx)colorEx).Color = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleBackColor2(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).BackColor2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color ColorFromRgb(int red, int green, int blue)
        {
            // FromArgb(r, g, b) makes a fully opaque colour, e.g. (0, 0, 255) is blue, and throws
            // ArgumentException for any component outside 0 to 255.
            return System.Drawing.Color.FromArgb(red, green, blue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleBorderColor(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).BorderColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemePart(object colorEx, DevComponents.DotNetBar.eColorSchemePart part)
        {
            ((DevComponents.DotNetBar.ColorEx)colorEx).ColorSchemePart = part;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStyleForeColor(object style)
        {
            return ((DevComponents.DotNetBar.ItemStyle)style).ForeColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGradientAngle(object style, int angle)
        {
            ((DevComponents.DotNetBar.ItemStyle)style).GradientAngle = angle;
        }

        /// <summary>
        /// Location is measured from the top-left corner of the parent's client area.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlLocation(object control, System.Drawing.Point location)
        {
            ((System.Windows.Forms.Control)control).Location = location;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetChildControls(object control)
        {
            return ((System.Windows.Forms.Control)control).Controls;
        }

        /// <summary>
        /// Add makes the control a child of the collection's owner, first taking it out of any
        /// earlier parent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddChildControl(object controls, object control)
        {
            ((System.Windows.Forms.Control.ControlCollection)controls).Add((System.Windows.Forms.Control)control);
        }
    }
}
