/*
 * Provides template queries over the v_工艺模板 and v_工艺明细 views and deletes GongYi header rows. The
 * two template queries append strWhere after a fixed where 1=1, so it must begin with " and ".
 */
using System.Data;

namespace Parameters
{
    public partial class db_Gongyi
    {
        /// <summary>
        /// 工艺模板的明细行(v_工艺模板:一行一个原料或产品,按工艺ID、明细排列),strWhere 以 " and " 开头
        /// </summary>
        public DataSet GetDataSetShequ(string strWhere)
        {
            return dbFunction.GetDataSet("select * from v_工艺模板 where 1=1 " + strWhere + " order by UUID, 工艺明细ID");
        }

        /// <summary>
        /// 工艺模板,一个模板一行(工艺ID、名称、仓库名称、工艺状态),strWhere 以 " and " 开头
        /// </summary>
        public DataSet GetDataSetOnlyAndTop(string strWhere)
        {
            // distinct over these four columns collapses the view's per-detail rows into one row
            // per template.
            return dbFunction.GetDataSet("select distinct 工艺ID, 工艺名称 as 名称, 仓库名称, 工艺状态 from v_工艺模板 where 1=1 " + strWhere + " order by 工艺ID");
        }

        /// <summary>
        /// 一个工艺的原料("0")或产品("1")明细
        /// </summary>
        public DataSet GetDataSetByGongyigx(string str_工艺ID, string str_是否成品)
        {
            DataSet ds = new DataSet();
            // Both values are passed as the parameters @p0 and @p1 through ParamQuery.Table rather
            // than pasted into the text.
            ds.Tables.Add(ParamQuery.Table("select 品名, 规格, 数量, 单位 from v_工艺明细 where 工艺ID = @p0 and 是否成品 = @p1 order by 工艺明细ID", str_工艺ID, str_是否成品));
            return ds;
        }

        /// <summary>
        /// 删除工艺(表头),成功返回true
        /// </summary>
        public bool Delete(string str_工艺ID)
        {
            // This reuses the open DbConnect1 and does not open it, so a closed connection makes
            // ExecuteNonQuery throw.
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand("delete from GongYi where 工艺ID = @p0", (System.Data.OleDb.OleDbConnection)dbFunction.DbConnect1);
            // The command joins dbCommand1's transaction when one exists, so it commits or rolls
            // back together with it.
            if (dbFunction.dbCommand1 != null && dbFunction.dbCommand1.Transaction != null) cmd.Transaction = dbFunction.dbCommand1.Transaction;
            cmd.Parameters.Add("@p0", System.Data.OleDb.OleDbType.VarChar, 255).Value = str_工艺ID;
            // Only the GongYi header is deleted; the result is true when at least one row was
            // removed.
            return cmd.ExecuteNonQuery() > 0;
        }
    }
}
