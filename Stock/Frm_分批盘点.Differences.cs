/*
 * Keeps the batch stocktake screen's per-row quantities and its per-warehouse summary in step with
 * the data. Each row edit recomputes 差异数量 and 操作员 from 盘点数量 and 库存数量, and the row header is
 * painted with a 1-based row number. The summary page rebuilds one label and one MyCountBar per
 * warehouse, splitting each warehouse's total between batches without differences and batches with
 * differences. Clicking a bar segment loads the matching batches through RefreshPiInf, records the
 * clicked label in _lb_Cur and then clears the highlight on the other bars.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Parameters;
using Frame;
using Stock;
using System.Drawing.Imaging;
using Common;

namespace Stock

{
	/// <summary>
	/// 盘点窗口
	/// </summary>
	public partial class Frm_分批盘点 : FrmBaseSizeFrame
	{	
		/// <summary>
		/// Negative or non-numeric counts are blanked rather than kept, e.g. 盘点数量 12 with 库存数量 10
		/// gives 差异数量 2, while -3 leaves 差异数量 unchanged.
		/// </summary>
		private void update_差异数量(int rowIndex)
		{
			DataGridViewRow dr = null;
			if(rowIndex < 0)
				return;
			dr = dgv_Main.Rows[rowIndex];
			if(dr == null)
				return;
			if(dr.Cells["盘点数量"].Value == null || dr.Cells["库存数量"].Value == null)
			{
				dr.Cells["差异数量"].Value = null;
			}
			else if(CPublic.IsNumeric(dr.Cells["盘点数量"].Value.ToString()))
			{
				decimal cur = Convert.ToDecimal(dr.Cells["盘点数量"].Value);
				if(cur < 0)
					dr.Cells["盘点数量"].Value = null;
				else
					dr.Cells["差异数量"].Value = cur - Convert.ToDecimal(dr.Cells["库存数量"].Value);
			}
			else
			{
				dr.Cells["盘点数量"].Value = null;
			}
			// Runs after any blanking above, so a rejected count also clears the operator name to
			// "".
			dr.Cells["操作员"].Value = dr.Cells["盘点数量"].Value != null ? Frame.global_Set.sNowOperatorName : "";
		}
		/// <summary>
		/// Draws rowIndex + 1 at 20 px right and 5 px below the row's top-left corner, so the first
		/// row shows 1.
		/// </summary>
		private void dgv_Main_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			SolidBrush solidBrush = new SolidBrush(dgv_Main.RowHeadersDefaultCellStyle.ForeColor);
            try
            {     
               int rowid = e.RowIndex;
               int selectedrowcount = rowid+1;
               e.Graphics.DrawString(selectedrowcount.ToString(), e.InheritedRowStyle.Font, solidBrush, e.RowBounds.Location.X + 20, e.RowBounds.Location.Y + 5);
            }
            finally
            {
                if (solidBrush != null)
                {
                    ((IDisposable)solidBrush).Dispose();
                }
            }
		}
		private void chk_显示无差异行_CheckedChanged(object sender, EventArgs e)
		{
			InitPiDetail();
		}
		private void btn_刷新各仓库汇总_Click(object sender, EventArgs e)
		{
			// Starts from an empty panel so the rebuild does not stack a second set of labels and
			// bars over the old ones.
			this.panel_Libs.Controls.Clear();
			dgv_PiInf.DataSource = null;
			Refresh_汇总页各仓库盘点进度条();
		}
		private void Refresh_汇总页各仓库盘点进度条()
		{
			Common.MyCountBar mcb = null;
			DevComponents.DotNetBar.LabelX lb = null;

			string strLib = "select * from os_Lib";
			// A restricted user sees only the warehouse in MyGlobal.nLibId.
			if(UI_RightManage.b限制仓库)
				strLib = strLib + " where lsh_序列号 = " + MyGlobal.nLibId.ToString();
			strLib = strLib + " order by lsh_序列号";
			os_Lib ol = CPublic.GetObjectFromSql<os_Lib>(strLib);
			// GetThumbnailImage requires this abort delegate, so it is created once and reused for
			// every warehouse icon.
			System.Drawing.Image.GetThumbnailImageAbort callback = new System.Drawing.Image.GetThumbnailImageAbort(ThumbnailCallback);
			if(ol == null || ol.objs == null || ol.objs.Length <= 0)
				return;
			for (int i = 0;i < ol.objs.Length;i ++)
			{
				lb = new DevComponents.DotNetBar.LabelX();
				lb.AutoSize = false;
				lb.Name = "lb_" + ol.objs[i].仓库名称;
				lb.Tag = ol.objs[i].仓库ID;
				lb.Text = ol.objs[i].仓库名称;
				lb.Left = 15;
				// Rows are 55 px apart with 35 px controls, so row 2 starts at 20 + 2 * 55 = 130.
				lb.Top = 20 + i * 55;
				lb.Width = 130;
				lb.Height = 35;
				System.Drawing.Image img = Common.ImageHelper.GetImage(ol.objs[i].图片编号);
				if(img != null)
				{
					Image myThumbnail1 = img.GetThumbnailImage(35, 35, callback, IntPtr.Zero);
					lb.Image = myThumbnail1;
				}
				lb.Parent = this.panel_Libs;

				mcb = new MyCountBar();
				mcb.Name = "mcb_" + ol.objs[i].仓库名称;
				mcb.Tag = ol.objs[i].仓库ID;
				mcb.Height = 35;
				// The bar runs from x = 150 to 15 px short of the panel's right edge and, being
				// anchored right, stretches when the panel is resized.
				mcb.Width = panel_Libs.Width - 165;
				mcb.Left = 150;
				mcb.Top = 20 + i * 55;
				mcb.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
				mcb.SelectedItemChanged += new MyCountBar.ItemClickHandler(mcb_SelectedItemChanged);
				mcb.Parent = this.panel_Libs;

				decimal sum = GetSumByLib(_oPanDian.盘点ID.ToString(), ol.objs[i].仓库ID.ToString());
				// With no positive total the bar gets no total and its tooltip reports 无应盘数据.
				if(sum > 0)
					mcb.SetTotal(sum);

				string strLib2 = "select * from o_PanDian where os_LibId = '" + _oPanDian.盘点ID + "' and lib_barCode = " + ol.objs[i].仓库ID + " and chr_isHaveDifferent = 'False' ";
				os_PanDianPi oPP = CPublic.GetObjectFromSql<os_PanDianPi>(strLib2);
				decimal dSum2 = 0;
				if((oPP != null) && (oPP.objs != null) && (oPP.objs.Length > 0))
				{
					foreach (o_PanDianPi oTemp in oPP.objs)
					{
						dSum2 = dSum2 + GetDetailSumByPi(oTemp);
					}
				}
				if(dSum2 > 0)
				{
					// Math.Round on decimal rounds halves to even, e.g. 25 of 200 gives 12.5,
					// which becomes 12.
					decimal pct2 = sum > 0 ? Math.Round(dSum2 / sum * 100) : 0;
					mcb.AddItem(_cColorFour, "无差异" + pct2 + "%", dSum2, ol.objs[i].仓库ID);
				}

				oPP = null;
				string strSql = "select * from o_PanDian where os_LibId = '" + _oPanDian.盘点ID + "' and lib_barCode = " + ol.objs[i].仓库ID;
				strSql += "  and chr_isHaveDifferent = 'True' ";
				os_PanDianPi oPD = CPublic.GetObjectFromSql<os_PanDianPi>(strSql);
				decimal sumShiPan = 0;
				if((oPD != null) && (oPD.objs != null) && (oPD.objs.Length > 0))
				{
					foreach (o_PanDianPi oPDPi in oPD.objs)
					{
						sumShiPan = sumShiPan + GetDetailSumByPi(oPDPi);
					}
				}
				if(sumShiPan > 0)
				{
					decimal pct = sum > 0 ? Math.Round(sumShiPan / sum * 100) : 0;
					mcb.AddItem(_cColorPro, "汇总" + pct + "%", sumShiPan, ol.objs[i].仓库ID);
				}

				// The uncounted share is what remains of the total, e.g. total 200, no-difference
				// 50 and difference 30 give (200 - 50 - 30) / 200 * 100 = 60%.
				mcb.ToolTip = sum > 0 ? "未盘:" + Math.Round((sum - dSum2 - sumShiPan) / sum * 100) + "%" : "无应盘数据";
			}
		}
		private void mcb_SelectedItemChanged(Label lb)
		{
			string strLibBarCode;
			if (lb.Tag == null)
			{
				MessageBox.Show("未找到对应的盘点信息", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			strLibBarCode = "";
			// The segment text decides the query: text containing 汇总 comes from the difference
			// segment, and any other text selects the no-difference batches.
			if (lb.Text.Contains("汇总"))
			{
				strLibBarCode = "select * from o_PanDian where lib_barCode = " + Convert.ToInt32(lb.Tag) + " and os_LibId = " + _oPanDian.盘点ID + " and chr_isHaveDifferent = 'True'";
			}
			else
			{
				strLibBarCode = "select * from o_PanDian where lib_barCode = " + Convert.ToInt32(lb.Tag) + " and os_LibId = " + _oPanDian.盘点ID + " and chr_isHaveDifferent = 'False' ";
			}
			RefreshPiInf(strLibBarCode);
			// Must be set before SetSelectedStyle, which skips this label and resets every other
			// one.
			_lb_Cur = lb;
			SetSelectedStyle();
		}
		private void SetSelectedStyle()
		{
			MyCountBar mcb = null;
			foreach (System.Windows.Forms.Control cBaseTemp in panel_Libs.Controls)
			{
				// Only exact MyCountBar controls are considered, so the warehouse labels in the
				// same panel are skipped.
				if(cBaseTemp.GetType() != typeof(MyCountBar))
					continue;
				mcb = (MyCountBar)cBaseTemp;
				if(mcb.SelectedLabel == null)
					continue;
				if(mcb.SelectedLabel == _lb_Cur)
					continue;
				mcb.SelectedLabel.BorderStyle = BorderStyle.None;
				mcb.SelectedLabel.BackColor = Color.Transparent;
				mcb.SelectedLabel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			}
		}
	}
}
