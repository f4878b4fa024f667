/*
 * Lets the user split or merge the stock item selected in dgv_Main and lists the recorded
 * split/merge vouchers. The split and merge handlers follow the same path: they read the row's ID
 * and stock quantity, store the ID in _商品ID, load the goods record, and open the matching dialog,
 * refreshing the main data unless it was cancelled. Refresh_Piao builds one SQL filter from the
 * date range, name/pinyin text and row limit, and loads the voucher headers. It then fills each
 * row's before and after columns from detail rows of change type 1 and 2 through get_帐信息.
 */
using System;
using System.Data;
using Common;
using DevComponents.DotNetBar;
using Parameters;
using DataQuery;

namespace Stock
{
	/// <summary>
	/// 物品拆分合并
	/// </summary>
	public partial class Frm_拆分合并:Frame.FrmBaseFrame
	{
		#region 事件
		/// <summary>
		/// 拆分
		/// </summary>
		private void btn_拆分_Click(object sender, EventArgs e)
		{
			if(dgv_Main.RowCount<1)
			{
				return;
			}
			if(dgv_Main.CurrentRow==null)
			{
				return;
			}
			int  iID=Common.CmStockPublic.s_ToInt(dgv_Main.CurrentRow.Cells["ID"].Value.ToString());
			// An ID that is missing or converts below 1 ends the click silently, before _商品ID is
			// changed.
			if(iID<1){return;}
			_商品ID=iID;
			decimal dHistoryQuantity=Convert.ToDecimal(dgv_Main.CurrentRow.Cells["库存数量"].Value);//商品库存量
			// When negative stock is allowed, items with zero or negative quantity may still be
			// split.
			if(!Common.CmStockPublic.s_AllowNegativeStock() && dHistoryQuantity<=0)
			{
				Frame.FrmMsgBox.ShowFailedInfo("该商品没有库存，不能拆分！");
				return;
			}
			Parameters.o_Goods oGoods_当前商品 = (Parameters.o_Goods) CmStockPublic.GetGoodByID(iID.ToString());
			if(oGoods_当前商品==null)
			{
				Frame.FrmMsgBox.ShowFailedInfo("没有找到该商品的信息！");
				return;
			}
			
			Common.FrmD_拆分 frm = new Common.FrmD_拆分();
			frm._oGoods_当前商品 = oGoods_当前商品;
			// Only Cancel skips the refresh; any other dialog result reloads the main data.
			if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
			{
				return;
			}
			RefreshData();
		}
		
		/// <summary>
		/// 合并
		/// </summary>
		private void btn_合并_Click(object sender, EventArgs e)
		{
			if(dgv_Main.RowCount<1)
			{
				return;
			}
			if(dgv_Main.CurrentRow==null)
			{
				return;
			}
			int  iID=Common.CmStockPublic.s_ToInt(dgv_Main.CurrentRow.Cells["ID"].Value.ToString());
			if(iID<1){return;}
			_商品ID=iID;
			
			decimal dHistoryQuantity=Convert.ToDecimal(dgv_Main.CurrentRow.Cells["库存数量"].Value);//商品库存量
			// Same stock check as splitting, with a merge-specific message.
			if(!Common.CmStockPublic.s_AllowNegativeStock() && dHistoryQuantity<=0)
			{
				Frame.FrmMsgBox.ShowFailedInfo("该商品没有库存，不能合并！");
				return;
			}
			Parameters.o_Goods oGoods_当前商品 = (Parameters.o_Goods) CmStockPublic.GetGoodByID(iID.ToString());
			if(oGoods_当前商品==null)
			{
				Frame.FrmMsgBox.ShowFailedInfo("没有找到该商品的信息！");
				return;
			}
			Common.FrmD_合并 frm = new Common.FrmD_合并();
			frm._oGoods_当前商品 = oGoods_当前商品;
			if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
			{
				return;
			}
			RefreshData();
		}
		
		/// <summary>
		/// 查找
		/// </summary>
		private void btn_查找_Click(object sender, System.EventArgs e)
		{
			Refresh_Piao();
		}
		
		private void Tree_Goods_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			Refresh_Piao();
		}
		#endregion
		#region 方法
		private void Refresh_Piao()
		{
			string strWhere="";
			
			string [] arr = new string[5];
			arr[0] = "changedate>='";
			arr[1] = dtp_日期._BeginDate.ToString("yyyy-MM-dd");
			arr[2] = "' and changedate<='";
			arr[3] = dtp_日期._EndDate.ToString("yyyy-MM-dd");
			// The end date gets an end-of-day time so records from the whole last day match.
			arr[4] = " 23:59:59'";
			
			strWhere=string.Concat(arr);
			
			if(this.txt_品名或拼音码.Text.Trim()!="")
			{
				// Single quotes are doubled so text containing an apostrophe stays inside the SQL
				// literal; the match is on either the goods name or the pinyin code.
				strWhere=strWhere+" and (goodsname like '%"+this.txt_品名或拼音码.Text.Trim().Replace("'","''")+"%'";
				strWhere=strWhere+" or pycode like '%"+this.txt_品名或拼音码.Text.Trim().Replace("'","''")+"%')";
			}
			
			string strTop="";
			// Any other selection leaves strTop empty, so no row limit is passed.
			if (cb_top.Text == "显示前100条")
			{
				strTop="top 100";
			}
			if (cb_top.Text == "显示前1000条")
			{
				strTop="top 1000";
			}
			// The ordering is appended to the shared filter, so the detail queries below inherit
			// both the filter and the ordering.
			strWhere=strWhere+" order by changedate desc";
			
			System.Data.DataSet dataSet=Common.CmStockPublic.GetDataFromDB(new Parameters.db_Piao_Change(),strWhere,strTop);
			// With no result, the grid and the voucher total are cleared instead of keeping stale
			// rows.
			if(dataSet==null)
			{
				this.dgv_票明细.DataSource = null;
				this.txt_拆分票合计.Text = "";
				this.dgvToolButton2.Refresh();
				return;
			}
			this.dgv_票明细.DataSource = dataSet.Tables[0];
			
			// The same filter is reused with only the change type prefixed, loading type 1 into
			// the split set and type 2 into the merge set.
			string strWhereDetail="changetype=1 and "+strWhere;
			System.Data.DataSet dataSet拆分=Common.CmStockPublic.GetDetailDataFromDB(new Parameters.db_Piao_Change(),strWhereDetail,strTop);
			strWhereDetail="changetype=2 and "+strWhere;
			System.Data.DataSet dataSet合并=Common.CmStockPublic.GetDetailDataFromDB(new Parameters.db_Piao_Change(),strWhereDetail,strTop);
			
			// These are filled per row by get_帐信息 through ref parameters.
			string 销售数量字段="";
			string 销售单价字段="";
			string 销售折扣字段="";
			string 销售折扣价字段="";
			string 销售实价字段="";
			string 销售金额字段="";
			string 合并数量字段="";
			string 合并单价字段="";
			string 合并折扣字段="";
			string 合并折扣价字段="";
			string 合并实价字段="";
			string 合并金额字段="";
			//获得帐信息
			for(int j=0;j<this.dgv_票明细.Rows.Count;j++)
			{
				
				// Appending "" turns a null cell into an empty string before conversion.
				int curRow=Common.CmStockPublic.s_ToInt(this.dgv_票明细.Rows[j].Cells["rowID"].Value+"");
				get_帐信息(curRow,dataSet拆分,ref 销售数量字段,ref 销售单价字段,ref 销售折扣字段,ref 销售折扣价字段,ref 销售实价字段,ref 销售金额字段);
				//----------------------具体数据----------------------
				this.dgv_票明细.Rows[j].Cells["前规格"].Value=销售数量字段;
				this.dgv_票明细.Rows[j].Cells["前单位"].Value=销售单价字段;
				this.dgv_票明细.Rows[j].Cells["前批号"].Value=销售折扣价字段;
				this.dgv_票明细.Rows[j].Cells["前进价"].Value=销售折扣字段;
				this.dgv_票明细.Rows[j].Cells["前数量"].Value=销售实价字段;
				this.dgv_票明细.Rows[j].Cells["前供应商"].Value=销售金额字段;
				get_帐信息(curRow,dataSet合并,ref 合并数量字段,ref 合并单价字段,ref 合并折扣字段,ref 合并折扣价字段,ref 合并实价字段,ref 合并金额字段);
				this.dgv_票明细.Rows[j].Cells["后规格"].Value=合并数量字段;
				this.dgv_票明细.Rows[j].Cells["后单位"].Value=合并单价字段;
				this.dgv_票明细.Rows[j].Cells["后批号"].Value=合并折扣价字段;
				this.dgv_票明细.Rows[j].Cells["后进价"].Value=合并折扣字段;
				this.dgv_票明细.Rows[j].Cells["后数量"].Value=合并实价字段;
				this.dgv_票明细.Rows[j].Cells["后供应商"].Value=合并金额字段;
			}
			// The total is the number of voucher rows shown in the grid.
			this.txt_拆分票合计.Text = string.Format("合计：{0} 张", this.dgv_票明细.Rows.Count);
			this.dgvToolButton2.Refresh();
		}
		#endregion
	}
}
