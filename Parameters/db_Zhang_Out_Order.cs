/*
 * Data access for sales-order lines in 订单明细表. Each write builds its statement with SqlBuilder from
 * an o_Zhang_Out_Order, runs it through dbFunction.ExecuteSQL and returns that call's success
 * flag. Both inserts and the full update write the same six columns. Updates and deletes find a
 * line by 订单帐ID.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 销售订单帐数据库类
    /// </summary>
    public partial class db_Zhang_Out_Order : base_db
    {
        public db_Zhang_Out_Order()
        {
        }

        /// <summary>
        /// 增加新记录,成功返回true
        /// </summary>
        public bool Insert(o_Zhang_Out_Order obj1)
        {
            // 订单帐ID is not among the inserted columns.
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("订单明细表");
            sqlB.AddField("订单票ID", obj1.订单票ID);
            sqlB.AddField("商品ID", obj1.商品ID);
            sqlB.AddField("数量", obj1.数量);
            sqlB.AddField("售价", obj1.售价);
            sqlB.AddField("帐备注", obj1.帐备注);
            sqlB.AddField("折扣", obj1.折扣);
            string sql = sqlB.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 增加新记录,成功返回true
        /// </summary>
        public bool Insert(o_Zhang_Out_Order obj1, ref int autoID)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("订单明细表");
            sqlB.AddField("订单票ID", obj1.订单票ID);
            sqlB.AddField("商品ID", obj1.商品ID);
            sqlB.AddField("数量", obj1.数量);
            sqlB.AddField("售价", obj1.售价);
            sqlB.AddField("帐备注", obj1.帐备注);
            sqlB.AddField("折扣", obj1.折扣);
            string sql = sqlB.GetSql_Insert();
            // autoID is passed by reference to this ExecuteSQL overload, so the caller sees
            // whatever that call puts in it.
            return dbFunction.ExecuteSQL(sql, ref autoID);
        }

        /// <summary>
        /// 修改记录,成功返回true
        /// </summary>
        public bool Update(o_Zhang_Out_Order obj1)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("订单明细表");
            sqlB.AddField("订单票ID", obj1.订单票ID);
            sqlB.AddField("商品ID", obj1.商品ID);
            sqlB.AddField("数量", obj1.数量);
            sqlB.AddField("售价", obj1.售价);
            sqlB.AddField("帐备注", obj1.帐备注);
            sqlB.AddField("折扣", obj1.折扣);
            // 订单帐ID only selects the row to change; it is never written.
            sqlB.SetUpdateWhere("订单帐ID", obj1.订单帐ID);
            string sql = sqlB.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 修改指定字段(逗号分隔),成功返回true
        /// </summary>
        public bool Update(o_Zhang_Out_Order obj1, string fieldList)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("订单明细表");
            // Each name is trimmed and its value is read from the property of the same name, so
            // "数量, 售价" updates just those two columns. If AddField rejects any name, false is
            // returned before any SQL runs.
            string[] listArr = fieldList.Split(',');
            for (int i = 0; i < listArr.Length; i++)
            {
                if (!sqlB.AddField(listArr[i].Trim(), CommonX.ReturnPropertyResult(obj1, listArr[i].Trim()))) return false;
            }
            sqlB.SetUpdateWhere("订单帐ID", obj1.订单帐ID);
            string sql = sqlB.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 删除记录,成功返回true
        /// </summary>
        public bool Delete(string str_订单帐ID)
        {
            string sql = "Delete From 订单明细表";
            int int_订单帐ID;
            // TryParse leaves 0 for text that is not a number, so the delete then targets 订单帐ID 0.
            int.TryParse(str_订单帐ID, out int_订单帐ID);
            sql += " Where 订单帐ID=" + int_订单帐ID;
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 按条件删除
        /// </summary>
        public bool DeleteByCond(string cond)
        {
            // cond follows WHERE as given; an empty cond makes the statement invalid instead of
            // deleting every line.
            string sql = "Delete From 订单明细表 Where " + cond;
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 根据条件查找,cond 为 where 之后的条件
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            string sql = "Select * From 订单明细表 Where " + cond;
            return dbFunction.GetDataSet(sql);
        }

    }
}
