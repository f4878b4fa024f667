/*
 * Fills the operator list view from a query result and handles actions on the operator selected in
 * either the table or the graphic view: double-click editing, editing report-viewing rights, and
 * clearing the password. Each action reads the operator ID from whichever view is active, looks up
 * the operator through biz_Operator, and returns without a message when no row or item is
 * selected.
 */
namespace RightManage
{
	using DevComponents.DotNetBar;
	using Frame;
	using Parameters;
	using System;
	using System.Data;
	using System.Windows.Forms;

	public partial class FrmQ_Operator : FrmBaseFrame
	{
		/// <summary>
		/// Rebuilds the list from the first table of ds. It does nothing before initialisation
		/// completes, and a null ds leaves the list empty. Each item's Tag holds the operator ID
		/// that the handlers below read back.
		/// </summary>
		private void refresh_List操作员(DataSet ds)
		{
			if (!this._IsInitOk)
			{
				return;
			}
			this.lstv_顾客.Items.Clear();
			if (ds == null)
			{
				return;
			}
			for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
			{
				DataRow row = ds.Tables[0].Rows[i];
				string name = row["姓名"].ToString();
				string type = row["权限类别"].ToString();
				string state = row["是否停用"].ToString();
				string id = row["操作员ID"].ToString();
				ListViewItem item = new ListViewItem(name);
				item.Tag = id;
				// Active TypeA operators go to group 0 and active TypeB to group 1, while stopped
				// operators of either type go to group 2. Any other combination is still added,
				// but with no image key or group.
				if ((type == "TypeA") && (state == "StateOn"))
				{
					item.ImageKey = "TypeA";
					item.Group = this.lstv_顾客.Groups[0];
				}
				if ((type == "TypeA") && (state == "StateOff"))
				{
					item.ImageKey = "TypeA_Off";
					item.Group = this.lstv_顾客.Groups[2];
				}
				if ((type == "TypeB") && (state == "StateOn"))
				{
					item.ImageKey = "TypeB";
					item.Group = this.lstv_顾客.Groups[1];
				}
				if ((type == "TypeB") && (state == "StateOff"))
				{
					item.ImageKey = "TypeB_Off";
					item.Group = this.lstv_顾客.Groups[2];
				}
				this.lstv_顾客.Items.Add(item);
			}
		}

		private void lstv_顾客_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Double-clicking runs the same logic as pressing the edit button.
			this.btn_修改.PerformClick();
		}

		private void btn_定制报表查看权_Click(object sender, EventArgs e)
		{
			string rights = "";
			o_Operator singleOperator = null;
			// If neither tab is selected, no lookup happens and the not-found message is shown.
			if (this.tabControl1.SelectedTab == this.tabItem_表格)
			{
				if (this.dgv_Main.RowCount < 1)
				{
					return;
				}
				if (this.dgv_Main.SelectedRows.Count < 1)
				{
					return;
				}
				rights = this.dgv_Main.SelectedRows[0].Cells[this._strObjectName + "ID"].Value.ToString();
				singleOperator = biz_Operator.Query_oByID(rights);
			}
			else if (this.tabControl1.SelectedTab == this.tabItem_图形)
			{
				if (this.lstv_顾客.Items.Count < 1)
				{
					return;
				}
				if (this.lstv_顾客.SelectedItems.Count < 1)
				{
					return;
				}
				rights = this.lstv_顾客.SelectedItems[0].Tag.ToString();
				singleOperator = biz_Operator.Query_oByID(rights);
			}
			if (singleOperator == null)
			{
				MessageBoxEx.Show("E_ID_640" + this._strObjectName + "E_ID_489");
				return;
			}
			FrmD_报表查看权 d = new FrmD_报表查看权();
			// The dialog starts from the operator's current report IDs, and cancelling leaves the
			// stored value untouched.
			d._reportIDs = singleOperator.reportIDs;
			if (d.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			singleOperator.reportIDs = d._reportIDs;
			// Only the reportIDs field is written back.
			if (biz_Operator.Modify(singleOperator, db_TableFieldStr.tb_Operator_reportIDs))
			{
				MessageBoxEx.Show("报表查看权已保存");
			}
			else
			{
				MessageBoxEx.Show("报表查看权保存失败");
			}
		}

		private void btn_密码置空_Click(object sender, EventArgs e)
		{
			int iD = 0;
			// If both toggles are checked, the grid row wins because it is read second. A zero ID
			// means nothing usable was selected.
			if (this.btn_图形.Checked && (this.lstv_顾客.SelectedItems.Count > 0))
			{
				iD = DataType.strToInt(this.lstv_顾客.SelectedItems[0].Tag.ToString());
			}
			if (this.btn_表格.Checked && (this.dgv_Main.CurrentRow != null))
			{
				iD = DataType.strToInt(this.dgv_Main.CurrentRow.Cells[this._strObjectName + "ID"].Value.ToString());
			}
			if (iD == 0)
			{
				return;
			}
			o_Operator singleOperator = biz_Operator.Query_oByID(iD.ToString());
			if (singleOperator == null)
			{
				MessageBoxEx.Show("未找到该操作员");
				return;
			}
			// The cleared password is stored only if the user confirms, and a successful save
			// refreshes the list.
			singleOperator.密码 = "";
			if (MessageBox.Show("E_ID_486", "E_ID_488", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
			{
				if (biz_Operator.ChangePassword(singleOperator.操作员ID.ToString(), singleOperator.密码))
				{
					MessageBoxEx.Show("E_ID_481");
					this.setListViewAndcount();
				}
				else
				{
					MessageBoxEx.Show("密码置空失败");
				}
			}
		}
	}
}
