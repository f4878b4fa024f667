using System;
using System.Windows.Forms;
using Frame;
namespace Stock
{
	partial class Frm_OutLib
	{
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void btn_从销售订单生成销售单_Click(object sender, EventArgs e)
		{
			FrmD_从销售订单生成销售单 o = new FrmD_从销售订单生成销售单();
			if (o.ShowDialog() == DialogResult.Cancel)
			{
				return;
			}
			_oPiaoOut = o._oPiaoOut;
			if (_oPiaoOut != null)
			{
				if (_oPiaoOut.ErrMsg == "")
				{
					_state_窗口票状态 = Frm_OutLib.State_窗口票状态.修改票;
					Open_销售票(_state_窗口票状态);
					refresh_List草稿();
					refresh_List已入库();
					return;
				}
				MessageBox.Show("[1798]" + _oPiaoOut.ErrMsg);
				refresh_List草稿();
				refresh_List已入库();
				return;
			}
			MessageBox.Show("[6790]");
			refresh_List草稿();
			refresh_List已入库();
		}
	}
}
