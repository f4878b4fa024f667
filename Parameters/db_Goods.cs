/*
 * Builds SQL text for the 商品基础档案 goods table and its related stock tables, and runs it through
 * dbFunction, returning a bool for writes and a DataSet for reads. Inserts and updates go through
 * SqlBuilder with the same fixed column list. Deletes, queries and reports are assembled by string
 * concatenation or by replacing {…} placeholders, with caller-supplied conditions appended
 * verbatim, so callers own the syntax of every cond fragment. The GetSQL_ methods return the same
 * statements without running them, so a caller can batch them. Multi-row edits run one statement
 * per item between BeginTransaction and Commit, rolling back only when an exception escapes.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Frame;
using Frame.Database;

namespace Parameters
{
    /* 描    述 :  商品基础档案 - 数据库操作层
    */
    public partial class db_Goods : base_db
    {
        /// <summary>
        /// Set once by the constructor to the key column name; the methods below write 商品ID
        /// literally rather than reading this field.
        /// </summary>
        private string 主键;
        /// <summary>
        /// Set once by the constructor; the methods below write the table name literally in every
        /// statement instead of reading this field.
        /// </summary>
        private string 表名;

        /// <summary>
        /// 构造函数
        /// </summary>
        public db_Goods()
        {
            // Both names are fixed here, so every instance targets the same table and key column.
            主键 = "商品ID";
            表名 = "商品基础档案";
        }
        #region 新增单表方法
        /// <summary>
        /// 新增 商品资料
        /// </summary>
        public bool Insert(o_Goods obj1)
        {
            // SqlBuilder collects column/value pairs in the order AddField is called and renders
            // them in GetSql_Insert. 商品ID is never added, so the insert never supplies the key
            // column itself.
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("商品基础档案");
            
            // The 29 AddField calls here must stay identical to those in GetSQL_Insert, the autoID
            // overload of Insert, Update and GetSQL_Update; adding a column means editing all five
            // lists, or the methods will write different column sets.
            sb.AddField("分类1ID", obj1.分类1ID);
            
            sb.AddField("分类2ID", obj1.分类2ID);
            
            sb.AddField("拼音码", obj1.拼音码);
            
            sb.AddField("条码", obj1.条码);
            
            sb.AddField("品名", obj1.品名);
            
            sb.AddField("规格", obj1.规格);
            
            sb.AddField("单位", obj1.单位);
            
            sb.AddField("零售价", obj1.零售价);
            
            sb.AddField("参考售价", obj1.参考售价);
            
            sb.AddField("是否特价商品", obj1.是否特价商品);
            
            sb.AddField("特价", obj1.特价);
            
            sb.AddField("预警下限", obj1.预警下限);
            
            sb.AddField("品牌", obj1.品牌);
            
            sb.AddField("已停用", obj1.已停用);
            
            sb.AddField("商品备注", obj1.商品备注);
            
            sb.AddField("分类编号", obj1.分类编号);
            
            sb.AddField("副单位", obj1.副单位);
            
            sb.AddField("副单位比率", obj1.副单位比率);
            
            sb.AddField("普通限价", obj1.普通限价);
            
            sb.AddField("最低限价", obj1.最低限价);
            
            sb.AddField("默认进价", obj1.默认进价);
            
            sb.AddField("商品折扣", obj1.商品折扣);
            
            sb.AddField("参考价2", obj1.参考价2);
            
            sb.AddField("参考价3", obj1.参考价3);
            
            sb.AddField("库存总金额", obj1.库存总金额);
            
            sb.AddField("不计算库存", obj1.不计算库存);
            
            sb.AddField("积分金额", obj1.积分金额);
            
            sb.AddField("商家编码", obj1.商家编码);
            
            sb.AddField("启用序列号", obj1.启用序列号);
            

            // The statement is rendered only after every field has been added, because
            // GetSql_Insert reads what the builder holds at that moment.
            string sql = sb.GetSql_Insert();
            // The result is exactly ExecuteSQL's bool; nothing here inspects how many rows were
            // affected.
            return dbFunction .ExecuteSQL(sql);
        }

        /// <summary>
        /// 获得 Sql命令 商品资料
        /// </summary>
        public string GetSQL_Insert(o_Goods obj1)
        {
            // Same field list as Insert, but the statement is returned unexecuted, leaving when
            // and in which transaction it runs to the caller.
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("商品基础档案");
            
            sb.AddField("分类1ID", obj1.分类1ID);
            
            sb.AddField("分类2ID", obj1.分类2ID);
            
            sb.AddField("拼音码", obj1.拼音码);
            
            sb.AddField("条码", obj1.条码);
            
            sb.AddField("品名", obj1.品名);
            
            sb.AddField("规格", obj1.规格);
            
            sb.AddField("单位", obj1.单位);
            
            sb.AddField("零售价", obj1.零售价);
            
            sb.AddField("参考售价", obj1.参考售价);
            
            sb.AddField("是否特价商品", obj1.是否特价商品);
            
            sb.AddField("特价", obj1.特价);
            
            sb.AddField("预警下限", obj1.预警下限);
            
            sb.AddField("品牌", obj1.品牌);
            
            sb.AddField("已停用", obj1.已停用);
            
            sb.AddField("商品备注", obj1.商品备注);
            
            sb.AddField("分类编号", obj1.分类编号);
            
            sb.AddField("副单位", obj1.副单位);
            
            sb.AddField("副单位比率", obj1.副单位比率);
            
            sb.AddField("普通限价", obj1.普通限价);
            
            sb.AddField("最低限价", obj1.最低限价);
            
            sb.AddField("默认进价", obj1.默认进价);
            
            sb.AddField("商品折扣", obj1.商品折扣);
            
            sb.AddField("参考价2", obj1.参考价2);
            
            sb.AddField("参考价3", obj1.参考价3);
            
            sb.AddField("库存总金额", obj1.库存总金额);
            
            sb.AddField("不计算库存", obj1.不计算库存);
            
            sb.AddField("积分金额", obj1.积分金额);
            
            sb.AddField("商家编码", obj1.商家编码);
            
            sb.AddField("启用序列号", obj1.启用序列号);
            
            return sb.GetSql_Insert();
        }


        /// <summary>
        /// 新增 商品资料
        /// </summary>
        public bool Insert(o_Goods obj1, ref int autoID)
        {
            // Identical to the first Insert except for the final call, which lets the caller
            // receive an identifier through autoID.
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("商品基础档案");
            
            sb.AddField("分类1ID", obj1.分类1ID);
            
            sb.AddField("分类2ID", obj1.分类2ID);
            
            sb.AddField("拼音码", obj1.拼音码);
            
            sb.AddField("条码", obj1.条码);
            
            sb.AddField("品名", obj1.品名);
            
            sb.AddField("规格", obj1.规格);
            
            sb.AddField("单位", obj1.单位);
            
            sb.AddField("零售价", obj1.零售价);
            
            sb.AddField("参考售价", obj1.参考售价);
            
            sb.AddField("是否特价商品", obj1.是否特价商品);
            
            sb.AddField("特价", obj1.特价);
            
            sb.AddField("预警下限", obj1.预警下限);
            
            sb.AddField("品牌", obj1.品牌);
            
            sb.AddField("已停用", obj1.已停用);
            
            sb.AddField("商品备注", obj1.商品备注);
            
            sb.AddField("分类编号", obj1.分类编号);
            
            sb.AddField("副单位", obj1.副单位);
            
            sb.AddField("副单位比率", obj1.副单位比率);
            
            sb.AddField("普通限价", obj1.普通限价);
            
            sb.AddField("最低限价", obj1.最低限价);
            
            sb.AddField("默认进价", obj1.默认进价);
            
            sb.AddField("商品折扣", obj1.商品折扣);
            
            sb.AddField("参考价2", obj1.参考价2);
            
            sb.AddField("参考价3", obj1.参考价3);
            
            sb.AddField("库存总金额", obj1.库存总金额);
            
            sb.AddField("不计算库存", obj1.不计算库存);
            
            sb.AddField("积分金额", obj1.积分金额);
            
            sb.AddField("商家编码", obj1.商家编码);
            
            sb.AddField("启用序列号", obj1.启用序列号);
            
            
            string sql = sb.GetSql_Insert();
            // autoID is passed by reference, so the caller's variable is the one ExecuteSQL fills;
            // its value is whatever that overload writes, and the bool result is passed through
            // unchanged.
            return dbFunction.ExecuteSQL(sql, ref autoID);
        }

        /// <summary>
        /// 修改 商品资料
        /// </summary>
        public bool Update(o_Goods obj1)
        {
            // Every one of the 29 columns is written from obj1, so a caller must start from a
            // fully loaded object: any property left at its default overwrites the stored value.
            // For partial edits use Update(obj1, fieldList).
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("商品基础档案");
            
            sb.AddField("分类1ID", obj1.分类1ID);
            
            sb.AddField("分类2ID", obj1.分类2ID);
            
            sb.AddField("拼音码", obj1.拼音码);
            
            sb.AddField("条码", obj1.条码);
            
            sb.AddField("品名", obj1.品名);
            
            sb.AddField("规格", obj1.规格);
            
            sb.AddField("单位", obj1.单位);
            
            sb.AddField("零售价", obj1.零售价);
            
            sb.AddField("参考售价", obj1.参考售价);
            
            sb.AddField("是否特价商品", obj1.是否特价商品);
            
            sb.AddField("特价", obj1.特价);
            
            sb.AddField("预警下限", obj1.预警下限);
            
            sb.AddField("品牌", obj1.品牌);
            
            sb.AddField("已停用", obj1.已停用);
            
            sb.AddField("商品备注", obj1.商品备注);
            
            sb.AddField("分类编号", obj1.分类编号);
            
            sb.AddField("副单位", obj1.副单位);
            
            sb.AddField("副单位比率", obj1.副单位比率);
            
            sb.AddField("普通限价", obj1.普通限价);
            
            sb.AddField("最低限价", obj1.最低限价);
            
            sb.AddField("默认进价", obj1.默认进价);
            
            sb.AddField("商品折扣", obj1.商品折扣);
            
            sb.AddField("参考价2", obj1.参考价2);
            
            sb.AddField("参考价3", obj1.参考价3);
            
            sb.AddField("库存总金额", obj1.库存总金额);
            
            sb.AddField("不计算库存", obj1.不计算库存);
            
            sb.AddField("积分金额", obj1.积分金额);
            
            sb.AddField("商家编码", obj1.商家编码);
            
            sb.AddField("启用序列号", obj1.启用序列号);
            

            // The where clause is keyed on obj1.商品ID only after all fields are added; an id
            // matching no row updates nothing.
            sb.SetUpdateWhere("商品ID", obj1.商品ID);
            
            string sql = sb.GetSql_Update();
            return dbFunction .ExecuteSQL(sql);
        }

        /// <summary>
        /// 获得 Sql命令 商品资料
        /// </summary>
        public string GetSQL_Update(o_Goods obj1)
        {
            // Renders the same full-row update as Update, keyed on obj1.商品ID, without executing
            // it.
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("商品基础档案");
            
            sb.AddField("分类1ID", obj1.分类1ID);
            
            sb.AddField("分类2ID", obj1.分类2ID);
            
            sb.AddField("拼音码", obj1.拼音码);
            
            sb.AddField("条码", obj1.条码);
            
            sb.AddField("品名", obj1.品名);
            
            sb.AddField("规格", obj1.规格);
            
            sb.AddField("单位", obj1.单位);
            
            sb.AddField("零售价", obj1.零售价);
            
            sb.AddField("参考售价", obj1.参考售价);
            
            sb.AddField("是否特价商品", obj1.是否特价商品);
            
            sb.AddField("特价", obj1.特价);
            
            sb.AddField("预警下限", obj1.预警下限);
            
            sb.AddField("品牌", obj1.品牌);
            
            sb.AddField("已停用", obj1.已停用);
            
            sb.AddField("商品备注", obj1.商品备注);
            
            sb.AddField("分类编号", obj1.分类编号);
            
            sb.AddField("副单位", obj1.副单位);
            
            sb.AddField("副单位比率", obj1.副单位比率);
            
            sb.AddField("普通限价", obj1.普通限价);
            
            sb.AddField("最低限价", obj1.最低限价);
            
            sb.AddField("默认进价", obj1.默认进价);
            
            sb.AddField("商品折扣", obj1.商品折扣);
            
            sb.AddField("参考价2", obj1.参考价2);
            
            sb.AddField("参考价3", obj1.参考价3);
            
            sb.AddField("库存总金额", obj1.库存总金额);
            
            sb.AddField("不计算库存", obj1.不计算库存);
            
            sb.AddField("积分金额", obj1.积分金额);
            
            sb.AddField("商家编码", obj1.商家编码);
            
            sb.AddField("启用序列号", obj1.启用序列号);
            
            sb.SetUpdateWhere("商品ID", obj1.商品ID);
            
            return sb.GetSql_Update();
        }

        /// <summary>
        /// 修改 商品资料（指定字段）
        /// </summary>
        public bool Update(o_Goods obj1, string fieldList)
        {
            // Only the listed columns are written. fieldList is comma separated, and each trimmed
            // entry serves both as the column name and as the property read from obj1 through
            // CommonX.ReturnPropertyResult.
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("商品基础档案");
            // Example: "品名, 零售价" splits into "品名" and " 零售价", and Trim turns the second into "零售价"
            // before both uses. A null fieldList throws here.
            string[] fields = fieldList.Split(new char[] { ',' });
            for (int i = 0; i < fields.Length; i++)
            {
                // The first entry AddField rejects makes the method return false before any SQL is
                // built or run, so a bad name leaves the row untouched.
                if (sb.AddField(fields[i].Trim(), CommonX.ReturnPropertyResult(obj1, fields[i].Trim())) ) continue;
                return false;
            }
            // The key is set after the loop, so the where clause always targets obj1.商品ID whatever
            // columns were chosen.
            sb.SetUpdateWhere("商品ID", obj1.商品ID);

            string sql = sb.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }
        #endregion
        #region 删除方法
        /// <summary>
        /// 删除商品
        /// </summary>
        /// <param name="str_商品ID"></param>
        /// <returns></returns>
        public bool Delete(string str_商品ID)
        {
            // A value that does not parse as an int returns false without touching the database.
            // The original string, not the parsed number, is what gets spliced into the SQL.
            int int_商品ID;
            if (!int.TryParse(str_商品ID, out int_商品ID))
            {
                return false;
            }
            string sql = "" ;
            sql += "delete from 商品基础档案 where 商品ID=" + str_商品ID ;
            // The not-exists clause makes the delete affect no rows for any goods referenced in
            // 出入库明细, so goods with movement history are kept. Whether ExecuteSQL reports that as
            // false is up to ExecuteSQL.
            sql += " and not exists (select * from 出入库明细 b where b.商品ID=商品基础档案.商品ID)";
            return dbFunction.ExecuteSQL(sql);
        }


        /// <summary>
        /// 获得Sql语句
        /// </summary>
        public string GetSQL_Delete(string str_商品ID)
        {
            // Returns "" for a non-integer id, so a caller running the result must check for the
            // empty string first. Otherwise the text matches Delete, including the guard against
            // goods referenced in 出入库明细.
            int int_商品ID;
            if (!int.TryParse(str_商品ID, out int_商品ID))
            {
                return "";
            }
            string sql = "";
            sql += "delete from 商品基础档案 where 商品ID=" + str_商品ID;
            sql += " and not exists (select * from 出入库明细 b where b.商品ID=商品基础档案.商品ID)";
            return sql;
        }
        #endregion
        #region 查询商品
        /// <summary>
        /// 查询所有商品
        /// </summary>
        /// <returns></returns>
        public DataSet SelectAll()
        {
            // Returns every column of every goods row, with no filter and no order.
            string sql = "";
            sql = sql + " select ";
            sql = sql + " * ";
            sql = sql + " from 商品基础档案";
            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        ///根据商品ID查询商品 
        /// </summary>
        /// <param name="str_商品ID"></param>
        /// <returns></returns>
        public DataSet SelectByID(string str_商品ID)
        {
            // Unlike Delete, which returns false, this method returns null for a non-integer id,
            // so callers must null-check before reading tables.
            int int_商品ID;
            if (!int.TryParse(str_商品ID, out int_商品ID))
            {
                return null;
            }
            string sql = "select * from 商品基础档案 where 商品ID=";
            sql += str_商品ID;
            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// 带条件的查询 
        /// </summary>
        /// <param name="cond">过滤条件</param>
        /// <returns></returns>
        public DataSet SelectByCond(string cond)
        {
            // cond is appended verbatim after "where", so it must be a complete predicate such as
            // "品名 like '%x%'". An empty cond leaves a bare where clause.
            string sql = @"select 商品ID,品名,规格,单位,零售价,库存参考价,商家编码 from 商品基础档案 where " + cond ;
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 带条件的查询-bsa
        /// </summary>
        /// <param name="cond">过滤条件</param>
        /// <returns></returns>
        public DataSet SelectInfByCond(string cond)
        {
            // Same contract as SelectByCond: a complete predicate is required in cond. The wider
            // column list adds 条码, 品牌, pricing columns and 分类.
            string sql = @"select 商品ID,条码,品名,规格,单位,品牌,零售价,库存参考价,参考售价,商品折扣,默认进价,分类 from 商品基础档案 where " + cond;
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 查询单品明细，执行操作为 定价拆分、入库拆装确认、序列号管理所要求的未组装商品列表，所有商品都在此处过滤
        /// 又由于 定价拆分和入库拆装确认、序列号管理对商品过滤的条件均一样，所以合一为一个方法
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Select_拆分合并信息(string cond)
        {
            // cond must be a complete predicate, since it directly follows "where". All three
            // callers described in the summary share this single query, so changing its columns
            // affects each of them.
            string sql = @"select 商品ID,条码,品名,规格,单位,零售价,库存参考价,参考售价,商品折扣 ,分类  from 商品基础档案 where " + cond;
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 带条件的查询-bsa：查询商品及尺码信息
        /// </summary>
        /// <param name="cond">过滤条件</param>
        /// <returns></returns>
        public DataSet SelectSizeByCond(string cond)
        {
            // The left join yields one row per size in 商品尺码档案. Goods with no size rows still
            // appear once, with 尺码 null. In cond, columns should be qualified with g. or d.
            string sql = @"SELECT g.商品ID,  g.条码,  g.品名,  g.规格,  g.单位,  g.品牌,  g.零售价,  g.库存参考价,  g.参考售价,  g.商品折扣,  g.默认进价,  g.分类, d.尺码 FROM 商品基础档案 g left join 商品尺码档案 d on g.商品ID=d.商品ID where " + cond;
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// Sends a select that casts 条码 to varchar(255) through ExecuteSQL and returns only its
        /// success flag; no rows reach the caller.
        /// </summary>
        public bool toConvertMoreCode()
        {
            string sql = "select 商品ID, convert(varchar(255),条码 ) as 条码 from 商品基础档案 ";
            return dbFunction.ExecuteSQL(sql);
        }


        /// <summary>
        /// 带条件的查询并带条数查询
        /// </summary>
        /// <param name="cond">过滤条件</param>
        /// <param name="topCount">条数 </param>
        /// <returns></returns>
        public DataSet SelectTopLimit_ByCond(string cond, int topCount )
        {
            // topCount is rendered into the text, so 20 gives "select top 20 商品ID,…". cond must be
            // a complete predicate.
            string sql = @"select top "+topCount +" 商品ID,品名,规格,单位,零售价,库存参考价,参考售价 from 商品基础档案 where " + cond;
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 带条件的查询并带条数查询
        /// </summary>
        /// <param name="cond">过滤条件</param>
        /// <param name="topCount">条数 </param>
        /// <returns></returns>
        public DataSet SelectLibLimit_ByGoodsType(string topCount, string cond, string sumCond)
        {
            // topCount is spliced in raw with no "top" keyword, so the caller passes the whole
            // clause, e.g. "top 10", or "" for no limit. Rows are goods whose 分类编号 appears among
            // those picked by cond, ranked by total 数量 in 出入库明细, highest first.
            string sql = "select  " + topCount + " b.商品ID,b.品名,b.规格,b.单位,b.零售价,b.库存参考价,b.参考售价 ";
            sql += ",sum(a.数量) sumOfCount ";
            sql += "from 出入库明细 a left join 商品基础档案 b on a.商品ID=b.商品ID ";
            // cond filters 商品基础档案 rows only to decide which 分类编号 values qualify; the outer where
            // on b.分类编号 also drops 出入库明细 rows with no matching goods, despite the left join.
            sql += " where b.分类编号 in (select 分类编号 from 商品基础档案 where " + cond + ")";
            // sumCond comes directly after the closing parenthesis and directly before "group by",
            // with no spacing added. It must therefore begin with " and " and end with a space, or
            // be empty.
            sql += sumCond;
            sql += "group by b.商品ID,b.品名,b.规格,b.单位,b.零售价,b.库存参考价,b.参考售价  ";
            sql += "order by sum(a.数量) desc";
            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// 查询带有库存信息的单品信息明细 
        /// </summary>
        /// <returns></returns>
        public DataSet Select_带库存信息的单品明细()
        {
            // Each row carries two correlated subqueries over 商品库存表: total 数量 as 库存 and total
            // 数量*进价 as 统计库存. ifnull turns goods with no stock rows into 0. Rows with 已停用=1 are
            // excluded.
            string sql = @"select 条码,商品ID,品名,规格,分类编号,(select ifnull(sum(k.数量),0) from 商品库存表 k where k.商品ID=商品基础档案.商品ID) as 库存,(select ifnull(sum(k.数量*k.进价),0) from 商品库存表 k where k.商品ID=商品基础档案.商品ID) as 统计库存 from 商品基础档案 where 已停用!=1 ";
            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// 查询商品是否已被使用（被出入库票据和商品日期关联中的商品使用） 
        /// </summary>
        /// <returns></returns>
        public bool QueryGoods_Used(string goodsID)
        {
            // A non-integer id returns false, the same as an unused goods, so the result cannot
            // tell bad input from no usage.
            int int_商品ID;
            if (!int.TryParse(goodsID, out int_商品ID))
            {
                return false;
            }
            // Tables are checked in order 商品日期关联, 出入库明细, 出入库合搬拆明细, and the first with any matching
            // row returns true, so later tables are queried only when earlier ones find nothing.
            string sql = "select * from 商品日期关联 where 商品ID=" + goodsID;
            if (dbFunction.GetRecordCount(sql) > 0)
            {
                return true;
            }
            sql = "select * from 出入库明细 where 商品ID=" + goodsID;
            if (dbFunction.GetRecordCount(sql) > 0)
            {
                return true;
            }
            sql = "select * from 出入库合搬拆明细 where 商品ID=" + goodsID;
            if (dbFunction.GetRecordCount(sql) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 按条件删除商品
        /// </summary>
        /// <param name="cond">过滤条件</param>
        /// <returns></returns>
        public bool DeleteByCond(string cond)
        {
            // No reference check here, unlike Delete: every row matching cond is removed. cond
            // must be a complete predicate.
            string sql = "delete from 商品基础档案 where " + cond;
            return dbFunction.ExecuteSQL(sql);
        }
        #endregion
        #region 与进销存相关的数据
        /// <summary>
        /// 通过条件查询 进销存报表
        /// </summary>
        /// <param name="Cond">where 之后的条件</param>
        /// <param name="dt_开始">日期开始</param>
        /// <param name="dt_结束">日期结束</param>
        /// <param name="str_仓库ID">仓库ID</param>
        /// <returns></returns>
        public DataSet Select_进销存(string Cond, DateTime dt_开始, DateTime dt_结束, string str_仓库ID)
        {
            // "0" means all warehouses. Any other value must parse as an int or the method returns
            // null before building SQL.
            int int_仓库ID;
            if (str_仓库ID != "0" && !int.TryParse(str_仓库ID, out int_仓库ID))
            {
                return null;
            }

            // Produces " option_date between 'yyyy-MM-dd 00:00:00' and 'yyyy-MM-dd 23:59:59'" from
            // the two dates, so both boundary days are included whole, whatever time parts dt_开始
            // and dt_结束 carry.
            string[] strs = new string[5];
            strs[0] = " option_date between '";
            strs[1] = dt_开始.ToString("yyyy-MM-dd");
            strs[2] = " 00:00:00' and '";
            strs[3] = dt_结束.ToString("yyyy-MM-dd");
            strs[4] = " 23:59:59'";
            string cond = string.Concat(strs);
            // Only an upper bound is used for 出入库明细, so goods with any movement up to the end day
            // appear even with no activity inside the period.
            string cond1 = string.Concat(" 日期 <= '", dt_结束.ToString("yyyy-MM-dd"), " 23:59:59'");
            // Each UNION ALL branch puts one pair of figures in its own columns and zeros
            // elsewhere, then group by 商品ID sums them into one row per goods. The last two
            // branches add only zeros, so they just make goods present in 出入库明细 or 仓库商品数量 appear
            // as rows.
            string sql = @"
                select a.商品ID,b.品名,b.规格,b.单位,b.零售价,b.库存参考价,a.期初数量,a.期初金额,a.期内入库数量,a.期内入库金额,a.期内出库数量,a.期内出库金额,a.期末数量,a.期末金额,b.分类编号,b.商品ID as 商品编码 
                from  
                (
                    select 商品ID,sum(期初数量)  as 期初数量,sum(期初金额) 期初金额,sum(期内入库数量)  as 期内入库数量,sum(期内入库金额) 期内入库金额,sum(期内出库数量)  as 期内出库数量,sum(期内出库金额) 期内出库金额 ,sum(期末数量)  as 期末数量,sum(期末金额) 期末金额
                    from
                    (
                        select 商品ID,期初数量,期初金额,0 as 期内入库数量,0 as 期内入库金额,0 as 期内出库数量,0 as 期内出库金额,0 as 期末数量,0 as 期末金额 from 单品进销情况 where {日期条件}{仓库条件1}
                        UNION ALL  
                        select 商品ID,0,0,期内入库数量,期内入库金额,0,0,0,0 from 单品进销情况 where {日期条件}{仓库条件2}
                        UNION ALL  
                        select 商品ID,0,0,0,0,期内出库数量,期内出库金额,0,0 from 单品进销情况 where {日期条件}{仓库条件3}
                        UNION ALL  
                        select 商品ID,0,0,0,0,0,0,期末数量,期末金额 from 单品进销情况 where {日期条件}{仓库条件4}
                        UNION ALL  
                        select 商品ID,0,0,0,0,0,0,0,0 from 出入库明细 where {截止日期} and {仓库1}{仓库条件5}
                        UNION ALL  
                        select 商品ID,0,0,0,0,0,0,0,0 from 仓库商品数量 where {仓库2}{仓库条件6}
                    ) t group by 商品ID   
                )  a 
                left join 商品基础档案 b on  a.商品ID=b.商品ID 
                where 1=1 {cond}";
            // Cond follows "where 1=1", so it must begin with " and" or be empty. It is replaced
            // first, so the later Replace calls also act on any placeholder text inside Cond.
            sql = sql.Replace("{cond}", Cond);
            sql = sql.Replace("{日期条件}", cond);
            sql = sql.Replace("{截止日期}", cond1);
            // In all-warehouse mode the suffix placeholders become empty. {仓库1} and {仓库2} become
            // 1=1 because they stand alone after where/and and need a predicate.
            if (str_仓库ID == "0")
            {
                sql = sql.Replace("{仓库条件1}", "");
                sql = sql.Replace("{仓库条件2}", "");
                sql = sql.Replace("{仓库条件3}", "");
                sql = sql.Replace("{仓库条件4}", "");
                sql = sql.Replace("{仓库条件5}", "");
                sql = sql.Replace("{仓库条件6}", "");
                sql = sql.Replace("{仓库1}", "1=1");
                sql = sql.Replace("{仓库2}", "1=1");
            }
            else
            {
                // Every branch gets the same warehouse filter, so opening, in, out and closing
                // figures all come from one warehouse.
                sql = sql.Replace("{仓库条件1}", " and 仓库ID = " + str_仓库ID);
                sql = sql.Replace("{仓库条件2}", " and 仓库ID = " + str_仓库ID);
                sql = sql.Replace("{仓库条件3}", " and 仓库ID = " + str_仓库ID);
                sql = sql.Replace("{仓库条件4}", " and 仓库ID = " + str_仓库ID);
                sql = sql.Replace("{仓库条件5}", " and 仓库ID = " + str_仓库ID);
                sql = sql.Replace("{仓库条件6}", " and 仓库ID = " + str_仓库ID);
                sql = sql.Replace("{仓库1}", "仓库ID = " + str_仓库ID);
                sql = sql.Replace("{仓库2}", "仓库ID = " + str_仓库ID);
            }
            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// 通过条件查询 分月进销报表
        /// </summary>
        /// <param name="Cond">where 之后的条件</param>
        /// <returns></returns>
        public DataSet Select_分月进销(string cond)
        {
            // convert(char(7), option_date, 120) keeps the "yyyy-mm" prefix of SQL Server's
            // style-120 date text, so rows are grouped by calendar month. cond follows "where 1=1"
            // and must begin with " and" or be empty.
            string sql = @"
         select 商品ID,b.品名,规格,单位,零售价,库存参考价
        ,convert(char(7),option_date,120) as 年月
        ,sum(期内入库数量) 期内入库数量,sum(期内入库金额) 期内入库金额,sum(期内出库数量) 期内出库数量,sum(期内出库金额) 期内出库金额
        from 单品进销情况 a left join 商品基础档案 b on a.商品ID=b.商品ID where 1=1 " + cond;
            // The group by repeats the select's non-aggregated columns and the month expression
            // exactly; a column added above must be added here too. Rows come out per goods, then
            // by month ascending.
            sql = sql + @"        
        group by 商品ID,b.品名,规格,单位,零售价,库存参考价
        ,convert(char(7),option_date,120)	 
        order by 商品ID,年月";

            return dbFunction.GetDataSet(sql, "进销表", false);
        }
        /// <summary>
        /// 查询库存报表
        /// </summary>
        /// <param name="cond">查询条件</param>
        /// <param name="DateTime_月底">月底</param>
        /// <returns></returns>
        public DataSet Select_库存(string cond, DateTime DateTime_月底)
        {
            string sql = "";
            // The cutoff is one month after DateTime_月底, rendered as a date-only string, and
            // compared with <=. The inner query totals 数量 per goods over all 出入库明细 rows up to that
            // point.
            sql = " select 商品ID,sum(数量) as 数量 from 出入库明细 where  日期<= '" + DateTime_月底.AddMonths(1).ToString("yyyy-MM-dd") + "' " + " group by 商品ID";

            // The totals become derived table a. Goods whose total is 0 are dropped, and 金额 is 零售价
            // times the total. cond is appended after "a.数量!=0", so it must begin with " and" or
            // be empty.
            sql = @" select a.商品ID,b.品名  ,b.规格,b.单位,b.零售价,b.零售价*a.数量 as 金额,b.库存参考价 ,b.启用序列号 ,a.数量  from ( " + sql + @")a left join 商品基础档案 b on	a.商品ID=b.商品ID  where a.数量!=0";
            sql = sql + cond;
            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// 商品进销情况报表-父方法
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Select_商品进销情况报表(string cond)
        {
            // Delegates with an empty topN, which the overload treats as no limit.
            return Select_商品进销情况报表(cond, "");
        }

        /// <summary>
        /// 商品进销情况报表-子方法
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Select_商品进销情况报表(string cond, string topN)
        {
            // The text is the procedure name, a space, then cond, so cond must already be written
            // as that procedure's arguments.
            string sql = "sp_MallStorageStat";
            sql = sql + " " + cond;
            
            // A null, empty or whitespace topN adds nothing; otherwise " and topN=<value> " is
            // appended after cond, e.g. topN "5" adds " and topN=5 ".
            sql = sql + (string.IsNullOrWhiteSpace(topN) ? "" : " and topN=" + topN + " ");
                return dbFunction.GetDataSet(sql);

        }
        /// <summary>
        /// 商品进销情况报表_历史进销统计表
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Select_商品进销情况报表_历史进销数据统计(string cond)
        {
            // Same pattern as the main report but calls sp_MallStorageStat_His_YJ, with cond as
            // its argument text.
            string sql = "sp_MallStorageStat_His_YJ ";
            sql = sql + " " + cond;
            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// 商品进销情况报表_商品列表
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Select_商品进销情况报表_商品列表(string cond)
        {
            // The filter from Biz_Common.get_采购入库过滤条件() is wrapped in parentheses so any or inside
            // it cannot bind with cond, which is appended next and must begin with " and" or be
            // empty.
            string sql = "select 商品ID,条码,品名,规格,单位 from 商品基础档案 ";
            sql = sql + " where (" + Biz_Common.get_采购入库过滤条件() + ")";
            sql = sql + cond ;
            return dbFunction.GetDataSet(sql);
        }


        /// <summary>
        /// 单品进销情况
        /// </summary>
        /// <param name="str_商品ID"></param>
        /// <returns></returns>
        public DataSet Select_单品进销(string str_商品ID)
        {
            // A non-integer id returns null before any query runs.
            int int_商品ID;
            if (!int.TryParse(str_商品ID, out int_商品ID))
            {
                return null;
            }
            string sql = " select a.* from 商品期末来源表 a where  a.商品ID={商品ID}";
            // When global_Set.str_成本核算 equals the name of Type_成本核算.加权移动, the figures are computed
            // from 单品进销情况 instead of 商品期末来源表. In that branch 期初 is the net of in minus out over
            // all rows for the goods.
            if (global_Set.str_成本核算 == Type_成本核算.加权移动.ToString())
            {
                //加权移动
                sql = "select 商品ID, sum(期内入库数量-期内出库数量) as 期初数量,sum(期内入库金额-期内出库金额) 期初金额,sum(期内入库数量) 期内入库数量,sum(期内入库金额) 期内入库金额,sum(期内出库数量) 期内出库数量,sum(期内出库金额) 期内出库金额"
                    + " from 单品进销情况 group by 商品ID having 商品ID={商品ID}";
            }
            // The {商品ID} placeholder is filled only after the branch is chosen, so both query
            // texts take the same validated id.
            sql = sql.Replace("{商品ID}", str_商品ID);
            return dbFunction.GetDataSet(sql);
        }

        #endregion
        /// <summary>
        /// 查询指定商品 
        /// </summary>
        /// <param name="goods"></param>
        /// <returns></returns>
        public DataSet QueryById(o_Goods goods)
        {
            // goods.商品ID is rendered with ToString and spliced directly, with no parse check as in
            // SelectByID.
            string sql = "select * from 商品基础档案 where 商品ID=" + goods.商品ID.ToString();
            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// 是否有不计库存且所有数量小于0的商品 （如果有的话，这张入库票要注意了-不允许入库，反之则可以入库）
        /// </summary>
        /// <param name="zhangin"></param>
        /// <returns></returns>
        public bool isHave不计库存(o_Zhang_In zhangin)
        {
            // Looks for batches of active goods with 商品类型 = 3 whose 批次剩余数量 + 部分占用数量 is below zero
            // and that entered through this voucher (出入库ID = zhangin.入库票ID with 类型 = 14). Any
            // match returns true.
            string sql = "";
            sql = "select 商品基础档案.商品ID,批次号,沽清数量,(批次剩余数量+部分占用数量) 批次剩余数量,商品基础档案.规格,商品基础档案.品名 from 商品日期关联 ";
            sql = sql + "left join 商品基础档案 on 商品基础档案.商品ID = 商品日期关联.商品ID ";
            sql = sql + "where 商品日期关联.商品ID in (select 商品ID from 商品基础档案 where 商品类型 = 3 and 已停用=0) ";
            sql = sql + "and (批次剩余数量+部分占用数量) < 0";
            sql = string.Concat(sql, " and exists (select * from 出入库明细 where 出入库明细.入库批次=商品日期关联.批次号 and 出入库明细.出入库ID=", zhangin.入库票ID, " and 出入库明细.类型=14);");
            DataSet ds = dbFunction.GetDataSet(sql);
            // A null DataSet counts as no match and returns false; a non-null one is assumed to
            // hold at least one table.
            if (ds != null && ds.Tables[0].Rows.Count != 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 查询商品售价
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Select_商品售价ByCond(string cond)
        {
            string sql = "";
            // cond is appended after "where" and must be a complete predicate; the columns match
            // SelectByCond.
            sql = sql + "select 商品ID,品名,规格,单位,零售价,库存参考价,商家编码 from 商品基础档案 where " + cond;
            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// 负零售价，无数量（有存货金额）的商品  -》此类商品须修正！
        /// </summary>
        /// <returns></returns>
        public DataSet Select_负进价及无数量存金额()
        {
            string sql = "";
            // Reads 库存参考价8消息 rows where 库存参考价8数量 is 0 but 库存参考价8金额 is not, which is the
            // combination the summary marks for correction.
            sql = sql + "select * from 库存参考价8消息 where 库存参考价8数量=0 and 库存参考价8金额<>0";
            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// 转换成本核算方式时，将库存金额清零
        /// </summary>
        /// <returns></returns>
        public bool Update_转换成本核算方式_库存金额()
        {
            string sql = "";
            // The global_Set.isAccessDatabase flag picks the target: with Access, the opening
            // amount and quantity in 商品期末来源表 are zeroed; otherwise 库存总金额 on every goods row is
            // zeroed. Neither statement has a where clause.
            if (global_Set.isAccessDatabase)
            {
                sql = "update 商品期末来源表 set 本期期初金额=0,本期期初数量=0";
            }
            else
            {
                sql = "update 商品基础档案 set 库存总金额=0";
            }
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 设置商品是否停用
        /// </summary>
        public bool Update_已停用(string 商品IDs, bool is已停用)
        {
            // 商品IDs is appended right after "商品ID >= 0" inside the subquery, so it must be a
            // clause such as " and 商品ID in (3,7)". An empty string sets the flag on every goods
            // with 商品ID >= 0. is已停用 becomes 1 or 0.
            string sql = @"
update 商品基础档案
set 已停用 =" + (is已停用 ? 1 : 0) 
+ @" where
商品ID in (SELECT 商品ID
                FROM 商品基础档案
                WHERE 商品ID >= 0"
  + 商品IDs +
                ")";
            return dbFunction.ExecuteSQL(sql);
        }

        public bool Update_字段值(string str_修改值, string str_商品id)
        {
            // str_修改值 is inserted as the whole set list, e.g. "品名='x', 规格='y'", and str_商品id is
            // spliced unchecked after "商品ID=".
            string sql = @"update 商品基础档案 set  " + str_修改值 + " where 商品ID=" + str_商品id;

            return dbFunction.ExecuteSQL(sql);
        }

        public DataSet Query_商品及分类(string cond)
        {
            // The inner join on 分类编号 omits goods without a matching category. cond is appended
            // after the join, so it must start with "where" to filter, or be empty.
            string sql = @"
                    select b.商品ID,b.品名,b.规格,b.分类编号,b.拼音码,a.分类名称
                    from 商品类别基础档案 a
                    inner join 商品基础档案 b
                    on a.分类编号 = b.分类编号 
                     
                    ";
            sql = sql + cond;
            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// 修改商品的分类编号
        /// </summary>
        /// <param name="listGoods"></param>
        /// <returns></returns>
        public bool modify分类编码By商品ID(List<o_Goods> listGoods)
        {
            // All updates share one transaction. ExecuteSQL's return values are ignored, so only
            // an exception leads to RollBack(e) and false. An empty list commits an empty
            // transaction and returns true.
            dbFunction.BeginTransaction();
            try
            {
                foreach (var item in listGoods)
                {
                    // 分类编号 is quoted as text, while 商品ID is rendered with ToString unquoted.
                    string sql = "update 商品基础档案 set 分类编号='" + item.分类编号 + "' where 商品ID=" + item.商品ID.ToString();
                    dbFunction.ExecuteSQL(sql);
                }
                dbFunction.Commit();
                return true;
            }
            catch (Exception e)
            {
                dbFunction.RollBack(e);
                return false;
            }

        }
        /// <summary>
        /// 修改 预警下限
        /// </summary>
        /// <param name="listGoods"></param>
        /// <returns></returns>
        public bool modify预警下限By商品ID(List<o_Goods> listGoods)
        {
            // Same transaction pattern as modify分类编码By商品ID: a failed ExecuteSQL result does not
            // stop the loop; only an exception rolls everything back.
            dbFunction.BeginTransaction();
            try
            {
                foreach (var item in listGoods)
                {
                    // 预警下限 is concatenated unquoted, so its ToString text must be a valid SQL
                    // number.
                    string sql = "update 商品基础档案 set 预警下限=" + item.预警下限 + " where 商品ID=" + item.商品ID.ToString();
                    dbFunction.ExecuteSQL(sql);
                }
                dbFunction.Commit();
                return true;
            }
            catch (Exception e)
            {
                dbFunction.RollBack(e);
                return false;
            }

        }
        /// <summary>
        /// 按条码查询商品资料：
        /// </summary>
        /// <param name="cond">过滤条件</param>
        /// <returns></returns>
        public DataSet QueryBy条码(string cond)
        {
            // The always-true "商品ID >= 0" gives cond a clause to join with " and". An empty cond
            // returns all goods with 商品ID >= 0.
            string sql = "select * from 商品基础档案 where 商品ID >= 0";
            if (cond != "")
            {
                sql = sql + " and " + cond;
            }
            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// 根据ID修改条码
        /// </summary>
        /// <param name="goodArray"></param>
        /// <returns></returns>
        public bool modify条码ById(o_Goods[] goodArray)
        {

            // Same transaction contract as the other batch edits; only exceptions cause rollback.
            dbFunction.BeginTransaction();
            try
            {
                foreach (var item in goodArray)
                {
                    // A new SqlBuilder for each item keeps fields from one goods out of the next
                    // statement. Each statement sets only 条码, keyed on that item's 商品ID.
                    SqlBuilder sb = new SqlBuilder();
                    sb.SetTableName("商品基础档案");
                    sb.AddField("条码", item.条码);
                    sb.SetUpdateWhere("商品ID", item.商品ID);
                    string sql = sb.GetSql_Update();
                    dbFunction.ExecuteSQL(sql);
                }
                dbFunction.Commit();
                return true;
            }
            catch (Exception System_Exception)
            {
                dbFunction.RollBack(System_Exception);
                return false;
            }
        }
        /// <summary>
        /// top is substituted raw, so callers pass "top 50" or "". The inner join drops goods whose
        /// 分类编号 has no category row. cond must be a complete predicate, with 分类编号 qualified because
        /// both tables carry it.
        /// </summary>
        public DataSet SelectGoodsInfByCond(string cond, string top)
        {
            string sql = @"select {top}
                商品ID,条码,品名,规格,单位,零售价,商品基础档案.分类编号,
                商品类别基础档案.分类名称 from 商品基础档案 
              inner join 商品类别基础档案 on 商品类别基础档案.分类编号 = 商品基础档案.分类编号 where " + cond;
            sql = sql.Replace("{top}", top);
            return dbFunction.GetDataSet(sql);
        }


        /// <summary>
        /// 查询所有启用了序列号管理且有库存的商品
        /// </summary>
        /// <returns></returns>
        public DataSet Select_全部启用了序列号管理且有库存的商品()
        {
            // Returns goods flagged 启用序列号=1 that still have at least one 商品序列号表 row with 未使用=1.
            string sql = @"select 商品ID,条码,品名,规格,单位 from 商品基础档案 ";
            sql = sql + " where 启用序列号=1";
            sql = sql + " and  商品ID in (select 商品ID from 商品序列号表 where 未使用=1)";
            return dbFunction.GetDataSet(sql);
        }

        #region 商品分类
        /// <summary>
        /// 查询-支持分类名称 
        /// </summary>
        /// <returns></returns>
        public DataSet Query_支持分类名称(string cond)
        {
            // Three scalar subqueries fetch category names for 分类编号, 分类1ID and 分类2ID. A missing
            // match yields null; more than one match makes the database raise an error. cond
            // follows the alias a, so it must start with "where" or be empty.
            string sql = "select a.商品ID,a.品名,a.拼音码,a.条码,a.规格,a.分类编号,a.副单位,a.副单位比率,a.单位,a.商品备注,a.零售价,"
                + " (select 分类名称 from 商品类别基础档案 where 分类编号=a.分类编号) 商品分类名称,"
                + " (select 分类名称 from 商品类别基础档案 where 分类编号=a.分类1ID) 商品分类1,"
                + " (select 分类名称 from 商品类别基础档案 where 分类编号=a.分类2ID) 商品分类2"
                + " from 商品基础档案 a "
                + cond;
            return dbFunction.GetDataSet(sql);
        }

        #endregion



        #region 商品重复规则

        /// <summary>
        /// Returns "" when the switch to the target rule is allowed, otherwise a message. Checks
        /// run in order: existing 出入库明细 rows of 类型 1 or 11 block any switch; then 条码 or 商家编码
        /// emptiness is checked, depending on the target rule.
        /// </summary>
        public string check_切换商品重复规则的下拉框(string str_修改后_重复规则)
        {
            string re_str = "";

            #region 查询是否已存在库存初始化单或新商品入库单
            try
            {
                // string.Concat renders "select 商品ID from 出入库明细 where (类型=1 or 类型=11)".
                string sql = string.Concat("select 商品ID from 出入库明细 where (类型=", 1, " or 类型=", 11, ")");
                DataSet ds = dbFunction.GetDataSet_throw(sql);
                // Any non-null DataSet from GetDataSet_throw is taken as a hit; the row count is
                // not inspected.
                if (null != ds)
                {
                    re_str = "已存在库存初始化单或新商品入库单，不能再切换商品重复规则";
                    return re_str;
                }
            }
            catch
            {
                // An exception is reported as a code string instead of propagating: 1000, 2000 and
                // 3000 identify the first, second and third check.
                re_str = "errorStrMsg: code = 1000";
                return re_str;
            }
            #endregion

            #region 查询所有商品判定是否条码为空
            // Only "条码" and "商家编码" trigger the extra checks; any other target value skips both and
            // returns "".
            if (str_修改后_重复规则 == "条码")
            {
                string sql0 = "select * from 採购入库单子表 where 条码='' or 条码 is null";

                try
                {
                    DataSet ds0 = dbFunction.GetDataSet_throw(sql0);
                    if (null != ds0)
                    {
                        re_str = "此切换规则要修改的商品列表中存在商品条码为空，请先补全此条形码后，再切换为此规则";
                        return re_str;
                    }
                }
                catch
                {
                    re_str = "errorStrMsg: code = 2000";
                    return re_str;
                }
            }
            #endregion

            #region 查询所有商品判定是否商家编码为空
            if (str_修改后_重复规则 == "商家编码")
            {
                string sql1 = "select * from 商品基础档案 where 商家编码='' or 商家编码 is null";

                try
                {
                    DataSet ds1 = dbFunction.GetDataSet_throw(sql1);
                    if (null != ds1)
                    {
                        re_str = "此切换规则要修改的商品列表中存在商家编码为空，请先补全商家编码后，再切换为此规则";
                        return re_str;
                    }
                }
                catch
                {
                    re_str = "errorStrMsg: code = 3000";
                    return re_str;
                }
            }
            #endregion


            return re_str;
        }
        #endregion



        /// <summary>
        /// 查询库存初始化单或者新商品入库单中是否有记录，如果有，不能修改计价拆分  
        /// </summary>
        /// <returns></returns>
        public bool is_已存在_库存初始化单或新商品入库单()
        {
            // Same existence test as the first check in check_切换商品重复规则的下拉框, but it returns a bool.
            string sql0 = string.Concat("select 1 as 商品ID from 出入库明细 where (类型=", 1, " or 类型=", 11, ")");

            try
            {
                DataSet ds0 = dbFunction.GetDataSet_throw(sql0);
                if (null != ds0)
                {
                    return true;
                }
            }
            catch { return true;
            }


            return false;
        }
        
        /// <summary>
        /// 查询商品（含分类名称及子类别的斤、克）
        /// </summary>
        /// <returns></returns>
        public DataSet query_Goods(string cond, int topCount = 0)
        {
            // Two left joins keep goods with no category or subcategory, leaving 分类名称, 分类斤 and 分类克
            // null. cond is required after where.
            string sql = "select {top} a.*,d.斤 as 分类斤,d.克 as 分类克,b.分类名称 from 商品基础档案 a "
                + "left join 商品类别基础档案 b on b.分类编号=a.分类编号 "
                + "LEFT JOIN 商品子类别基础档案 d ON d.子类别编号 = a.子类别编号 "
                
                + " where {cond}";
            // topCount 0 means no limit; 20 gives "select top 20 a.*,…". Negative values are
            // rendered as given.
            sql = sql.Replace("{top}", topCount == 0 ? "" : "top " + topCount);
            sql = sql.Replace("{cond}", cond);
                
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 查询分类信息
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet query_GoodsType(string cond)
        {
            // The case expressions turn flag columns into display text: 1 maps to 建议采购 for the
            // four sales periods, and 销售 1 maps to 是. For 预警 the mapping is reversed, with 1
            // mapping to 否. cond must be a complete predicate.
            string sql = @"select *, (case when 月销售 = 1 then '建议采购' else '不建议采购' end) 月销售名称, (case when 季销售 = 1 then '建议采购' else '不建议采购' end) 季销售名称, (case when 半年销售 = 1 then '建议采购' else '不建议采购' end) 半年销售名称, (case when 年销售 = 1 then '建议采购' else '不建议采购' end) 年销售名称, (case when 预警 = 1 then '否' else '是' end) 预警名称, (case when 销售 = 1 then '是' else '否' end) 销售名称 from 商品类别基础档案 where " + cond;

            return dbFunction.GetDataSet(sql);
        }
    }
}
