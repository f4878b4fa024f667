using Parameters;
using Parameters.CaiGou;

namespace DataQuery
{
    // The stock-in bill's jobs as the opening-stock editor (Frm_InLib_INI_B) calls them, handed on to the stock-in rules
    // (CaiGou.采购入库). Each returns "" when done, else the message.
    public class Q_Piao_In
    {
        /// <summary>deletes the bill and its lines (an audited bill is unaudited first, which takes its stock back)</summary>
        public string deletePiaoZhangData(string str_入库票ID)
        {
            o_Piao_In o = biz_Piao_In.Query_oByID(str_入库票ID);
            if (o == null) return "票据'" + str_入库票ID + "'不存在";
            if (o.PiaoShenHe != 0)
            {
                string msg = 采购入库.UnAuditing_采购入库_采购退货(str_入库票ID);
                if (msg != "") return msg;
            }
            return 采购入库.Delete_PiaoZhang_采购入库(str_入库票ID);
        }

        /// <summary>
        /// Audits the bill once it was saved (str_保存结果 is the save's message, "" when it was saved): its lines go into
        /// stock at their cost; nothing is paid (an opening stock is owed to no one: entered as a batch, the audit books
        /// no payment for it).
        /// </summary>
        public string checkPiao(string str_保存结果, string str_入库票ID)
        {
            if (!string.IsNullOrEmpty(str_保存结果)) return str_保存结果;
            o_Piao_In o = biz_Piao_In.Query_oByID(str_入库票ID);
            if (o == null) return "票据'" + str_入库票ID + "'不存在";
            stru_付款参数集 pay = new stru_付款参数集();
            pay.顾客或供应商ID = o.供应商ID;
            pay.日期 = o.日期;
            pay.金额 = 0;
            pay.财务记录类型 = enumFinanceRec.供应商_采购;
            pay.票付款明细 = new stru_单票付款信息[0];
            return 采购入库.Auditing_采购入库_采购退货(str_入库票ID, pay, Enum_库存初始化方式.批量录入).strMsg ?? "";
        }
    }
}
