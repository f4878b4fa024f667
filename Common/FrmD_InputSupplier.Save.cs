/*
 * Saves the supplier-entry dialog's text fields into a supplier record and lists that supplier's
 * appended info rows. Save builds the record from the controls, calls biz_Supplier.保存供应商 and, on
 * success, stores the record with its saved ID back into _oSupplier. refresh_Dgv详细信息 reads that
 * same field, so it only shows rows after a save has produced a positive ID. Numeric boxes go
 * through ToDecimal, so blank or unparsable text counts as zero.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    public partial class FrmD_InputSupplier
    {
        /// <summary>
        /// 附加信息页：列出供应商的附加信息(名称、信息)
        /// </summary>
        private void refresh_Dgv详细信息()
        {
            // An ID of zero or less means the supplier has not been saved yet, so there is nothing
            // to list and the grid is cleared.
            if (_oSupplier == null || _oSupplier.供应商ID <= 0)
            {
                dgv_Main.DataSource = null;
                return;
            }
            DataSet ds = new db_SupplierAppend().SelectByCond("供应商ID=" + _oSupplier.供应商ID);
            dgv_Main.DataSource = (ds == null || ds.Tables.Count == 0) ? null : ds.Tables[0];
        }

        /// <summary>
        /// 将窗体中的文本保存到供应商档案(biz_Supplier.保存供应商)，成功时 _oSupplier.供应商ID 为保存后的ID
        /// </summary>
        private bool Save()
        {
            o_Supplier o = _oSupplier ?? new o_Supplier();
            // Add and copy-add modes reset the ID to 0, so an existing record used as a template
            // is saved as a new supplier rather than overwriting the source.
            if (_strOperatorType == "添加" || _strOperatorType == "复制新增")
            {
                o.供应商ID = 0;
            }
            o.拼音码 = txt_拼音码.Text.Trim();
            o.名称 = txt_名称.Text.Trim();
            o.地址 = txt_地址.Text.Trim();
            o.联系人 = txt_联系人.Text.Trim();
            o.联系电话 = txt_联系电话.Text.Trim();
            o.联系电话2 = txt_联系电话2.Text.Trim();
            o.期初应付额 = ToDecimal(txt_期初应付额.Text);
            // Only a new supplier (ID 0) gets 应付额 and 期初欠款额 seeded here; an edit leaves both as
            // they were loaded.
            if (o.供应商ID == 0)
            {
                // 新供应商的期初应付额即其应付额和期初欠款额(同 修改期初应付额)，可在 供应商付款 的 期初付款 中付
                o.应付额 = o.期初应付额;
                o.期初欠款额 = o.期初应付额;
            }
            o.期初预付额 = ToDecimal(txt_期初预付额.Text);
            o.供应商备注 = txt_供应商备注.Text.Trim();
            o.已停用 = chk_已停用.Checked ? 1 : 0;
            o.默认供应商 = chk_默认供应商.Checked ? 1 : 0;
            o.供应商分类 = txt_供应商分类.Text.Trim();
            o.税号 = txt_税号.Text.Trim();
            o.账号 = txt_帐号.Text.Trim();
            // Stores the combo's selected value as an integer, or 0 when nothing is selected.
            o.默认资产分类ID = cb_默认付款方式.SelectedValue == null ? 0 : Convert.ToInt32(cb_默认付款方式.SelectedValue);
            // 折扣按百分数显示(95 即 0.95)，空或 0 为不打折
            decimal percent = ToDecimal(txt_采购折扣.Text);
            // Input 0, blank or non-numeric text all read as 0 and become 1, for example "abc"
            // gives 1 (no discount).
            o.采购折扣 = percent == 0m ? 1m : percent / 100m;

            int id = o.供应商ID;
            // An empty string means success; the saved ID comes back through the ref argument.
            string str_错误 = biz_Supplier.保存供应商(o, ref id);
            if (str_错误 != "")
            {
                MessageBox.Show(str_错误, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            o.供应商ID = id;
            // _oSupplier is replaced only after a successful save, so a failed save leaves the
            // previous record untouched.
            _oSupplier = o;
            return true;
        }

        private static decimal ToDecimal(string text)
        {
            decimal d;
            // Trims before parsing; any failure returns 0 instead of throwing.
            return decimal.TryParse(text.Trim(), out d) ? d : 0m;
        }
    }
}
