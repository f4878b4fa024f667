/*
 * Builds and shows print-preview forms for four kinds of documents: purchase orders, sales orders,
 * stock transfer tickets and stock-count sheets. The two order methods share one flow. They
 * resolve the order ID, falling back to the newest row when the ID is negative, and build a key
 * condition whose shape depends on whether the Access back end is in use. They then load the order
 * header and its partner record and add a warehouse/validity filter for the detail query. The
 * static Frm_PrintBase.PrintedDesign flag decides which of two form setups is filled and shown
 * modally. The stock-count method only forwards to a four-argument overload.
 */
using System.Linq;
using Parameters;
using Frame;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 公共打印方法集合
    /// </summary>
    public static partial class ToPrint
    {
        /// <summary>
        /// 打印采购订单
        /// 入库订单号
        /// </summary>
        /// <param name="PiaoInOrderID"></param>
        public static void print_采购订单打印(int PiaoInOrderID)
        {
            // The global report footnote is passed to SetGridDataTable below, so both branches
            // print the same footer text.
            string str足部说明 = global_Set.sReportFootnote1;
            Frm_PrintBase fm;

            // A negative ID means "use the latest purchase order", so the text here is either a
            // literal ID or an expression that yields one.
            string strOrderID = "";
            if (PiaoInOrderID < 0)
            {
                if (global_Set.isAccessDatabase)
                {
                    // On Access, Glo.getMaxID's return value is used directly as the ID text in
                    // the "=" condition.
                    strOrderID = Glo.getMaxID(RightModeDefaSql.tbPiaoInOrder, RightModeDefaSql.PiaoInOrderID);
                }
                else
                {
                    // On SQL Server, this is a subquery and not a number: IDENT_CURRENT returns
                    // the last identity value generated for that table. That is why the non-Access
                    // condition below uses "in (...)" rather than "=".
                    strOrderID = "select IDENT_CURRENT('" + RightModeDefaSql.tb_AlleLix_PiaoIn_Order + "')";
                }
            }
            else
            {
                strOrderID = PiaoInOrderID.ToString();
            }

            // Example: with ID 42 on SQL Server, this becomes "<PiaoInOrderID column> in (42)".
            // With ID -1, it becomes "<column> in (select IDENT_CURRENT('<order table>'))".
            string strCondition = "";
            if (global_Set.isAccessDatabase)
            {
                strCondition = RightModeDefaSql.PiaoInOrderID + " = " + strOrderID;
            }
            else
            {
                strCondition = RightModeDefaSql.PiaoInOrderID + " in (" + strOrderID + ")";
            }

            // The condition is passed without a leading "and" here, whereas the sales order lookup
            // below prefixes " and ".
            o_Piao_In_Order PiaoInOrder;
            if (!global_Set.isAccessDatabase)
            {

                PiaoInOrder = Parameters.biz_Piao_In_Order.Query_oByCond(strCondition);

            }
            else
            {
                PiaoInOrder = Parameters.biz_Piao_In_Order.Query_oByCond(strCondition);

            }

            /*查找当前供应商信息，包括供应商编号，供应商名称*/
            Parameters.o_Supplier Supplier = Parameters.biz_Supplier.Query_oByID(PiaoInOrder.供应商ID.ToString());
          
            /*查找当前经办人信息及编号等*/
            Parameters.o_Employee Employee;
            // Employee is looked up here but the printed handler name is taken from
            // PiaoInOrder.经办人.
            Employee = Parameters.biz_Employee.Query_oBy姓名(PiaoInOrder.经办人);

            // The warehouse ID on the order header decides whether the detail rows are also
            // filtered by warehouse.
            int LibID = PiaoInOrder.仓库ID;

            string strWhere = "";

            // A positive warehouse ID adds a warehouse match and compares only the first 3
            // characters of the validity column. Zero or a negative ID keeps only the full
            // validity comparison. Example: LibID 3 gives "<LibID column> in ( 3) and <left of
            // validity, 3> = <valid value>".
            if (LibID > 0)
            {
                strWhere = RightModeDefaSql.LibID + " in ( " + LibID.ToString() + ") and " + RightModeDefaSql.left(RightModeDefaSql.state_有效性, 3) + " = " + RightModeDefaSql.deblanking(RightModeDefaSql.state_有效);
            }
            else
            {
                strWhere = RightModeDefaSql.state_有效性 + " = " + RightModeDefaSql.deblanking(RightModeDefaSql.state_有效);
            }

            fm = new Frm_PrintBase(PJD采购订单, "采购订单_专业版", printType.prType_预览_打印);
            // PrintedDesign is a static flag, so the choice between the two layouts applies to
            // every print call, not just this order.
            if (Frm_PrintBase.PrintedDesign)
            {
                // This branch also sets the supplier address and contact, which the second branch
                // does not. A null supplier yields empty strings instead of failing.
                fm.SetPara("供应商编号", Supplier != null ? Supplier.供应商ID.ToString() : "");
                fm.SetPara("供应商名称", Supplier != null ? Supplier.名称 : "");
                fm.SetPara("供应商地址", Supplier != null ? Supplier.地址 : "");
                fm.SetPara("供应商联系人", Supplier != null ? Supplier.联系人 : "");
                // The warehouse name parameter is set only when the lookup returns a non-empty
                // name, so an unknown warehouse leaves the parameter unset.
                if (biz_Lib.Query_仓库名称(PiaoInOrder.仓库ID.ToString()) != "")
                {
                    fm.SetPara("仓库名称", biz_Lib.Query_仓库名称(PiaoInOrder.仓库ID.ToString()));
                }
               fm.SetPara("经办人", PiaoInOrder != null ? PiaoInOrder.经办人 : "" );
             
                fm.SetPara("单据日期", PiaoInOrder != null ? PiaoInOrder.录入日期.ToString("yyyy-MM-dd") : "");
                fm.SetPara("单据编号", PiaoInOrder != null ? PiaoInOrder.票号 : "");
                fm.SetPara("单据备注", PiaoInOrder != null ? PiaoInOrder.状态 : "");
                fm.SetPara("制表人", global_Set.sNowOperatorName);
                // This branch uses the grid name "销售退货单_明细表" and the
                // tb_AlleLix_PiaoIn_Order_Detail table. The other branch uses "采购订单_明细表" and
                // tbPiaoInOrderDetail. Both apply the same key and warehouse/validity conditions,
                // joined with " and ".
                fm.SetGridDataTable("销售退货单_明细表", "采购订单_专业版", str足部说明, "select * from " + RightModeDefaSql.tb_AlleLix_PiaoIn_Order_Detail + " Where " + strCondition + " and " + strWhere);
                fm.Is_显示工具条 = true;
                // Footer and background are applied after all parameters and the grid are set, and
                // before the modal ShowDialog, which blocks until the preview is closed.
                SetReportFooterAuto(fm);
                setToPrintBackgroundImage(fm);
                fm.ShowDialog();
                // This return stops the second form from being built and shown after the designed
                // layout closes.
                return;
            }

            // The second layout takes the literal title "采购订单", whereas the first branch takes the
            // PJD采购订单 value.
            fm = new Frm_PrintBase( "采购订单", "采购订单_专业版", printType.prType_预览_打印);
            fm.SetPara("供应商编号", Supplier != null ? Supplier.供应商ID.ToString() : "" );
            fm.SetPara("供应商名称", Supplier != null ? Supplier.名称 : "");
            if (biz_Lib.Query_仓库名称(PiaoInOrder.仓库ID.ToString()) != "")
            {
                fm.SetPara("仓库名称", biz_Lib.Query_仓库名称(PiaoInOrder.仓库ID.ToString()));
            }
            fm.SetPara("经办人", PiaoInOrder != null ? PiaoInOrder.经办人 : "");
          
           
            fm.SetPara("单据日期", PiaoInOrder != null ? PiaoInOrder.录入日期.ToString("yyyy-MM-dd") : "");
            fm.SetPara("单据编号", PiaoInOrder != null ? PiaoInOrder.票号 : "");
            fm.SetPara("单据备注", PiaoInOrder != null ? PiaoInOrder.状态 : "");
            fm.SetPara("制表人", global_Set.sNowOperatorName);
            fm.SetGridDataTable("采购订单_明细表", "采购订单_专业版", str足部说明, "select * from " + RightModeDefaSql.tbPiaoInOrderDetail + " Where " + strCondition + " and " + strWhere);
            fm.Is_显示工具条 = true;
            SetReportFooterAuto(fm);
            setToPrintBackgroundImage(fm);
            fm.ShowDialog();

        }

        /// <summary>
        /// 打印销售订单
        /// 出库订单号
        /// </summary>
        /// <param name="PiaoOutOrderID"></param>
        public static void print_销售订单打印(int PiaoOutOrderID)
        {

            string strFoot1 = global_Set.sReportFootnote1;

            Frm_PrintBase fm;

            string sWHERE = "";
            // Same ID resolution as the purchase order: a negative ID selects the latest sales
            // order, through getMaxID on Access or an IDENT_CURRENT subquery otherwise.
            if (PiaoOutOrderID < 0)
            {
                if (global_Set.isAccessDatabase)
                {
                    sWHERE = Glo.getMaxID(RightModeDefaSql.tbPiaoOutOrder, RightModeDefaSql.PiaoOutOrderID);
                }
                else
                {
                    sWHERE = "SELECT IDENT_CURRENT('" + RightModeDefaSql.tb_AlleLix_PiaoOut_Order + "')";
                }
            }
            else
            {
                sWHERE = PiaoOutOrderID.ToString();
            }

            string strCondition = "";
            if (global_Set.isAccessDatabase)
            {
                strCondition = RightModeDefaSql.PiaoOutOrderID + " = " + sWHERE;
            }
            else
            {
                strCondition = RightModeDefaSql.PiaoOutOrderID + " in (" + sWHERE + ")";
            }

           
            o_Piao_Out_Order PiaoOutOrder;
            if (!global_Set.isAccessDatabase)
            {
                // The sales order lookup expects the condition to start with " and ", unlike the
                // purchase order lookup.
                PiaoOutOrder = Parameters.biz_Piao_Out_Order.Query_oByCond(" and " + strCondition);
            }
            else
            {
                PiaoOutOrder = Parameters.biz_Piao_Out_Order.Query_oByCond(" and " + strCondition);
            }


            /*查找当前客户信息，包括客户编号，客户名称*/
            Parameters.o_Customer Customer = Parameters.biz_Customer.Query_oByID(PiaoOutOrder.顾客ID.ToString());
            // The detail filter uses the order's 强制仓库ID field.
            int LibID = PiaoOutOrder.强制仓库ID;


            string strWhere = "";

            // strWhere starts with its own " And"/" and" because it is appended straight after
            // strCondition in the detail SQL below. Example: LibID 5 gives "<key condition> And
            // <LibID column> = 5 and <left of validity, 3> = <valid value>".
            if (LibID > 0)
            {
                strWhere = " And " + RightModeDefaSql.LibID + " = " + LibID.ToString() + " and " + RightModeDefaSql.left(RightModeDefaSql.state_有效性, 3) + " = " + RightModeDefaSql.deblanking(RightModeDefaSql.state_有效);
            }
            else
            {
                strWhere = " and " + RightModeDefaSql.state_有效性 + " = " + RightModeDefaSql.deblanking(RightModeDefaSql.state_有效);
            }

            // The titles are the reverse of the purchase method: the designed branch takes the
            // literal "销售订单", and the other branch takes PJD销售订单.
            fm = new Frm_PrintBase("销售订单", "销售订单_专业版", printType.prType_预览_打印);
            if (Frm_PrintBase.PrintedDesign)
            {
                fm.SetPara("客户编号", Customer != null ? Customer.顾客ID.ToString() : "" );
                fm.SetPara("客户名称", Customer != null ? Customer.顾客名称 : "");
                fm.SetPara("客户地址", Customer != null ? Customer.顾客地址 : "");
                fm.SetPara("客户联系人", Customer != null ? Customer.联系人 : "" );
                if (biz_Lib.Query_仓库名称(PiaoOutOrder.强制仓库ID.ToString()) != "")
                {
                    fm.SetPara("仓库名称", biz_Lib.Query_仓库名称(PiaoOutOrder.强制仓库ID.ToString()));
                }

                fm.SetPara("经办人", PiaoOutOrder != null ? PiaoOutOrder.经办人 : "" );
              
                
                fm.SetPara("单据日期", PiaoOutOrder != null ? PiaoOutOrder.录入日期.ToString("yyyy-MM-dd") : "");
                fm.SetPara("单据编号", PiaoOutOrder != null ? PiaoOutOrder.票号 : "");
                fm.SetPara("单据备注", PiaoOutOrder != null ? PiaoOutOrder.状态 : "");
                fm.SetPara("制表人", global_Set.sNowOperatorName);
                // Both branches query the same detail table with the same grid name. They differ
                // only in the extra customer address and contact parameters set in the first
                // branch.
                fm.SetGridDataTable("销售订单_明细表", "销售订单_专业版", strFoot1, "select * from " + RightModeDefaSql.tbPiaoOutOrderDetail + " Where " + strCondition + strWhere);
                fm.Is_显示工具条 = true;
                SetReportFooterAuto(fm);
                setToPrintBackgroundImage(fm);
                fm.ShowDialog();
                return;
            }
            fm = new Frm_PrintBase(PJD销售订单, "销售订单_专业版", printType.prType_预览_打印);

            fm.SetPara("客户编号", Customer != null ? Customer.顾客ID.ToString() : "");
            fm.SetPara("客户名称", Customer != null ? Customer.顾客名称 : "");
            if (biz_Lib.Query_仓库名称(PiaoOutOrder.强制仓库ID.ToString()) != "")
            {
                fm.SetPara("仓库名称", biz_Lib.Query_仓库名称(PiaoOutOrder.强制仓库ID.ToString()));
            }

            fm.SetPara("经办人", PiaoOutOrder != null ? PiaoOutOrder.经办人 : "");
          
         
            fm.SetPara("单据日期", PiaoOutOrder != null ? PiaoOutOrder.录入日期.ToString("yyyy-MM-dd") : "");
            fm.SetPara("单据编号", PiaoOutOrder != null ? PiaoOutOrder.票号 : "");
            fm.SetPara("单据备注", PiaoOutOrder != null ? PiaoOutOrder.状态 : "");
            fm.SetPara("制表人", global_Set.sNowOperatorName);
            fm.SetGridDataTable("销售订单_明细表", "销售订单_专业版", strFoot1, "select * from " + RightModeDefaSql.tbPiaoOutOrderDetail + " Where " + strCondition + strWhere);

            fm.Is_显示工具条 = true;
            SetReportFooterAuto(fm);
            setToPrintBackgroundImage(fm);
            fm.ShowDialog();
        }

        /// <summary>
        /// 打印调库单 如果是 打印 直接打印 Frm_PrintBase.ToPrint
        /// </summary>
        /// <param name="PiaoToID"></param>
        /// <param name="printtype"></param>
        public static void print_调库单(int PiaoToID, printType printtype)
        {

            // The title is set only for preview-and-print. Any other print type passes an empty
            // title to the form.
            string str = "";
            if (printtype == printType.prType_预览_打印)
            {
                str = PJD库存调整单;
            }

            // The form is created before the ID check, so a negative PiaoToID returns without
            // setting anything on it or showing it.
            Frm_PrintBase fm = new Frm_PrintBase(str, RightModeDefaSql.printType_pr调库打印, printtype);
            fm.Is_显示工具条 = true;
            if (PiaoToID < 0)
            {
                return;
            }

            string strCondition = "";
            strCondition = RightModeDefaSql.PiaoToID + " = " + PiaoToID.ToString();

            Parameters.o_Piao_To PiaoTo;
            // The ticket header is loaded by ID. Its operator, time, ticket number and status fill
            // the header parameters.
            PiaoTo = Parameters.biz_Piao_To.Query_oByID(PiaoToID.ToString());

            fm.SetPara("录入人姓名", PiaoTo.操作员);
            // Unlike the order prints, the entry time here includes hours, minutes and seconds.
            fm.SetPara("录入日期", PiaoTo.时间.ToString("yyyy-MM-dd HH:mm:ss"));
            fm.SetPara("单据编号", PiaoTo.票号);
            fm.SetPara("单据备注", PiaoTo.票状态);
            fm.SetPara("制表人", global_Set.sNowOperatorName);

            decimal sum = PiaoTo.调库金额;
            // The "c2" format uses the current culture's currency format with two decimals. For
            // example, 1234.5 prints as $1,234.50 under en-US.
            fm.SetPara("合计金额", sum.ToString("c2"));

            // The detail grid receives the ticket ID and the detail table name with an empty query
            // text, instead of a full select statement like the order prints use.
            fm.SetGridDataTable("库存调整_仓库卡片", PiaoToID.ToString(), RightModeDefaSql.tb_AlleLix_PiaoToDetail, "");
            fm.Is_显示工具条 = true;
            SetReportFooterAuto(fm);
            setToPrintBackgroundImage(fm);
            fm.ShowDialog();
        }

        /// <summary>
        ///  打印盘点单
        /// </summary>
        /// <param name="PanDianPiID"></param>
        public static void print_盘点单(int PanDianPiID, int LibID, string PanDianType)
        {
            // Only the types "盘点调整" and "整体差异" are forwarded, each with an empty fourth argument.
            // Any other type value prints nothing.
            if (PanDianType == "盘点调整")
            {
                print_盘点单(PanDianPiID, LibID, PanDianType, "");
                return;

            }
            if (PanDianType == "整体差异")
            {
                print_盘点单(PanDianPiID, LibID, PanDianType, "");
            }
        }

    }
}
