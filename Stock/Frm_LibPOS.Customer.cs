/*
 * Handles the warehouse and customer parts of a sales form. It locks the warehouse choice once
 * detail rows exist, picks and shows a customer and their default salesperson, and builds a SQL
 * filter for goods lookup. txt_仓库 holds the last accepted warehouse, and cb_仓库 is put back to it
 * whenever a change is refused. ChooseCustomer calls ShowCustomerInf, which calls Set_默认业务员. After
 * a real customer switch, existing rows can be recomputed and the totals refreshed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.DotNetBar.Rendering;
using Parameters;
using Common;
using RightManage;
using DataQuery;
using Finance;

namespace Stock
{
    /// <summary>
    /// 销售开单  基类
    /// </summary>
    public partial class Frm_LibPOS : Frame.FrmBaseFrame
    {
 

        private void cb_仓库_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount > 0 && cb_仓库.Text != txt_仓库.Text)
            {
                MessageBox.Show("已有商品明细，不能修改单头仓库");
                // Setting the text back can raise this handler again. The two texts then match, so
                // that call only copies the same value.
                cb_仓库.Text = txt_仓库.Text;
                return;
            }

            if (dgv_Goods.Visible && cb_仓库.Text != txt_仓库.Text)
            {
                MessageBox.Show("请先刷新价格库存，再修改单头仓库");
                cb_仓库.Text = txt_仓库.Text;
                return;
            }

            txt_仓库.Text = cb_仓库.Text;
        }
        #region 用户控件
   
        private void btn_顾客_Click(object sender, EventArgs e)
        {
            ChooseCustomer(true);
        }

        /// <summary>
        /// Returns false only when the dialog is cancelled or gives no customer. With
        /// IsReChooseCustomer false and a customer already set, no dialog opens and the current
        /// customer is just shown again.
        /// </summary>
        bool ChooseCustomer(bool IsReChooseCustomer)
        {
            // 0 means no customer was selected before.
            int Last_Customer  = _oCustomer == null ? 0 : _oCustomer.顾客ID;
            if (IsReChooseCustomer || _oCustomer == null)
            {
                Common.FrmD_ChooseCustomer frm25 = new Common.FrmD_ChooseCustomer();
                if (frm25.ShowDialog() == DialogResult.Cancel) return false;
                if (frm25.oCustomer == null) return false;
                _oCustomer = frm25.oCustomer;
            }
            ShowCustomerInf(Last_Customer != _oCustomer.顾客ID);

            // When lb_状态 is non-empty, or the customer did not change, existing rows are left as
            // they are.
            if (lb_状态.Text != "") return true;
            if (Last_Customer == _oCustomer.顾客ID) return true;

            #region 切换客户后重新计算
            if (dgv_Main.RowCount == 0) return true;
            // Cancel keeps the rows as priced. OK recomputes every row for the new customer and
            // then refreshes the totals.
            if (DialogResult.OK != MessageBox.Show("您切换了新客户\r\n清除此客户以前选的商品品牌吗？", "切换客户提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk))
                return true;
            for (int i = 0; i < dgv_Main.RowCount; i++)
            {
                ReCompute(i);
            }
            set_刷新合计();
            #endregion
            return true;
        }

        /// <summary>
        /// A null customer clears the fields and returns false. On a switch to a customer with no
        /// default salesperson, the salesperson already chosen is kept.
        /// </summary>
        bool ShowCustomerInf(bool is切换顾客 = false)
        {
            if (_oCustomer != null)
            {
                txt_顾客.Text = _oCustomer.顾客名称;
                txt_积分.Text = _oCustomer.积分.ToString("###,##0");
                int int_客户类型ID = _oCustomer.顾客类型ID;
                Parameters.o_CustomerType customerType = Parameters.biz_CustomerType.Query_oByID(int_客户类型ID.ToString());
                if (customerType != null)
                    txt_折扣.Text = (customerType.折扣 * 100M).ToString("###,##0") +"%";
            }
            else
            {
                txt_顾客.Text = "";
                txt_积分.Text = "";
                txt_折扣.Text = "100.0%";
                cb_业务员.Text = "";
                return false;
            }
  
            if (is切换顾客 && _oCustomer.默认业务员ID == 0)
                return true;
            Set_默认业务员(_oCustomer);
            return true;
        }
        /// <summary>
        /// The customer's default salesperson comes first, then the machine default; if neither is
        /// set, the box is cleared.
        /// </summary>
        public void Set_默认业务员(Parameters.o_Customer customer)
        {
            if (customer != null && customer.默认业务员ID > 0)
            {//有指定业务员
                cb_业务员.SelectedValue = customer.默认业务员ID;
                return;
            }
            if (Frame.global_Set.int_本机默认业务员ID == 0)
            {
                cb_业务员.Text = "";
            }
            else
                cb_业务员.SelectedValue = Frame.global_Set.int_本机默认业务员ID;
        }
        #endregion
        #region 事件处理程序


        #region 非电子称的查询条件
        /// <summary>
        /// For warehouse ID 3 this appends " and (二级类Id in(select  类别ID from P品牌 where P品牌.ID=3)
        /// and 禁用=0)" to the code condition. It returns "" when no warehouse is selected.
        /// </summary>
        private string return_非电子称条件()
        {
            string str_Where_条件 = "", str_Where = "";
            str_Where_条件 = str_Where_条件 + get_商品编码条件(txt_商品编码.Text.Trim());
            if (cb_仓库.SelectedValue != null)
            {
                str_Where = "二级类Id in(select  类别ID from P品牌 where P品牌.ID=" + Convert.ToInt32(cb_仓库.SelectedValue).ToString();
            }
            else
            {
                MessageBox.Show("仓库ID为空"); return "";
            }
            // Disabled goods are included when all goods are shown or lb_状态 is non-empty.
            if (Is显示全部商品() || lb_状态.Text != "")
                str_Where = str_Where + ")";
            else
                str_Where = str_Where + ") and 禁用=0";
            str_Where = " and (" + str_Where + ")";
            str_Where_条件 = str_Where_条件 + str_Where;
            return str_Where_条件;
        }
        #endregion
        #endregion
    }
}
