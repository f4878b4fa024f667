using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DataQuery
{
	partial class FrmQ_进销存统计 : Frame.FrmBaseFrame
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SelectMonthlyFlow(object goods, object condition)
		{
			return ((Parameters.db_Goods)goods).Select_分月进销((string)condition);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SelectStock(object goods, object condition, DateTime date)
		{
			return ((Parameters.db_Goods)goods).Select_库存((string)condition, date);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object NewTableRow(object table)
		{
			return ((DataTable)table).NewRow();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal StringToDecimal(object text)
		{
			return Frame.DataType.strToDecimal((string)text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRowValue(object row, object column, object value)
		{
			((DataRow)row)[(string)column] = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRowValue(object row, object column)
		{
			return ((DataRow)row)[(string)column];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal DecimalFromObject(object value)
		{
			return Frame.DataType.decimal_from_obj(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddRow(object rows, object row)
		{
			((DataRowCollection)rows).Add((DataRow)row);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsOnOrBefore(DateTime first, DateTime second)
		{
			return first <= second;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetViewSort(object view, object sort)
		{
			((DataView)view).Sort = (string)sort;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ViewToTable(object view)
		{
			return ((DataView)view).ToTable();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConvertColumnRow(object table, object first, object second, object third)
		{
			return Common.CommonFunction.convertColumnRowForDataTable((DataTable)table, (string)first, (string)second, (string)third);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PerformItemClick(object item)
		{
			((PopupItemControl)item).PerformClick();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSelectedTab(object tabControl)
		{
			return ((DevComponents.DotNetBar.TabControl)tabControl).SelectedTab;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Keys GetKeyCode(object args)
		{
			return ((KeyEventArgs)args).KeyCode;
		}
	}
}
