/*
 * Shows two checked lists of operating categories, pre-ticks the ones named in _ColumnNames, and
 * writes the ticked ones back to that field when the form closes. The constructor adds one fixed
 * item to each list. Load then appends the categories returned by db_Finance_JingYing, checks
 * those already selected, and finally re-checks the fixed items. The caller sets _ColumnNames
 * before showing the dialog and reads it afterward.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace DataQuery
{
	public partial class FrmD_选择经营分类 : FrmBaseDialog
	{
		/// <summary>
		/// Names of the selected categories. Load splits it on commas, and FormClosing rebuilds it
		/// from the checked items.
		/// </summary>
		public string _ColumnNames;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FrmD_选择经营分类()
		{
			this.InitializeComponent();
			this.chk_经营分类_收入.Items.Clear();
			this.chk_经营分类_收入.Items.Add(GetString(6394));
			this.chk_经营分类_支出.Items.Add(GetString(6406));
		}

		private static string GetString(int id)
		{
			return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FrmD_选择经营分类_Load(object sender, EventArgs e)
		{
			DataSet dataSet = new db_Finance_JingYing().SelectAll();
			if (dataSet == null)
			{
				return;
			}
			// Rows whose type column equals the first list's label text go to the first list, and
			// every other row goes to the second list.
			for (int j = 0; j < dataSet.Tables[0].Rows.Count; j++)
			{
				string type = dataSet.Tables[0].Rows[j][GetString(6418)].ToString();
				string category = dataSet.Tables[0].Rows[j][GetString(6432)].ToString();
				if (type == GetString(6352))
				{
					this.chk_经营分类_收入.Items.Add(category);
					if (this.isSelect(category))
					{
						this.chk_经营分类_收入.SetItemChecked(this.chk_经营分类_收入.Items.IndexOf(category), true);
					}
				}
				else
				{
					this.chk_经营分类_支出.Items.Add(category);
					if (this.isSelect(category))
					{
						this.chk_经营分类_支出.SetItemChecked(this.chk_经营分类_支出.Items.IndexOf(category), true);
					}
				}
			}
			if (this.isSelect(GetString(6394)))
			{
				this.chk_经营分类_收入.SetItemChecked(this.chk_经营分类_收入.Items.IndexOf(GetString(6394)), true);
			}
			if (this.isSelect(GetString(6406)))
			{
				this.chk_经营分类_支出.SetItemChecked(this.chk_经营分类_支出.Items.IndexOf(GetString(6406)), true);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool isSelect(string name)
		{
			// Each piece must match exactly and case-sensitively. For "A,B", isSelect("B") is
			// true, but "b" and " B" are false.
			string[] array = this._ColumnNames.Split(new char[]
			{
				','
			});
			foreach (string text in array)
			{
				if (text == name)
				{
					return true;
				}
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FrmD_选择经营分类_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Each checked item is appended after the GetString(6440) separator, so a non-empty
			// result begins with that separator. Items from the first list come before items from
			// the second.
			this._ColumnNames = "";
			for (int i = 0; i < this.chk_经营分类_收入.CheckedItems.Count; i++)
			{
				this._ColumnNames = this._ColumnNames + GetString(6440) + this.chk_经营分类_收入.CheckedItems[i].ToString();
			}
			for (int j = 0; j < this.chk_经营分类_支出.CheckedItems.Count; j++)
			{
				this._ColumnNames = this._ColumnNames + GetString(6440) + this.chk_经营分类_支出.CheckedItems[j].ToString();
			}
		}
	}
}
