/*
 * Shows and checks the invoice grid dgv_票 of the customer payment dialog and keeps the payment
 * totals in step with it. RefreshData_Piao fills one grid row per invoice record matched by
 * _strPiaoIDs, and each cell change recomputes 实际付款, 优惠额 and 欠款额 through set_合计信息.
 * IsRight_CurrentCellValue checks each edited cell against its row's amount. CheckInput applies
 * the same totals rules to the whole form. The remaining handlers wire Enter keys, focus,
 * prepayment display and bank-account setup around this flow.
 */
using System;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;
using DevComponents.DotNetBar;
using RightManage;
using System.Data;
using MyMsg = Common.MyMessageBox;

namespace Finance
{
   public partial class FrmD_CustomerPay : FrmBaseDialog
   {
      #region ===窗体////

      #region ===btn_Click////

      private void txt_备注_KeyDown(object sender, KeyEventArgs e)
      {
         // Enter on an empty grid does nothing, so the form cannot be submitted with no invoices.
         if (dgv_票.RowCount < 1)
         {
            return;
         }
         if (e.KeyCode != Keys.Return)
         {
            return;
         }
         btn_Ok.PerformClick();
      }
      #endregion

      #endregion

      #region ===赋值////

      private void RefreshData_Piao()
      {
         // Old rows are cleared before the query, so an empty or null result leaves an empty grid.
         dgv_票.Rows.Clear();
         Parameters.db_Piao_Out db = new Parameters.db_Piao_Out();
         DataSet ds = db.GetList(GetString(4616) + _strPiaoIDs + GetString(2516));
         if (ds == null || ds.Tables == null)
         {
            return;
         }
         if (ds.Tables[0].Rows.Count <= 0)
         {
            return;
         }
         int _i = 0;
         // All rows are added in one call and then filled by index _i, which matches the order of
         // the data rows.
         dgv_票.Rows.Add(ds.Tables[0].Rows.Count);
         foreach (DataRow r in ds.Tables[0].Rows)
         {
            dgv_票.Rows[_i].Cells[GetString(1632)].Value = Convert.ToDateTime(r[GetString(1632)].ToString()).ToString(GetString(1474));
            // The grid column named GetString(3012) takes its starting value from the data column
            // named GetString(1716).
            dgv_票.Rows[_i].Cells[GetString(3012)].Value = r[GetString(1716)].ToString();
            // Each row's GetString(1356) column starts at zero.
            dgv_票.Rows[_i].Cells[GetString(1356)].Value = 0;
            dgv_票.Rows[_i].Cells[GetString(1162)].Value = r[GetString(1162)].ToString();
            dgv_票.Rows[_i].Cells[GetString(3122)].Value = r[GetString(3122)].ToString();
            _i++;
         }
      }

      /// <summary>
      /// 设置使用预付
      /// </summary>
      private void cb_付款方式_SelectedIndexChanged(object sender, EventArgs e)
      {
         // When the payment method uses prepayment, the prepayment box is shown with the
         // customer's 预收款; otherwise it is hidden and emptied.
         if (Is_用预付款(cb_付款方式.Text))
         {
            txt_预付金额.Visible = true;
            lb_预付金额.Visible = true;
            if (_oCustomer != null)
            {
               txt_预付金额.Text = _oCustomer.预收款.ToString(GetString(662));
            }
            return;
         }
         txt_预付金额.Visible = false;
         lb_预付金额.Visible = false;
         txt_预付金额.Text = "";
      }

      #endregion

      #region ===检查////

      private bool CheckInput()
      {
         try
         {
            // Any text that will not convert, including an empty box, throws here and ends in the
            // catch block with a message and false.
            decimal decPay = Convert.ToDecimal(txt_金额.Text);
            decimal decActPay = Convert.ToDecimal(txt_实际付款.Text);
            decimal _JinE_优惠 = Convert.ToDecimal(txt_优惠额.Text);
            decimal _JinE_欠款 = Convert.ToDecimal(txt_欠款额.Text);
            // A 最大优惠 of -1 blocks the check with its own message before the discount is compared.
            if (_JinE_最大优惠 == new decimal(-1))
            {
               throw new Exception(GetString(28272));
            }
            if (_JinE_优惠 > _JinE_最大优惠)
            {
               throw new Exception(GetString(2360));
            }
            if (txt_优惠额.Text.Trim() == "" && txt_实际付款.Text.Trim() == "")
            {
               throw new Exception(GetString(2386));
            }

            // Actual payment plus discount must lie between zero and decPay on decPay's side of
            // zero. Example: with decPay -100, a sum of -40 passes, while 10 or -120 fails.
            if (decPay > new decimal(0))
            {
               if (decActPay + _JinE_优惠 < new decimal(0)
                  || decActPay + _JinE_优惠 > decPay)
               {
                  throw new Exception(GetString(2404));
               }
            }
            else if (decPay < new decimal(0))
            {
               if (decActPay + _JinE_优惠 > new decimal(0)
                  || decActPay + _JinE_优惠 < decPay)
               {
                  throw new Exception(GetString(2404));
               }
            }

            // The parts must add up exactly. Example: 100 = 60 paid + 10 discount + 30 owed
            // passes.
            if (decPay != decActPay + _JinE_优惠 + _JinE_欠款)
            {
               throw new Exception(GetString(2428));
            }
         }
         catch (Exception err)
         {
            MyMsg.Show(err.Message);
            return false;
         }
         return true;
      }
      #endregion

      #region 使用预付/银行///

      private void btn_银行设置_Click(object sender, EventArgs e)
      {
         if (HasRight(CurrentUserID(), GetString(2540), GetString(2548)) == true)
         {
            string str_select = cb_付款方式.Text;
            ItemsSetting.Frm_ZiChan bankset = new ItemsSetting.Frm_ZiChan();
            bankset.ShowDialog();
            cb_付款方式.refresh_data();
            // The selection is saved before refresh_data and put back afterwards, so reloading the
            // list keeps the chosen method.
            cb_付款方式.Text = str_select;
            return;
         }
         MyMsg.Show(GetString(2560));
      }

      #endregion

      #region DataGridView相关操作	///

      private void dgv_票_CellValueChanged(object sender, DataGridViewCellEventArgs e)
      {
         set_合计信息();
      }
      private void set_合计信息()
      {
          // Paid and discount come from column sums. 欠款额 is what is left: 100 − 60 − 10 gives 30.
          txt_实际付款.Text = GridHelper.Get列合计(dgv_票, GetString(3012), "").ToString(GetString(662));
          decimal obj = GridHelper.Get列合计(dgv_票, GetString(1356), "");
          txt_优惠额.Text = obj.ToString(GetString(662));

          txt_欠款额.Text = (Convert.ToDecimal(txt_金额.Text) - Convert.ToDecimal(txt_实际付款.Text) - Convert.ToDecimal(txt_优惠额.Text)).ToString(GetString(294));
      }
      private void dgv_票_CellValidated(object sender, DataGridViewCellEventArgs e)
      {
         IsRight_CurrentCellValue(e.ColumnIndex);
      }
      private bool IsRight_CurrentCellValue(int iColumnIndex)	// 检查当前单元格输入是否合法
      {
         // Checks the edited cell against its row's amount (column GetString(1716)). An invalid
         // value is reset or corrected in the grid, and the method returns false. CellValidated
         // ignores that return value.
         decimal _Amount = 0, _Disc = 0, _OffSetAmount = 0;
         bool bNegative = false;
         if (dgv_票.CurrentCell.Value == null)
         {
            // A null cell is set to zero first, so the ToString calls below do not fail on it.
            dgv_票.CurrentCell.Value = 0;
         }
         _Amount = Convert.ToDecimal(dgv_票.CurrentRow.Cells[GetString(1716)].Value.ToString());
         _OffSetAmount = Convert.ToDecimal(dgv_票.CurrentRow.Cells[GetString(3012)].Value.ToString());
         _Disc = Convert.ToDecimal(dgv_票.CurrentRow.Cells[GetString(1356)].Value.ToString());
         string columnName = dgv_票.Columns[iColumnIndex].Name;

         // An edit in the GetString(3012) column must have the same sign as the amount. Example:
         // amount -50 with 20 entered is reset to 0.
         if (_Amount < new decimal(0))
         {
            bNegative = true;
            if (columnName == GetString(3012) && _OffSetAmount > new decimal(0))
            {
               MyMsg.Show(GetString(2522));
               dgv_票.CurrentCell.Value = 0;
               return false;
            }
         }
         else if (_Amount > new decimal(0))
         {
            if (columnName == GetString(3012) && _OffSetAmount < new decimal(0))
            {
               MyMsg.Show(GetString(2522));
               dgv_票.CurrentCell.Value = 0;
               return false;
            }
         }

         // After the sign check, only magnitudes are compared.
         _OffSetAmount = Math.Abs(_OffSetAmount);
         _Amount = Math.Abs(_Amount);

         if (columnName == GetString(3012))
         {
            // Example: with amount 50 and discount 10, an entry of 45 gives 55 > 50, so the cell
            // is reset to 0.
            if (_OffSetAmount + _Disc > _Amount)
            {
               dgv_票.CurrentCell.Value = 0;
               return false;
            }
            if (_Amount == new decimal(0))
            {
               dgv_票.CurrentCell.Value = 0;
               return false;
            }
         }
         else if (columnName == GetString(1356))
         {
            if (_Disc > _Amount)
            {
               dgv_票.CurrentCell.Value = 0;
               return false;
            }
            if (_Amount == new decimal(0))
            {
               dgv_票.CurrentCell.Value = 0;
               return false;
            }
            // When a discount edit pushes the total past the amount, the other column is lowered
            // to fit. Example: amount 50, discount 10, offset 45 becomes 40, or -40 for a negative
            // amount.
            if (_Amount < _OffSetAmount + _Disc)
            {
               MyMsg.Show(GetString(2522));
               _OffSetAmount = _Amount - _Disc;
               dgv_票.CurrentRow.Cells[GetString(3012)].Value = bNegative ? -_OffSetAmount : _OffSetAmount;
               return false;
            }
         }
         return true;
      }

      protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
      {
         if (keyData == Keys.Return)
         {
            if (dgv_票.CurrentCell != null)
            {
               // On Enter in the last grid row, focus moves to the payment method box. Every path
               // returns false.
               if (dgv_票.CurrentCell.RowIndex == dgv_票.RowCount - 1)
               {
                  cb_付款方式.Focus();
                  return false;
               }
               return false;
            }
            return false;
         }
         return false;
      }
      private void dgv_票_Enter(object sender, EventArgs e)
      {
         if (dgv_票.RowCount < 1)
         {
            return;
         }
         // Entering the grid puts the current cell on the first row's GetString(3012) column.
         dgv_票.CurrentCell = dgv_票.Rows[0].Cells[GetString(3012)];
      }
      #endregion
   }
}
