/*
 * Handles stock-count edits in the goods grid. Changing the goods tree node saves the current
 * list, clears the search box and reloads the list. Editing a row recomputes its difference from
 * book stock, marks its status and flags that a save is needed.
 */
using System;
using System.Windows.Forms;
using System.Linq;

using DevComponents.DotNetBar;

using Common;

namespace Stock
{
	public partial class Frm_简易盘点 : Frame.FrmBaseFrame
	{
		private void tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// The save runs before the search text is cleared and the list is reloaded.
			Save_盘点商品列表(null);

			txt_查找条件.Text = "";

			Refresh_盘点商品列表();
		}
	}

	#region 公共模块
	partial class Frm_简易盘点 : Frame.FrmBaseFrame
	{
		private void update_差异数量(int rowIndex)
		{
			DataGridViewRow dtr;

			if (rowIndex < 0)
			{
				return;
			}

			dtr = dgv_Main.Rows[rowIndex];

			if (dtr == null)
			{
				return;
			}

			// An empty count or an empty stock value leaves no difference. Text that fails
			// IsNumber only clears the count.
			if (dtr.Cells["实盘数"].Value == null)
			{
				dtr.Cells["差异数量"].Value = null;
			}
			else if (dtr.Cells["库存数量"].Value == null)
			{
				dtr.Cells["差异数量"].Value = null;
			}
			else if (!IsNumber(dtr.Cells["实盘数"].Value.ToString()))
			{
				dtr.Cells["实盘数"].Value = null;
			}
			else
			{
				decimal diff_number = Convert.ToDecimal(dtr.Cells["实盘数"].Value);

				if (diff_number < 0)
				{
					dtr.Cells["实盘数"].Value = null;
					dtr.Cells["差异数量"].Value = null;
				}
				else
				{
					decimal diff_kg = Convert.ToDecimal(dtr.Cells["库存数量"].Value);

					// The difference is the counted amount minus the stock amount: a count of 10
					// against stock of 7.5 gives 2.5.
					dtr.Cells["差异数量"].Value = diff_number - diff_kg;
				}
			}

			// A row is marked "修改" only while it still holds a count after validation.
			dtr.Cells["P_盘点状态"].Value = dtr.Cells["实盘数"].Value != null ? "修改" : "";

			IsNeedSave = true;

			Refresh_进度条();
		}

		//验证输入是否为数字
		public static bool IsNumber(string strNumber)
		{
			System.Text.RegularExpressions.Regex y = new System.Text.RegularExpressions.Regex("^[0-9]*[0-9]{1}[0-9]*$");
			System.Text.RegularExpressions.Regex zz = new System.Text.RegularExpressions.Regex("^((-[0-9]*)|(0))$");
			System.Text.RegularExpressions.Regex zo = new System.Text.RegularExpressions.Regex("^d+(.d+)?$");

			string minLength = "1";
			string maxLength = "2";

			string[] regexParts = new string[5];
			regexParts[0] = @"^([1-9][0-9]*|0)+(\.[0-9]{";
			regexParts[1] = minLength;
			regexParts[2] = ",";
			regexParts[3] = maxLength;
			regexParts[4] = @"})?$";

			// With the lengths set to 1 and 2, this accepts a whole number, or one with one or two
			// decimal places.
			System.Text.RegularExpressions.Regex fixedDecimal = new System.Text.RegularExpressions.Regex(string.Concat(regexParts)); //固定小数位数

			// Only digits, such as "12", return true at once.
			if (y.IsMatch(strNumber))
			{
				return true;
			}

			// A minus sign, as in "-3", or a lone "0" returns false.
			if (zz.IsMatch(strNumber))
			{
				return false;
			}

			if (zo.IsMatch(strNumber))
			{
				return false;
			}

			// A decimal such as "12.5" falls through to here and passes, while "12.345" fails.
			return fixedDecimal.IsMatch(strNumber);
		}

		private void dgv_Main_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
		}
	}
	#endregion
}
