/*
 * Data access for transfer lines in T_Inventory_To. Each write builds its statement with
 * SqlBuilder from an o_Zhang_To and returns the success flag from dbFunction.ExecuteSQL. Both
 * inserts and the full update write the same eleven columns. Single lines are found by 调库帐ID.
 * DeleteByPiao removes every line of one transfer ticket.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 调库帐数据库类
    /// </summary>
    public partial class db_Zhang_To : base_db
    {
        public db_Zhang_To()
        {
        }

        /// <summary>
        /// 增加新记录,成功返回true
        /// </summary>
        public bool Insert(o_Zhang_To obj1)
        {
            // All eleven columns are written; 调库帐ID is not among them.
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("T_Inventory_To");
            sqlB.AddField("调库票ID", obj1.调库票ID);
            sqlB.AddField("商品ID", obj1.商品ID);
            sqlB.AddField("序号", obj1.序号);
            sqlB.AddField("时间", obj1.时间);
            sqlB.AddField("数量", obj1.数量);
            sqlB.AddField("进价", obj1.进价);
            sqlB.AddField("金额", obj1.金额);
            sqlB.AddField("批号", obj1.批号);
            sqlB.AddField("副数量", obj1.副数量);
            sqlB.AddField("序列号", obj1.序列号);
            sqlB.AddField("帐供应商ID", obj1.帐供应商ID);
            string sql = sqlB.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 增加新记录,成功返回true
        /// </summary>
        public bool Insert(o_Zhang_To obj1, ref int autoID)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("T_Inventory_To");
            sqlB.AddField("调库票ID", obj1.调库票ID);
            sqlB.AddField("商品ID", obj1.商品ID);
            sqlB.AddField("序号", obj1.序号);
            sqlB.AddField("时间", obj1.时间);
            sqlB.AddField("数量", obj1.数量);
            sqlB.AddField("进价", obj1.进价);
            sqlB.AddField("金额", obj1.金额);
            sqlB.AddField("批号", obj1.批号);
            sqlB.AddField("副数量", obj1.副数量);
            sqlB.AddField("序列号", obj1.序列号);
            sqlB.AddField("帐供应商ID", obj1.帐供应商ID);
            string sql = sqlB.GetSql_Insert();
            // autoID is passed by reference to this ExecuteSQL overload, so the caller sees
            // whatever that call puts in it.
            return dbFunction.ExecuteSQL(sql, ref autoID);
        }

        /// <summary>
        /// 修改记录,成功返回true
        /// </summary>
        public bool Update(o_Zhang_To obj1)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("T_Inventory_To");
            sqlB.AddField("调库票ID", obj1.调库票ID);
            sqlB.AddField("商品ID", obj1.商品ID);
            sqlB.AddField("序号", obj1.序号);
            sqlB.AddField("时间", obj1.时间);
            sqlB.AddField("数量", obj1.数量);
            sqlB.AddField("进价", obj1.进价);
            sqlB.AddField("金额", obj1.金额);
            sqlB.AddField("批号", obj1.批号);
            sqlB.AddField("副数量", obj1.副数量);
            sqlB.AddField("序列号", obj1.序列号);
            sqlB.AddField("帐供应商ID", obj1.帐供应商ID);
            // 调库帐ID only selects the row; it is never changed.
            sqlB.SetUpdateWhere("调库帐ID", obj1.调库帐ID);
            string sql = sqlB.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 修改指定字段(逗号分隔),成功返回true
        /// </summary>
        public bool Update(o_Zhang_To obj1, string fieldList)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("T_Inventory_To");
            // Only the listed properties are written, read by name: "数量,金额" updates two columns.
            // If any name is rejected by AddField, false is returned with no SQL run.
            string[] listArr = fieldList.Split(',');
            for (int i = 0; i < listArr.Length; i++)
            {
                if (!sqlB.AddField(listArr[i].Trim(), CommonX.ReturnPropertyResult(obj1, listArr[i].Trim()))) return false;
            }
            sqlB.SetUpdateWhere("调库帐ID", obj1.调库帐ID);
            string sql = sqlB.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 删除记录,成功返回true
        /// </summary>
        public bool Delete(string str_调库帐ID)
        {
            string sql = "Delete From T_Inventory_To";
            int int_调库帐ID;
            // Text that is not a number becomes 0, so the delete then targets 调库帐ID 0.
            int.TryParse(str_调库帐ID, out int_调库帐ID);
            sql += " Where 调库帐ID=" + int_调库帐ID;
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 根据条件查找,cond 为 where 之后的条件
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            // cond follows WHERE as given, so it must not be empty.
            string sql = "Select * From T_Inventory_To Where " + cond;
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 删除一张调库票的全部帐
        /// </summary>
        public bool DeleteByPiao(string str_调库票ID)
        {
            int int_调库票ID;
            // Text that is not a number becomes 0, so lines with 调库票ID 0 would be the ones
            // removed.
            int.TryParse(str_调库票ID, out int_调库票ID);
            string sql = "Delete From T_Inventory_To Where 调库票ID=" + int_调库票ID;
            return dbFunction.ExecuteSQL(sql);
        }
    }
}
