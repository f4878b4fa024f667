/*
 * Fills and shows the print form for one sales slip, either as a preview or as a direct print. It
 * picks a report layout from global settings and loads the slip's rows through a SQL view. It then
 * sets header, customer, salesperson, settlement and title parameters on the form before showing
 * it. Four layout names take a branch that adds units and words to the amounts. Once the dialog
 * closes with OK and the form reports that it printed, the slip's print count is raised and saved.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;
using System.Runtime.CompilerServices;

namespace Common
{
    public static partial class ToPrint
    {
        #region 销售打印

        /// <summary>
        /// 销售打印
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]//强制不要内连
        public static void print_销售打印(int PiaoOutID, bool IsPOSPrint, string sReportTitle1, string sReportTitle2, string sReportFootnote1, string sReportFootnote2, bool IsPrintAmountInWords, bool IsDirectPrint)
        {
            // A negative ID returns before any form is created. Zero still goes on.
            if (PiaoOutID < 0)
                return;

            string six = Frame.global_Set.SellReportFormat;
            // POS printing replaces the sales layout with the receipt style. The layout name is
            // appended to a prefix to pick the report file: "销售单_" plus "model7" gives
            // "销售单_model7".
            if (IsPOSPrint)
                six = Frame.global_Set.sReportStyle;
            string srcstr = six;
            string rptFileName = (IsPOSPrint ? "POS小票_" : "销售单_") + srcstr;
            Frm_PrintBase prn = new Frm_PrintBase(rptFileName, "", IsDirectPrint ? printType.直接打印 : printType.prType_预览_打印);

            string SQLStr = "SELECT * FROM view_Int_Piao_Out WITH(Nolock) WHERE {0} ";
            // The ID is an int, so only digits and a possible sign go into the WHERE clause.
            SQLStr = SQLStr.Replace("{0}", "PiaoOutID=" + PiaoOutID.ToString());
            prn.fill_From_SQL(SQLStr);

            // If no slip is found, the form still shows the SQL rows with no parameters set, and
            // the print count is left alone.
            Parameters.o_Piao_Out o_Piao_Out = Parameters.biz_Piao_Out.Query_oByID(PiaoOutID.ToString());
            if (o_Piao_Out != null)
            {
                //金额
                decimal fAmount = o_Piao_Out.销售金额 + (-o_Piao_Out.优惠额);
                string r = fAmount.ToString("0.00");
                string sHuoKuan = o_Piao_Out.销售金额.ToString("0.00");
                string sQiTa = (-o_Piao_Out.优惠额).ToString("0.00");
                // With words requested, the total, goods amount and other-charges strings are
                // replaced by their written-out form in both layout branches.
                if (IsPrintAmountInWords)
                {
                    r = PrintString.funFormartMoney(fAmount, false);
                    sHuoKuan = PrintString.funFormartMoney(o_Piao_Out.销售金额, false);
                    sQiTa = PrintString.funFormartMoney((-o_Piao_Out.优惠额), false);
                }
                prn.SetPara("hejidaxie", r);

                //取头的信息
                prn.SetPara("hui_danhao", o_Piao_Out.票号);
                prn.SetPara("hui_riqi", o_Piao_Out.日期.ToString("yyyy-MM-dd"));
                prn.SetPara("hui_shijian", o_Piao_Out.时间.ToString("yyyy-MM-dd HH:mm"));
                prn.SetPara("hui_jingshouren", o_Piao_Out.操作员);
                prn.SetPara("hui_beizhu", o_Piao_Out.业务员);
                prn.SetPara("hui_kejianshouji", o_Piao_Out.付款说明);
                prn.SetPara("hui_jianshu", o_Piao_Out.品种数.ToString("0"));
                prn.SetPara("Memo", o_Piao_Out.备注);
                // The memo is split on '|' into numbered parameters: "a|b" sets Memo1 to "a" and
                // Memo2 to "b". A memo without a separator sets only Memo1.
                string[] arrMemo = o_Piao_Out.备注.Split(new char[] { '|' });
                for (int p = 0; p < arrMemo.Length; p++)
                    prn.SetPara("Memo" + (p + 1), arrMemo[p]);

                Parameters.o_Customer o_Customer = Parameters.biz_Customer.Query_oByID(o_Piao_Out.顾客ID.ToString());
                // A missing customer is replaced by an empty object so the customer parameters
                // below can still be set.
                if (o_Customer == null)
                    o_Customer = new Parameters.o_Customer();

                prn.SetPara("hui_kejiantel", o_Customer.联系电话);
                prn.SetPara("hui_kejianrenpname", o_Customer.联系人);
                prn.SetPara("hui_kejianaddress", o_Customer.顾客地址);
                prn.SetPara("hui_kejianphone", o_Customer.联系方式2);
                prn.SetPara("hui_kezhekou", o_Customer.fZheKou.ToString("0"));
                prn.SetPara("hui_kexinyong", o_Customer.欠款限额.ToString("0.00") + " 元");
                prn.SetPara("hui_yr_keregionname", o_Customer.所属区域);
                prn.SetPara("hui_chcdname", o_Customer.顾客名称);
                prn.SetPara("hui_keidname", o_Customer.拼音码);
                if (o_Customer.储值金额 != 0)
                {
                    // Only layout model12 appends " 元" to the stored-value amount. A zero amount
                    // hides both the value and its caption.
                    prn.SetPara("hui_yw_kebizhong", srcstr != "model12" ? o_Customer.储值金额.ToString("0") : o_Customer.储值金额.ToString("0") + " 元");
                    prn.SetVisible("hui_yw_kebizhong", true);
                    prn.SetVisible("hui_yw_kebizhongbt", true);
                }
                else
                {
                    prn.SetVisible("hui_yw_kebizhong", false);
                    prn.SetVisible("hui_yw_kebizhongbt", false);
                }

                // These two controls are enabled only when the translate setting is "zh-tw".
                prn.SetEnabled("SethuiBian", Frame.global_Set.translate == "zh-tw");
                prn.SetEnabled("PrintWUBEIZHU", Frame.global_Set.translate == "zh-tw");

                Parameters.o_Employee o_Employee = null;
                // The salesperson is looked up by name, and hui_User is set only when a match is
                // found.
                if (o_Piao_Out.业务员 != "")
                {
                    o_Employee = Parameters.biz_Employee.Query_oBy姓名(o_Piao_Out.业务员);
                    if (o_Employee != null)
                        prn.SetPara("hui_User", o_Employee.姓名);
                }

                decimal fBalance;
                // These four layouts prefix the number with "No.", show the received amount
                // followed by its words in parentheses, and add "元" to amounts.
                if (srcstr == "model12" || srcstr == "model7" || srcstr == "model19" || srcstr == "model16")
                {
                    prn.SetPara("hui_bianhao", "No." + o_Piao_Out.单据号);
                    string bk = o_Piao_Out.收款额.ToString("0.00") + "(" + PrintString.funFormartMoney(o_Piao_Out.收款额, false) + ")";
                    prn.SetPara("hui_shishou", bk);
                    prn.SetPara("hui_qita", sQiTa + "元");
                    prn.SetPara("hui_huokuan", sHuoKuan + "元");
                    prn.SetPara("hui_songhuodizhi", o_Customer.顾客地址);

                    string bl = "";
                    string bm = "";
                    // Debt takes precedence over change. With no debt, cash 100 and received 95
                    // give "找零：" and "5.00元". If neither applies, both label and value stay blank.
                    if (o_Piao_Out.欠款额 > 0)
                    {
                        bl = "欠款：";
                        bm = o_Piao_Out.欠款额.ToString("0.00") + "元";
                    }
                    else if ((o_Piao_Out.收银 - o_Piao_Out.收款额) > 0)
                    {
                        bl = "找零：";
                        bm = (o_Piao_Out.收银 - o_Piao_Out.收款额).ToString("0.00") + "元";
                    }
                    prn.SetPara("hui_jiesuanbt", bl);
                    prn.SetPara("hui_jiesuanje", bm);

                    // The balance is read from the receivables record using the slip's 销售票ID. A
                    // zero balance blanks both the value and its caption.
                    fBalance = new Parameters.db_YingSF_rec().GetBalance(o_Piao_Out.销售票ID.ToString());
                    if (fBalance != 0)
                    {
                        prn.SetPara("hui_qianqian", fBalance.ToString("0.00") + " 元");
                    }
                    else
                    {
                        prn.SetPara("hui_qianqianbt", "");
                        prn.SetPara("hui_qianqian", "");
                    }
                }
                else
                {
                    // Other layouts wrap the number in brackets and always write debt and change,
                    // even when they are zero or negative.
                    prn.SetPara("hui_bianhao", "【" + o_Piao_Out.单据号 + "】");
                    prn.SetPara("hui_shishou", o_Piao_Out.收款额.ToString("0.00"));
                    prn.SetPara("hui_qita", sQiTa);
                    prn.SetPara("hui_qiankuan", o_Piao_Out.欠款额.ToString("0.00"));
                    prn.SetPara("hui_zhaoling", (o_Piao_Out.收银 - o_Piao_Out.收款额).ToString("0.00"));
                    prn.SetPara("hui_huokuan", sHuoKuan);
                    fBalance = new Parameters.db_YingSF_rec().GetBalance(o_Piao_Out.销售票ID.ToString());
                    prn.SetPara("hui_qianqian", fBalance.ToString("0.00"));
                }

                //标题及脚注
                if (sReportTitle1.Trim() == "")
                    prn.SetPara("hui_title1", o_Piao_Out.销售方式.Contains("退") ? Frame.global_Set.CompanyName + "退货单" : Frame.global_Set.CompanyName + "销售单");
                else
                    prn.SetPara("hui_title1", sReportTitle1);
                if (sReportTitle2 != "")
                    prn.SetPara("hui_title2", sReportTitle2);
                if (sReportFootnote1 != "")
                    prn.SetPara("hui_footnote1", sReportFootnote1);
                if (sReportFootnote2 != "")
                    prn.SetPara("hui_footnote2", sReportFootnote2);

                // The barcode is "XS" plus the ID: 42 gives "XS42".
                prn.Set_Barcode("XS" + PiaoOutID.ToString());
            }

            prn.Is_显示工具条 = true;
            prn.IsPOSPrint = IsPOSPrint;
            // The count is raised only when the dialog returns OK and the form's _IsPrint flag is
            // set. Only the 打印次数 column is passed to Modify.
            if (prn.ShowDialog() == DialogResult.OK && prn._IsPrint && o_Piao_Out != null)
            {
                o_Piao_Out.打印次数 = o_Piao_Out.打印次数 + 1;
                Parameters.biz_Piao_Out.Modify(o_Piao_Out, "打印次数");
            }

            // The form is disposed here unless it was already disposed while closing.
            if (!prn.IsDisposed)
                prn.Dispose();
        }

        #endregion
    }
}
