/*
 * Saves the rows of the stock-in grid dgv_Main, first looking up each row's goods so the row
 * carries an existing 商品ID. save_all_zhang drives the pass: it may load every goods record into a
 * DataTable, then calls Get_已存在商品 per row, which searches that table or biz_Goods and has Draw_单元格
 * flag or lock the row. After the rows, pending deletions in deleted_帐 run and the 要保存吗 cells of
 * lst_回收项 are cleared.
 */
using Common;
using System;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Parameters;
namespace Stock
{
	public partial class Frm_InLib_EditNew : FrmBaseSizeFrame
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Get_已存在商品(DataGridViewRow row, DataTable dt_商品资料缓存)
		{
			// Each value sits inside quotes, so it goes through 转义引号; an unescaped apostrophe in a
			// name would break the filter expression.
			string[] filterParts = new string[11];
			filterParts[0] = "品名 = '";
			filterParts[1] = 转义引号(Strings.Trim(this.getCellText(row.Cells["品名"])));
			filterParts[2] = "' and 规格 = '";
			filterParts[3] = 转义引号(Strings.Trim(this.getCellText(row.Cells["规格"])));
			filterParts[4] = "' and 单位 = '";
			filterParts[5] = 转义引号(Strings.Trim(this.getCellText(row.Cells["单位"])));
			filterParts[6] = "' and 品牌 = '";
			filterParts[7] = 转义引号(Strings.Trim(this.getCellText(row.Cells["品牌"])));
			filterParts[8] = "' and 分类编号 = '";
			// Unlike the other key fields, 分类编号 is not trimmed, so stray spaces in that cell
			// prevent a match.
			filterParts[9] = 转义引号(this.getCellText(row.Cells["分类编号"]));
			filterParts[10] = "'";
			string filter = string.Concat(filterParts);
			// The filter built above is replaced, not extended, when the data channel is "商品条码" or
			// "商家编码", so only that single column is compared. If both checks matched, the later
			// one would win.
			if (Operators.CompareString(Frame.global_Set.str_重复检测, "商品条码", false) == 0)
			{
				filter = "条码 = '" + 转义引号(Strings.Trim(this.getCellText(row.Cells["条码"]))) + "'";
			}
			if (Operators.CompareString(Frame.global_Set.str_重复检测, "商家编码", false) == 0)
			{
				filter = "商家编码 = '" + 转义引号(Strings.Trim(this.getCellText(row.Cells["商家编码"]))) + "'";
			}
			// With a cached table the search runs in memory; only when dt_商品资料缓存 is null does it
			// query biz_Goods, once per row.
			if (dt_商品资料缓存 != null)
			{
				DataRow[] matches = dt_商品资料缓存.Select(filter + "");
				if (matches == null || matches.Length == 0)
				{
					matches = dt_商品资料缓存.Select(filter + "");
				}
				if (matches == null || matches.Length == 0)
				{
					this.Draw_单元格(row, false);
					return;
				}
				// Only the first match is used, and its 单位 overwrites the row's unit even when the
				// match was made by barcode.
				row.Cells["商品ID"].Value = matches[0]["商品ID"];
				row.Cells["条码"].Value = matches[0]["条码"];
				row.Cells["单位"].Value = matches[0]["单位"];
				this.Draw_单元格(row, true);
				return;
			}
			o_Goods o_Goods = biz_Goods.Query_oByCond(filter + "");
			if (o_Goods == null)
			{
				this.Draw_单元格(row, false);
				return;
			}
			row.Cells["商品ID"].Value = o_Goods.商品ID;
			row.Cells["条码"].Value = o_Goods.条码;
			row.Cells["单位"].Value = o_Goods.单位;
			this.Draw_单元格(row, true);
		}
		/// <summary>
		/// Doubles every single quote, so O'Neil becomes O''Neil, which the filter syntax reads as
		/// one literal quote. Null is returned as is, and string.Concat treats it as empty.
		/// </summary>
		private static string 转义引号(string value)
		{
			if (value == null)
			{
				return null;
			}
			return value.Replace("'", "''");
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Draw_单元格(DataGridViewRow row, bool bl_存在)
		{
			// With no match, any shading or read-only state set earlier is left unchanged.
			if (!bl_存在)
			{
				row.Cells["商品资料"].Value = "是";
				return;
			}
			string[] lockedColumns = new string[]
			{
				"条码",
				"单位",
				"品名",
				"规格",
				"单位",
				"品牌",
				"商家编码",
				"规格",
				"分类",
				"副单位",
				"零售价",
				"分类编号",
				"备注",
				"品牌"
			};
			// Columns outside this list, such as 数量, stay editable.
			foreach (string column in lockedColumns)
			{
				row.Cells[column].Style.BackColor = Color.FromArgb(224, 224, 224);
				row.Cells[column].ReadOnly = true;
			}
			row.Cells["商品资料"].Value = "否";
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string save_all_zhang()
		{
			Frm_进度条 zfrm_进度条 = null;
			string result;
			try
			{
				// Above 300 rows a progress form is shown; above 100 rows all goods are loaded
				// once. For example, 250 rows loads the cache with no progress form, and 50 rows
				// queries biz_Goods per row.
				if (this.dgv_Main.Rows.Count > 300)
				{
					zfrm_进度条 = new Frm_进度条();
					zfrm_进度条._str_标题 = "数据保存中……";
					zfrm_进度条.AddValue(this.dgv_Main.Rows.Count, 0);
					zfrm_进度条.Show();
				}
				DataGridViewRow dataGridViewRow = null;
				DataTable dataTable = null;
				if (this.dgv_Main.Rows.Count > 100)
				{
					DataSet dataSet = new db_Goods().SelectAll();
					if (dataSet != null)
					{
						dataTable = dataSet.Tables[0];
					}
				}
				for (int rowIndex = 0; rowIndex < this.dgv_Main.Rows.Count; rowIndex++)
				{
					dataGridViewRow = this.dgv_Main.Rows[rowIndex];
					if (!dataGridViewRow.IsNewRow)
					{
						if (zfrm_进度条 != null)
						{
							zfrm_进度条.AddValue(this.dgv_Main.Rows.Count, rowIndex);
						}
						string saveMark = this.getCellText(dataGridViewRow.Cells["要保存吗"]);
						// An auto-split row is saved only if 商品资料 holds 是 and its quantity is
						// nonzero; it is then saved as 分解子方圆 with quantity 0.
						if (Operators.CompareString(saveMark, "(自动分列)", false) == 0)
						{
							if (Operators.CompareString(this.getCellText(dataGridViewRow.Cells["商品资料"]), "是", false) != 0 || Conversions.ToDouble(dataGridViewRow.Cells["数量"].Value) == 0.0)
							{
								continue;
							}
							dataGridViewRow.Cells["数量"].Value = 0;
							saveMark = "分解子方圆";
						}
						// The lookup runs before saveRow, so the row already holds the matched
						// 商品ID.
						this.Get_已存在商品(dataGridViewRow, dataTable);
						if (Operators.CompareString(saveMark, "分解子方圆", false) == 0 && !this.saveRow(dataGridViewRow, "分解子方圆"))
						{
							throw new Exception("保存回收子方圆失败！");
						}
						// Rows whose 要保存吗 holds any value other than "" or those two markers are
						// looked up but not saved.
						if (Operators.CompareString(saveMark, "", false) == 0 && !this.saveRow(dataGridViewRow, this.getCellText(dataGridViewRow.Cells["入库帐ID"]) == "" ? "新增" : "修改"))
						{
							throw new Exception("保存随箱商品失败！");
						}
					}
				}
				if (zfrm_进度条 != null)
				{
					zfrm_进度条.Close();
				}
				// A failed delete is reported, but the loop goes on and the list is cleared
				// anyway.
				if (this.deleted_帐.Count > 0)
				{
					for (int i = 0; i < this.deleted_帐.Count; i++)
					{
						string zhangId = Conversions.ToString(this.deleted_帐[i]);
						if (!biz_Zhang_InNew.Delete(zhangId))
						{
							MessageBox.Show("删除失败！");
						}
					}
					this.deleted_帐.Clear();
				}
				int columnIndex = this.dgv_Main.Columns["要保存吗"].Index;
				foreach (DataGridViewRow dataGridViewRow2 in this.lst_回收项)
				{
					dataGridViewRow2.Cells[columnIndex].Value = "";
				}
				result = "";
			}
			catch (Exception ex)
			{
				// On failure the deletions and the 要保存吗 reset are skipped, and nothing here undoes
				// rows already saved.
				if (zfrm_进度条 != null)
				{
					zfrm_进度条.Close();
				}
				result = ex.Message;
			}
			return result;
		}
	}
}
