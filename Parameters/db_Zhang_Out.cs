/*
 * Reads and writes rows of the 销售帐 table, in which each row is one line of a sales ticket keyed by
 * 销售帐ID and grouped by 销售票ID. Every method builds SQL text, either by string concatenation and
 * placeholder replacement or through SqlBuilder, and hands it to dbFunction. Numeric IDs always
 * pass through ToSqlNumber and free text through SqlText before they are spliced into the SQL. The
 * GetSQL_ variants return the same statement as their executing counterparts without running it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Frame;
using Frame.Database;

namespace Parameters
{
    public partial class db_Zhang_Out : base_db
    {
        /// <summary>
        /// Returns the distinct 销售票ID values of lines whose 退入仓库ID equals OutPiaoID, grouped so
        /// that each ticket appears once.
        /// </summary>
        public DataSet SelectBy_OutPiaoID(string OutPiaoID)
        {
            string sql = "Select 销售票ID from  销售帐  where 退入仓库ID=" + ToSqlNumber(OutPiaoID);
            sql = sql + "group by 销售票ID";

            return dbFunction.GetDataSet(sql, "Table", false);
        }

        /// <summary>
        /// Deletes every line of the ticket in one statement. A non-numeric ID becomes NULL, and
        /// "=NULL" matches no rows under standard NULL comparison, so nothing is deleted.
        /// </summary>
        public bool DeleteByPiao(string str_销售票ID)
        {
            string sql;
            sql = "delete from  销售帐  where 销售票ID=" + ToSqlNumber(str_销售票ID);
            return dbFunction.ExecuteSQL(sql);

        }

        /// <summary>
        /// Besides all stored columns, adds four empty-string columns (年份, 分类, 规格, 单位) so that the
        /// returned table already has them.
        /// </summary>
        public DataSet SelectZhangInfoByPiaoID(string InPiaoID)
        {
            string sql;
            sql = "select *,'' as 年份,'' as 分类,'' as 规格,'' as 单位 from  销售帐  where 销售票ID=" + ToSqlNumber(InPiaoID);
            sql = sql + " order by 销售票ID";

            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// Type chooses the filter: "药品" and "商品" match on product name, and "买受人" matches products
        /// requested for that buyer. Any other Type adds no where clause, so every distinct ticket
        /// ID is returned.
        /// </summary>
        public DataSet GetPiaoIDs(string GoodNameOrShuRuMa, string Type)
        {
            string sql;
            sql = "select distinct 销售票ID from  销售帐 ";
            if (Type == "药品")
            {
                sql = sql + "where 商品ID=(select 药品ID from  视图_药品查询  where 商品名={agg condition=`='}kaka{/agg})";
            }
            if (Type == "商品")
            {
                sql = sql + "where 商品ID=(select 商品ID from  商品  where 商品名={agg condition=`='}kaka{/agg})";
            }
            if (Type == "买受人")
            {
                sql = sql + " where 商品ID in (select 商品ID from  申请进货 where 买受人ID='kaka')";
            }
            // Every "kaka" placeholder is swapped for the quote-escaped input in a single pass,
            // after the branch has been chosen.
            sql = sql.Replace("kaka", SqlText(GoodNameOrShuRuMa));
            return dbFunction.GetDataSet(sql);

        }

        /// <summary>
        /// Lists sale lines for one product within a date range, with profit computed per line as
        /// 销售金额-成本金额; for example, 100 minus 80 gives a 利润 of 20.
        /// </summary>
        public DataSet Select_经营利润(string str_数据, string str_项目, string str_起始日期, string str_结束日期)
        {
            string sql;
            // Maps the source name to a table: "销售帐" or null/empty gives 销售帐, and "销售票" gives 销售票.
            // Any other name is trimmed and bracket-quoted with "]" doubled, so "a]b" becomes
            // [a]]b].
            if (str_数据 == "销售帐")
            {
                str_数据 = " 销售帐";
            }
            else if (string.IsNullOrEmpty(str_数据))
            {
                str_数据 = " 销售帐";
            }
            else if (str_数据 == "销售票")
            {
                str_数据 = " 销售票";
            }
            else
            {
                str_数据 = " [" + str_数据.Trim().Replace("]", "]]") + "]";
            }

            // Only a non-empty item is converted to a number; an empty item stays empty and
            // replaces @项目 with nothing.
            if (!string.IsNullOrEmpty(str_项目))
            {
                str_项目 = ToSqlNumber(str_项目);
            }

            sql = "select 销售票ID as 票ID,year(时间) as 年份,商品ID,名称,时间,数量,折扣,成本金额,销售金额,(销售金额-成本金额) as  利润  from @数据 where 商品ID={agg condition=`='}@项目{/agg} and 时间>={agg condition=`='}'@起始日期'{/agg} and 时间<={agg condition=`='}'@结束日期'{/agg}";
            // Placeholders are filled by plain text replacement, in this order, with the dates
            // quote-escaped by SqlText.
            sql = sql.Replace("@数据", str_数据);
            sql = sql.Replace("@项目", str_项目);
            sql = sql.Replace("@起始日期", SqlText(str_起始日期));
            sql = sql.Replace("@结束日期", SqlText(str_结束日期));

            return dbFunction.GetDataSet(sql);
        }

        ///<summary>
        /// 复制销售帐，用于退货
        /// </summary>
        public bool Copy_Add_帐明细(string str_new票ID, string str_Old票ID, string str_时间, int int_正负值)
        {
            // Copies every line of the old ticket under the new ticket ID and the given time. 数量,
            // 成本金额, 销售金额 and 利润 are multiplied by int_正负值, so with -1 a line of 数量 5 and 成本金额 80
            // is copied as -5 and -80. 进价, 卖价 and 副数量 keep their sign, and 帐备注, 有效期 and 帐供应商ID are
            // not copied.
            string sql;
            sql = "insert into  销售帐(序号,销售票ID,商品ID,时间,数量,副数量,进价,卖价,成本金额,销售金额,利润,批号,是否积分,赠品标志,序列号,退入仓库ID,折扣,折前售价,仓库ID)"
                + " select 序号,@new票ID, "
                + " 商品ID,'@时间',@正负值*数量,副数量,进价,卖价,@正负值*成本金额,"
                + "@正负值*销售金额,@正负值*利润,批号,是否积分,"
                + "赠品标志,序列号,退入仓库ID,折扣,折前售价,仓库ID  from  销售帐 where 销售票ID=@Old票ID";
            sql = sql.Replace("@new票ID", ToSqlNumber(str_new票ID));
            sql = sql.Replace("@Old票ID", ToSqlNumber(str_Old票ID));
            sql = sql.Replace("@时间", SqlText(str_时间));
            // int_正负值 is inserted as literal digits, so any integer factor works, not only 1 and
            // -1.
            sql = sql.Replace("@正负值", int_正负值.ToString());

            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 根据销售票ID，在销售帐中查询，返回数据记录
        /// </summary>
        /// <param name="str_销售票ID"></param>
        /// <returns></returns>
        public DataSet Query_销售商品数量(string str_销售票ID)
        {
            // Sums quantity per product across the ticket, so two lines of the same 商品ID with 数量 3
            // and 2 come back as one row with 5.
            string sql;
            sql = "select 商品ID,sum(数量) as 数量 from  销售帐  where 销售票ID=@销售票ID group by 商品ID "; //加上group by 销售可以把几种规格的药汇总起来
            sql = sql.Replace("@销售票ID", ToSqlNumber(str_销售票ID));
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 通过销售票ID查询销售表中的某条信息
        /// </summary>
        /// <param name="str_销售票ID"></param>
        /// <returns></returns>
        public DataSet Query_销售明细仓库已停用(string str_销售票ID)
        {
            // Joins ticket lines to 视图_药品查询 on 商品ID=药品ID, so a line whose product has no row in
            // that view is dropped. Two columns are named 药品名: the plain 商品名 and 商品名 joined with
            // 规格.
            string sql;
            sql = "select 销售帐.*,药品名=商品名,进价,批准文号,转换系数,拆零单位,商品名+规格 as 药品名 from  销售帐, 视图_药品查询   where 销售帐.销售票ID=@销售票ID and 销售帐.商品ID=药品ID ";
            sql = sql.Replace("@销售票ID", ToSqlNumber(str_销售票ID));
            return dbFunction.GetDataSet(sql);
        }



        public db_Zhang_Out()
        {
        }

        /// <summary>
        /// 插入 销售帐
        /// </summary>
        public bool Insert(o_Zhang_Out obj1)
        {
            // Builds an insert of 22 columns from obj1. 销售帐ID is not among them, and the same list
            // and order recur in GetSQL_Insert, the ref overload and both updates.
            SqlBuilder builder = new SqlBuilder();

            builder.SetTableName(" 销售帐");
            builder.AddField(" 销售票ID", obj1.销售票ID);
            builder.AddField(" 商品ID", obj1.商品ID);
            builder.AddField(" 仓库ID", obj1.仓库ID);
            builder.AddField(" 序号", obj1.序号);
            builder.AddField(" 时间", obj1.时间);
            builder.AddField(" 数量", obj1.数量);
            builder.AddField(" 进价", obj1.进价);
            builder.AddField(" 卖价", obj1.卖价);
            builder.AddField(" 成本金额", obj1.成本金额);
            builder.AddField(" 销售金额", obj1.销售金额);
            builder.AddField(" 利润", obj1.利润);
            builder.AddField(" 批号", obj1.批号);
            builder.AddField(" 是否积分", obj1.是否积分);
            builder.AddField(" 副数量", obj1.副数量);
            builder.AddField(" 赠品标志", obj1.赠品标志);
            builder.AddField(" 序列号", obj1.序列号);
            builder.AddField(" 帐备注", obj1.帐备注);
            builder.AddField(" 有效期", obj1.有效期);
            builder.AddField(" 帐供应商ID", obj1.帐供应商ID);
            builder.AddField(" 折前售价", obj1.折前售价);
            builder.AddField(" 退入仓库ID", obj1.退入仓库ID);
            builder.AddField(" 折扣", obj1.折扣);
            string sql = builder.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql);
        }
        /// <summary>
        /// Returns the same insert statement as Insert(obj1) without executing it.
        /// </summary>
        public string GetSQL_Insert(o_Zhang_Out obj1)
        {
            SqlBuilder builder = new SqlBuilder();

            builder.SetTableName(" 销售帐");
            builder.AddField(" 销售票ID", obj1.销售票ID);
            builder.AddField(" 商品ID", obj1.商品ID);
            builder.AddField(" 仓库ID", obj1.仓库ID);
            builder.AddField(" 序号", obj1.序号);
            builder.AddField(" 时间", obj1.时间);
            builder.AddField(" 数量", obj1.数量);
            builder.AddField(" 进价", obj1.进价);
            builder.AddField(" 卖价", obj1.卖价);
            builder.AddField(" 成本金额", obj1.成本金额);
            builder.AddField(" 销售金额", obj1.销售金额);
            builder.AddField(" 利润", obj1.利润);
            builder.AddField(" 批号", obj1.批号);
            builder.AddField(" 是否积分", obj1.是否积分);
            builder.AddField(" 副数量", obj1.副数量);
            builder.AddField(" 赠品标志", obj1.赠品标志);
            builder.AddField(" 序列号", obj1.序列号);
            builder.AddField(" 帐备注", obj1.帐备注);
            builder.AddField(" 有效期", obj1.有效期);
            builder.AddField(" 帐供应商ID", obj1.帐供应商ID);
            builder.AddField(" 折前售价", obj1.折前售价);
            builder.AddField(" 退入仓库ID", obj1.退入仓库ID);
            builder.AddField(" 折扣", obj1.折扣);
            return builder.GetSql_Insert();
        }

        /// <summary>
        /// 插入 销售帐
        /// </summary>
        public bool Insert(o_Zhang_Out obj1, ref int autoID)
        {
            // Identical to Insert(obj1), except that the SQL goes to the ExecuteSQL overload that
            // takes autoID by reference.
            SqlBuilder builder = new SqlBuilder();

            builder.SetTableName(" 销售帐");
            builder.AddField(" 销售票ID", obj1.销售票ID);
            builder.AddField(" 商品ID", obj1.商品ID);
            builder.AddField(" 仓库ID", obj1.仓库ID);
            builder.AddField(" 序号", obj1.序号);
            builder.AddField(" 时间", obj1.时间);
            builder.AddField(" 数量", obj1.数量);
            builder.AddField(" 进价", obj1.进价);
            builder.AddField(" 卖价", obj1.卖价);
            builder.AddField(" 成本金额", obj1.成本金额);
            builder.AddField(" 销售金额", obj1.销售金额);
            builder.AddField(" 利润", obj1.利润);
            builder.AddField(" 批号", obj1.批号);
            builder.AddField(" 是否积分", obj1.是否积分);
            builder.AddField(" 副数量", obj1.副数量);
            builder.AddField(" 赠品标志", obj1.赠品标志);
            builder.AddField(" 序列号", obj1.序列号);
            builder.AddField(" 帐备注", obj1.帐备注);
            builder.AddField(" 有效期", obj1.有效期);
            builder.AddField(" 帐供应商ID", obj1.帐供应商ID);
            builder.AddField(" 折前售价", obj1.折前售价);
            builder.AddField(" 退入仓库ID", obj1.退入仓库ID);
            builder.AddField(" 折扣", obj1.折扣);
            string sql = builder.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql, ref autoID);
        }


        /// <summary>
        /// 更新 销售帐
        /// </summary>
        public bool Update(o_Zhang_Out obj1)
        {
            // Overwrites all 22 columns of the row identified by obj1.销售帐ID; that key is used only
            // in the where clause and is never itself updated.
            SqlBuilder builder = new SqlBuilder();

            builder.SetTableName(" 销售帐");

            builder.AddField(" 销售票ID", obj1.销售票ID);
            builder.AddField(" 商品ID", obj1.商品ID);
            builder.AddField(" 仓库ID", obj1.仓库ID);
            builder.AddField(" 序号", obj1.序号);
            builder.AddField(" 时间", obj1.时间);
            builder.AddField(" 数量", obj1.数量);
            builder.AddField(" 进价", obj1.进价);
            builder.AddField(" 卖价", obj1.卖价);
            builder.AddField(" 成本金额", obj1.成本金额);
            builder.AddField(" 销售金额", obj1.销售金额);
            builder.AddField(" 利润", obj1.利润);
            builder.AddField(" 批号", obj1.批号);
            builder.AddField(" 是否积分", obj1.是否积分);
            builder.AddField(" 副数量", obj1.副数量);
            builder.AddField(" 赠品标志", obj1.赠品标志);
            builder.AddField(" 序列号", obj1.序列号);
            builder.AddField(" 帐备注", obj1.帐备注);
            builder.AddField(" 有效期", obj1.有效期);
            builder.AddField(" 帐供应商ID", obj1.帐供应商ID);
            builder.AddField(" 折前售价", obj1.折前售价);
            builder.AddField(" 退入仓库ID", obj1.退入仓库ID);
            builder.AddField(" 折扣", obj1.折扣);
            builder.SetUpdateWhere(" 销售帐ID", obj1.销售帐ID);
            string sql = builder.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }
        /// <summary>
        /// Returns the same update statement as Update(obj1) without executing it.
        /// </summary>
        public string GetSQL_Update(o_Zhang_Out obj1)
        {
            SqlBuilder builder = new SqlBuilder();

            builder.SetTableName(" 销售帐");

            builder.AddField(" 销售票ID", obj1.销售票ID);
            builder.AddField(" 商品ID", obj1.商品ID);
            builder.AddField(" 仓库ID", obj1.仓库ID);
            builder.AddField(" 序号", obj1.序号);
            builder.AddField(" 时间", obj1.时间);
            builder.AddField(" 数量", obj1.数量);
            builder.AddField(" 进价", obj1.进价);
            builder.AddField(" 卖价", obj1.卖价);
            builder.AddField(" 成本金额", obj1.成本金额);
            builder.AddField(" 销售金额", obj1.销售金额);
            builder.AddField(" 利润", obj1.利润);
            builder.AddField(" 批号", obj1.批号);
            builder.AddField(" 是否积分", obj1.是否积分);
            builder.AddField(" 副数量", obj1.副数量);
            builder.AddField(" 赠品标志", obj1.赠品标志);
            builder.AddField(" 序列号", obj1.序列号);
            builder.AddField(" 帐备注", obj1.帐备注);
            builder.AddField(" 有效期", obj1.有效期);
            builder.AddField(" 帐供应商ID", obj1.帐供应商ID);
            builder.AddField(" 折前售价", obj1.折前售价);
            builder.AddField(" 退入仓库ID", obj1.退入仓库ID);
            builder.AddField(" 折扣", obj1.折扣);
            builder.SetUpdateWhere(" 销售帐ID", obj1.销售帐ID);
            return builder.GetSql_Update();
        }
        /// <summary>
        /// 根据部分字段更新 销售帐
        /// </summary>
        public bool Update(o_Zhang_Out obj1, string fieldList)
        {
            SqlBuilder builder = new SqlBuilder();

            builder.SetTableName(" 销售帐");

            // fieldList is comma-separated and each name is trimmed. For example, "数量, 销售金额"
            // updates 数量 and 销售金额 with the values that CommonX.ReturnPropertyResult reads from
            // obj1 under those same names.
            string[] field_ay = fieldList.Split(new char[] { ',' });
            for (int i = 0; i < field_ay.Length; i++)
            {
                // The first field that AddField rejects makes the method return false before any
                // SQL is built or run, so a partly valid list updates nothing.
                if (builder.AddField(field_ay[i].Trim(), CommonX.ReturnPropertyResult(obj1, field_ay[i].Trim())) == false)
                    return false;
            }

            builder.SetUpdateWhere(" 销售帐ID", obj1.销售帐ID);

            string sql = builder.GetSql_Update();

            return dbFunction.ExecuteSQL(sql);
        }


        /// <summary>
        /// 按销售帐ID删除 销售帐
        /// </summary>
        public bool Delete(string str_销售帐ID)
        {
            string sql;
            // Removes a single line by its own key, as opposed to DeleteByPiao, which removes a
            // whole ticket.
            sql = "delete from  销售帐  where 销售帐ID=" + ToSqlNumber(str_销售帐ID);
            return dbFunction.ExecuteSQL(sql);
        }


        /// <summary>
        /// Returns the same delete statement as Delete without executing it.
        /// </summary>
        public string GetSQL_Delete(string str_销售帐ID)
        {
            string sql;
            sql = "delete from  销售帐  where 销售帐ID=" + ToSqlNumber(str_销售帐ID);
            return sql;
        }

        public DataSet SelectAll()
        {
            string sql;
            sql = "select * from  销售帐 ";
            return dbFunction.GetDataSet(sql);
        }


        /// <summary>
        /// 按销售帐ID查询 销售帐
        /// </summary>
        public DataSet SelectByID(string str_销售帐ID)
        {
            string sql;
            sql = "select * from  销售帐 ";
            sql = sql + "  where 销售帐ID=" + ToSqlNumber(str_销售帐ID);
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 按条件查询 销售帐
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            // cond is appended verbatim after "where", so the caller must pass a complete
            // condition that is already formatted and escaped.
            string sql = "select * from  销售帐 where " + cond;
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 只允许数字ID进入SQL语句，否则按NULL处理
        /// </summary>
        private static string ToSqlNumber(string value)
        {
            long number;
            if (value != null && long.TryParse(value.Trim(), out number))
            {
                return number.ToString();
            }
            return "NULL";
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null)
            {
                return null;
            }
            return value.Replace("'", "''");
        }


    }
}
