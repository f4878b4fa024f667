/*
 * Audits a stock-in slip: the handler runs a chain of checks on the slip header and the item grid,
 * saves the slip, settles payment, and then posts it to stock. Each check returns an error string,
 * and an empty string means it passed; the first non-empty result shows a message or dialog and
 * stops the handler. The slip is saved before it is re-queried by 入库票ID, and later steps use that
 * reloaded record. After a successful audit the form turns read-only, plays the animation,
 * optionally prints, and closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Common;
using Parameters;
using Finance;

namespace Stock
{
    public partial class Frm_InLib_EditNew : Frame.FrmBaseSizeFrame
    {
        #region 点击 “保存”或“审核入库”

        private void btn_审核入库_Click(object sender, EventArgs e)
        {
            string strError;

            #region 检测基本条件

            // Only slips in the 未审核 state can be audited; any other state returns without a
            // message.
            if (_oPiaoIn.状态 != "未审核")
            {
                return;
            }

            if (_WindowState == "Read")
            {
                return;
            }

            // RowCount includes the grid's trailing new row, so a count of 1 or less means no item
            // rows were entered.
            if (dgv_Main.RowCount <= 1)
            {
                MessageBox.Show("没有需要入库的商品!");
                dgv_Main.Focus();
                return;
            }

            if (!Frame.DateFun.continue_DateError(dtp_日期.Value))
            {
                return;
            }

            #region 检测表头是否正确

            strError = check_PiaoInfo();
            if (strError != "")
            {
                MessageBox.Show(strError + "，请修改后再审核。");
                // Focus is routed by the text of the error; if it names several fields, each
                // matching control is enabled and the last Focus call wins.
                if (strError.Contains("供应商"))
                {
                    txt_供应商IME.Focus();
                }
                if (strError.Contains("采购员"))
                {
                    cb_采购员.Enabled = true;
                    cb_采购员.Focus();
                }
                if (strError.Contains("仓库"))
                {
                    cb_仓库.Enabled = true;
                    cb_仓库.Focus();
                }
                return;
            }

            #endregion

            #region 检测表体是否正确

            int rowIndex = 0;
            int intIndex = 0;
            // The failing row number comes back through rowIndex, and only that number is shown,
            // not the text of strError.
            strError = check_ZhangInfo(ref rowIndex, ref intIndex);
            if (strError != "")
            {
                MessageBox.Show(rowIndex.ToString() + "行数据不完整,请检查!");
                dgv_Main.Focus();
                return;
            }

            #endregion

            #region 检测条码是否重复

            strError = check_条码_商家编码_重复检测项为空时();
            if (strError != "")
            {
                MessageBox.Show(strError);
                return;
            }

            // Duplicate barcodes are only a warning: Cancel stops the audit, and any other dialog
            // result continues.
            strError = check_条码重复();
            if (strError != "")
            {
                Frame.FrmD_Dialog fm000 = new Frame.FrmD_Dialog();
                fm000.lb_Caption.Text = "重复警告";
                fm000.Text = "提示";
                fm000.str_msg = "警告!" + strError.Replace(";", "\r\n").Replace("'", "");
                if (fm000.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
            }

            #endregion
            #endregion

            string msg;
            #region 保存单据

            // From this point the slip is stored in the database, so a check that aborts below
            // leaves a saved but unaudited slip.
            msg = SavePiaoZhangData();
            if (msg != "")
            {
                MessageBox.Show(msg);
                dgv_Main.Focus();
                return;
            }

            o_Piao_In o入库单 = biz_Piao_In.Query_oByCond("入库票ID=" + _oPiaoIn.入库票ID.ToString());
            if (o入库单 == null)
            {
                MessageBox.Show("审核过程异常,无法审核该入库单据!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The slip now exists, so the form leaves Add mode even if a later step aborts.
            if (_WindowState == "Add")
            {
                _WindowState = "Edit";
            }

            // If the query returns any row for this slip, a dialog lists those rows, says the slip
            // is already audited and cannot be changed, and the handler stops.
            DataSet ds = (DataSet)new db_Zhang_In().SelectZhangInfoByPiaoID(_oPiaoIn.入库票ID.ToString());
            if (ds != null && ds.Tables.Count != 0 && ds.Tables[0].Rows.Count != 0)
            {
                FrmD_整单提示 frm整单信息 = new FrmD_整单提示();
                frm整单信息._is_询问 = false;
                frm整单信息._str_提示 = "该入库单已经审核不可修改";
                frm整单信息._dt = ds.Tables[0];
                frm整单信息.ShowDialog();
                return;
            }

            #endregion

            #region 检测已有商品是否正确

            // A failure here returns without showing a message in this handler.
            strError = Check_已存在商品();
            if (strError != "")
            {
                return;
            }

            strError = Check_已存在的商品是否启用序列号管理();
            if (strError != "")
            {
                MessageBox.Show(strError);
                return;
            }

            #endregion

            #region 检测仓库是否正确

            o_Lib o仓库 = biz_Lib.Query_oByID(_oPiaoIn.仓库ID.ToString());
            if (o仓库 == null)
            {
                cb_仓库.Select();
                txt_仓库.Text = cb_仓库.Text;
                MessageBox.Show("仓库不存在,请重新选择仓库!");
                return;
            }

            #endregion

            #region 检测新商品编码是否重复

            // The loop collects codes of new goods only: rows with 商品ID > 0 and rows with an empty
            // code are skipped. For rows A, B, A where A is not in the goods table, the first A
            // goes into list编码 and the second is appended, giving "A,".
            string str重复编码 = "";
            List<string> list编码 = new List<string>();
            foreach (DataGridViewRow dr in dgv_Main.Rows)
            {
                if (dr.IsNewRow)
                {
                    continue;
                }
                if (Frame.DataType.int_from_obj(dr.Cells["商品ID"].Value) > 0)
                {
                    continue;
                }

                string str编码 = Convert.ToString(dr.Cells["商家编码"].Value);
                if (str编码 == "")
                {
                    continue;
                }

                if (list编码.Contains(str编码))
                {
                    str重复编码 = str重复编码 + str编码 + ",";
                    continue;
                }

                // Single quotes are doubled so the code fits inside the SQL string literal.
                if (biz_Goods.Query_oByCond("商家编码='" + str编码.Replace("'", "''") + "'") == null)
                {
                    list编码.Add(str编码);
                    continue;
                }

                str重复编码 = str重复编码 + str编码 + ",";
            }
            if (str重复编码 != "")
            {
                Frame.FrmD_Dialog fm1 = new Frame.FrmD_Dialog();
                fm1.lb_Caption.Text = "编码重复警告";
                fm1.Text = "提示";
                fm1.str_msg = "以下新商品编码已存在或重复:" + str重复编码.Replace(",", "\r\n").Replace("'", "");
                fm1.ShowDialog();
                return;
            }

            #endregion

            // Later steps use the record reloaded after the save in place of the form's earlier
            // copy.
            _oPiaoIn = o入库单;

            #region 审核入库

            #region 检测付款信息是否正确

            stru_付款参数集 stru = null;
            bool is打印 = false;

            // Under financial initialisation a payment dialog collects the payment parameters,
            // using 入库付款 for the 入库审核 slip type and 单项付款 otherwise. Any other mode asks the user
            // to confirm full payment, and stru stays null.
            if (_enum_库存初始化方式 == Enum_库存初始化方式.财务初始化方式)
            {
                enumFinanceRec rec = enumFinanceRec.单项付款;
                if (_PiaoType == "入库审核")
                {
                    rec = enumFinanceRec.入库付款;
                }

                FrmD_公共付款对话框 frm金额 = new FrmD_公共付款对话框(rec, _oSupplier, null, o入库单.入库金额);
                frm金额._日期 = dtp_日期.Value.Date;
                if (frm金额.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                stru = frm金额._stru_返回参数;
                is打印 = frm金额._IsPrint;
            }
            else if (MessageBox.Show("是否全部该单据金额都已全额支付了,准备进行软件库存审核了?" + Environment.NewLine + Environment.NewLine + "注意如果还没有支付完的金额,请点“取消”按钮退出" + Environment.NewLine + Environment.NewLine + "系统审核完成此单后,在进行报表查询时会把此单的付款金额计算成全额付款", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            #endregion

            // This call performs the audit itself; a non-empty strMsg means it failed and the form
            // stays editable.
            stru_付款返回 返回 = Check_ZhangInfo_出库_入库(o入库单.入库票ID.ToString(), stru, _enum_库存初始化方式);
            if (返回.strMsg != "")
            {
                MessageBox.Show(返回.strMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The slip is reloaded so the animation shows the amount and 欠款额 as stored after the
            // audit.
            _oPiaoIn = biz_Piao_In.Query_oByID(o入库单.入库票ID.ToString());
            _WindowState = "Read";
            setControlsReadOnly();

            PlayDongHua(_PiaoType, _oPiaoIn.入库金额, _oPiaoIn.欠款额);

            if (is打印)
            {
                Common.ToPrint.print_入库单(_oPiaoIn.入库票ID, _PiaoType);
            }

            this.Close();

            #endregion
        }

        /// <summary>
        /// Returns "" unless the global 重复检测 setting is 商品条码 or 商家编码. Otherwise it returns an error
        /// naming the 品名 of the first non-new row whose 条码 or 商家编码 is empty, matching the setting.
        /// </summary>
        private string check_条码_商家编码_重复检测项为空时()
        {
            string s检测顺序 = Frame.global_Set.str_重复检测;

            if (s检测顺序 != "商品条码" && s检测顺序 != "商家编码")
            {
                return "";
            }

            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                if (dgv_Main.Rows[i].IsNewRow)
                {
                    continue;
                }

                if (s检测顺序 == "商品条码" && Convert.ToString(dgv_Main.Rows[i].Cells["条码"].Value) == "")
                {
                    return Convert.ToString(dgv_Main.Rows[i].Cells["品名"].Value) + "，要检测的信息为空！请检查";
                }

                if (s检测顺序 == "商家编码" && Convert.ToString(dgv_Main.Rows[i].Cells["商家编码"].Value) == "")
                {
                    return Convert.ToString(dgv_Main.Rows[i].Cells["品名"].Value) + "，要检测的信息为空！请检查";
                }
            }

            return "";
        }

        #endregion
    }
}
