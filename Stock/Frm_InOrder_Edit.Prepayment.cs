/*
 * Runs the supplier prepayment flow from the in-order edit form. It reloads the current supplier
 * by ID and claims a per-supplier busy lock for prepayment. It then shows the shared payment
 * dialog and saves its result. On success it appends a note to the remarks, optionally prints the
 * receipt and closes the form.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using Parameters;
using DataQuery;
using Common;
using DevComponents.DotNetBar;
using Parameters.My_System;
using Finance;
using Frame;
namespace Stock
{
    public partial class Frm_InOrder_Edit : FrmBaseSizeFrame
    {
         private void btn_供应商预付款_Click(object sender, EventArgs e)
         {
             o_Supplier op;
             FrmD_公共付款对话框 pay;
             // A supplier must be loaded and have a nonzero ID, otherwise the click does nothing.
             if (_oSupplier == null) return;
             if (_oSupplier.供应商ID == 0) return;
             int id = _oSupplier.供应商ID;
             op = biz_Supplier.Query_oByID(id.ToString());
             if (op == null) return;
             // Returns before the try block leave the busy state untouched.
             if (TestBusy(BusyState_收付款.供应商预付款, op.供应商ID))
             {
                 MessageBox.Show("供应商付款单据正被他人处理");
                 return;
             }
             if (!SetBusy(BusyState_收付款.供应商预付款, op.供应商ID))
             {
                 MessageBox.Show("cv_有人单据处理状态ByFuc_");
                 return;
             }
             pay = new FrmD_公共付款对话框(enumFinanceRec.供应商_预付, op, null, 0m);
             pay._日期 = DateTime.Now.Date;
             // The finally block releases the lock on every exit after SetBusy succeeds, including
             // dialog cancel and a failed save.
             try
             {
                 if (pay.ShowDialog() == DialogResult.Cancel) return;
                 stru_付款参数集 o = pay._stru_返回参数;
                 stru_付款返回 p = (stru_付款返回)SavePrepayment(o);
                 // A message means the save failed: it is shown and the remarks stay unchanged.
                 if (p.strMsg.Trim() != "")
                 {
                     MessageBox.Show(p.strMsg);
                     return;
                 }
                 String str = "客户端撤销往来款" + o.金额 + "记录ID:" + o.付款方式 + "供货单位:";

                 cb_备注.Text += str;

                 if (pay._IsPrint)
                 {
                     // The receipt is fetched by the payment record ID that the save returned.
                     PrintReceipt((o_YingSF_rec)QueryReceiptById(p.Int_付款记录ID.ToString()), printType.直接打印);
                 }
                 this.Close();
             }
             finally
             {
                 if (!CancelBusy(BusyState_收付款.供应商预付款)) MessageBox.Show("cv_进入单据编辑序列错误请调试别人单据");
             }
         }

     }
}
