/*
 * Applies commission values from a dialog to the selected product rows of dgv_Main, skipping rows
 * whose 品名 is empty or 合计, the total row; the click handler requires is选择记录 to find at least one
 * such row before showing the dialog.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Common;
using Frame;
using RightManage;
using System.Web.Services;
using DevComponents.DotNetBar;

namespace ItemsSetting
{
    public partial class Frm_提成设置 : FrmBaseFrame
    {
        private void btn_批量设置提成_Click(object sender, EventArgs e)
		{
			if(is选择记录() == false)
			{
				Common.CommonFunction.MessageBox("请先选择要批量修改的商品记录");
				return;
			}

			FrmD_批量设置单品提成 o = new FrmD_批量设置单品提成();

			if(o.ShowDialog() == DialogResult.OK)
			{
				decimal? dec_百分批提成 = o.dec_百分批提成;
				decimal? dec_单品提成   = o.dec_单品提成;

				foreach(DataGridViewRow row in dgv_Main.SelectedRows)
				{
					if(row.Cells["品名"].Value == null) continue;
					if(row.Cells["品名"].Value.ToString() == "合计") continue;
						
					// A null value leaves that column unchanged, so the dialog can set either
					// commission alone.
					if(dec_百分批提成 != null)
					{
						row.Cells["百分比提成"].Value = dec_百分批提成;
					}
						
					if(dec_单品提成 != null)  
						row.Cells["单品提成"].Value = dec_单品提成;
				}
			}
		}
		#region "函数：is选择记录"
		private bool is选择记录()
		{
			bool o = false;
			foreach(DataGridViewRow row in dgv_Main.SelectedRows)
			{
				if(row.Cells["品名"].Value == null) continue;
				if(row.Cells["品名"].Value.ToString()=="合计") continue;
				o = true;
				return o;
			}
			return false;
		}
		#endregion

    }
}
