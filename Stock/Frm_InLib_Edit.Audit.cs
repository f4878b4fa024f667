/*
 * Audits an inbound stock document from its edit form. The click handler runs a chain of guards,
 * saves the header and detail rows, reloads the saved document and runs data-layer checks.
 * Depending on _PiaoType, it then either asks for a plain confirmation or opens a payment dialog,
 * calls the matching audit routine, and switches the form to read-only browsing. Helpers check
 * whether the document's goods are already in use and whether detail rows point at another
 * supplier. The file also holds a goods-picking handler and a routine that reprices every grid row
 * from each goods record's default purchase price.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;
using DataQuery;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Common;
using DevComponents.Editors.DateTimeAdv;
using RightManage;

namespace Stock
{
    public partial class Frm_InLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// Every failed step returns early and leaves _WindowState unchanged, so the form stays
        /// editable; only a run that passes every step ends in the browse state.
        /// </summary>
        private void btn_审核入库_Click(object sender, EventArgs e)
        {
            if (_oPiaoIn.状态 != "未审核")
            {
                return;
            }
            if (_WindowState == K_str.WindowState_浏览品种)
            {
                return;
            }
            // A single row counts as empty, matching the trailing new row that set_重新计算进价 skips
            // via IsNewRow.
            if (dgv_Main.RowCount <= 1)
            {
                MessageBox.Show("商品至少需要一条，请重新录入！", _oPiaoIn.入库方式);
                dgv_Main.Focus();
                return;
            }
            if (dtp_日期.Value == DateTime.MinValue)
            {
                return;
            }

            // The returned message is searched for keywords to choose which control to focus.
            // Several can match, and the last matching block sets the final focus.
            string validationInfo = check_PiaoInfo();
            if (validationInfo != "")
            {
                MessageBox.Show(validationInfo + "，请重新填写！", _oPiaoIn.入库方式);
                if (validationInfo.Contains("供应商"))
                {
                    txt_供应商IME.Focus();
                }
                if (validationInfo.Contains("采购员"))
                {
                    cb_采购员.DroppedDown = true;
                    cb_采购员.Focus();
                }
                if (validationInfo.Contains("仓库"))
                {
                    cb_仓库.DroppedDown = true;
                    cb_仓库.Focus();
                }
                return;
            }

            if (!"".Equals(check_ZhangInfo()))
            {
                MessageBox.Show("商品明细填写不正确，请重新填写！", _oPiaoIn.入库方式);
                dgv_Main.Focus();
                return;
            }

            if (_PiaoType == Str_Piao.In_期初)
            {
                validationInfo = check_ZhangInfo();
                if (validationInfo != "")
                {
                    MessageBox.Show(validationInfo + "，请修改后再审核！", _oPiaoIn.入库方式);
                    dgv_Main.Focus();
                    return;
                }
            }

            // The document is saved before any audit step, so the checks below and the reload read
            // stored data; a failed save aborts with its message.
            validationInfo = SavePiaoZhangData();
            if (validationInfo != "")
            {
                MessageBox.Show(validationInfo, _oPiaoIn.入库方式);
                dgv_Main.Focus();
                return;
            }
            // Once saved, a new document is marked 值变, so returning early after this point no
            // longer leaves it in the new-document state.
            if (_WindowState == K_str.WindowState_新单)
            {
                _WindowState = K_str.WindowState_值变;
            }

            // Check_库存 and Check_供应商 take the saved document's ID; a false result stops the audit
            // without a message here.
            if (_PiaoType == Str_Piao.In_期初 || _PiaoType == Str_Piao.In_采购)
            {
                if (!oRKDAL.Check_库存(_oPiaoIn.入库票ID.ToString(), _oPiaoIn.仓库ID.ToString(), "入库"))
                {
                    return;
                }
            }
            if (_PiaoType == Str_Piao.In_采购)
            {
                if (!Check_供应商(_oPiaoIn.入库票ID.ToString(), _oPiaoIn.供应商ID.ToString()))
                {
                    return;
                }
            }

            // The document is re-read from storage and its date cut to the day, and this copy
            // replaces _oPiaoIn for the rest of the audit.
            Parameters.o_Piao_In oPiaoIn = biz_Piao_In.Query_oByID(_oPiaoIn.入库票ID.ToString());
            if (oPiaoIn == null)
            {
                MessageBox.Show("读取单据失败！", _oPiaoIn.入库方式, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            oPiaoIn.日期 = oPiaoIn.日期.Date;
            _oPiaoIn = oPiaoIn;

            validationInfo = oRKDAL.Audit_Piao(_oPiaoIn.入库票ID, _oPiaoIn.入库方式, false);
            if (validationInfo != "")
            {
                MessageBox.Show(validationInfo, _oPiaoIn.入库方式);
                dgv_Main.Focus();
                return;
            }

            // If the stored warehouse ID no longer resolves, the warehouse selector is reset and
            // the audit stops.
            Parameters.o_Lib oLib = biz_Lib.Query_oByID(_oPiaoIn.仓库ID.ToString());
            if (oLib == null)
            {
                cb_仓库.SelectAll();
                txt_仓库.Text = cb_仓库.Text;
                MessageBox.Show("仓库不存在，请重新选择！");
                return;
            }

            // These keep their defaults on the 期初/调拨 path, because only the other branch opens the
            // payment dialog.
            bool isPrint = false;
            Parameters.stru_付款参数集 payParams = new Parameters.stru_付款参数集();
            if (_PiaoType == Str_Piao.In_期初 || _PiaoType == Str_Piao.In_调拨)
            {
                if (checkGoods(_oPiaoIn.入库票ID))
                {
                    MessageBox.Show("该单据的商品已被使用，不能审核！");
                    return;
                }
                if (MessageBox.Show("确定审核" + _PiaoType + "吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
            }
            else
            {
                // The finance record type defaults to 供应商_退货; only 采购 switches it, so 其他 and any
                // other non-期初/调拨 type use the return type.
                Parameters.enumFinanceRec financeRec = Parameters.enumFinanceRec.供应商_退货;
                if (_PiaoType == Str_Piao.In_采购)
                {
                    financeRec = Parameters.enumFinanceRec.供应商_采购;
                }
                // The payable amount comes from the reloaded document, not from the grid totals.
                Finance.FrmD_公共付款对话框 oPay = new Finance.FrmD_公共付款对话框(financeRec, _oSupplier, null, oPiaoIn.入库金额);
                oPay._日期 = dtp_日期.Value.Date;
                oPay._str_备注 = "";
                if (oPay.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                payParams = oPay._stru_返回参数;
                isPrint = oPay._IsPrint;
            }

            string auditInfo = "";
            Parameters.stru_付款返回 payResult = new Parameters.stru_付款返回();
            // 其他 and 采购 pass the payment parameters and get a result that carries a payment record
            // ID. Every other type goes through Auditing_报损_报溢, which returns only a message, so
            // payResult stays at its default.
            if (_PiaoType == Str_Piao.In_其他 || _PiaoType == Str_Piao.In_采购)
            {
                payResult = Parameters.CaiGou.采购入库.Auditing_采购入库_采购退货(oPiaoIn.入库票ID.ToString(), payParams, Parameters.Enum_库存初始化方式.无);
                auditInfo = payResult.strMsg;
            }
            else
            {
                auditInfo = Parameters.CaiGou.采购入库.Auditing_报损_报溢(oPiaoIn.入库票ID.ToString());
            }
            if (auditInfo != "")
            {
                MessageBox.Show(auditInfo, "ST提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The document is re-read to pick up its audited state. For 期初 under 移动加权平均, the grid
            // is rebuilt from the stored detail rows and the totals recomputed.
            _oPiaoIn = biz_Piao_In.Query_oByID(oPiaoIn.入库票ID.ToString());
            if (_PiaoType == Str_Piao.In_期初 && Frame.global_Set.成本核算方式 == "移动加权平均")
            {
                dgv_Main.Rows.Clear();
                Read_Zhang_To_Dgv(_oPiaoIn.入库票ID);
                set_刷新合计();
            }
            _WindowState = K_str.WindowState_浏览品种;
            setControlsReadOnly();

            PlayDongHua(this._PiaoType, _oPiaoIn.入库金额, _oPiaoIn.欠款额);
            // isPrint can only be true on the payment path, so payResult then holds the payment
            // record ID that the audit returned.
            if (isPrint)
            {
                Common.ToPrint.print_收付款(Parameters.biz_YingSF_rec.Query_oByID(payResult.Int_付款记录ID.ToString()), Common.printType.直接打印);
            }
            this.Refresh();
        }

        /// <summary>
        /// Builds a detail object carrying only the document ID and asks checkBeforeDelete; a true
        /// result means the goods are in use, which blocks the audit.
        /// </summary>
        private bool checkGoods(int piaoId)
        {
            Parameters.o_Zhang_In oZhangIn = new Parameters.o_Zhang_In();
            oZhangIn.入库票ID = piaoId;

            return oRKDAL.checkBeforeDelete(oZhangIn);
        }

        /// <summary>
        /// The data layer gets the document ID and supplier ID, and any rows it returns are
        /// reported as documents whose supplier differs. One row gives a yes/no prompt naming 供应商名称
        /// and 编号; several rows open a table dialog. A null or empty result passes, and only Cancel
        /// returns false.
        /// </summary>
        private bool Check_供应商(string str_票id, string str_票供应商id)
        {
            DataSet _ds_所有入库明细 = oRKDAL.db_GetZhangData
                (new db_Zhang_In(),str_票id,str_票供应商id);
            if (_ds_所有入库明细 != null)
            {
                if (_ds_所有入库明细.Tables[0].Rows.Count > 0)
                {
                    DataTable _dt_供应商 = _ds_所有入库明细.Tables[0];
                    if (_dt_供应商.Rows.Count == 1)
                    {
                        if (MessageBox.Show(_dt_供应商.Rows[0]["供应商名称"].ToString()
                            + ",不是票[" + (_dt_供应商.Rows[0]["编号"] + "]的供应商,是否继续？"), "提示",
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        FrmD_整单提示 oTip = new FrmD_整单提示();
                        oTip._dt = _dt_供应商;
                        oTip._str_提示 = "以下票的供应商与所选供应商不一致.";
                        if (oTip.ShowDialog() == DialogResult.Cancel)
                        {
                            return false;
                        }
                    }
                }//if
            }//if
            return true;
        }

        /// <summary>
        /// Passes the current row's 条码 text to SelectGoods, or an empty string when no row is
        /// current.
        /// </summary>
        private void btn_选择商品_Click(object sender, EventArgs e)
        {
            string str_格式化代码;

            if (dgv_Main.CurrentRow != null)
            {
                str_格式化代码 = getCellText(dgv_Main.CurrentRow.Cells["条码"]);
            }
            else
            {
                str_格式化代码 = "";
            }
            SelectGoods(str_格式化代码);

        }

        /// <summary>
        /// Does nothing in warehouse-software mode, with no supplier chosen, or with an empty grid;
        /// otherwise it asks for confirmation first.
        /// </summary>
        private void set_重新计算进价()
        {
            if (Frame.global_Set.is_仓库软件)
            {
                return;
            }
            if (_oSupplier == null)
            {
                return;
            }
            if (dgv_Main.RowCount <= 1)
            {
                return;
            }
            DialogResult drs = MessageBox.Show("更新进价需要重新计算【折扣前数量】“折扣后金额”数据，确信【更新进价】吗？", "ST提示",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if(drs == DialogResult.Cancel)
            {
                return;
            }

            // Each real row gets its goods record's 默认进价 applied through set_采购折扣核算进价及金额, and the
            // totals are refreshed once after the loop.
            for (int i = 0; i < dgv_Main.RowCount; i++)
            {
                if (!dgv_Main.Rows[i].IsNewRow)
                {
                    o_Goods oGoods = biz_Goods.Query_oByID(dgv_Main.Rows[i].Cells["商品ID"].Value.ToString());
                    set_采购折扣核算进价及金额(i, oGoods.默认进价);
                }
            }

            set_刷新合计();
        }

    }
}
