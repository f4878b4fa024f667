/*
 * Static print entry points that each load an in-stock or sales document, set named values on a
 * Frm_PrintBase form, fill it from SQL and show it modally. The single-receipt printers look up
 * the receipt and its supplier through biz_Piao_In and biz_Supplier, and take a list caption from
 * Tu_Piao_In_Print_Config when that table exists. They then set the header parameters, fill rows
 * from vw_Piao_In_Stock_Print and call SetPara_AnalyseTu_Piao_In before ShowDialog. The reprint
 * methods join the given ids into the strInition placeholder, and the sales and POS wrappers
 * forward to print_销售打印 with settings from Frame.global_Set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using System.Runtime.CompilerServices;

namespace Common
{
    /// <summary>
    /// 各种打印
    /// </summary>
    public static partial class ToPrint
    {
        /// <summary>
        /// 打印入库单
        /// </summary>
        /// <param name="PiaoInID"></param>
        /// <param name="PiaoType"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_入库单(int PiaoInID, String PiaoType)
        {
            // Only the exact text 采购入库单 sets the new-goods flag, which makes print_采购打印 use
            // GetGoodsPiao采购印制类名称 as the report name; any other type, including null, uses
            // GetInStockPiaoPrintClassName.
            bool b = PiaoType == "采购入库单";
            ToPrint.print_采购打印(PiaoInID, Frame.global_Set.sReportFootnote1, b, printType.prType_预览_打印);
        }

        /// <summary>
        /// Same as the overload above, except that the caller picks the print mode instead of
        /// preview-then-print.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_入库单(int PiaoInID, String PiaoType,printType printtype)
        {
            bool b = PiaoType == "采购入库单";
            ToPrint.print_采购打印(PiaoInID, Frame.global_Set.sReportFootnote1, b,printtype);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_入库单_重复打印(List<int> ids)
        {


            // A null or empty list returns before any form is created.
            if (ids == null || ids.Count==0)
            {
                return;
            }
            String s = "select  o.*,o.Com_LinkName as Supplier_LinkName ,o.Com_Address as Supplier_Address, s.Com_Tel as Supplier_Tel,s.Supplier_Contact,"
        + @"y.FK_YuSuanItemClass_Piao_In as 预算费用列表,ep.Piao_ExpAmt as 预算费用金额,"
        + " (i.*,',P.Goods_Code'+',Goods.Len,'+',Goods.VolumeW,'+'Unit1.Unit1,'+'Unit2.Unit2,'+'Unit3.Unit3,'+'Unit4.Unit4,'+'Unit5.Unit5,'+'Colors_2,color_2ID,'+'Sizes_2,Size_2ID'+',Deliver_Prop.Prop_Name as Deliver_Prop,'+" +
            "+'Deliver_Prop.Prop_Tel1 as Deliver_Prop_Tel,'+'Deliver_Prop.Prop_Address as Deliver_Prop_Address,'+'orderi.Goods_Name as Goods_NameARC,'+'Goods.UPC as UPC'" +
            " from o_Order_Supplier o left join Tu_Supplier s on o.Supplier_ID=s.Supplier_ID" +
            " left join o_Order_Item_Supplier i on o.Order_ID=i.Order_ID left join k_Store store on i.Store_ID=store.Store_ID left join o_Piao_Deliver_Prop Deliver_Prop" +
            " on o.Deliver_Prop_ID=Deliver_Prop.Deliver_Prop_ID left join tu_Goods goods on i.Goods_ID=goods.Goods_ID left join t_Unit1 Unit1 on goods.Unit_ID1=Unit1.Unit1_ID" +
            " left join t_Unit2 Unit2 on goods.Unit_ID2=Unit2.Unit2_ID left join t_Unit3 Unit3 on goods.Unit_ID3=Unit3.Unit3_ID" +
            " left join t_unit4 Unit4 on goods.Unit_ID4=Unit4.Unit4_ID left join t_unit5 Unit5 on goods.Unit_ID5=Unit5.Unit5_ID left join o_Order_Item_Supplier orderi on i.Order_Barcode=orderi.Order_Barcode left join Tu_Piao_Order_Supplier ep on o.Order_ID=ep.Order_ID ) as k where Order_ID=" + strInition +" order by k.Order_ID desc,Order_Barcode";


            // Builds the comma list: ids {12, 7} give "12,7," and TrimEnd leaves "12,7".
            String nameStr = "";
            foreach (int id in ids)
            {
                nameStr += id.ToString() + ",";
            }
            nameStr = nameStr.TrimEnd(new char[] { ',' });
            // Every occurrence of strInition in the query is replaced with the id list, so
            // that placeholder text must not appear anywhere else in the SQL.
            s = s.Replace(strInition, nameStr);

            // The form is filled before ShowDialog, so the modal dialog opens with the rows
            // already loaded.
            Frm_PrintBase p = new Frm_PrintBase("采购入库单", "", printType.prType_预览_打印);
            p.fill_From_SQL(s);
            p.ShowDialog();
            return;

        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_采购打印(int PiaoInID, String sReportFootnote1, Boolean Is_新商品入库,printType printtype)
        {
            // The SQL is built before the id check but runs only after the receipt is found; the
            // company LinkTel is embedded as a constant column, and only view rows whose Result1
            // is 采 are returned.
            String strSQL = @"select '供货商提供单号'=N'" + Frame.org_Company.LinkTel + "',Piao_Date as 入库日,Com_LinkName,Com_FaRen,Com_FaRen_ID,Com_LinkShouJi,I_AutoCode,Place_Maker_Name as Caption,gTel,tel,Com_Tel,I_Date as 制单日期,I_ID as 入库单号,偏信息 from vw_Piao_In_Stock_Print where I_ID=" + PiaoInID.ToString() + " and Result1=N'采'";
            // A negative id returns silently with no form; zero goes on to the lookup, and a
            // receipt that is not found also returns.
            if (PiaoInID < 0)
            {
                return;
            }
            Parameters.o_Piao_In p = biz_Piao_In.Query_oByID(PiaoInID.ToString());
            if (p == null)
            {
                return;
            }
            // A missing supplier is replaced by a blank o_Supplier, so the supplier fields read
            // below need no null checks and hold that object's default values.
            o_Supplier s = biz_Supplier.Query_oByID(p.供应商ID.ToString()) ?? new o_Supplier();

            String tbl_List = "";

            String tbl = "Tu_Piao_In_Print_Config";
            // With the config table present, its row with ID 1 supplies the caption, and a NULL
            // Caption falls back to the receipt's 入库方式; if that row is missing, tbl_List stays
            // empty. Without the table, 入库方式 is used.
            if (ToPrint.is_ExitTable(tbl))
            {
                String sql_caption = "select Caption as Caption from " + tbl + " where ID=1";
                DataTable tb1 = SQLString.GetDataTable(sql_caption, null);
                if (tb1.Rows.Count > 0)
                {
                    tbl_List = (tb1.Rows[0]["Caption"]==DBNull.Value?p.入库方式:tb1.Rows[0]["Caption"].ToString());
                }
            }
            else
            {
                tbl_List = p.入库方式;
            }
            // The list name is the in-stock class name plus .列表[新<caption>], so an empty caption
            // gives a name ending in .列表[新]. Is_新商品入库 chooses only the report name, while the list
            // name always starts with GetInStockPiaoPrintClassName.
            Frm_PrintBase pb = new Frm_PrintBase(Is_新商品入库 ? Frame.global_Set.GetGoodsPiao采购印制类名称 : Frame.global_Set.GetInStockPiaoPrintClassName, Frame.global_Set.GetInStockPiaoPrintClassName + ".列表[新" + tbl_List + "]", printtype);
            pb.SetPara("制单日期", p.日期);
            pb.SetPara("入库日", p.时间);
            pb.SetPara("供应商", (p != null) ? s.名称 : "");
            pb.SetPara("部门", (p != null) ? p.采购员 : "");
            pb.SetPara("入库单号", p.入库票ID);
            pb.SetPara("单据类型", p.入库方式);
            pb.SetPara("合计数量", p.品种数);
            pb.SetPara("合计金额", p.入库金额);
            // 合计金额大写 receives the same numeric amount as 合计金额, not a preformatted string.
            pb.SetPara("合计金额大写", p.入库金额);

            pb.SetPara("制单人", p.操作员);
            pb.SetPara("摘要1", sReportFootnote1);

            // The gender text is 女 only when isMe女性 returns true; any other result gives 男.
            pb.SetPara(ParaTitle.S制单人性别, my.isMe女性()==true?"女": "男");
            pb.SetPara(ParaTitle.S制单人亲昵称呼, my.g_UserAjunctName);
            // The 厂家 and 采购供应商 groups are all drawn from the supplier record s, with some fields
            // reused, such as 联系人 for both 厂家名称 and 厂家法人.
            pb.SetPara("厂家ID", p.供应商ID);
            pb.SetPara("厂家名称", s.联系人);
            pb.SetPara("厂家法人", s.联系人);
            pb.SetPara("厂家法人代表", s.税号);
            pb.SetPara("厂家法人电话", s.联系电话);
            pb.SetPara("厂家地址", s.地址);
            pb.SetPara("厂家传真", s.联系电话2);
            pb.SetPara("采购供应商联系人", s.名称);
            pb.SetPara("采购供应商联系人地址", s.地址);
            pb.SetPara("采购供应商联系人电话", s.联系电话);
            // The header values are set before the rows are loaded, and SetPara_AnalyseTu_Piao_In
            // runs after the load and before ShowDialog, so everything it sets is in place when
            // the form opens.
            pb.fill_From_SQL(strSQL);


            SetPara_AnalyseTu_Piao_In(pb, p);

            pb.ShowDialog();


        }


        /// <summary>
        /// 库存初始化单打印（方式B）
        /// </summary>
        /// <param name="PiaoInID"></param>
        /// <param name="printtype"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_库存初始化方式B(int PiaoInID,printType printtype)
        {
            // Follows the same flow as print_采购打印, but this view query also returns Keeper_Name.
            String strSQL = @"select '供给者提供单号'=N'" + Frame.org_Company.LinkTel + "',Piao_Date as 入库日,Com_LinkName,Com_FaRen,Com_FaRen_ID,Com_LinkShouJi,I_AutoCode,Place_Maker_Name as Caption,gTel,tel,Com_Tel,Keeper_Name,I_Date as 制单日期,I_ID as 入库单号,偏信息 from vw_Piao_In_Stock_Print where I_ID=" + PiaoInID.ToString() + " and Result1=N'采'";
            if (PiaoInID < 0)
            {
                return;
            }
            Parameters.o_Piao_In p = biz_Piao_In.Query_oByID(PiaoInID.ToString());
            if (p == null)
            {
                return;
            }
            o_Supplier s = biz_Supplier.Query_oByID(p.供应商ID.ToString()) ?? new o_Supplier();

            String tbl_List = "";

            String tbl = "Tu_Piao_In_Print_Config";
            if (ToPrint.is_ExitTable(tbl))
            {
                String sql_caption = "select Caption as Caption from " + tbl + " where ID=1";
                DataTable tb1 = SQLString.GetDataTable(sql_caption, null);
                if (tb1.Rows.Count > 0)
                {
                    tbl_List = (tb1.Rows[0]["Caption"] == DBNull.Value ? p.入库方式 : tb1.Rows[0]["Caption"].ToString());
                }
            }
            else
            {
                tbl_List = p.入库方式;
            }
            // Both form names come from this fixed string, _库存初始化打印_方式B and _库存初始化打印_方式B_列表, so
            // they do not depend on the receipt type or on the new-goods flag.
            String spName = "_库存初始化打印_方式B";
            Frm_PrintBase pb = new Frm_PrintBase(spName,spName + "_列表" , printtype);
            pb.SetPara("制单日期", p.日期);
            pb.SetPara("入库日", p.时间);
            pb.SetPara("供应商", (p != null) ? s.名称 : "");
            pb.SetPara("部门", (p != null) ? p.采购员 : "");
            pb.SetPara("入库单号", p.入库票ID);
            pb.SetPara("单据类型", p.入库方式);
            pb.SetPara("合计数量", p.品种数);
            pb.SetPara("合计金额", p.入库金额);
            pb.SetPara("合计金额大写", p.入库金额);

            pb.SetPara("制单人", p.操作员);
            // The footnote is read from global settings here, whereas print_采购打印 takes it as an
            // argument.
            pb.SetPara("摘要1", Frame.global_Set.sReportFootnote1);

            pb.SetPara(ParaTitle.S制单人性别, my.isMe女性() == true ? "女" : "男");
            pb.SetPara(ParaTitle.S制单人亲昵称呼, my.g_UserAjunctName);

            pb.SetPara("厂家ID", p.供应商ID);
            pb.SetPara("厂家名称", s.联系人);
            pb.SetPara("厂家法人", s.联系人);
            pb.SetPara("厂家法人代表", s.税号);
            pb.SetPara("厂家法人电话", s.联系电话);
            pb.SetPara("厂家地址", s.地址);
            pb.SetPara("厂家传真", s.联系电话2);
            pb.SetPara("采购供应商联系人", s.名称);
            pb.SetPara("采购供应商联系人地址", s.地址);
            pb.SetPara("采购供应商联系人电话", s.联系电话);
            pb.fill_From_SQL(strSQL);


            SetPara_AnalyseTu_Piao_In(pb, p);

            pb.ShowDialog();


        }




        /// <summary>
        /// 重复打印销售单
        /// </summary>
        /// <param name="ids"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_销售单_重复打印(List<int> ids)
        {


            // A null or empty list returns before any form is created.
            if (ids == null || ids.Count == 0)
            {
                return;
            }
            // The ids go into an IN list, so ids {12, 7} end up as Order_ID in (12,7); rows are
            // sorted by Order_ID descending, then by Order_Barcode.
            String s = "select o.Inc_Caption,o.I_Date as zhidan_Date, o.FK_ZhiDan as 制单人,o.Com_LinkName as Supplier_LinkName,o.Com_Address as Supplier_Address,s.Com_Tel as Supplier_Tel,s.Supplier_Contact, " +
           "(i.*,',P.Goods_Code'+',Goods.Len,'+',Goods.VolumeW,'+',Place_Maker.Maker_Name,'+',Place_Source.Source_Name,'+',Place_Year.Year_Name,'+'Unit1.Unit1,'+'Unit2.Unit2,'+'Unit3.Unit3,'+'Unit4.Unit4,'+'Unit5.Unit5,'+'Colors_2,color_2ID,'+'Sizes_2,Size_2ID) " +
           "from o_Order_Supplier o left join Tu_Supplier s on o.Supplier_ID=s.Supplier_ID left join o_Order_Item_Supplier i on o.Order_ID=i.Order_ID" +
           " left join k_Store store on i.Store_ID=store.Store_ID left join o_Piao_Deliver_Prop Deliver_Prop on o.Deliver_Prop_ID=Deliver_Prop.Deliver_Prop_ID" +
           " left join tu_Goods goods on i.Goods_ID=goods.Goods_ID left join t_Unit1 Unit1 on goods.Unit_ID1=Unit1.Unit1_ID left join t_Unit2 Unit2 on goods.Unit_ID2=Unit2.Unit2_ID" +
           " left join t_Unit3 Unit3 on goods.Unit_ID3=Unit3.Unit3_ID left join t_unit4 Unit4 on goods.Unit_ID4=Unit4.Unit4_ID left join t_unit5 Unit5 on goods.Unit_ID5=Unit5.Unit5_ID" +
           " left join t_Maker Place_Maker on goods.Maker_ID=Place_Maker.Maker_ID left join t_Source Place_Source on goods.Source_ID=Place_Source.Source_ID left join t_Year Place_Year on goods.Year_ID=Place_Year.Year_ID) as k where" +
            "  Order_ID in (" + strInition + ")  order by k.Order_ID desc,Order_Barcode";
            String nameStr = "";
            foreach (int id in ids)
            {
                nameStr += id.ToString() + ",";
            }
            nameStr = nameStr.TrimEnd(new char[] { ',' });
            s = s.Replace(strInition, nameStr);

            // Opens with the same 采购入库单 name, empty second name and preview-then-print mode as
            // print_入库单_重复打印.
            Frm_PrintBase p = new Frm_PrintBase("采购入库单", "", printType.prType_预览_打印);


            p.fill_From_SQL(s);
            p.ShowDialog();
            return;

        }


        /// <summary>
        /// 打印销售单
        /// </summary>
        /// <param name="PiaoOutID"></param>
        /// <param name="PiaoType"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_销售单(int PiaoOutID, String PiaoType)
        {
            // Passes false as the second flag, takes the two titles and two footnotes from global
            // settings, and passes false for both amount-in-words and direct printing.
            ToPrint.print_销售打印(PiaoOutID, false,
                Frame.global_Set.sReportTitle1, Frame.global_Set.sReportTitle2, Frame.global_Set.sReportFootnote1, Frame.global_Set.sReportFootnote2, false, false);

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_销售单_直接打印(int PiaoOutID, String PiaoType)
        {
            // Differs from print_销售单 only in the last argument; per print_POS小票's parameter docs,
            // that argument is the direct-print switch.
            ToPrint.print_销售打印(PiaoOutID, false,
                Frame.global_Set.sReportTitle1, Frame.global_Set.sReportTitle2, Frame.global_Set.sReportFootnote1, Frame.global_Set.sReportFootnote2, false, true);

        }

        /// <summary>
        /// POS小票打印
        /// </summary>
        /// <param name="PiaoOutID">出库单ID</param>
        /// <param name="sReportTitle1">标题1</param>
        /// <param name="sReportTitle2">标题2</param>
        /// <param name="sReportFootnote1">脚注1</param>
        /// <param name="sReportFootnote2">脚注2</param>
        /// <param name="IsPrintAmountInWords">金额是否要大写（true是要，false不要）</param>
        /// <param name="IsDirectPrint">直接打印true是打印，false是不打印</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void print_POS小票(int PiaoOutID, string sReportTitle1, string sReportTitle2, string sReportFootnote1, string sReportFootnote2, bool IsPrintAmountInWords, bool IsDirectPrint)
        {
            // Passes every argument through unchanged and sets the second flag to true, where the
            // sales-slip wrappers pass false.
            ToPrint.print_销售打印(PiaoOutID, true, sReportTitle1, sReportTitle2, sReportFootnote1, sReportFootnote2, IsPrintAmountInWords, IsDirectPrint);
        }



    }
}
