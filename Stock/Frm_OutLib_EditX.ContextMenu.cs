/*
 * Drives the detail grid's menus for an outbound stock edit form. It decides whether the
 * right-click menu opens and whether its price item is hidden, disabled or enabled, marks rows as
 * gift or non-gift, edits a row's serial numbers, and shows a product picture window. Row data is
 * read from each grid row's Tag as OutLib.Row_Data. The form state _state and the sale-mode string
 * _type_销售方式 choose the menu state and the serial dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Stock
{
	public partial class Frm_OutLib_EditX : FrmBaseSizeFrame
	{

		#region "菜单栏设置"

		private void contextMenuStrip_右键菜单_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//如果没有选中任意商品(点击空白区,返回,若明细数量为0,返回)
			if (dgv_Main.RowCount < 1 || dgv_Main.CurrentRow == null || dgv_Main.CurrentRow.IsNewRow)
			{
				e.Cancel = true;
				return;
			}

			//未选择商品或已审核状态,不显示菜单
			if (Convert.ToInt32(dgv_Main.CurrentRow.Cells["商品ID"].Value) < 1 || _state.State == Enum_State.已审核)
			{
				e.Cancel = true;
				return;
			}

			// Unless the price mode is 批发 and price choice is allowed, the price item is hidden
			// but the menu still opens, because e.Cancel is not set here.
			if (StorageHelper.Get_价格模式() != "批发" || !StorageHelper.Is_可选价格())
			{
				RefreshMenu_选择价格菜单(Type_显示状态.不显示);
				return;
			}

			//获取单元格
            var _Data = (OutLib.Row_Data)dgv_Main.CurrentRow.Tag;
			// A row whose Tag is null has no loaded detail data, so the price item is shown
			// disabled.
			if (_Data == null)
			{
				RefreshMenu_选择价格菜单(Type_显示状态.显示不可用);
				return;//空白行,并显示提示
			}

			if (_Data.o系统标记.赠品标记 == 1)
			{
				//已赠品处理
				RefreshMenu_选择价格菜单(Type_显示状态.显示不可用);
			}
			else//非赠品
			{
				RefreshMenu_选择价格菜单(Type_显示状态.显示可用);
			}
		}

		private void btn_商品菜单_Click(object sender, EventArgs e)
		{
			//如果没有选中任意商品(点击空白区,返回,若明细数量为0,返回)
			if (dgv_Main.RowCount < 1 || dgv_Main.CurrentRow == null)
				return;

			//弹出导航菜单
			DataGridViewRow row = dgv_Main.CurrentRow;
			if (!row.IsNewRow && Convert.ToInt32(row.Cells["商品ID"].Value) >= 1)
				contextMenuStrip_商品菜单.Show(btn_商品菜单, new System.Drawing.Point(-(contextMenuStrip_商品菜单.Width - btn_商品菜单.Width), -contextMenuStrip_商品菜单.Height));
		}

		private void ToolStripMenuItem_赠品_Click(object sender, EventArgs e)
		{
			// The current cell's Y is the detail row index, and "1" marks the row as a gift;
			// totals are then recomputed.
			mod_销售明细.Do_赠品(dgv_Main.CurrentCellAddress.Y, "1", "");
			do_刷新合计();
		}
		private void ToolStripMenuItem_非赠品_Click(object sender, EventArgs e)
		{
			mod_销售明细.Do_赠品(dgv_Main.CurrentCellAddress.Y, "0", "");
			do_刷新合计();
		}
		#region 寻找与借出商品对应的序列号
		//获取同商品所有序列号,并用逗号隔开
		public string get_同商品序列号()
		{
			string _string_有的序列号 = "";
			// Collects the serials of every row with the current row's 商品ID, joined by commas,
			// skipping rows without a Tag or serial; rows holding "A1" and "B2,B3" give
			// "A1,B2,B3", and no match gives "".
			for (int i = 0; i < dgv_Main.Rows.Count; i++)
			{
				//过滤为空的行
				if (dgv_Main.Rows[i].Tag == null)
					continue;

				//过滤与本次商品不同的row
				if (((OutLib.Row_Data)dgv_Main.Rows[i].Tag).oGoods.商品ID != ((OutLib.Row_Data)dgv_Main.CurrentRow.Tag).oGoods.商品ID)
					continue;

				//过滤序列号为NULL,改为""
				if (((OutLib.Row_Data)dgv_Main.Rows[i].Tag).str_序列号 == null)
					continue;

				_string_有的序列号 += (_string_有的序列号 == "" ? "" : ",") + ((OutLib.Row_Data)dgv_Main.Rows[i].Tag).str_序列号.ToString();
			}
			return _string_有的序列号;

		}
		#endregion
		private void ToolStripMenuItem_序列号_Click(object sender, EventArgs e)
		{
			//批发销售_获取当前行的数据
			OutLib.Row_Data _Data;
			if (dgv_Main.CurrentRow == null)
				return;
			else
				_Data = (OutLib.Row_Data)dgv_Main.CurrentRow.Tag;

			//如果是新增销售-则输入新序列号(和批发)
			if (_Data != null && _state != null)
			{
				if (_type_销售方式 == "新增销售" || _type_销售方式 == "固定资产销售")
				{
					Common.FrmD_InputSerial _frm = new Common.FrmD_InputSerial();
					//根据界面情况,审核前不显示已有序列号
					_frm._str_序列号s = ((_state.State == Enum_State.已审核 || _state.PiaoID != 0) ? "" : _Data.str_序列号);
					if (_frm.ShowDialog() == DialogResult.OK)
						_Data.str_序列号 = _frm._str_序列号s;
				}
				else if (_type_销售方式 == "销售退货入库")
				{
					//批发退货-则从序列号库中选择序列号
					//弹出界面,设置序列号
					Common.FrmD_SelectSerial _frm = new Common.FrmD_SelectSerial();
					_frm._int_商品ID = _Data.oGoods.商品ID;
					// Serials already used by rows of the same product are passed so the picker
					// can leave them out.
					_frm._str_不显示序列号 = get_同商品序列号();
					_frm._int_仓库ID = _Data.oNowLib.仓库ID;
					//若在已审核状态或已修改后-不显示已有序列号(和零售处理统一处理)
					_frm._str_序列号s = ((_state.State == Enum_State.已审核 || _state.PiaoID != 0) ? "" : _Data.str_序列号);//销售进入退货单-后继续维护序列号
					_frm._deci_进价 = _Data.oNowLib.进价;

					Parameters.o_Goods _tbGoods = Parameters.biz_Goods.Query_oByID(_Data.oGoods.商品ID.ToString());
					// The stock picker is used only when the product has serial tracking enabled;
					// otherwise serials are typed freely.
					if (_tbGoods != null && _tbGoods.启用序列号 == 1)
					{
						if (_frm.ShowDialog() == DialogResult.OK)
							_Data.str_序列号 = _frm._str_序列号s;
					}
					else
					{
						Common.FrmD_InputSerial frm = new Common.FrmD_InputSerial();
						frm._str_序列号s = _Data.str_序列号;
						frm.ShowDialog();
						// The typed value is written back whatever the dialog result was.
						_Data.str_序列号 = frm._str_序列号s;
					}

				}
			}
		}
		#endregion

		#region 显示图片

		private void Show_图片()
		{
			if (dgv_Main.CurrentRow == null)
				return;

			//未选择商品不显示图片
			if (Convert.ToInt32(dgv_Main.CurrentRow.Cells["商品ID"].Value) == 0)
				return;

			// The picture window is created once and owned by this form, then reused on later
			// calls.
			if (this._FrmD_商品图片 == null)
			{
				this._FrmD_商品图片 = new Common.FrmD_商品图片();
				this._FrmD_商品图片._groupName = this.GetType().FullName; //设置查询范围
				this.AddOwnedForm(_FrmD_商品图片);
			}
			this._FrmD_商品图片.Show_图片(dgv_Main.CurrentRow == null ? "" : dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString());
			this._FrmD_商品图片.Visible = true;
			// Gives focus back to this form after the picture window is shown.
			this.Activate();
		}
		private void dgv_Main_CurrentCellChanged(object sender, EventArgs e)
		{
			//图片窗口已显示时才刷新图片
			if (this._FrmD_商品图片 != null && this._FrmD_商品图片.Visible)
			{
				Show_图片();
			}
		}

		private void ToolStripMenuItem_显示图片_Click(object sender, EventArgs e)
		{
			Show_图片();
		}


		#endregion

	}
}
