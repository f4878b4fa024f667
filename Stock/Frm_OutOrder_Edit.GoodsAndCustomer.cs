/*
 * Handles the customer and goods side of the out-order edit form. It fills the header controls
 * from the stored order, lets the user pick a customer, reprices the grid rows for that customer,
 * and adds single goods through a selection dialog. In audit and revise modes, Init初始化通用外观 reloads
 * the order before copying control values into the read-only text boxes, so those boxes show the
 * stored record. Customer choice and goods choice share _oCustomer: changing the customer reprices
 * the existing rows, and the customer's nJianJiePrecent decides whether goods can be picked at
 * all.
 */
using System;
using System.Windows.Forms;
using Parameters;
using Common;
using Stock.Properties; 

namespace Stock
{
    public partial class Frm_OutOrder_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// 通用的初始化
        /// </summary>
        /// <returns></returns>
        private string Init初始化通用外观()
        {
            // The method returns an empty string on success and a message string when
            // Read_Zhang_To_Dgv fails, so callers test for a non-empty result.
            dgv_Main.Enabled = false; 
            btn_Close.Text = "关 闭";
            dtp_日期.Enabled = true;
            // Reloading the order first means the text boxes filled below copy the stored date,
            // salesperson and note rather than the form's defaults.
            if (_WindowState == FrmStock_Manager.ShowStatus_Audit || _WindowState == FrmStock_Manager.ShowStatus_Revise)
            {
                refresh_票显示();
            }
            if(_WindowState == FrmStock_Manager.ShowStatus_Add )
            {
                dtp_日期.Value =   DateTime.Now ;
                cb_备注.Text = "";
                txt_备注.Text = "";
            } 
            txt_业务员.Text = cb_业务员.Text;
            txt_日期.Text = dtp_日期.Value.ToString(pub.s_dd); 
            txt_顾客.Text = _oCustomer.顾客名称 + GetCustomerZheKou(); 
            txt_单据号.Text = _oPiaoOutOrder.订单票ID.ToString();
            // DateTime.MinValue marks an order with no delivery date, and the delivery box is then
            // left unchanged.
            if (_oPiaoOutOrder.交货日期 != DateTime.MinValue)
            {
                txt_交货日期.Text = dtp_交货日期.Value.ToString(pub.s_dd);
            } 
            
            if (!Read_Zhang_To_Dgv(_oPiaoOutOrder.订单票ID ))
            {
                return "不该找不到账! 请检查!!"; 
            }
            set_刷新合计();

            return "";
        }

        #region 应用区

        private void refresh_票显示()
        {
            if (_oPiaoOutOrder == null)
            {
                return;
            }
            // The order is queried again by its ID and the result replaces _oPiaoOutOrder; if the
            // query returns null, the old object and the controls stay as they were.
            o_Piao_Out_Order o_票 = biz_Piao_Out_Order.Query_oByID(_oPiaoOutOrder.订单票ID .ToString());
            if (o_票 == null)
            {
                return;
            }
             _oPiaoOutOrder = o_票; 
          //日期显示
            dtp_日期.Value = _oPiaoOutOrder.录入日期;
          //票号显示
            txt_票号.Text = _oPiaoOutOrder.票号; 
          //cb_业务员的显示
            cb_业务员.Text = _oPiaoOutOrder.经办人 ;
            cb_备注.Text = _oPiaoOutOrder.备注;
            txt_备注.Text = _oPiaoOutOrder.备注;
           
          //交货日期
            if (_oPiaoOutOrder.交货日期 != DateTime.MinValue)
            {
                dtp_交货日期.Value = _oPiaoOutOrder.交货日期;
            }
        }

        /// <summary>
        /// 选择顾客
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void btn_顾客_Click(object sender, EventArgs e)
        {
            FrmD_ChooseCustomer o = new FrmD_ChooseCustomer(); 
            o.sPIM = txt_顾客IME.Text; 
           
            DialogResult result= o.ShowDialog();
            // On cancel, focus returns to the pinyin box with its text selected, so the user can
            // retype the search.
            if (result != DialogResult.OK)
            {
                txt_顾客IME.SelectAll();
                txt_顾客IME.Focus();
                return; 
            }
            if (o.oCustomer == null)
            {
                return; 
            }
            
            _oCustomer = o.oCustomer;
            // The customer type is looked up only for a positive type ID. Otherwise it is cleared,
            // so no type from a previous customer remains.
            if (_oCustomer.顾客类型ID > 0)
            {
                _oCustomerType = biz_CustomerType.Query_oByID(_oCustomer.顾客类型ID.ToString());
            }
            else
            {
                _oCustomerType = null; 
            }

            txt_顾客.Text = _oCustomer.顾客名称 + GetCustomerZheKou(); 
            txt_顾客IME.Text = _oCustomer.拼音码;
            
            // Existing rows are repriced for the new customer before the salesperson list opens. A
            // non-zero default salesperson is then preselected.
            ReCompute_Dgv_Main(); 
            cb_业务员.DroppedDown = true; 
            if (_oCustomer.默认业务员ID != 0)
            {
                cb_业务员.SelectedValue = _oCustomer.默认业务员ID;
            }
            cb_业务员.Focus();
        }
        #region 折扣控制

        private bool ReCompute_Dgv_Main()
        {
          
            // Rows are skipped if they are the new-row placeholder, have no goods ID or an ID
            // below 1, or have a zero price; those rows keep their values.
            for (int row = 0; row < dgv_Main.RowCount; row++)
            {
                DataGridViewRow rw = dgv_Main.Rows[row];
                if (rw.IsNewRow)
                {
                    continue;
                }
                if (rw.Cells["商品ID"].Value == null)
                {
                    continue;
                }
                if (Convert.ToInt32(rw.Cells["商品ID"].Value) < 1)
                {
                    continue;
                }
                if (Convert.ToDecimal(rw.Cells["售价"].Value) == 0)
                {
                    continue;
                }

                o_Goods o_商品 = biz_Goods.Query_oByID(rw.Cells["商品ID"].Value.ToString());
                decimal d_价格;
                if (_oCustomer != null)
                {
                    d_价格 = biz_Goods.GetCustomerPrice(_oCustomer.顾客类型ID.ToString(), o_商品.商品ID.ToString());
                }
                else
                {
                    d_价格 = biz_Goods.GetCustomerPrice("0", o_商品.商品ID.ToString());
                }
                // The new price is rounded to 2 places before the discount and amount are
                // derived from it, so both follow the rounded value.
                d_价格 = Math.Round(d_价格, 2);

                decimal d_数量 = Convert.ToDecimal(rw.Cells["数量"].Value);
                decimal d_原价 = Convert.ToDecimal(rw.Cells["售价"].Value);

                // Example: old price 20 and new price 15.456 round to 15.46, giving a discount of
                // 0.773; a quantity of 3 gives an amount of 46.38.
                decimal d_折 = d_原价 == 0 ? 0 : d_价格 / d_原价;
                // A ratio above 9999 is stored as 1 instead.
                if (d_折 > 9999)
                {
                    d_折 = 1;
                }

                rw.Cells["折扣"].Value = d_折;
                rw.Cells["售价"].Value = d_价格;
                rw.Cells["金额"].Value = Math.Round(d_数量 * d_价格, 2);
                
            } //结束所有行的操作

            return true; 
        }

        #endregion
        #region 选择与添加商品

        private void btn_选择商品_Click(object sender, EventArgs e)
        {
            string str商品 = "";
            // The current row's barcode, when present, becomes the dialog's starting code;
            // otherwise the dialog starts empty.
            if (dgv_Main.CurrentRow != null && dgv_Main.CurrentRow.Cells["条码"].Value != null)
            {
                str商品 = dgv_Main.CurrentRow.Cells["条码"].Value.ToString();
            }
           
            SelectGoods(str商品); 
            set_刷新合计(); 
        }

        private void SelectGoods(string strCode)
        {
            // Example: nJianJiePrecent 90 gives 0.9, which is below 1, so a hint is shown and no
            // dialog opens. A value of 100 or more lets the dialog open and passes that ratio as
            // dec_折扣.
            if (_oCustomer != null && _oCustomer.nJianJiePrecent / 100m < 1)
            {
                qf.Manage.dll_Show_Parm_Hint("选择商品"); 
                return;
            }
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            dgv_Main.ClearSelection();

            FrmD_SelectGoodsX frm = new FrmD_SelectGoodsX();
            // The grid is passed by reference to the dialog, together with the form's window
            // state.
            frm.set_批量添加(ref dgv_Main, _WindowState);
            frm._IniCode = strCode;
            frm.set_窗口功能类型(enum_选择商品类型.单选);
            if (_oCustomer != null)
            {
                frm.dec_折扣 = _oCustomer.nJianJiePrecent / 100m;
            }

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // A goods ID already in the grid is refused with a hint, and no row is added.
                if (Is_存在商品(frm._oGoods.商品ID))
                {
                    qf.Manage.dll_Show_Parm_Hint("该商品已经存在");
                    return;
                }
                Add_一行商品(frm._oGoods);
                // After adding, the cursor moves to the quantity cell if it is visible; after a
                // cancel it moves back to the barcode cell.
                if (dgv_Main.CurrentRow.Cells["数量"].Visible)
                {
                    dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["数量"];
                }
            }
            else if (dgv_Main.CurrentRow.Cells["条码"].Visible)
            {
                dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["条码"];
            }

            // Totals are refreshed and the current cell is put into edit mode with its text
            // selected.
            set_刷新合计();
            dgv_Main.BeginEdit(true);
        }

        #endregion

        /// <summary>
        /// 库存里面是否已经存在该商品
        /// </summary>
        /// <param name="int_商品ID"></param>
        /// <returns></returns>
        private bool Is_存在商品(int int_商品ID)
        {
            if (this.dgv_Main.Rows.Count < 1 )
            {
                return false; 
                
            }
            
            foreach (DataGridViewRow  rw in dgv_Main.Rows)
            {
                if (rw.IsNewRow) continue;
                // Convert.ToInt32 turns a null cell into 0, so rows without an ID match only an ID
                // of 0. The scan stops at the first match.
                if (Convert.ToInt32(rw.Cells ["商品ID"].Value) != int_商品ID)
                {
                    continue; 
                }
                //找到已经存在商品.
                return true;  
            }
            return false; 
        }



        #endregion	
    }
}
