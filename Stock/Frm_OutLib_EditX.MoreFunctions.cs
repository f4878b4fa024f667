/*
 * Adds button handlers and helpers to a partial sales outbound-bill edit form. The handlers set
 * unit prices on goods rows from a chosen price type, import goods lines from an Excel dialog,
 * highlight grid rows whose goods appear in the bill's order records, and reopen an audited bill
 * for editing. Rows in dgv_Main carry an OutLib.Row_Data in their Tag and a 商品ID cell. Price
 * changes and new lines go through mod_销售明细. During the Excel import _is_正在读取数据 stays true, and
 * do_刷新合计 recomputes the totals once the import ends.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataQuery;
using Parameters;
using Frame;

namespace Stock
{
    public partial class Frm_OutLib_EditX : FrmBaseSizeFrame
    {
        #region 统一设定价格
        private void btnI_统一设定价格_Click(object sender, EventArgs e)
        {
            // The guards check only the current row, which must exist and hold a goods ID of 1 or
            // more, but the loop below then reprices every qualifying row.
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }

            if (Convert.ToInt32(dgv_Main.CurrentRow.Cells["商品ID"].Value) < 1)
            {
                return;
            }

            Common.FrmD_SetType frm = new Common.FrmD_SetType();
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The price type is chosen once in the dialog and applied to each row.
            Common.FrmD_SetType.Type_销售价格 type_销售价格 = frm._type_销售价格;

            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                if (dgv_Main.Rows[i].IsNewRow)
                {
                    continue;
                }

                if (dgv_Main.Rows[i].Tag == null)
                {
                    continue;
                }

                OutLib.Row_Data row_Data = (OutLib.Row_Data)dgv_Main.Rows[i].Tag;
                if (row_Data == null)
                {
                    continue;
                }
                // Gift rows are skipped, so their price is never changed.
                if (row_Data.o系统标记.赠品标记 == 1)
                {
                    continue;
                }

                int int_商品ID = Convert.ToInt32(dgv_Main.Rows[i].Cells["商品ID"].Value);
                if (int_商品ID < 1)
                {
                    continue;
                }

                // Goods data is re-read for each row by its ID string. Rows whose goods cannot be
                // found keep their price.
                Parameters.o_Goods o_Goods = Parameters.biz_Goods.Query_oByID(int_商品ID.ToString());
                if (o_Goods == null)
                {
                    continue;
                }

                decimal decTemp = frm.GetSetTypeValue(type_销售价格, o_Goods);

                // Passes the row index, the column name and the price text to mod_销售明细 instead of
                // writing the cell directly.
                mod_销售明细.Event_DataErr_Changed(i, "单价", decTemp.ToString());
            }
        }


        #endregion

        #region 新增
        /// <summary>
        /// 订单-未批发商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnI_订单未采购商品_Click(object sender, EventArgs e)
        {
            FrmD_销售订单无批次的单品 frm = new FrmD_销售订单无批次的单品();

            // Passes the current bill's ID as a string. The modal dialog's result is not used.
            frm._str_订单票ID = _o数据层.oPiao.销售票ID.ToString();
            frm.ShowDialog();
        }

        /// <summary>
        /// 从Excel导入商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnI_从Excel导入_Click(object sender, EventArgs e)
        {
            Frm_LoadExcel_销售出库商品导入 frm = new Frm_LoadExcel_销售出库商品导入();
            frm.ShowDialog();

            // A dialog closed without data leaves the array null or empty, and nothing is
            // imported.
            if (frm._oZhangOuts == null)
            {
                return;
            }

            if (frm._oZhangOuts.Length == 0)
            {
                return;
            }

            Frame.Frm_进度条 frm_进度条 = new Frame.Frm_进度条();
            frm_进度条.Show();
            frm_进度条.Update();

            // This flag stays set while lines are added one by one. Totals are refreshed only
            // once, after the loop.
            _is_正在读取数据 = true;

            string str_匹配方式 = frm._匹配方式;

            Parameters.o_Zhang_Out[] oo_Zhang_Out_Temps = frm._oZhangOuts;

            for (int j = 0; j < oo_Zhang_Out_Temps.Length; j++)
            {
                Parameters.o_Zhang_Out o_Zhang_Out = oo_Zhang_Out_Temps[j];

                Parameters.o_Goods o_Goods = Parameters.biz_Goods.Query_oByID(o_Zhang_Out.商品ID.ToString());

                //获取仓库信息
                Parameters.o_NowLib o_NowLib = null;
                // Stock records are looked up only for goods whose 不计算库存 is 0. Other goods are
                // added with a null o_NowLib.
                if (o_Goods.不计算库存 == 0)
                {
                    o_NowLib = new Parameters.o_NowLib();
                    o_NowLib.商品ID = o_Zhang_Out.商品ID;
                    o_NowLib.仓库ID = o_Zhang_Out.仓库ID;
                    o_NowLib.批号 = o_Zhang_Out.批号;
                    if (Frame.global_Set.str_成本核算方式 == Frame.Type_成本核算.个别计价法.ToString())
                    {
                        o_NowLib.批号 = o_Zhang_Out.批号;
                    }

                    // The query always filters by goods and warehouse, but by batch number only
                    // when the match mode is "会计批次". Otherwise a record from any batch in that
                    // warehouse can match.
                    Parameters.o_NowLib o_NowLib条件 = new Parameters.o_NowLib();
                    o_NowLib条件.商品ID = o_NowLib.商品ID;
                    o_NowLib条件.仓库ID = o_NowLib.仓库ID;
                    if (str_匹配方式 == "会计批次")
                    {
                        o_NowLib条件.批号 = o_NowLib.批号;
                    }

                    // Cleared so that a null record is passed on when the query finds nothing.
                    // When it finds records, the first one is used.
                    o_NowLib = null;
                    Parameters.os_NowLib o_NowLibs = NowLib.AccessByHelper.Get_oNowLibs(o_NowLib条件);
                    if (o_NowLibs != null)
                    {
                        if (o_NowLibs.objs.Length > 0)
                        {
                            o_NowLib = o_NowLibs.objs[0];
                        }
                    }
                }

                Stock.OutLib.para_添加商品 oPara_添加商品 = new OutLib.para_添加商品();

                // Quantity, selling price and line remark come straight from the imported row.
                oPara_添加商品.o常规.数量 = o_Zhang_Out.数量;
                oPara_添加商品.o常规.单价 = o_Zhang_Out.卖价;
                oPara_添加商品.o常规.帐备注 = o_Zhang_Out.帐备注;

                int intTemp = 0;
                // Each imported line goes to a new grid row. The ref value returned through
                // intTemp is ignored.
                mod_销售明细.Add_一行商品或修改商品(
                    OutLib.enum_销售行编辑方式.新增到新行,
                     o_Goods,
                     o_NowLib,
                     oPara_添加商品,
                    ref intTemp);

                // Reports the total count and the number done. For example, with 10 lines the
                // third pass reports (10, 3).
                frm_进度条.AddValue(frm._oZhangOuts.Length, j + 1);
            }
            frm_进度条.Close();
            frm_进度条 = null;

            _is_正在读取数据 = false;
            do_刷新合计();
        }
        #endregion

        #region UI事件
        /// <summary>
        /// 标识订单未完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_标识订单未完成_Click(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count == 0)
            {
                return;
            }

            int int_销售明细ID = 0;
            if (_o数据层.oPiao == null)
            {
                return;
            }

            // Despite the variable's name, this holds the bill ID, which is later used as the
            // 出库票ID filter.
            int_销售明细ID = _o数据层.oPiao.销售票ID;
            if (int_销售明细ID == 0)
            {
                return;
            }

            dgv_Main.EndEdit();

            // An unaudited bill is saved first. Any non-empty result aborts. "取消" aborts silently,
            // and other text is shown with the bill number as the caption.
            if (_state.State != Enum_State.已审核)
            {
                string str_票ID = do_save_data(false, "标识订单未完成");
                if (str_票ID != "")
                {
                    if (str_票ID != "取消")
                    {
                        MessageBox.Show(str_票ID, _o数据层.oPiao.票号);
                    }
                    dgv_Main.Focus();
                    return;
                }
            }

            // Clears earlier highlighting on every row before applying the new one.
            foreach (DataGridViewRow row in this.dgv_Main.Rows)
            {
                row.DefaultCellStyle.BackColor = Color.White;
            }

            // Reads the order records whose 出库票ID equals this bill's ID.
            DataSet ds_订单 = DataQuery.AccessHelper.GetDataSet(new Parameters.db_Zhang_Out_Order(), int_销售明细ID.ToString(), "出库票ID");
            if (ds_订单 == null)
            {
                return;
            }

            // Goods IDs are compared as strings. Every grid line carrying a matching goods ID
            // turns yellow, including goods that appear on several lines.
            foreach (DataRow dataRow in ds_订单.Tables[0].Rows)
            {
                string str_商品ID = dataRow["商品ID"].ToString();
                foreach (DataGridViewRow row in this.dgv_Main.Rows)
                {
                    if (row.IsNewRow)
                    {
                        continue;
                    }

                    if (row.Cells["商品ID"].Value.ToString() != str_商品ID)
                    {
                        continue;
                    }

                    row.DefaultCellStyle.BackColor = Color.Yellow;
                }
            }
        }

        #endregion

        #region EventHandler
        /// <summary>
        /// 反审核只自己会计期间内，且没有被做过结转，而且下面没有引用的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnI_反审核当前单据_Click(object sender, EventArgs e)
        {
            // The order is: review check, reference check, check for other users' busy locks,
            // release of this form's own lock, taking a new lock, then switching to edit state.
            Stock.OutLib.Frm_OutLib.result_反审核检查 result = Stock.OutLib.Frm_OutLib.GetReviewResult(_state.PiaoID);
            if (result.result == Stock.OutLib.Frm_OutLib.result_反审核检查结果.取消检查)
            {
                return;
            }

            if (result.result == Stock.OutLib.Frm_OutLib.result_反审核检查结果.检查失败)
            {
                if (result.err != "")
                {
                    MessageBox.Show(result.err);
                }
                return;
            }

            // A non-empty reference code means other documents refer to this bill, so it stays
            // audited.
            string strTemp = Parameters.BillOperate.GetReferCode(_state.PiaoID.ToString());

            if (strTemp != string.Empty)
            {
                MessageBox.Show(strTemp, "由于该单已经被引用，所以不能反审核！\r\n", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            int intTempi = 0;
            // Returns true when another user holds the bill. intTempi receives a value that is
            // shown to the user.
            if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, _state.PiaoID, ref intTempi))
            {
                MessageBox.Show("其他用户正在\r\n\r\n" + intTempi.ToString() + "\r\n\r\n否则您不能反审核该单据！");
                return;
            }

            // Releases whatever lock this form held before locking the bill ID.
            Parameters.My_System.忙状态控制.ReleaseBusy_票(_myBusyState);

            //占据忙状态
            if (!Parameters.My_System.忙状态控制.SetBusy_票(_myBusyState, _state.PiaoID))
            {
                // Logs the bill ID before telling the user. The state is left unchanged.
                Frame.SaveLog.Write_App("反停用票，票ID：" + _state.PiaoID.ToString());
                MessageBox.Show("进入反审核状态失败，请稍候再试！");
                return;
            }

            // Marks the bill as a saved draft that was audited before, and do_初始化窗口 reloads the
            // form under that state.
            _state.State = Enum_State.已保存;
            _state.is_保存过草稿单 = true;
            _state.is_审核过单据 = true;

            do_初始化窗口(_state);

            // If reloading failed to read the data, the form closes instead of showing a partial
            // bill.
            if (_Is窗口初始化时读数据错误)
            {
                this.Close();
                return;
            }

            SetFirstFocus();
        }
        #endregion

        #region 非窗口事件方法
        /// <summary>
        /// 设定输入焦点
        /// </summary>
        private void SetFirstFocus()
        {
            // The grid gets focus first. Unaudited bills then move focus to the customer box, and
            // saved bills finally select the 商品名 cell in the last grid row.
            dgv_Main.Focus();

            if (_state.State != Enum_State.已审核)
            {
                txt_顾客IME.Enabled = true;
                txt_顾客IME.Focus();
                this.txt_顾客IME.Select();
            }

            if (_state.State == Enum_State.已保存)
            {
                dgv_Main.Select();
                this.dgv_Main.CurrentCell = this.dgv_Main.Rows[this.dgv_Main.Rows.Count - 1].Cells["商品名"];
            }
        }

        /// <summary>
        /// 刷新合计
        /// </summary>
        public void do_刷新合计()
        {
            // The new-entry row (absent on an audited bill) is no goods line.
            int int_品种 = dgv_Main.Rows.Count - (dgv_Main.NewRowIndex < 0 ? 0 : 1);
            // For example, 4 grid rows including the entry row give 3 kinds. Zero or fewer resets
            // all three totals.
            if (int_品种 <= 0)
            {
                txt_销售金额.SetText("0");
                txt_数量.SetText("0");
                txt_品种.SetText("0");
                return;
            }

            txt_品种.SetText(int_品种.ToString());

            // Quantity is formatted with no decimals and the amount with two, both summed from the
            // grid columns.
            txt_数量.SetText(dgv_Main.GetSum("数量", "").ToString("0"));

            decimal DecTemp = dgv_Main.GetSum("销售金额", "");
            txt_销售金额.SetText(DecTemp.ToString("0.00"));
        }

        #endregion
    }
}
