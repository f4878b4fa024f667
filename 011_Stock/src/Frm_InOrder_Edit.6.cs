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
             if (_oSupplier == null) return;
             if (_oSupplier.ID == 0) return;
             int id = _oSupplier.ID;
             // A supplier missing by ID ends here, before any busy mark is set.
             op = (o_Supplier)o_Supplier.GetByID(id.ToString());
             if (op == null) return;
             if (clsBusyState.IsBusy(BusyState_收付款.供应商预付款, op.ID))
             {
                 USF.消息框_警告提示("供应商付款单据正被他人处理");
                 return;
             }
             // SetBusy can still fail even after IsBusy returned false; nothing is marked yet, so
             // returning here skips the release.
             if (!clsBusyState.SetBusy(BusyState_收付款.供应商预付款, op.ID))
             {
                 USF.消息框_警告提示("cv_有人单据处理状态ByFuc_");
                 return;
             }
             pay = new FrmD_公共付款对话框(enumFinanceRec.预付款_付款单, op, null, 0m);
             pay._日期 = DateTime.Now.Date;
             // Every exit from here on, including Cancel, passes through finally, so the busy mark
             // set above is always released.
             try
             {
                 if (pay.ShowDialog() == DialogResult.Cancel) return;
                 stru_付款参数集 o = pay._stru_返回参数;
                 stru_付款返回 p = (stru_付款返回)o.GetV();
                 // An empty message leaves the remarks unchanged and the form open.
                 if (p.strMsg.Trim() == "")
                 {
                     USF.消息框_警告提示("回传信息");
                     return;
                 }
                 String str = "客户端撤销往来款" + o.金额 + "记录ID:" + o.付款方式 + "供货单位:";

                 cb_备注.Text += str;

                 if (pay._IsPrint)
                 {
                     FinanceDocs.打开当前单据编辑对话框(FinanceDocs.获取付款记录(p.Int_付款记录ID.ToString()), printType.NoPrt);
                 }
                 this.Close();
             }
             finally
             {
                 if (!clsBusyState.SetFree(BusyState_收付款.供应商预付款)) USF.消息框_警告提示("cv_进入单据编辑序列错误请调试别人单据");
             }
         }

     }
}
