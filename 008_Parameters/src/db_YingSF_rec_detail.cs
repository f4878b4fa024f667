using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 收付款明细数据库类
    /// </summary>
    public class db_YingSF_rec_detail : base_db
    {
        public db_YingSF_rec_detail()
        {
        }

        /// <summary>
        /// 增加新记录,成功返回true
        /// </summary>
        public bool Insert(o_YingSF_rec_detail obj1)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("YingSF_rec_detail");
            sqlB.AddField("付款记录ID", obj1.付款记录ID);
            sqlB.AddField("关联票ID", obj1.关联票ID);
            sqlB.AddField("修改金额", obj1.修改金额);
            sqlB.AddField("修改优惠额", obj1.修改优惠额);
            string sql = sqlB.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 根据条件查找,cond 为 where 之后的条件
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            string sql = "Select * From YingSF_rec_detail Where " + cond;
            return dbFunction.GetDataSet(sql);
        }

    }
}
