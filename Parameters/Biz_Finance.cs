/*
 * Records money movements against an asset category and keeps each record's running balance (余额)
 * in step with the records dated after it. Public methods either build an o_FinanceRecord from a
 * payment parameter set or take ready records. They check the category with make_oZiChan, then
 * call Insert_FinanceRecord. Voiding works the other way round: it takes the amount off the
 * category total, marks the record voided and lowers later balances. Save_FinanceRecord_收支,
 * Save_FinanceRecord_流转 and the record-based Kill_FinanceRecord run in their own transaction and
 * return the exception message on failure. Save_FinanceRecord and the ID-based Kill_FinanceRecord
 * open no transaction.
 */
using System;
using System.Linq;
using Frame.Database;
using Frame;
using System.Data;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace Parameters
{
    public class Biz_Finance
    {
        #region <<< make_oZiChan : 根据"资产分类ID"生成"资产分类信息"对象"o_Finance_ZiCha" >>>
        /// <summary>
        /// Loads the asset category by ID and throws if it is missing or if its 资产类别 is not one of
        /// the eight listed kinds, so a record can only be posted to those kinds of category.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static o_Finance_ZiChan make_oZiChan(int i资产分类ID)
        {
            o_Finance_ZiChan oFin_ZiChan;

            oFin_ZiChan = biz_Finance_ZiChan.Query_oByID(i资产分类ID.ToString());
            if (oFin_ZiChan == null)
                throw new Exception("程序错误！");
            if (oFin_ZiChan.资产类别 != "小金库"
                && oFin_ZiChan.资产类别 != "正常订单成立"
                && oFin_ZiChan.资产类别 != "订单退货成立"
                && oFin_ZiChan.资产类别 != "导出开单成立"
                && oFin_ZiChan.资产类别 != "导出订单退货成立"
                && oFin_ZiChan.资产类别 != "银行账户"
                && oFin_ZiChan.资产类别 != "微信账户"
                && oFin_ZiChan.资产类别 != "支付宝账户")
                throw new Exception("财务记录必须有'小金库/银行账户'的一个，而不是'" + oFin_ZiChan.资产类别 + "'");

            return oFin_ZiChan;
        }
        #endregion <<< [Private] make_oZiChan : 根据"资产分类ID"生成"资产分类信息"对象"o_Finance_ZiCha" >>>



        #region <<< [Private] Insert_FinanceRecord : 插入一条收支记录"oFinanceRecord" >>>
        /// <summary> 插入一条收支记录</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Insert_FinanceRecord(object oFinanceRecord, object oZiChan)
        {
            string str查询余额;
            decimal dec_直接余额;
            DataSet ds;
            int p;

            //--->求出截止当天的"余额"
            str查询余额 = "select isnull((sum(金额)),0) as 余额 from FinanceRecord where 日期 <= '" +
                ((o_FinanceRecord)oFinanceRecord).日期.ToString("yyyy-MM-dd") + "' and 资产分类ID = " +
                ((o_FinanceRecord)oFinanceRecord).资产分类ID.ToString() + " and 已作废 = 0";
            // The balance is the sum of every non-voided amount for this category dated on or
            // before the record's day; isnull turns an empty set into 0. Example: a prior sum of
            // 500 and an amount of -120 give a stored 余额 of 380.
            dec_直接余额 = base_db.dbFunction.GetDecimalValue(str查询余额);

            //--->更新当前记录的"余额"
            ((o_FinanceRecord)oFinanceRecord).日期 = ((o_FinanceRecord)oFinanceRecord).日期.Date;
            ((o_FinanceRecord)oFinanceRecord).余额 = dec_直接余额 + ((o_FinanceRecord)oFinanceRecord).金额;

            #region <<< 插入记录 >>>
            // Add returns the new key through the ref parameter p; a false result throws so that
            // any enclosing transaction can roll back.
            p = 0;
            if (biz_FinanceRecord.Add((o_FinanceRecord)oFinanceRecord, ref p))
            {
            }
            else
            {
                throw new Exception("财务记录插入失败");
            }
            ((o_FinanceRecord)oFinanceRecord).费用记录ID = p;
            #endregion <<< 插入记录 >>>

            // Adds the signed amount to the category's total, so a negative amount lowers it.
            if (!new db_Finance_ZiChan().Update_资产金额(
                   ((o_FinanceRecord)oFinanceRecord).金额.ToString(),
                   ((o_Finance_ZiChan)oZiChan).资产分类ID.ToString()))
                throw new Exception("资产金额更新失败");

            //--->之后日期的记录"余额"加上本记录的"金额"
            str查询余额 = " 日期 > '" + ((o_FinanceRecord)oFinanceRecord).日期.ToString("yyyy-MM-dd") +
                "' and 资产分类ID = " + ((o_FinanceRecord)oFinanceRecord).资产分类ID.ToString() + " and 已作废 = 0";
            // A null result set returns early and skips the update below; the query is used only
            // for this check.
            ds = new db_FinanceRecord().SelectByCond(str查询余额);
            if (ds == null)
                return;

            // Only records dated strictly after this day are shifted. Same-day records are already
            // counted in the new balance, so the new record acts as the last entry of its day.
            // Example: a later balance of 900 and an amount of -120 give 780.
            str查询余额 = "update FinanceRecord set 余额 = 余额 + " + ((o_FinanceRecord)oFinanceRecord).金额.ToString() +
                " where 日期 > '" + ((o_FinanceRecord)oFinanceRecord).日期.ToString("yyyy-MM-dd") +
                "' and 资产分类ID = " + ((o_FinanceRecord)oFinanceRecord).资产分类ID.ToString() + " and 已作废 = 0";
            if (!base_db.dbFunction.ExecuteSQL(str查询余额))
                throw new Exception("更新之后记录的余额失败");

        } //end "[Private] Insert_FinanceRecord() : "
        #endregion //插入一条收支记录


        #region <<< [Private] Kill_FinanceRecord : 作废记录"oKillRecord" >>>
        /// <summary> 作废记录</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Kill_FinanceRecord(object oKillRecord, object oFinanceZiChan)
        {
            // Reverses an inserted record in three steps: it lowers the category total, saves the
            // record as voided, then lowers later balances. Any failure throws.
            string cmds;
            string str最后余额;
            DateTime date;

            //--->资产金额减去本记录的"金额"
            if (!new db_Finance_ZiChan().Update_资产金额(
                (((o_FinanceRecord)oKillRecord).金额 * -1).ToString(),
                ((o_Finance_ZiChan)oFinanceZiChan).资产分类ID.ToString()))
                throw new Exception("资产金额更新失败");

            ((o_FinanceRecord)oKillRecord).已作废 = 1;
            ((o_FinanceRecord)oKillRecord).余额 = 0;
            // The record is saved with 已作废 = 1 before the bulk update, so the 已作废 = 0 filter below
            // leaves this record out.
            if (!biz_FinanceRecord.Modify((o_FinanceRecord)oKillRecord))
                throw new Exception("财务记录作废失败");

            //--->然后把之后每条记录的"余额"减去本记录的"金额"
            date = ((o_FinanceRecord)oKillRecord).日期;
            str最后余额 = date.ToString("yyyy-MM-dd");
            // Counts as "after" any later date, or the same date with a larger 费用记录ID, which
            // orders records within a day by ID. The signed amount is subtracted. Example: amount
            // 200 and a later balance of 1000 give 800.
            cmds = "update FinanceRecord set 余额 = 余额 - " + ((o_FinanceRecord)oKillRecord).金额.ToString() +
                " where (日期 > '" + str最后余额 + "' or (日期 = '" + str最后余额 +
                "' and 费用记录ID > " + ((o_FinanceRecord)oKillRecord).费用记录ID.ToString() +
                ")) and 资产分类ID = " + ((o_FinanceRecord)oKillRecord).资产分类ID.ToString() + " and 已作废 = 0";
            if (!base_db.dbFunction.ExecuteSQL(cmds))
                throw new Exception("作废时更新之后记录的余额失败");
        }
        #endregion //作废记录


        #region <<< [Private] get_经营分类ID : 将文字"str顾客_供应商"对应经营分类ID >>>
        /// <summary>
        /// Maps the text "供应商" or "顾客" to the 经营分类ID of the matching row. Any other text, or no
        /// matching row, gives -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static int get_经营分类ID(Object str顾客_供应商)
        {
            o_Finance_JingYing oFin_Jin;

            oFin_Jin = null;
            if ((string)str顾客_供应商 == "供应商")
            {
                oFin_Jin = biz_Finance_JingYing.Query_oByCond(
                    " 资产分类 = '供应商'");
            }
            if ((string)str顾客_供应商 == "顾客")
            {
                oFin_Jin = biz_Finance_JingYing.Query_oByCond(
                    " 资产分类 = '顾客'");
            }
            if (oFin_Jin == null)
                return -1;
            return oFin_Jin.经营分类ID;

        }
        #endregion




        #region "将收入和支出，保存进去"
        /// <summary>
        /// Builds an automatic record (自动记录 = 1) from the payment parameters and the rule for the
        /// record type, then inserts it. Failures throw to the caller because no transaction is
        /// opened here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Save_FinanceRecord(stru_付款参数集 stru_Finance, Int32 i付款记录ID)
        {
            FinanceRecordRule oRecRole;
            o_FinanceRecord oFinanceRecord;

            o_Finance_ZiChan oZiChan;

            // A zero amount writes nothing.
            if (stru_Finance.金额 == 0)
                return;

            oRecRole = new FinanceRecordRule(stru_Finance.财务记录类型);

            oFinanceRecord = new o_FinanceRecord();
            oFinanceRecord.日期 = stru_Finance.日期;
            oFinanceRecord.操作员 = Frame.global_Set.sNowOperatorName;
            // The rule decides the sign. Example: 金额 300 with is资产金额取反 stores -300.
            oFinanceRecord.金额 = (oRecRole.is资产金额取反 ? (-1 * stru_Finance.金额) : stru_Finance.金额);
            oFinanceRecord.自动记录 = 1;
            oFinanceRecord.资产分类ID = stru_Finance.资产分类ID;
            oFinanceRecord.经营分类ID = get_经营分类ID(oRecRole.顾客或供应商);
            oFinanceRecord.收入或支出 = oRecRole.收入或支出;     //--已经考虑 收入方向和支出方向

            //收支对象;    
            oFinanceRecord.经办人 = (oRecRole.顾客或供应商 == "供应商" ? stru_Finance.收款人 : stru_Finance.付款人);

            // The rule's note text carries the placeholder @@@@, which is replaced by the customer
            // or supplier name.
            oFinanceRecord.备注 = oRecRole.备注内容.Replace("@@@@", stru_Finance.顾客或供应商);

            //"付款记录ID":目的在于可以追溯源头，比如：在采购里的"供应商_银行支付"，期对应表应该是付款记录表 
            oFinanceRecord.付款记录ID = i付款记录ID;

            // The category is checked before any write, so a category of the wrong kind throws
            // with nothing inserted.
            oZiChan = make_oZiChan(oFinanceRecord.资产分类ID);

            // Advance receipts and advance payments override the values set above with 经营分类ID 0
            // and an empty 收入或支出.
            if (stru_Finance.财务记录类型 == Parameters.enumFinanceRec.顾客_预收
                || stru_Finance.财务记录类型 == Parameters.enumFinanceRec.供应商_预付)
            {
                oFinanceRecord.经营分类ID = 0;
                oFinanceRecord.收入或支出 = "";
            }

            Insert_FinanceRecord(oFinanceRecord, oZiChan);
        }
        #endregion //将收入和支出，保存进去





        #region "作废财务记录"

        /// <summary>
        /// 根据"付款记录ID"作废对应的财务记录
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String Kill_FinanceRecord(Int32 int_付款记录ID, decimal deci_作废金额)
        {
            //1.找到相关的记录:oRecord---o_FinanceRecord
            //2.找到关联的资产记录:oZiChan
            //3.调用本函数[Private] Kill_FinanceRecord(oRecord, oZiChan)

            #region

            Int32 i资产分类ID;
            o_FinanceRecord oRecord;
            o_Finance_ZiChan oZiChan;
            // A zero amount returns the empty string, which callers read as success, without
            // touching any record.
            if (deci_作废金额 == 0)
                return "";

            // Only a non-voided record tied to this 付款记录ID is found, so a second call for the same
            // ID returns the not-found message.
            oRecord = biz_FinanceRecord.Query_oByCond(
                " 付款记录ID = " + int_付款记录ID.ToString() + " and 已作废 = 0");
            if (oRecord == null)
                return "作废数据 时找不到 对应的资金记录";
            i资产分类ID = oRecord.资产分类ID;

            oZiChan = biz_Finance_ZiChan.Query_oByID(i资产分类ID.ToString());
            if (oZiChan == null)
                return "无法找到匹配的'顾客/供应商'的资产分类";

            // Runs outside any transaction opened here. Exceptions from the private overload
            // propagate instead of becoming a returned message.
            Kill_FinanceRecord(oRecord, oZiChan);
            #endregion

            return "";
        }


        /// <summary>
        /// 作废指定的财务记录
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String Kill_FinanceRecord(o_FinanceRecord oKillRecord)
        {
            Int32 i资产分类ID;
            o_Finance_ZiChan oZiChan;

            if (oKillRecord == null)
                return "要作废的资金记录不存在";
            i资产分类ID = oKillRecord.资产分类ID;

            oZiChan = biz_Finance_ZiChan.Query_oByID(i资产分类ID.ToString());
            if (oZiChan == null)
                return "无法找到匹配的'顾客/供应商'的资产分类";

            // The three steps of voiding share one transaction, so a failed step rolls back the
            // earlier ones and the message is returned. An empty string means success.
            base_db.dbFunction.BeginTransaction();
            try
            {
                Kill_FinanceRecord(oKillRecord, oZiChan);

                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception ex) { base_db.dbFunction.RollBack(ex); return ex.Message.ToString(); }
        }

        #endregion

        /// <summary>
        /// 添加一步财务的数据输入，在需要之处顺带调"这句Insert_FinanceRecord"
        /// </summary>
        /// <param name="oFinanceRecord"></param>
        /// <returns></returns>
        #region <<< Save_FinanceRecord_收支() : [Public] Save_FinanceRecord_收支 >>>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String Save_FinanceRecord_收支(o_FinanceRecord oFinanceRecord)
        {


            o_Finance_ZiChan o收入ZiChan;


            // Checking the category and inserting run in one transaction. A rejected category or a
            // failed insert rolls back and returns the exception text.
            base_db.dbFunction.BeginTransaction();
            try
            {
                o收入ZiChan = make_oZiChan(oFinanceRecord.资产分类ID);

                Insert_FinanceRecord(oFinanceRecord, o收入ZiChan);


                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception ex) { base_db.dbFunction.RollBack(ex); return ex.Message.ToString(); }
            finally { }
        }
        #endregion //[Public] Save_FinanceRecord_收支


        #region <<< Save_FinanceRecord_流转() : [Public] Save_FinanceRecord_流转 >>>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String Save_FinanceRecord_流转(o_FinanceRecord oRec_从, o_FinanceRecord oRec_到)
        {
            o_Finance_ZiChan o从Z, o到Z;


            base_db.dbFunction.BeginTransaction();
            try
            {
                // Both categories are checked before either insert, so a bad target fails without
                // writing the source record.
                o从Z = make_oZiChan(oRec_从.资产分类ID);
                o到Z = make_oZiChan(oRec_到.资产分类ID);

                // Both inserts share the transaction, so the transfer is saved in full or not at
                // all.
                Insert_FinanceRecord(oRec_从, o从Z);
                Insert_FinanceRecord(oRec_到, o到Z);

                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception ex) { base_db.dbFunction.RollBack(ex); return ex.Message.ToString(); }
            finally { }
        }
        #endregion //[Public] Save_FinanceRecord_流转
    }
}
