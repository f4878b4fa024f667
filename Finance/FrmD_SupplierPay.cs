/*
 * Collects a payment to one supplier, split across the bills listed in dgv_Main, and hands the
 * result back as a parameter set. The load handler fills in defaults from the supplier held in
 * _oSupplier, so that object must be assigned before the form loads. The OK handler checks that
 * the grid's column totals match the entered actual payment, discount and remaining debt, and
 * checks each row against its amount owed. It then builds stru_付款信息 with one detail entry per bill
 * that has a nonzero payment or discount, asks for confirmation and closes the dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using Frame;
using Common;


namespace Finance
{
    public partial class FrmD_SupplierPay : FrmBaseDialog
    {

        #region 构造函数

        public FrmD_SupplierPay()
        {
            // Both fields are reset before InitializeComponent, so an empty ID list and -1 (no
            // business category yet) are in place before any designer-wired code runs.
            _strPiaoIDs = "";
            _ID_经营分类 = -1;
            InitializeComponent();
        }


        /// <summary>
        /// 加载事件
        /// </summary>
        private void FrmD_SupplierPay_Load(object sender, EventArgs e)
        {
            // Without a supplier the handler stops here, so none of the defaults below are filled
            // in.
            if (_oSupplier == null)
            {
                MessageBox.Show("未指定供应商");
                return;
            }
            // Looks up the largest discount the current operator is allowed to give.
            _JinE_最大优惠 = _JinE_最大优惠 = biz_Operator.GetMaxYouHuiJinE(Frame.global_Set.sNowOperatorID);
            cb_付款方式.refresh_data();
            set_DefaultItem(cb_付款方式);
            // Preselects the supplier's default asset category. If that value matches no item, the
            // text stays empty and the fallback below applies.
            cb_付款方式.SelectedValue = _oSupplier.默认资产分类ID;
            if (this.cb_付款方式.Text == "")
            {
                this.cb_付款方式.Text = "微信支付";
            }
            _ID_经营分类 = CommonBiz.get_经营分类ID(Type_JingYing.支出_采购支出);
            dtp_日期.Value = DateTime.Now;
            dtp_日期.pSetValue(chkd.pGet默认Value(XTGL_BLL.global.Get_SixOption_OptionIntValue(), "日期", "时间"));
            // Debt and amount both start at the full total payable, which matches a state where
            // nothing has been paid or discounted yet.
            txt_欠款额.Text = txt_金额.Text = _JinE_总应付金额.ToString(Set_input_输入参数.strDecimalPoint);
            txt_名称.Text = _oSupplier.名称;
            dgv_Main.AllowUserToAddRows = false;
            Refresh_Dgv_Main();
        }





        #endregion





        /// <summary>
        /// 确认支付按钮的事件
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            //检测显示，检查付款额是否合理
            if (dgv_Main.Rows.Count < 1)
            {
                MessageBox.Show("请付款");
                return;
            }
            // The summary fields are recalculated before the grid totals are compared with them.
            set_合计信息();

            decimal d分摊付款 = GridHelper.Get列合计(dgv_Main, "付款额", "");
            if (d分摊付款 != Convert.ToDecimal(txt_实际付款.Text))
            {
                MessageBox.Show("付款额合计与实际付款不一致");
                return;
            }
            decimal d分摊优惠 = GridHelper.Get列合计(dgv_Main, "优惠额", "");
            if (d分摊优惠 != Convert.ToDecimal(txt_优惠额.Text))
            {
                MessageBox.Show("优惠额合计与优惠额不一致");
                return;
            }
            // The remaining debt must equal owed minus paid minus discount. For example, owed
            // 1000, paid 600 and discount 50 must show 350 in txt_欠款额.
            decimal d欠款 = GridHelper.Get列合计(dgv_Main, "应付额", "") - d分摊付款 - d分摊优惠;
            if (d欠款 != Convert.ToDecimal(txt_欠款额.Text))
            {
                MessageBox.Show("欠款额计算不一致");
                return;
            }

            // At least one row must carry a nonzero payment or discount; matching totals alone
            // would still accept a payment where every value is zero.
            bool b分摊到 = false;
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.Cells["付款额"].Value != null && Convert.ToDecimal(row.Cells["付款额"].Value.ToString()) != 0)
                {
                    b分摊到 = true;
                    break;
                }
                if (row.Cells["优惠额"].Value != null && Convert.ToDecimal(row.Cells["优惠额"].Value.ToString()) != 0)
                {
                    b分摊到 = true;
                    break;
                }
            }
            if (!b分摊到)
            {
                MessageBox.Show("请输入付款额或优惠额");
                dgv_Main.Focus();
                return;
            }

            //需要返回的执行结果
            stru_付款信息 = new Parameters.stru_付款参数集();
            stru_付款信息.资产分类ID = Convert.ToInt32(cb_付款方式.SelectedValue);
            if (Is_用预付款(cb_付款方式.Text))
            {
                // When paying from a prepayment, the displayed prepayment balance must cover the
                // whole actual payment.
                if (Convert.ToDecimal(txt_显示预付款.Text) < Convert.ToDecimal(txt_实际付款.Text))
                {
                    MessageBox.Show("预付款不足");
                    return;
                }
                stru_付款信息.使用预付款 = true;
            }

            #region 付款参数集
            stru_付款信息.备注 = txt_备注.Text;
            stru_付款信息.财务记录类型 = Parameters.enumFinanceRec.供应商_采购;
            stru_付款信息.付款方式 = cb_付款方式.Text;
            stru_付款信息.付款人 = txt_付款人.Text;
            stru_付款信息.顾客或供应商 = _oSupplier.名称;
            stru_付款信息.顾客或供应商ID = _oSupplier.供应商ID;
            stru_付款信息.金额 = Convert.ToDecimal(txt_实际付款.Text);
            stru_付款信息.日期 = dtp_日期.Value.Date;
            stru_付款信息.优惠额 = Convert.ToDecimal(txt_优惠额.Text);
            stru_付款信息.收款人 = txt_收款人.Text;
            #endregion

            System.Collections.Generic.List<Parameters.stru_单票付款信息> lst_明细 = new System.Collections.Generic.List<Parameters.stru_单票付款信息>();
            string strMsg = "";
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                Parameters.stru_单票付款信息 par_rec_detail = new Parameters.stru_单票付款信息();
                decimal d应付额 = Convert.ToDecimal(row.Cells["应付额"].Value.ToString());
                decimal d付款额 = Convert.ToDecimal(row.Cells["付款额"].Value.ToString());
                decimal d优惠额 = Convert.ToDecimal(row.Cells["优惠额"].Value.ToString());
                strMsg = "第" + (row.Index + 1).ToString() + "行，票号" + row.Cells["票号"].Value.ToString() + "的付款额与优惠额之和超出应付额";
                // The bound depends on the sign of the amount owed. For a negative amount owed of
                // -200, a payment of -150 plus a discount of -60 gives -210, which goes below -200
                // and is rejected. An amount owed of 0 is never checked.
                if ((d应付额 > 0 && d付款额 + d优惠额 > d应付额) || (d应付额 < 0 && d付款额 + d优惠额 < d应付额))
                {
                    MessageBox.Show(strMsg);
                    dgv_Main.ClearSelection();
                    dgv_Main.CurrentCell = dgv_Main.Rows[row.Index].Cells["付款额"];
                    dgv_Main.CurrentCell.Selected = true;
                    return;
                }
                // Rows with both values at zero are left out of the detail array.
                if (d付款额 == 0 && d优惠额 == 0)
                {
                    continue;
                }
                par_rec_detail.付款额 = d付款额;
                par_rec_detail.优惠额 = d优惠额;
                par_rec_detail.票ID = Convert.ToInt32(row.Cells["ID"].Value.ToString());
                lst_明细.Add(par_rec_detail);
            }
            stru_付款信息.票付款明细 = lst_明细.ToArray();

            // CheckInput runs only after the parameter set is built, so a failure leaves stru_付款信息
            // partly filled but the dialog stays open.
            if (!CheckInput()) return;
            _IsPrint = chk_收付款后打印.Checked;
            if (MessageBox.Show("确定付款吗？", "付款确认", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;
            // Setting DialogResult closes the modal dialog. The caller can then read stru_付款信息 and
            // _IsPrint.
            DialogResult = DialogResult.OK;

        }
    }
}
