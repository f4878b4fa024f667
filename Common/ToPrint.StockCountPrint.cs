/*
 * Prints a stock-count sheet for one count batch and warehouse. The count type picks the report
 * template, then a from/where clause is built and handed to the print form, with its placeholders
 * rewritten for Access databases. The batch name and start date go in as report parameters, and
 * the form is shown in preview-and-print mode with its toolbar visible.
 */
using System;
using Parameters;
using System.Windows.Forms;
using Frame;

namespace Common
{
    /// <summary>
    /// 盘点单报表打印
    /// </summary>
    public static partial class ToPrint
    {
        /// <summary>
        /// 盘点单
        /// </summary>
        /// <param name="PanDianPiID">盘点批次ID</param>
        /// <param name="LibID">库房ID</param>
        /// <param name="PanDianType">盘点种类</param>
        /// <param name="SQLcond">查询条件</param>
        public static void print_盘点单(int PanDianPiID, int LibID, string PanDianType, string SQLcond)
        {
            // A negative ID, or an empty or null type, makes the method return without showing any
            // form.
            if (PanDianPiID < 0) return;
            if (LibID < 0) return;
            if (PanDianType == "") return;
            if (PanDianType == null) return;

            /*选择报表文件*/
            string fileName = "", Truefile = "";
            // Any type other than the three known strings falls back to the shelf template, with
            // Truefile left empty.
            if (PanDianType == "混合多种")
            {
                fileName = "盘点单挂架.grf";
                Truefile = "prPT_PanDian_盘点好书挂架2";
            }
            else if (PanDianType == "单种盘点")
            {
                fileName = "NORTARA_盘点_盘点单分拣挂牌_单种录音想_传正.grf";
                Truefile = "prPT_盘点单分拣挂牌_单种_录音箱";
            }
            else if (PanDianType == "带包码订单")
            {
                fileName = "盘点单挂架.grf";
                Truefile = "带包码订单";
            }
            else
            {
                fileName = "盘点单挂架.grf";
            }

            Frm_PrintBase frmPrint = new Frm_PrintBase(fileName, Truefile, printType.prType_预览_打印);

            /*非常关键的一步，设置查询条件*/
            string sqlComd = "";
            if (PanDianType == "单种盘点")
            {
                // The text is exactly the placeholder, so after Replace sqlComd equals the clause
                // itself.
                sqlComd = "@条件";
                // With LibID 3 and batch 12, the clause ends "op_InventoryLibraryID=3 where
                // PanDianPiID =12".
                sqlComd = sqlComd.Replace("@条件", @"from dc_InventoryRecordDetailList as pw left join dv_PanDian as v
                             on pw.dc_PanDianRecordID=v.dc_PanDianRecordID and  pw.op_InventoryLibraryID=" + LibID.ToString()
                                    + " where PanDianPiID =" + PanDianPiID.ToString());
            }
            else if (PanDianType == "混合多种")
            {
                sqlComd = "@条件";
                sqlComd = sqlComd.Replace("@条件", @"from dc_InventoryRecordDetailList as pw left join dv_PanDian as v
                             on pw.dc_PanDianRecordID=v.dc_PanDianRecordID and  pw.op_InventoryLibraryID=" + LibID.ToString()
                                    + " where PanDianPiID =" + PanDianPiID.ToString());
            }
            else if (PanDianType == "带包码订单")
            {
                sqlComd = "@条件";
                // This type uses the caller's SQLcond unchanged instead of the built join.
                sqlComd = sqlComd.Replace("@条件", SQLcond);
            }

            // For Access, @access_a and @access_d are removed and @access_b becomes @access_c.
            if (global_Set.isAccessDatabase)
            {
                sqlComd = sqlComd.Replace("@access_a", "");
                sqlComd = sqlComd.Replace("@access_b", "@access_c");
                sqlComd = sqlComd.Replace("@access_d", "");
            }
            frmPrint.sclause = sqlComd;

            /*获取该盘点批次的相关信息*/
            o_PanDianPi pp = biz_PanDianPi.Query_oByID(PanDianPiID.ToString());
            if (pp != null)
            {
                // A start time of DateTime.MinValue counts as unset, so the parent count's start
                // date is used instead.
                DateTime dt = pp.开始时间;
                if (dt == DateTime.MinValue)
                {
                    o_PanDian pd = biz_PanDian.Query_oByID(pp.盘点ID.ToString());
                    if (pd != null) dt = pd.开始日期;
                }
                // If neither record has a date, MinValue is printed, formatted by the current
                // culture.
                frmPrint.SetPara("盘点日期", dt.ToString());
                frmPrint.SetPara("盘点批次", pp.批名称);
            }

            frmPrint.Is_显示工具条 = true;
            frmPrint.Show();
        }

    }
}
