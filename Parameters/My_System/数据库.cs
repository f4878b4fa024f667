/*
 * Empties a caller-supplied list of tables inside one transaction, running a table-specific step
 * before the generic delete for certain names: reseeding a default row, recomputing stored
 * amounts, or zeroing balances. Every helper fetches its own connection from base_db.dbFunction
 * and throws on any failed statement, so the error reaches DeleteData's catch, which rolls back
 * and returns the message. Three tables (sys_default, pos_cr_card_set, Data_Customer_Ext) skip the
 * generic delete; any other listed table with rows has all its rows deleted. The upgrade routines
 * below each wrap business-layer calls in their own transaction, with the same
 * rollback-and-return-message pattern.
 */
using System;
using System.Collections;
using System.Linq;
using Frame.Database;
using System.Web.Services;

namespace Parameters.My_System
{
    public static class 数据库
    {
        /// <summary>
        /// 解决更新数据问题,太强悍
        /// </summary>
        /// <param name="TableName"></param>
        /// <returns></returns>
        public static string DeleteData(System.Collections.ArrayList TableName)
        {
            // Holds the current entry's name as text; the generic delete further down quotes the
            // raw entry instead.
            string strTableFileName = "";
            DBConnect db = base_db.dbFunction;
            db.BeginTransaction();
            try
            {
                string sqlBefore = "";
                // A failure in either preparatory statement throws with no message text, so the
                // caller gets an empty string rather than null.
                if (!db.ExecuteSQL(sqlBefore))
                {
                    throw new Exception("");
                }
                sqlBefore = "";
                if (!db.ExecuteSQL(sqlBefore))
                {
                    throw new Exception("");
                }
                // Entries are handled in list order, and each takes at most the branches its name
                // matches. A matched helper runs before the generic delete of the same table.
                foreach (var v in TableName)
                {
                    strTableFileName = v.ToString();
                    // The attribute helper runs for bd_goods_attr_item and also for an empty
                    // entry.
                    if (strTableFileName == "bd_goods_attr_item" || strTableFileName == "")
                    {
                        dealWith商品属性值();
                    }
                    if (strTableFileName == "bd_Supplier_Append")
                    {
                        dealWith供应商附加信息();
                    }
                    if (strTableFileName == "sys_default")
                    {
                        dealWith系统字段();
                        // continue skips the generic delete, so sys_default keeps the row the
                        // helper may have inserted.
                        continue;
                    }
                    if (strTableFileName == "pos_cr_card_set")
                    {
                        dealWithBankSet();
                        continue;
                    }
                    if (strTableFileName == "bd_goods")
                    {
                        dealWithGoodsJinE();
                    }
                    //更改资产金额
                    if (strTableFileName == "zichan_Assets")
                    {
                        dealWith_资产金额();
                    }
                    //更改应收付预收付金额
                    if (strTableFileName == "o_YingSF_rec")
                    {
                        dealWith_应收付预收付金额();
                    }
                    //更改顾客欠款
                    if (strTableFileName == "Data_Customer_Ext")
                    {
                        // Order matters here: the append row, then the default-customer row, then
                        // the balances are zeroed. The continue then keeps Data_Customer_Ext from
                        // being deleted.
                        dealWithDefaultCustomerAppend();
                        dealWithDefaultCustomer();
                        dealWith_顾客应收额置零();
                        continue;
                    }
                    if (strTableFileName == "")
                    {
                        int rows = db.GetIntValue("");
                        // Only tables above 10000 rows get the repeated statement, run
                        // rows/100000+1 times. For example, 250000 rows gives 3 passes, 50000
                        // gives 1.
                        if (rows > 10000)
                        {
                            string sqlDelete = "";
                            int times = rows / 100000 + 1;
                            for (int k = 0; k < times; k++)
                            {
                                db.ExecuteSQL_throw(sqlDelete);
                            }
                        }
                    }
                    //处理表数据通用部分
                    if (returnRowsCount(v) > 0)
                    {
                        // The name is bracket-quoted, so an entry such as dbo.x runs as delete
                        // [dbo].[x]. A failed delete throws, which rolls back every table already
                        // handled in this call.
                        if (!db.ExecuteSQL("delete " + QuoteTableName(v)))
                        {
                            throw new Exception("表名出错");
                        }
                    }
                }
                db.Commit();
                // Success is signalled by null, while the update routines below return an empty
                // string.
                return null;
            }
            catch (Exception ex)
            {
                db.RollBack(ex);
                return ex.Message;
            }
        }
        /// <summary>
        /// 黄金
        /// </summary>
        static void dealWithGoodsJinE()
        {
            int j;
            DBConnect db = base_db.dbFunction;
            // Returns early when bd_goods has no rows, so the update never runs on an empty table.
            j = db.GetRecordCount("select top 1 * from bd_goods");
            if (j < 1)
            {
                return;
            }
            // Sets 上次成本金额, 销售金额 and 成本金额 to fn_GetConvRate(计价单位ID, the column named by 计价方式) plus
            // 计价工费. For example, 计价方式 '18K金' uses the 18K金 column. The CASE has no ELSE, so any
            // other 计价方式 yields NULL for all three amounts.
            string sql = "update bd_goods set 上次成本金额=(case 计价方式 when '白银' then fn_GetConvRate(计价单位ID,白银) when '白金' then fn_GetConvRate(计价单位ID,白金) when '铂金' then fn_GetConvRate(计价单位ID,铂金) when '24K金' then fn_GetConvRate(计价单位ID,24K金) when '钻石' then fn_GetConvRate(计价单位ID,钻石) when '18K金' then fn_GetConvRate(计价单位ID,18K金) when '14K金' then fn_GetConvRate(计价单位ID,14K金) when '10K金' then fn_GetConvRate(计价单位ID,10K金) end)+计价工费,	销售金额=(case 计价方式 when '白银' then fn_GetConvRate(计价单位ID,白银) when '白金' then fn_GetConvRate(计价单位ID,白金) when '铂金' then fn_GetConvRate(计价单位ID,铂金) when '24K金' then fn_GetConvRate(计价单位ID,24K金) when '钻石' then fn_GetConvRate(计价单位ID,钻石) when '18K金' then fn_GetConvRate(计价单位ID,18K金) when '14K金' then fn_GetConvRate(计价单位ID,14K金) when '10K金' then fn_GetConvRate(计价单位ID,10K金) end) +计价工费,成本金额=(case 计价方式 when '白银' then fn_GetConvRate(计价单位ID,白银) when '白金' then fn_GetConvRate(计价单位ID,白金) when '铂金' then fn_GetConvRate(计价单位ID,铂金) when '24K金' then fn_GetConvRate(计价单位ID,24K金) when '钻石' then fn_GetConvRate(计价单位ID,钻石) when '18K金' then fn_GetConvRate(计价单位ID,18K金) when '14K金' then fn_GetConvRate(计价单位ID,14K金) when '10K金' then fn_GetConvRate(计价单位ID,10K金) end)+计价工费";
            if (!db.ExecuteSQL(sql))
            {
                throw new Exception("");
            }
        }
        /// <summary>
        /// 默认顾客
        /// </summary>
        static void dealWithDefaultCustomer()
        {
            int j;
            DBConnect db = base_db.dbFunction;
            // Inserts ID 1 into bd_default_Customer only when Data_Customer already has a row with
            // id 1. Otherwise it does nothing.
            j = db.GetRecordCount("select top 1 * from Data_Customer where id=1");
            if (j < 1)
            {
                return;
            }
            string sqlC = @"insert into bd_default_Customer(ID) values(1)";
            if (!db.ExecuteSQL(sqlC))
            {
                throw new Exception("表名出错");
            }
        }
        /// <summary>
        /// 默认顾客的附加信息表
        /// </summary>
        static void dealWithDefaultCustomerAppend()
        {
            string sql;
            int j;
            DBConnect db = base_db.dbFunction;
            // Inserts a row with ID 1 only when the id=1 check finds a record.
            sql = "select top 1 * from Data_Customer_Append where id=1";
            j = db.GetRecordCount(sql);
            if (j < 1)
            {
                return;
            }
            string sqlC = @"insert into Data_Customer_Append(ID) values(1)";
            if (!db.ExecuteSQL(sqlC))
            {
                throw new Exception("表名出错");
            }
        }

        /// <summary>
        /// 商品属性值
        /// </summary>
        static void dealWith商品属性值()
        {
            int j;
            DBConnect db = base_db.dbFunction;
            // Acts only when bd_goods_attr_item has at least one row.
            j = db.GetRecordCount("select top 1 * from bd_goods_attr_item");
            if (j < 1)
            {
                return;
            }
            string sql = "";
            if (!db.ExecuteSQL(sql))
            {
                throw new Exception("表名出错");
            }
        }
        /// <summary>
        /// 供应商附加信息表
        /// </summary>
        static void dealWith供应商附加信息()
        {
            string sql;
            int j;
            DBConnect db = base_db.dbFunction;
            // Same pattern as the customer append helper: insert ID 1 only when the id=1 lookup
            // returns a record. This helper runs before the generic delete of bd_Supplier_Append.
            sql = "select top 1 * from bd_Supplier_Append where id=1";
            j = db.GetRecordCount(sql);
            if (j < 1)
            {
                return;
            }
            string sqlC = @"insert into bd_Supplier_Append(ID) values(1)";
            if (!db.ExecuteSQL(sqlC))
            {
                throw new Exception("表名出错");
            }
        }
        /// <summary>
        /// //系统字段
        /// </summary>
        static void dealWith系统字段()
        {
            int j;
            DBConnect db = base_db.dbFunction;
            j = db.GetRecordCount("select top 1 * from sys_default");
            if (j < 1)
            {
                return;
            }
            // The disable/enable trigger lines are SQL comments, so only the INSERT runs and any
            // insert trigger on sys_default still fires.
            string sql = @"
--disable trigger sys_default_trig_insert on sys_default
INSERT sys_default (分店ID, 总部ID, 序号, 已删除, 单位ID, BBS注册人数, BBS资料更新人数, 参与人数, 注册人, 资料更新人, 现金核算机手机号) VALUES (-1, -1, 1, 0, 2, 0, 0, 0, 0, 0, NULL)
--enable trigger sys_default_trig_insert on sys_default
";
            if (!db.ExecuteSQL(sql))
            {
                throw new Exception("表名出错");
            }
        }
        /// <summary>
        /// 银行
        /// </summary>
        static void dealWithBankSet()
        {
            int j;
            DBConnect db = base_db.dbFunction;
            // The default card row is inserted only when a row with id 1 exists. Its branch is
            // taken from pos_fn_getBranch_ID() at insert time.
            j = db.GetRecordCount("select top 1 * from pos_cr_card_set where id=1");
            if (j < 1)
            {
                return;
            }
            string sql = "INSERT [pos_cr_card_set] ([分店ID], [总部ID], [类型ID], [卡名], [简称], [卡号], [操作员], [刷卡费率], [会计科目], [会计科目ID], [集团打印], [账户名], [开户行], [打印卡名]) VALUES (0, pos_fn_getBranch_ID(), '8', N'USD-工商银行', N'USD-工商银行', '121212', '系统设置', '.05', '', '-1', '1', '', '', '')";
            if (!db.ExecuteSQL(sql))
            {
                throw new Exception("表名出错");
            }
        }
        /// <summary>
        /// 资产金额
        /// </summary>
        static void dealWith_资产金额()
        {
            string sql = @"";
            int j;
            DBConnect db = base_db.dbFunction;
            // Runs when zichan_Assets_Append, the table it updates, has rows.
            j = returnRowsCount("zichan_Assets_Append");
            if (j > 0)
            {
                sql = @"update zichan_Assets_Append set 单个净值=固定资产金额-累计折旧";
            }
            else
            {
                return;
            }
            if (!db.ExecuteSQL(sql))
            {
                throw new Exception("");
            }
        }
        /// <summary>
        /// 债权债务金额
        /// </summary>
        static void dealWith_应收付预收付金额()
        {
            string sql = @"";
            int j;
            DBConnect db = base_db.dbFunction;
            // Runs when o_YingSF_rec_APPEND, the table it updates, has rows.
            j = returnRowsCount("o_YingSF_rec_APPEND");
            if (j > 0)
            {
                sql = @"update o_YingSF_rec_APPEND set 单据余值=金额-付款额";
                if (!db.ExecuteSQL(sql))
                {
                    throw new Exception("");
                }
            }
            // This second step is checked separately, so it runs even when the append table was
            // empty.
            j = returnRowsCount("Data_Customer_Ext");
            if (j > 0)
            {
                sql = @"";
                if (!db.ExecuteSQL(sql))
                {
                    throw new Exception("");
                }
            }
        }
        /// <summary>
        /// 顾客应收额置零
        /// </summary>
        static void dealWith_顾客应收额置零()
        {
            string sql = @"";
            int j;
            DBConnect db = base_db.dbFunction;
            // Sets 账户余额 to 0 on every row, and only when the table has rows.
            j = returnRowsCount("Data_Customer_Ext");
            if (j > 0)
            {
                sql = @"update Data_Customer_Ext set 账户余额=0";
            }
            else
            {
                return;
            }
            if (!db.ExecuteSQL(sql))
            {
                throw new Exception("");
            }
        }
        /// <summary>
        /// 返回几行
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        static int returnRowsCount(object tableName)
        {
            // Builds a count(*) query on the bracket-quoted name and returns whatever
            // GetRecordCount gives. Callers treat anything above 0 as the table having data.
            string sql = "select count(*) from " + QuoteTableName(tableName);
            DBConnect db = base_db.dbFunction;
            return db.GetRecordCount(sql);
        }
        /// <summary>
        /// 表名按部分加方括号
        /// </summary>
        private static string QuoteTableName(object tableName)
        {
            // Each dot-separated part is bracketed and any ] inside it is doubled. For example,
            // dbo.my]tab becomes [dbo].[my]]tab]. A name containing dots always splits into
            // several parts.
            string[] parts = Convert.ToString(tableName).Split('.');
            for (int i = 0; i < parts.Length; i++)
            {
                parts[i] = "[" + parts[i].Replace("]", "]]") + "]";
            }
            return string.Join(".", parts);
        }
        //-------------------------------------------------------------------------------------------以下是更新数据的内容
        public static string UpdateData16_17()
        {
            return "";
        }

        public static string UpdateData25_26()
        {
            DBConnect database = base_db.dbFunction;
            database.BeginTransaction();
            try
            {
                // Anything biz_Customer.UpdateDataTo26 throws is caught, rolled back, and returned
                // as its message. An empty string means success.
                biz_Customer.UpdateDataTo26();
                database.Commit();
                return "";
            }
            catch (Exception f)
            {
                database.RollBack(f);
                return f.Message;
            }
        }
        #region 升级共用函数
        public static string UpdatePOS销售To应付_23To24升级(os_Piao_Out osPiaoOut)
        {
            DBConnect db = base_db.dbFunction;
            db.BeginTransaction();
            try
            {
                o_YingSF_rec orec = null;
                o_YingSF_rec_detail orecd = null;
                // biz_YingSF_rec.Add writes the new record's id back through this ref, and the
                // detail row uses that id as 付款记录ID.
                int currentPos = 0;
                // This read is inside the try, so a null argument or objs array is caught and
                // rolled back like any other error.
                o_Piao_Out[] objs = osPiaoOut.objs;
                for (int i = 0; i < objs.Length; i++)
                {
                    o_Piao_Out u = objs[i];
                    orec = new o_YingSF_rec();
                    orec.操作员 = u.操作员;
                    orec.备注 = "销售自动产生";
                    orec.付款方式 = u.付款方式;
                    orec.单位ID = u.顾客ID;
                    orec.金额 = u.收款额;
                    orec.来源 = "";
                    orec.日期 = u.日期;
                    orec.收款或付款 = "应收款";
                    orec.已红冲 = 0;
                    orec.优惠额 = u.优惠额;
                    // The document number is drawn per sale date, just before its record is added.
                    orec.单据号 = Biz_Common.SelectMaxNum("o_YingSF_rec", u.日期);
                    // Reset before each Add so a failed call cannot leave the previous record's id
                    // for the detail.
                    currentPos = 0;
                    if (!biz_YingSF_rec.Add(orec, ref currentPos))
                    {
                        throw new Exception("更新应收应付和预收预付款历史记录出错!");
                    }
                    orecd = new o_YingSF_rec_detail();
                    // Links the sale ticket to the receivable just created, with the same 收款额 and
                    // 优惠额.
                    orecd.关联票ID = u.销售票ID;
                    orecd.付款记录ID = currentPos;
                    orecd.修改金额 = u.收款额;
                    orecd.修改优惠额 = u.优惠额;
                    if (!biz_YingSF_rec_detail.Add(orecd))
                    {
                        throw new Exception("更新应收应付和预收预付款历史记录出错!");
                    }
                }
                // Commit happens only after every sale has both rows written. One failure rolls
                // back all the sales processed so far.
                db.Commit();
                return "";
            }
            catch (Exception ex)
            {
                db.RollBack(ex);
                return ex.Message;
            }
        }
        #endregion
    }
}
