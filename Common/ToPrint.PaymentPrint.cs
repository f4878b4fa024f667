/*
 * Builds and shows a print preview for a receipt or payment slip, in two overloads. One works from
 * a receipt/payment record: it looks up the counterparty as a supplier or a customer, then fills
 * both named print parameters and a one-row DataTable with the same values. The other works from a
 * sales ticket: it finds the receipt/payment record linked to that ticket and prints it as a
 * customer receipt. Both overloads fill the form and then open it modally.
 */
using System.Data;
using Parameters;

namespace Common
{
    /// <summary>
    /// 收付款、记账凭证的打印
    /// </summary>
    public static partial class ToPrint
    {
        /// <summary>
        /// 收付款打印
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void print_收付款(o_YingSF_rec oRec, printType printtype)
        {
            // A null record or a counterparty ID below 1 prints nothing and shows no dialog.
            if (oRec == null)
                return;
            if (oRec.单位ID < 1)
                return;

            string strkehu = "", strClientTel = "", stradd = "", strfuwu = "", strlinkman = "", strcsadd = "", stt = "";
            decimal dje = 0;
            string strtype = "";
            // Only the exact text "付款" selects the supplier path ("2"). Any other value, including
            // null, falls through to the customer path as "1".
            string T_Object = oRec.收款或付款 == "付款" ? "2" : "1";
            if (T_Object == "2")
            {
                stt = "付款单";
                // A payment's 单位ID is read as a supplier ID. The supplier's payable balance
                // becomes the balance printed on the slip.
                o_Supplier osup = biz_Supplier.Query_oByID(oRec.单位ID.ToString());
                strkehu = osup.名称;
                dje = osup.应付额;
                strClientTel = osup.联系电话;
                strcsadd = osup.地址;
                strtype = "供应商";
            }
            else
            {
                // This branch is reached only when T_Object is "1", so stt is always "收款单" here.
                stt = T_Object == "1" ? "收款单" : "付款单";
                // A receipt's 单位ID is read as a customer ID. Only this path fills the customer
                // address, the second contact and the contact person, so on the supplier path
                // those stay empty strings.
                o_Customer ocus = biz_Customer.Query_oByID(oRec.单位ID.ToString());
                strkehu = ocus.顾客名称;
                dje = ocus.应收额;
                strClientTel = ocus.联系电话;
                strtype = "客户";
                stradd = ocus.顾客地址;
                strfuwu = ocus.联系方式2;
                strlinkman = ocus.联系人;
            }

            // "收付款" and stt are passed to the print form's constructor, and printtype is passed
            // through unchanged.
            Frm_PrintBase oPrint = new Frm_PrintBase("收付款", stt, printtype);
            oPrint.SetPara("客户名称", strkehu);
            oPrint.SetPara("单号", oRec.单据号);
            oPrint.SetPara("日期", oRec.日期.ToString("yyyy-MM-dd"));
            oPrint.SetPara("账户", oRec.付款方式);
            oPrint.SetPara("结算方式", oRec.付款方式);
            oPrint.SetPara("优惠金额", oRec.优惠额.ToString("N2"));
            oPrint.SetPara("发票号", oRec.单据号);
            oPrint.SetPara("本单合计", oRec.金额.ToString("N2"));
            oPrint.SetPara("客户余额", dje.ToString("N2"));
            oPrint.SetPara("金额大写", PrintString.funFormartMoney(oRec.金额, false));
            oPrint.SetPara("备注", oRec.备注);
            oPrint.SetPara("操作员", oRec.操作员);
            oPrint.SetPara("地址", stradd);
            oPrint.SetPara("服务电话", strfuwu);
            oPrint.SetPara("联系人员", strlinkman);

            // Each column is filled from the same values as the SetPara calls above, so the layout
            // can bind to either source. A single row holds the whole slip.
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("客户", typeof(string));
            dt.Columns.Add("单据编号", typeof(string));
            dt.Columns.Add("单据日期", typeof(string));
            dt.Columns.Add("收付账户", typeof(string));
            dt.Columns.Add("收付方式", typeof(string));
            dt.Columns.Add("发票号码", typeof(string));
            dt.Columns.Add("金额", typeof(decimal));
            dt.Columns.Add("余额", typeof(decimal));
            dt.Columns.Add("优惠", typeof(decimal));
            dt.Columns.Add("大写金额", typeof(string));
            dt.Columns.Add("摘要", typeof(string));
            dt.Columns.Add("客户电话", typeof(string));
            dt.Columns.Add("经手人", typeof(string));
            dt.Columns.Add("厂商地址", typeof(string));
            dt.Columns.Add("类别", typeof(string));
            dt.Columns.Add("客户地址", typeof(string));
            dt.Columns.Add("客服电话", typeof(string));
            dt.Columns.Add("联系人", typeof(string));

            System.Data.DataRow nRow = dt.NewRow();
            nRow["客户"] = strkehu;
            nRow["单据编号"] = oRec.单据号;
            nRow["单据日期"] = oRec.日期.ToString("yyyy-MM-dd");
            nRow["收付账户"] = oRec.付款方式;
            nRow["收付方式"] = oRec.付款方式;
            nRow["发票号码"] = oRec.单据号;
            nRow["金额"] = oRec.金额;
            nRow["余额"] = dje;
            nRow["优惠"] = oRec.优惠额.ToString("N2");
            nRow["大写金额"] = PrintString.funFormartMoney(oRec.金额, false);
            nRow["摘要"] = oRec.备注;
            nRow["客户电话"] = strClientTel;
            nRow["经手人"] = oRec.操作员;
            // strcsadd is filled only on the supplier path, so for customers this column holds an
            // empty string.
            nRow["厂商地址"] = strcsadd;
            nRow["类别"] = strtype;
            nRow["客户地址"] = stradd;
            nRow["客服电话"] = strfuwu;
            nRow["联系人"] = strlinkman;
            dt.Rows.Add(nRow);

            // The form receives the table after all parameters are set. ShowDialog is modal, so
            // this method returns only after the dialog closes.
            oPrint.fill_From_DataTable(dt);
            oPrint.ShowDialog();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void print_收付款(o_Piao_Out oPiaoOut, printType printtype)
        {
            if (oPiaoOut == null)
                return;
            // A ticket with no customer (顾客ID below 1) is not printed.
            if (oPiaoOut.顾客ID < 1)
                return;

            // The receipt record is found through the ticket's 销售票ID. If no record is linked,
            // nothing is printed, because the account, settlement method and receipt note all come
            // from that record.
            Parameters.o_YingSF_rec oyeRec = biz_YingSF_rec.Query_oBy关联票ID(oPiaoOut.销售票ID.ToString());
            if (oyeRec == null)
                return;

            string strkehu = "";
            Parameters.o_Customer ocus = biz_Customer.Query_oByID(oPiaoOut.顾客ID.ToString());
            strkehu = ocus.顾客名称;

            Frm_PrintBase oPrint = new Frm_PrintBase("收付款", "收款单", printtype);
            oPrint.SetPara("客户名称", strkehu);
            oPrint.SetPara("单号", oPiaoOut.票号);
            oPrint.SetPara("日期", oPiaoOut.日期.ToString("yyyy-MM-dd"));
            oPrint.SetPara("账户", oyeRec.付款方式);
            oPrint.SetPara("结算方式", oyeRec.付款方式);
            oPrint.SetPara("发票号", oPiaoOut.单据号);
            oPrint.SetPara("本单合计", oPiaoOut.收款额.ToString("N2"));
            oPrint.SetPara("客户余额", ocus.应收额.ToString("N2"));
            oPrint.SetPara("金额大写", PrintString.funFormartMoney(oPiaoOut.收款额, false));
            // The ticket's remark and payment note are joined directly, with no separator. For
            // example, "A" and "B" print as "AB".
            oPrint.SetPara("备注", string.Concat(oPiaoOut.备注, oPiaoOut.付款说明));
            oPrint.SetPara("操作员", oPiaoOut.操作员);
            oPrint.SetPara("收款备注", oyeRec.备注);

            // This overload's table has only the 类别 column, fixed to "客户". Every other value
            // reaches the form through SetPara.
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("类别", typeof(string));
            System.Data.DataRow nRow = dt.NewRow();
            nRow["类别"] = "客户";
            dt.Rows.Add(nRow);

            oPrint.fill_From_DataTable(dt);
            oPrint.ShowDialog();
        }
    }
}
