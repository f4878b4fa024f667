/*
 * Validates and audits an outbound order that is edited in the grid dgv_Main. btn_审核_Click runs a
 * fixed chain of guards: the order state and window mode, at least one goods row, the header
 * check, removal of rows with empty goods names, the account check, a low-price warning and a
 * negative-quantity list. Only when every guard passes does it save the data, reload the order
 * into _oPiaoOutOrder and check for pending 24-hour retail slips. It then asks for confirmation
 * and marks the order as audited.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Parameters;
using DataQuery;
using Frame;
using RightManage;
using DevComponents.DotNetBar;
using Common;


namespace Stock
{
    public partial class Frm_OutOrder_Edit
        : FrmBaseSizeFrame
    {
        /// <summary>
        /// Removes every non-new row whose goods-name cell text is empty, so that later checks and
        /// the save see only filled rows.
        /// </summary>
        private void DeleteNullRows()
        {
            // Walks backwards so that removing a row does not shift the indices of rows still to
            // be visited.
            for (int i = dgv_Main.Rows.Count - 1; i >= 0; i--)
            {
                DataGridViewRow dr = dgv_Main.Rows[i];
                if (dr.IsNewRow) { continue; }
                if (dr.Cells[Clm_商品名称.Name].Value.ToString() == "")
                {
                    dgv_Main.Rows.Remove(dr);
                }
            }
        }

        /// <summary>
        /// 审核、保存都走的这个方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_审核_Click(object sender, EventArgs e)
        {
            string returnStr = null;
            string zhangInfo = null;
            DataTable dt;
            DataSet ds;
            FrmD_整单提示 frmTiShi;
            Parameters.o_Piao_Out_Order oSaved;

            if (Common.testSomething._testHenHao == false)
            {
                return;
            }

            // Only an order in state "未审核" can proceed; any other state returns without a message.
            if (_oPiaoOutOrder.状态 != "未审核")
            {
                return;
            }

            if (_WindowState == FrmStock_Manager.ShowStatus_Audit)
            {
                return;
            }

            // The count includes the grid's new-row placeholder, so a count of 1 means there is no
            // real goods row.
            if (this.dgv_Main.Rows.Count <= 1)
            {
                MessageBox.Show("最少要有一个商品");
                dgv_Main.Focus();
                return;
            }

            if (dtp_日期.Value == DateTime.MinValue)
            {
                return;
            }

            returnStr = check_PiaoInfo();
            if (returnStr != "")
            {
                MessageBox.Show(returnStr + "请修改后再提交");
                if (returnStr.Contains("交货日期"))
                {
                    dtp_交货日期.Enabled = true;
                    dtp_交货日期.Select();
                }
                if (returnStr.Contains("客户"))
                {
                    txt_顾客IME.Focus();
                }
                return;
            }

            //首先对输入的名称进行检查(列表检查)
            DeleteNullRows();

            zhangInfo = check_ZhangInfo();
            if (zhangInfo != "")
            {
                MessageBox.Show("账务信息不正确，请核对！");
                dgv_Main.Focus();
                return;
            }

            returnStr = check_有低价销售权();
            if (returnStr != "")
            {
                // A non-empty list of below-limit items asks Yes/No with No as the default; only
                // Yes continues.
                if (MessageBox.Show(returnStr, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                { return; }
            }

            dt = check_负数量();
            if (dt.Rows.Count > 0)
            {
                frmTiShi = new FrmD_整单提示();
                frmTiShi._dt = dt;
                frmTiShi._str_提示 = "以下商品数量为负,请核对后再保存.";
                frmTiShi._is_询问 = false;
                frmTiShi.ShowDialog();
                return;
            }

            // Saving happens before the audit confirmation, so cancelling the later prompt leaves
            // the edits saved but the order still unaudited.
            returnStr = SavePiaoZhangData();
            if (returnStr != "")
            {
                MessageBox.Show(returnStr);
                dgv_Main.Focus();
                return;
            }

            // Reloads the saved order by its ID so the audit modifies the stored record; the entry
            // date is then cut to its date part.
            oSaved = Parameters.biz_Piao_Out_Order.Query_oByID(_oPiaoOutOrder.订单票ID.ToString());
            if (oSaved == null)
            {
                MessageBox.Show("读取单据失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            oSaved.录入日期 = oSaved.录入日期.Date;

            // After the first save, an added order switches to revise mode, so a later click edits
            // the order rather than adding it again.
            if (_WindowState == FrmStock_Manager.ShowStatus_Add)
            {
                _WindowState = FrmStock_Manager.ShowStatus_Revise;
            }
            _oPiaoOutOrder = oSaved;

            ds = DataQuery.Piao_Frm_Query.出货单查询_24小时零售(_oPiaoOutOrder.订单票ID);
            // Any row returned for this order ID blocks the audit until those 24-hour retail slips
            // are handled.
            if (ds != null && ds.Tables.Count != 0 && ds.Tables[0].Rows.Count != 0)
            {
                frmTiShi = new FrmD_整单提示();
                frmTiShi._str_提示 = "之前零售单未能入帐,请先处理24小时零售的单据";
                frmTiShi._dt = ds.Tables[0];
                frmTiShi._is_询问 = false;
                frmTiShi.ShowDialog();
                return;
            }

            if (MessageBox.Show("确定审核吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // The state is set before Modify. If Modify fails, the state is set back to "未审核" so
            // that the state guard at the top lets a retry through.
            _oPiaoOutOrder.状态 = "已审核";
            if (Parameters.biz_Piao_Out_Order.Modify(_oPiaoOutOrder))
            {
                // On success the form enters audit mode, which the guard at the top also rejects,
                // and the controls become read-only.
                _WindowState = FrmStock_Manager.ShowStatus_Audit;
                setControlsReadOnly();
                this.Refresh();
                return;
            }

            MessageBox.Show("审核失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            _oPiaoOutOrder.状态 = "未审核";
            dgv_Main.Focus();
        }


 /// <summary>
 /// 检查负数量
 /// </summary>
 /// <returns></returns>
        private DataTable check_负数量()
        {
            // Builds a one-column table with one message row per grid line whose quantity is below
            // zero; an empty table means no problem. Lines with a null quantity are skipped.
            DataTable dt = new DataTable();
            DataRow dr;
            dt.Columns.Add("商品");
            foreach (DataGridViewRow dgvr in this.dgv_Main.Rows)
            {
                string str = "";
                if (dgvr == null) { continue; }
                if (dgvr.IsNewRow) { continue; }
                if (dgvr.Cells[Clm_Num.Name].Value != null)
                {
                    decimal d_num = Convert.ToDecimal(dgvr.Cells[Clm_Num.Name].Value);
                    if (d_num < 0)
                    {
                        str = dgvr.Cells[Clm_商品名称.Name].Value.ToString();
                        // Appends the spec in brackets when present. For example, name A with spec
                        // 500g gives "A(500g)  数量为负".
                        if (dgvr.Cells[Clm_规格.Name].Value.ToString().Trim() != "")
                        {
                            str = str + "(" + dgvr.Cells[Clm_规格.Name].Value.ToString() + ")";
                        }
                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        dr[0] = str + "  数量为负";
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// 检验哪些商品进入了低价销售
        /// </summary>
        /// <returns></returns>
        private string check_有低价销售权()
        {
            // Concatenates the per-line verdicts. Lines with a null quantity or price are skipped,
            // and an empty result means no line is under its limits.
            string strReturn = "";
            decimal d_卖价, d_普通限价, d_最低限价;
            string str_商品及规格;
            strReturn = "";
            foreach (DataGridViewRow dgvr in this.dgv_Main.Rows)
            {
                if (dgvr == null) { continue; }
                if (dgvr.IsNewRow) { continue; }
                if (dgvr.Cells[Clm_Num.Name].Value == null) { continue; }
                if (dgvr.Cells[Clm_单价.Name].Value == null) { continue; }
                d_卖价 = Convert.ToDecimal(dgvr.Cells[Clm_单价.Name].Value);
                // Null limit cells convert to 0, so a price is flagged against a missing limit
                // only when the price is negative.
                d_普通限价 = Convert.ToDecimal(dgvr.Cells[Clm_普通限价.Name].Value);
                d_最低限价 = Convert.ToDecimal(dgvr.Cells[Clm_最低限价.Name].Value);
                //查看系统的单品限价，如果小于限价，将符合条件的项添加到 strReturn
                str_商品及规格 = dgvr.Cells[Clm_商品名称.Name].Value + (Convert.ToString(dgvr.Cells[Clm_规格.Name].Value).Trim() == "" ? "" : "(" + dgvr.Cells[Clm_规格.Name].Value + ")");
                strReturn += check_商品低价销售检查_可选结论(d_卖价, d_普通限价, d_最低限价, str_商品及规格);

            }

            return strReturn;
        }

        /// <summary>
        /// 看单据是否存在问题(按照顺序检查所有的情况)
        /// </summary>
        /// <returns>如果是""就没有问题,如果是其他,就提示该信息</returns>
        private string check_PiaoInfo()
        {
            // Returns an empty string when the customer ID is at least 1. Otherwise it returns a
            // message ending in a line break, which the caller shows and uses to focus the
            // customer box.
            string strReturn = "";
            if (_oCustomer.顾客ID < 1)
            { strReturn += "客户信息填写不完整！\r\n"; }
            return strReturn;
        }
        /// <summary>
        /// The two tests are independent. With price 8, normal limit 10 and minimum limit 9, both
        /// lines are added; with price 9.5, only the normal-limit line is added.
        /// </summary>
        private string check_商品低价销售检查_可选结论(decimal d_卖价, decimal d_普通限价, decimal d_最低限价, string name_商品及规格)
        {
            string str_结论 = "";
            if (d_卖价 < d_普通限价)
            {
                str_结论 = str_结论 + name_商品及规格 + "    低于 普通开单限价\r\n";
            }
            if (d_卖价 < d_最低限价)
            {
                str_结论 = str_结论 + name_商品及规格 + "    低于 最低限价\r\n";
            }
            return str_结论;

        }
    }
}
