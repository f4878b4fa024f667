/*
 * Reads and writes rows of the Zhang_In_Order ledger table by building SQL text and handing it to
 * dbFunction, which runs commands with ExecuteSQL (returning true or false) and queries with
 * GetDataSet. The per-ticket queries join each ledger line to goods data from two sources, an
 * ordinary goods view and the 商品资料_教材 table, and stack the two results with UNION ALL. Some of
 * them first load the ticket through biz_Piao_In_Order to decide whether a 商品ID>1 filter stays in
 * the text. Insert, Update and Delete each have a GetSQL_ twin that returns the same statement
 * without running it. Updates and single-row deletes are keyed on 订单帐ID.
 */
namespace Parameters {
    using System;
    using System.Data;
    using Frame.Database;
    using Frame;

    /// <summary>
    /// db_Zhang_In_Order(订单帐表)操作类，提供最基本的数据管理操作。在进行有关数据操作时，可以利用
    /// 本类；可以以本类为基础进行开发，提供更加符合实际的应用。
    /// </summary>
    public partial class db_Zhang_In_Order : Frame.Database.base_db {

        #region 公开方法 - Delete

        /// <summary>
        /// 按附加条件删除订单帐表表格记录。删除操作没有撤销功能且删除的数据是永久性的，请谨慎使用
        /// 此方法。
        /// </summary>
        /// <param name="cond">指出删除操作的附加条件。</param>
        /// <returns>真:删除成功。 假:删除失败。</returns>
        public bool DeleteByCond(string cond) {
            // cond is appended after a single space, so the caller must write the whole clause,
            // WHERE keyword included; an empty cond leaves a bare DELETE that removes every row in
            // the table.
            System.String sql = "DELETE FROM Zhang_In_Order";
            sql += " " + cond;
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 按进货单票ID查询帐记录
        /// </summary>
        public System.Data.DataSet SelectBy_InPiaoID(string InPiaoID, string cond) {
            System.String sql;
            // Both UNION ALL branches must yield the same number of columns. InPiaoID goes in as
            // an unquoted literal, so it must be numeric text. cond lands at the very end, after
            // the second branch's WHERE, so a condition beginning with And narrows only the 教材
            // branch.
            sql = @"SELECT Zhang.订单票ID As In_订单票ID,商品.* From Zhang_In_Order Zhang
                    LEFT JOIN View_商品_普通 商品 ON 商品.商品ID=Zhang.商品ID where 商品.商品ID>1 And 订单票ID =" + InPiaoID + @" UNION ALL

SELECT Zhang.订单票ID As In_订单票ID,商品.商品ID As 商品ID,商品.名称 As 商品名称,商品.单价 As 商品单价,
商品.进价 As 商品进价,商品.建议零售价 As 商品建议零售价,商品.额外数量 AS 商品额外数量,Zhang.* From Zhang_In_Order Zhang
                    LEFT JOIN 商品资料_教材 商品 ON 商品.商品ID=Zhang.商品ID where 订单票ID = " + InPiaoID + cond + " ";

            // When the ticket exists and its 仓库ID is 0, the 商品ID>1 filter is dropped from the
            // first branch; a missing ticket (null) keeps the filter. The removal is an exact text
            // Replace, so it only works while the search string matches the SQL above character
            // for character, trailing space included.
            o_Piao_In_Order o_Piao_In_Order = biz_Piao_In_Order.Query_oByID(InPiaoID);
            //商品的 商品ID>1
            if (null != o_Piao_In_Order && 0 == o_Piao_In_Order.仓库ID) {
                sql = sql.Replace("商品.商品ID>1 And ", "");
            }

            return dbFunction.GetDataSet(sql, "Zhang_In_Order", false);
        }


        /// <summary>
        /// 按进货单票ID查询帐记录2
        /// </summary>
        public System.Data.DataSet SelectBy_InPiaoID2(string InPiaoID, string cond)
        {
            System.String sql;
            // Unlike SelectBy_InPiaoID, the first branch uses View_商品, has no 商品ID>1 filter and
            // does no ticket lookup. Both branches select 商品.*, so the two goods sources must
            // expose matching column layouts for UNION ALL to succeed.
            sql = @"SELECT Zhang.订单票ID As In_订单票ID,商品.* From Zhang_In_Order Zhang
                    LEFT JOIN " + "View_商品 商品 ON 商品.商品ID=Zhang.商品ID where 订单票ID =" + InPiaoID + @" UNION ALL
SELECT Zhang.订单票ID As In_订单票ID,商品.* From Zhang_In_Order Zhang
                    LEFT JOIN 商品资料_教材 商品 ON 商品.商品ID=Zhang.商品ID where 订单票ID =" + InPiaoID + cond;

            return dbFunction.GetDataSet(sql, "Zhang_In_Order", false);
        }


        /// <summary>
        /// 进货单-帐列表
        /// </summary>
        public System.Data.DataSet SelectBy_InPiaoID_浮窗显示(string InPiaoID, string cond) {
            System.String sql;
            // Returns a fixed six-column list. The 教材 branch has no type join, so it supplies ''
            // As 类型 to keep the column count equal across UNION ALL.
            sql = @"SELECT Zhang.订单票ID As In_订单票ID,商品.名称,类型.名称 As 类型,商品.进价,Zhang.数量,Zhang.帐备注 From Zhang_In_Order Zhang
                    LEFT JOIN " + "View_商品 商品 ON 商品.商品ID=Zhang.商品ID Left Join VIEW_类型_BOOK As 类型 On 商品.子类型ID=类型.类型ID where 商品.商品ID>1 And 订单票ID =" + InPiaoID + @" UNION ALL
SELECT Zhang.订单票ID As In_订单票ID,商品.名称,'' As 类型,商品.进价,Zhang.数量,Zhang.帐备注 From Zhang_In_Order Zhang
                    LEFT JOIN 商品资料_教材 商品 ON 商品.商品ID=Zhang.商品ID where 订单票ID = " + InPiaoID + cond + " ";


            // Same ticket-based removal as in SelectBy_InPiaoID; only the first branch contains
            // the filter text, so the 教材 branch is unaffected.
            o_Piao_In_Order o_Piao_In_Order = biz_Piao_In_Order.Query_oByID(InPiaoID);
            if (null != o_Piao_In_Order && 0 == o_Piao_In_Order.仓库ID) {
                sql = sql.Replace("商品.商品ID>1 And ", "");
            }

            return dbFunction.GetDataSet(sql, "Zhang_In_Order", false);
        }

        /// <summary>
        ///根据票ID查询帐信息
        /// </summary>
        /// <param name="p">订单票ID</param>
        public System.Data.DataSet SelectZhangInfoByPiaoID(string p) {
            // Only the ordinary goods view is joined. Because it is a LEFT JOIN, ledger lines
            // whose 商品ID is not in that view still come back, with null goods columns. {0} is
            // filled by string Replace, not string.Format, so other braces in the text are left
            // alone.
            string sqlStr = @"SELECT 帐.*,商品.名称 as 商品名称,商品.新条码,商品.旧条码,商品.类型ID,商品.分类编码
                                ,商品.辅助分类编码,商品.进价, 商品.单价
                                From Zhang_In_Order as 帐 left join VIEW_商品_普通 as 商品 on 帐.商品ID=商品.商品ID 
                                where 订单票ID={0}";
            sqlStr = sqlStr.Replace("{0}", p);
            return dbFunction.GetDataSet(sqlStr);
        }


        /// <summary>
        /// 获取票ID列表
        /// </summary>
        /// <param name="Name">名称</param>
        /// <param name="Type">类型：进货，出货，调拨，盘点</param>
        public System.Data.DataSet GetPiaoIDs(string Name, string Type) {
            System.String sql;
            // DISTINCT applies to every selected column, 帐备注 included, so a ticket whose lines
            // carry two different remarks appears as two rows. The operator name is matched as a
            // substring through LIKE '%{0}%'.
            sql = @"SELECT Distinct Zhang.订单票ID As 订单票ID,factmain.FTFMas.fcCodeName As 操作员,factmain.FTFMas.fdDate As 日期
                ,factmain.FTFMas.ftDateTime As 时间,factmain.FTFMas.fnFMNo As 单据号,factmain.FTFMas.fcRemark As 备注
                ,factmain.FTFMas.flInMat As 进货部门,factmain.FTFMas.flOutMat As 出货部门, Zhang.帐备注
                From Zhang_In_Order As Zhang
                Left join " + "View_商品 商品 ON 商品.商品ID=Zhang.商品ID Left Join factmain.FTFMas On Zhang.订单票ID=factmain.FTFMas.订单票ID Where factmain.FTFMas.操作员名 Like '%{0}%'";

            // 出货 adds fastrType3=0, 盘点 adds fcTypeID 'KQ' and 进货 adds fcTypeID 'SR'. Any other
            // Type value, 调拨 among them, adds no filter and returns tickets of every type.
            if (Type == "出货") {
                sql += " And factmain.FTFMas.fastrType3=0 ";
            } else if (Type == "盘点") {
                sql += " And factmain.FTFMas.fcTypeID='KQ' ";
            } else if (Type == "进货") {
                sql += " And factmain.FTFMas.fcTypeID='SR' ";
            }
            // Single quotes are doubled so the name stays inside the quoted LIKE literal, e.g. a'b
            // becomes a''b. A null Name makes String.Replace delete the placeholder, giving '%%',
            // which matches every non-null operator name.
            sql = sql.Replace("{0}", null == Name ? Name : Name.Replace("'", "''"));
            return dbFunction.GetDataSet(sql);

        }


        /// <summary>
        /// 重复商品列表
        /// </summary>
        public System.Data.DataSet Select_重复商品(int 订单票ID) {
            System.String sql;
            // Lists each ledger line of the ticket together with its own 订单帐ID, so lines sharing a
            // 商品ID can be told apart. The query does no grouping, so spotting the repeats is left
            // to the caller.
            sql = @"select 订单票ID As In_订单票ID,订单帐ID, Zhang.商品ID As 商品ID,商品.名称 As 商品名称,商品.单价 As 商品单价,商品.进价 As 商品进价
, 数量, Zhang.帐备注 as 备注 from Zhang_In_Order as Zhang left join View_商品_普通 as 商品
            ON 商品.商品ID = Zhang.商品ID where 订单票ID={0}";

            sql = sql.Replace("{0}", 订单票ID.ToString());
            return dbFunction.GetDataSet(sql);

        }


        #endregion
        #region 公开方法 - Insert

        #region [Function] 添加订单帐表表格记录 Insert
        /// <summary>
        /// 添加订单帐表表格记录。
        /// </summary>
        /// <param name="obj1">添加记录分配设置。</param>
        /// <returns>真:添加成功。 假:添加失败。</returns>
        public bool Insert(o_Zhang_In_Order obj1) {
            // Writes five columns and never sets 订单帐ID. The ref overload below reads back the
            // auto-numbered value.
            SqlBuilder sb = new SqlBuilder();

            // [1.2.3.3.2] 设置数据表名
            sb.SetTableName("Zhang_In_Order");
            if (true) {
                // [1.2.3.3.1] 添加字段信息
                sb.AddField("订单票ID", obj1.订单票ID);

                // [1.2.3.3.1] 添加字段信息
                sb.AddField("商品ID", obj1.商品ID);

                // [1.2.3.3.1] 添加字段信息
                sb.AddField("数量", obj1.数量);

                // [1.2.3.3.1] 添加字段信息
                sb.AddField("进价", obj1.进价);

                // [1.2.3.3.1] 添加字段信息
                sb.AddField("帐备注", obj1.帐备注);

            }

            string sql = sb.GetSql_Insert();


            // [1.2.5] 返回执行信息
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// Builds exactly the same statement as Insert without executing it; if a column is added
        /// or removed, this and both Insert overloads must be changed together.
        /// </summary>
        public string GetSQL_Insert(o_Zhang_In_Order obj1) {

            SqlBuilder sb = new SqlBuilder();

            // [1.2.3.3.2] 设置数据表名
            sb.SetTableName("Zhang_In_Order");
            if (true) {
                // [1.2.3.3.1] 添加字段信息
                sb.AddField("订单票ID", obj1.订单票ID);

                // [1.2.3.3.1] 添加字段信息
                sb.AddField("商品ID", obj1.商品ID);

                // [1.2.3.3.1] 添加字段信息
                sb.AddField("数量", obj1.数量);

                // [1.2.3.3.1] 添加字段信息
                sb.AddField("进价", obj1.进价);

                // [1.2.3.3.1] 添加字段信息
                sb.AddField("帐备注", obj1.帐备注);

            }

            string sql = sb.GetSql_Insert();



            return sql;
        }

        /// <param name="autoID">插入后返回的自动编号字段的值</param>
        public bool Insert(o_Zhang_In_Order obj1, ref int autoID) {
            // ExecuteSQL with ref autoID fills autoID with the auto-numbered value of the inserted
            // row.
            SqlBuilder sb = new SqlBuilder();

            // [1.2.3.3.2] 设置数据表名
            sb.SetTableName("Zhang_In_Order");
            if (true) {
                // [1.2.3.3.1] 添加字段信息
                sb.AddField("订单票ID", obj1.订单票ID);

                // [1.2.3.3.1] 添加字段信息
                sb.AddField("商品ID", obj1.商品ID);

                // [1.2.3.3.1] 添加字段信息
                sb.AddField("数量", obj1.数量);

                // [1.2.3.3.1] 添加字段信息
                sb.AddField("进价", obj1.进价);

                // [1.2.3.3.1] 添加字段信息
                sb.AddField("帐备注", obj1.帐备注);

            }

            string sql = sb.GetSql_Insert();


            // [1.2.5] 返回执行信息
            return dbFunction.ExecuteSQL(sql, ref autoID);
        }
        #endregion

        #endregion

        #region 公开方法 - Update

        #region [Function] 更新订单帐表表格记录 Update
        /// <summary>
        /// 更新订单帐表表格记录。根据以下可用条件进行更新操作： 1:根据分配或者更新操作对象进行更新操作。
        /// </summary>
        /// <param name="obj1">更新记录分配设置。</param>
        /// <returns>真:更新成功。 假:更新失败。</returns>
        public bool Update(o_Zhang_In_Order obj1) {
            // Every one of the five columns is overwritten from obj1, even when unchanged. The
            // target row is chosen only by obj1.订单帐ID, so that value must identify an existing
            // row.
            SqlBuilder sb = new SqlBuilder();

            // [1.2.3.3.2] 设置数据表名
            sb.SetTableName("Zhang_In_Order");
            if (true) {
                // [1.2.3.3.1] 添加字段信息
                sb.AddField("订单票ID", obj1.订单票ID);

                // [1.2.3.3.1] 添加字段信息
                sb.AddField("商品ID", obj1.商品ID);

                // [1.2.3.3.1] 添加字段信息
                sb.AddField("数量", obj1.数量);

                // [1.2.3.3.1] 添加字段信息
                sb.AddField("进价", obj1.进价);

                // [1.2.3.3.1] 添加字段信息
                sb.AddField("帐备注", obj1.帐备注);

            }

            // [1.2.3.4] 设置数据过滤条件
            sb.SetUpdateWhere("订单帐ID", obj1.订单帐ID);
            string sql = sb.GetSql_Update();


            // [1.2.5] 返回执行信息
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// Returns the same UPDATE text as Update without executing it.
        /// </summary>
        public string GetSQL_Update(o_Zhang_In_Order obj1) {
            SqlBuilder sb = new SqlBuilder();

            // [1.2.3.3.2] 设置数据表名
            sb.SetTableName("Zhang_In_Order");
            if (true) {
                // [1.2.3.3.1] 添加字段信息
                sb.AddField("订单票ID", obj1.订单票ID);

                // [1.2.3.3.1] 添加字段信息
                sb.AddField("商品ID", obj1.商品ID);

                // [1.2.3.3.1] 添加字段信息
                sb.AddField("数量", obj1.数量);

                // [1.2.3.3.1] 添加字段信息
                sb.AddField("进价", obj1.进价);

                // [1.2.3.3.1] 添加字段信息
                sb.AddField("帐备注", obj1.帐备注);

            }

            // [1.2.3.4] 设置数据过滤条件
            sb.SetUpdateWhere("订单帐ID", obj1.订单帐ID);
            string sql = sb.GetSql_Update();

            return sql;
        }


        /// <summary>
        /// 修改Zhang的指定字段，其他字段不变
        /// </summary>
        /// <param name="fieldList">字段列表，多个字段用逗号隔开，字段忽略大小写</param>
        public bool Update(o_Zhang_In_Order obj1, string fieldList) {
            SqlBuilder sb = new SqlBuilder();

            // [1.2.3.3.2] 设置数据表名
            sb.SetTableName("Zhang_In_Order");

            // Names are split on commas and trimmed, and each value is read from obj1 by property
            // name through CommonX.ReturnPropertyResult; for example, "数量, 帐备注" yields two fields.
            // If AddField returns false for any name, the method returns false before any SQL
            // runs, so nothing is partly written.
            string[] arr = fieldList.Split(',');
            for (int i = 0; i < arr.Length; i++) {
                if (false == sb.AddField(arr[i].Trim(), CommonX.ReturnPropertyResult(obj1, arr[i].Trim()))) {
                    return false;
                }
            }
            // [1.2.3.4] 设置数据过滤条件
            sb.SetUpdateWhere("订单帐ID", obj1.订单帐ID);
            string sql = sb.GetSql_Update();


            // [1.2.5] 返回执行信息
            return dbFunction.ExecuteSQL(sql);
        }
        #endregion

        #endregion

        #region 公开方法 - Delete

        #region [Function] 删除订单帐表表格记录 Delete
        /// <summary>
        /// 删除订单帐表表格记录。根据以下可用条件进行删除操作： 1:根据对象的主索引进行删除操作。
        /// </summary>
        /// <param name="str_订单帐ID">订单帐表主索引（订单帐ID）</param>
        /// <returns>真:删除成功。 假:删除失败。</returns>
        public bool Delete(string str_订单帐ID) {
            // The ID is concatenated without quotes and must be numeric text.
            System.String sql = "DELETE FROM Zhang_In_Order WHERE 订单帐ID=" + str_订单帐ID;
            return dbFunction.ExecuteSQL(sql);
        }

        public string GetSQL_Delete(string str_订单帐ID) {
            // Same text as Delete, returned without executing.
            return "DELETE FROM Zhang_In_Order WHERE 订单帐ID=" + str_订单帐ID;
        }
        #endregion

        #endregion

        #region 公开方法 - Select

        #region [Function] 查询表格全部数据 SelectAll
        /// <summary>
        /// 无条件查询全部订单帐表表格的记录。实现比较简单，没有任何附加查询条件。主要供给下拉列
        /// 表或者自动更新用户界面一类应用。
        /// </summary>
        /// <returns>类型化数据集。</returns>
        public System.Data.DataSet SelectAll() {
            System.String sql = "";
            sql = @"SELECT * FROM Zhang_In_Order";
            // The constant 1=1 condition filters nothing, so every row is returned.
            sql += " where 1=1 ";
            return dbFunction.GetDataSet(sql);
        }
        #endregion

        #region [Function] 按照查询表格主索引 SelectByID
        /// <summary>
        /// 查询订单帐表表格记录。根据以下可用条件进行查询操作： 1:根据对象的主索引进行查询操作。
        /// </summary>
        /// <param name="str_订单帐ID">订单帐表主索引（订单帐ID）</param>
        /// <returns>类型化数据集。</returns>
        public System.Data.DataSet SelectByID(string str_订单帐ID) {
            System.String sql = @"SELECT * FROM Zhang_In_Order";
            // The ID is concatenated without quotes and must be numeric text.
            sql += " WHERE 订单帐ID=" + str_订单帐ID;
            return dbFunction.GetDataSet(sql);
        }
        #endregion

        #region [Function] 按照指定条件查询订单帐表 SelectByCond
        /// <summary>
        /// 查询订单帐表表格记录。根据以下可用条件进行查询操作： 2:根据附加查询条件进行查询操作。
        /// </summary>
        /// <param name="cond">附加查询条件:查询订单帐表需要指定的SQL查询语句。</param>
        /// <returns>类型化数据集。</returns>
        public System.Data.DataSet SelectByCond(string cond) {
            System.String sql = @"SELECT * FROM Zhang_In_Order";
            // As with DeleteByCond, cond must carry its own WHERE or ORDER BY keyword; an empty
            // cond returns every row.
            sql += " " + cond;
            return dbFunction.GetDataSet(sql);
        }
        #endregion

        #endregion
    }
}
