/*
 * Point-of-sale form that shows a sales ticket's detail rows in dgv_Main and writes them back to
 * the database. Read_Zhang_To_Dgv loads an existing ticket's rows and marks each one as already
 * stored. Save_PiaoZhang_销售出库 saves or updates the ticket header inside one database transaction
 * and then hands the grid to save_all_zhang. The status text in each row's 空白 cell decides whether
 * save_all_zhang skips, updates or inserts that row, and IDs queued in deleted_帐 are deleted
 * afterwards. Errors come back as message strings, and an empty string means success.
 */
using System;
using System.ComponentModel;
using System.Data;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;
using Common;
using Parameters;
using My_System = Parameters.My_System;
using DataQuery;
using RightManage;

namespace Stock
{
	public partial class Frm_LibPOS : Frame.FrmBaseFrame
	{
		/// <summary>
		/// Detail-row IDs queued for deletion; save_all_zhang casts each entry to string, deletes
		/// them after the grid rows are written, then empties the list.
		/// </summary>
		private System.Collections.ArrayList deleted_帐;
		private System.ComponentModel.IContainer components;
		private LabelX labelX1;
		private DataGridViewX dgv_Goods;
		private Frame.MyControls.LableLine txt_单号;
		private ButtonX btn_改单价;
		private ButtonX btn_改数量;
		private ButtonX btn_钱箱;
		private ButtonX btn_收款;
		private ButtonX btn_调单;
		private ButtonX btn_挂单;
		private Frame.MyControls.LableLine txt_顾客;
		private LabelX labelX4;
		private LabelX labelX3;
		private LabelX labelX2;
		private MyComboBox cb_仓库;
		private ButtonX btn_删除;
		private MyComboBox cb_业务员;
		private Frame.MyControls.LableLine txt_积分;
		private LabelX labelX6;
		private Frame.MyControls.LableLine txt_折扣;
		private LabelX lb_折扣;
		private TextBoxX txt_商品编码;
		private System.Windows.Forms.DataGridView dgv_Main;
		private PanelEx panel_Title;
		private ButtonX btn_顾客;
		private PanelEx panel_Buttons;
		private PanelEx panel_Input;
		private System.Windows.Forms.Panel panel_SellList;
		private System.Windows.Forms.Panel panel_GoodsList;
		private System.Windows.Forms.CheckBox chk_显示提示;
		private ButtonX btn_退出;
		private ButtonX btn_全清;
		private ButtonX btn_重打;
		private ButtonX btn_POS设置;
		private Frame.MyControls.LableLine txt_仓库;
		private ButtonX btn_赠品;
		private ButtonX btn_反审核;
		private System.Windows.Forms.Label lb_状态;
		private ButtonX btn_切换退货状态;
		private LabelX labelX12;
		private LabelX lb_总数量;
		private Frame.MyControls.LableLine txt_总数量;
		private Frame.MyControls.LableLine txt_总金额;
		private LabelX lb_应收额;
		private System.Windows.Forms.Label label1;
		private TextBoxX txt_备注;
		private ButtonX btn_查询;
		private System.Windows.Forms.Label lb_电子称模式;
		private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
		private System.Windows.Forms.DataGridViewTextBoxColumn 帐供应商ID;
		private System.Windows.Forms.DataGridViewTextBoxColumn 销售帐ID;
		private System.Windows.Forms.DataGridViewTextBoxColumn 销售票ID;
		private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
		private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
		private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
		private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
		private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
		private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
		private System.Windows.Forms.DataGridViewTextBoxColumn 单价;
		private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
		private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
		private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
		private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
		private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
		private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
		private System.Windows.Forms.DataGridViewTextBoxColumn 成本金额;
		private System.Windows.Forms.DataGridViewTextBoxColumn 利润;
		private System.Windows.Forms.DataGridViewTextBoxColumn 有效期;
		private System.Windows.Forms.DataGridViewTextBoxColumn 赠品标志;
		/// <summary>
		/// Row status column: save_all_zhang skips rows holding "销售出库", updates rows holding
		/// "销售修改", inserts rows left empty and ignores any other value.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn 空白;
		private System.Windows.Forms.DataGridViewTextBoxColumn 要保存吗;
		private System.Windows.Forms.DataGridViewTextBoxColumn 不计算库存;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.DataGridViewTextBoxColumn _库存ID;
		private System.Windows.Forms.DataGridViewTextBoxColumn _商品ID;
		private System.Windows.Forms.DataGridViewTextBoxColumn _仓库ID;
		private System.Windows.Forms.DataGridViewTextBoxColumn _编码;
		private System.Windows.Forms.DataGridViewTextBoxColumn _品名;
		private System.Windows.Forms.DataGridViewTextBoxColumn _规格;
		private System.Windows.Forms.DataGridViewTextBoxColumn 进价_选择;
		private System.Windows.Forms.DataGridViewTextBoxColumn _单位;
		private System.Windows.Forms.DataGridViewTextBoxColumn _数量;
		private System.Windows.Forms.DataGridViewTextBoxColumn _零售价;
		private System.Windows.Forms.DataGridViewTextBoxColumn _批号;
		private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
		private System.Windows.Forms.DataGridViewTextBoxColumn 是否特价商品;
		internal ButtonX btn_业务员;
		private ButtonX btn_保存;
		/// <summary>
		/// Starts as "销售保存", the SaveState value that makes Save_PiaoZhang_销售出库 insert a new
		/// ticket.
		/// </summary>
		private string _WindowState = "销售保存";
		/// <summary>
		/// Current ticket; the modify path looks up the saved ticket by this field's 销售票ID, and the
		/// BS busy-state call uses the same ID.
		/// </summary>
		private o_Piao_Out _oPiaoOut;
		private o_Customer _oCustomer;
		private bool _IsHave_低于进价销售权;
		private bool _IsHave_低于普通限价销售权;
		private bool _IsHave_赠品销售权;
		private bool _IsHave_修改销售价权;
		private bool _IsHave_反审核权;
		private bool _IsHave_重复打印;
		private POSGlobalKey _postKey = new POSGlobalKey();
		private string _str_隐藏列 = "";
		private bool _is_电子秤商品_当前商品;
		private decimal _deci_电子称总金额_当前商品;
		private decimal _deci_电子称单价_当前商品;
		private System.Drawing.Printing.PrintDocument _printDoc;

		#region 查询小票

		/// <summary>
		/// 查询小票
		/// </summary>
		/// <param name="outPiaoID"></param>
		private void Read_Zhang_To_Dgv ( int outPiaoID )
		{
			// The result is cast to DataSet, so the query must return a DataSet or null; null
			// leaves the grid unchanged.
			DataSet ds = (DataSet)new db_Zhang_Out().Select_To_Part( outPiaoID.ToString() );
			if ( ds == null )
			{
				return;
			}
			// Only the first table is read; a DataSet with no tables adds nothing.
			if ( ds.Tables.Count >= 1 )
			{
				for ( int index = 0; index < ds.Tables[0].Rows.Count; index++ )
				{
					//新增一行
					Add_NewRow ( ds.Tables[0].Rows[ index ] );
				}
			}
		}
		/// <summary>
		/// 增加一行
		/// </summary>
		/// <param name="DataRow"></param>
		private void Add_NewRow ( DataRow DataRow )
		{
			// Each source column is copied into the same-named cell of the row at RowCount - 1.
			this.dgv_Main.Rows.Add( );
			DataGridViewRow dgvr = this.dgv_Main.Rows[ this.dgv_Main.RowCount - 1 ];
			dgvr.Cells[ "销售票ID" ].Value = DataRow[ "销售票ID" ];
			dgvr.Cells[ "销售帐ID" ].Value = DataRow[ "销售帐ID" ];
			dgvr.Cells[ "商品ID" ].Value = DataRow[ "商品ID" ];
			dgvr.Cells[ "仓库ID" ].Value = DataRow[ "仓库ID" ];
			dgvr.Cells[ "品名" ].Value = DataRow[ "品名" ];
			dgvr.Cells[ "规格" ].Value = DataRow[ "规格" ];
			dgvr.Cells[ "品牌" ].Value = DataRow[ "品牌" ];
			dgvr.Cells[ "单位" ].Value = DataRow[ "单位" ];
			dgvr.Cells[ "批号" ].Value = DataRow[ "批号" ];
			// Both the selling price and the retail price cells take 零售价2, so a reloaded line
			// starts at its retail price; the barcode cell takes 助记符.
			dgvr.Cells[ "单价" ].Value = DataRow[ "零售价2" ];
			dgvr.Cells[ "数量" ].Value = DataRow[ "数量" ];
			dgvr.Cells[ "零售价" ].Value = DataRow[ "零售价2" ];
			dgvr.Cells[ "条码" ].Value = DataRow[ "助记符" ];
			dgvr.Cells[ "有效期" ].Value = DataRow[ "有效期" ];
			dgvr.Cells[ "仓库" ].Value = DataRow[ "仓库" ];
			dgvr.Cells[ "进价" ].Value = DataRow[ "进价" ];
			dgvr.Cells[ "赠品标志" ].Value = DataRow[ "赠品标志" ];
			dgvr.Cells[ "拼音码" ].Value = DataRow[ "拼音码" ];
			dgvr.Cells[ "不计算库存" ].Value = DataRow[ "不计算库存" ];
			// Marking the row "销售出库" makes save_all_zhang skip it, so reloaded rows are not
			// written again unless their status is changed.
			dgvr.Cells[ "空白" ].Value = "销售出库";
		}

		#endregion 查询小票

        /// <summary>
        /// 保存销售出库
        /// </summary>
        /// <param name="oPiaoOut"></param>
        /// <returns></returns>
        #region Save_PiaoZhang_销售出库(销售出库票,保存状态)
        public string Save_PiaoZhang_销售出库(o_Piao_Out oPiaoOut, string SaveState)
        {
            // The transaction covers the header write, every detail write and the deletions; each
            // failure path reaches RollBack in the catch block, and Commit runs only when
            // save_all_zhang reports no error.
            Frame.Database.base_db.dbFunction.BeginTransaction();

            try
            {
                #region 保存小票
                // A SaveState other than "销售保存" or "销售修改" skips the header step but still writes
                // the rows.
                if (SaveState == "销售保存")
                {
                    int gState = 0;
                    // The document number is "XS" followed by the current time formatted with
                    // Frame.CommFun.str_format_编码.
                    oPiaoOut.单据号 = "XS" + DateTime.Now.ToString(Frame.CommFun.str_format_编码);
                    // Add reports the new ticket's ID through gState, which then becomes 销售票ID for
                    // every detail row.
                    if (!Parameters.biz_Piao_Out.Add(oPiaoOut, ref gState))
                        throw new Exception("保存销售出库票失败!");

                    oPiaoOut.销售票ID = gState;
                    // For sale mode "BS" a busy-state mark on the ticket is also required; if it
                    // fails the whole save is rolled back.
                    if (oPiaoOut.销售方式 == "BS" && Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.销售出库, _oPiaoOut.销售票ID) == false)
                        throw new Exception("订单回写失败");
                }
                //修改销售出库
                if (SaveState == "销售修改")
                {
                    // Modifying needs an existing ticket: an ID below 1, a ticket not found, or
                    // one already in state "完成" each abort before anything is written.
                    if ( oPiaoOut.销售票ID < 1 )
                    {
                        throw new Exception("小票存储有问题");
                    }
                    o_Piao_Out oSaved = Parameters.biz_Piao_Out.Query_oByID(_oPiaoOut.销售票ID.ToString());
                    if ( oSaved == null )
                    {
                        throw new Exception("销售出库票不存在,不能修改");
                    }
                    if ( oSaved.票状态 == "完成" )
                    {
                        throw new Exception("销售出库票已完成状态,不能修改");
                    }
                    if ( !Parameters.biz_Piao_Out.Modify( oPiaoOut ) )
                    {
                        throw new Exception("修改销售出库票失败!");
                    }
                }
                #endregion

                #region 保存帐
                // Every real row gets the ticket ID, including rows marked "销售出库" that
                // save_all_zhang will skip; the placeholder new row is left out.
                foreach ( DataGridViewRow DataGridViewRow in this.dgv_Main.Rows )
                {
                    if ( DataGridViewRow.IsNewRow )
                    {
                        continue;
                    }
                    DataGridViewRow.Cells[ "销售票ID" ].Value = oPiaoOut.销售票ID;
                }

                // save_all_zhang returns "" on success and otherwise its error text, which is
                // thrown so the catch block rolls back.
                var tMsg = save_all_zhang( );
                if ( tMsg != "" )
                {
                    throw new Exception("保存明细销售出库帐失败}" + tMsg);
                }
                Frame.Database.base_db.dbFunction.Commit();
                return "";
                #endregion

            }
            catch (Exception ex)
            {
                // The caller receives the exception message; an empty return means the data was
                // committed.
                Frame.Database.base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }
        #endregion


        #region 保存小票所有明细帐

        /// <summary>
        /// 保存小票所有明细帐
        /// </summary>
        /// <returns></returns>
        private string save_all_zhang()
        {
            // Stays empty unless an exception is caught, in which case it holds that exception's
            // message.
            string str_返回 = "";

            try
            {
                string 单帐状态 = "";
                foreach (DataGridViewRow DataGridViewRow in this.dgv_Main.Rows)
                {
                    if ( DataGridViewRow.IsNewRow )
                    {
                        continue;
                    }
                    // The status text of the 空白 cell selects the action for this row.
                    单帐状态 = this.getCellText( DataGridViewRow.Cells[ "空白" ] );
                    if ( 单帐状态 == "销售出库" )
                    {
                        continue;
                    }
                    if ( 单帐状态 == "销售修改" )
                    {
                        // A failed update or insert throws, which stops the loop, so later rows
                        // and the queued deletions are not processed in this call and deleted_帐
                        // keeps its entries.
                        if ( !saveRow( DataGridViewRow, "销售修改" ) )
                        {
                            throw new Exception("保存修改帐");
                        }
                    }
                    if ( 单帐状态 == "" )
                    {
                        if ( this.saveRow( DataGridViewRow, "销售保存" ) )
                        {
                            continue;
                        }
                        throw new Exception( "保存该帐" );
                    }
                }

                // Deletions run only after all grid rows are saved. A failed Delete shows a
                // message box but neither stops the loop nor produces an error string, so the save
                // still commits.
                if ( this.deleted_帐.Count > 0 )
                {
                    for ( int i = 0; i < this.deleted_帐.Count; i++ )
                    {
                        // Each entry is cast to string; a non-string entry throws and its message
                        // becomes the return value.
                        string id = (string)this.deleted_帐[ i ];
                        if ( !biz_Zhang_Out.Delete( id ) )
                        {
                            MessageBox.Show("删除帐错误");
                        }
                    }
                    // Clearing after the loop also drops IDs whose Delete failed.
                    this.deleted_帐.Clear();
                }
            }
            catch (Exception errmsg)
            {
                // Exceptions become the return value instead of propagating, so callers must check
                // the string to detect failure.
                str_返回 = errmsg.Message;
            }
            return str_返回;
        }

        #endregion


    }
}
