/*
 * Static pass-through helpers for the form: each method reads one property or forwards one call on
 * Windows Forms objects, strings, decimals or the goods and stock objects, with no state or logic
 * of its own. Any exception comes from the wrapped member.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Common;
using Parameters;

namespace Stock
{
    public partial class Frm_InLib_EditNew : Frame.FrmBaseSizeFrame
    {
		internal static void ShowDropDown(ToolStripDropDown dropDown, Control control, int x, int y)
		{
			// The x and y offsets are measured from the given control's client area, not from the
			// screen.
			dropDown.Show(control, x, y);
		}

		internal static MouseButtons GetMouseButton(MouseEventArgs e)
		{
			return e.Button;
		}

		internal static DataGridViewCellStyle GetDefaultCellStyle(DataGridViewBand band)
		{
			return band.DefaultCellStyle;
		}

		internal static string GetCellStyleFormat(DataGridViewCellStyle style)
		{
			return style.Format;
		}

		internal static object GetFormattedValue(DataGridViewCellValidatingEventArgs e)
		{
			// This is the text being validated before it is committed to the cell, so it may still
			// fail parsing.
			return e.FormattedValue;
		}

		internal static int GetColumnIndex(DataGridViewCellValidatingEventArgs e)
		{
			return e.ColumnIndex;
		}

		internal static bool IsBandReadOnly(DataGridViewBand band)
		{
			return band.ReadOnly;
		}

		internal static int GetStringLength(string text)
		{
			// A null text throws NullReferenceException here.
			return text.Length;
		}

		internal static string InsertString(string text, int index, string value)
		{
			// Returns a new string and leaves text unchanged; an index below 0 or past the end
			// throws. For example, "12" with index 1 and value "." gives "1.2".
			return text.Insert(index, value);
		}

		internal static decimal ParseDecimal(string text)
		{
			// Parsing follows the current culture; bad or null text throws instead of returning a
			// default.
			return decimal.Parse(text);
		}

		internal static void PrintPriceTags(DataGridView grid, bool flag)
		{
			CommonFunction.print_价签(grid, flag);
		}

		internal static object GetSelectGoodsWindow()
		{
			// The result is typed as object, so callers must cast it before use.
			return CommonBiz.GetWindows_SelectGoods();
		}

		internal static void SetSelectGoodsType(FrmD_SelectGoodsX form, enum_选择商品类型 type)
		{
			form.set_窗口功能类型(type);
		}

		internal static object GetGoodsCategoryCode(o_Goods goods)
		{
			return goods.分类编号;
		}

		internal static object GetGoodsSubUnit(o_Goods goods)
		{
			return goods.副单位;
		}

		internal static decimal GetStockPurchasePrice(o_NowLib stock)
		{
			return stock.进价;
		}

		internal static object GetStockBatchNumber(o_NowLib stock)
		{
			return stock.批号;
		}

		internal static object GetGoodsBrand(o_Goods goods)
		{
			return goods.品牌;
		}

		internal static DateTime GetStockExpiryDate(o_NowLib stock)
		{
			return stock.有效期;
		}

		internal static decimal GetGoodsWarningLowerLimit(o_Goods goods)
		{
			return goods.预警下限;
		}

		internal static decimal GetGoodsDefaultPurchasePrice(o_Goods goods)
		{
			return goods.默认进价;
		}

		internal static decimal GetGoodsReferencePrice(o_Goods goods)
		{
			return goods.参考售价;
		}

		internal static decimal GetGoodsReferencePrice2(o_Goods goods)
		{
			return goods.参考价2;
		}

		internal static decimal GetGoodsReferencePrice3(o_Goods goods)
		{
			return goods.参考价3;
		}

		internal static decimal GetGoodsMinimumPrice(o_Goods goods)
		{
			return goods.最低限价;
		}

		internal static object GetGoodsMerchantCode(o_Goods goods)
		{
			return goods.商家编码;
		}
	}
}
