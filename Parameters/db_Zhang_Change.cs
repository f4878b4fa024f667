/*
 * Provides reads and writes for the Zhang_Change table by building SQL text and running it through
 * dbFunction. Insert and Update fill eight columns through SqlBuilder, and the key 转换帐ID appears
 * only in the update's where clause. The select methods return a DataSet. Most of them append a
 * caller-supplied cond after "where 1=1", so cond should start with " and ...". Two of them take
 * cond with no where clause in front of it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using Frame;
using Frame.Database;
namespace Parameters
{
    public class db_Zhang_Change : base_db
    {
        public db_Zhang_Change()
            : base()
        {
        }
        /// <summary>
        /// Writes the eight columns but never 转换帐ID, and returns whatever bool ExecuteSQL gives
        /// back.
        /// </summary>
        public bool Insert(o_Zhang_Change obj1)
        {
            SqlBuilder sql = new SqlBuilder();
            sql.SetTableName("Zhang_Change");
            sql.AddField("转换票ID", obj1.转换票ID);
            sql.AddField("商品ID", obj1.商品ID);
            sql.AddField("仓库ID", obj1.仓库ID);
            sql.AddField("数量", obj1.数量);
            sql.AddField("单价", obj1.单价);
            sql.AddField("金额", obj1.金额);
            sql.AddField("批号", obj1.批号);
            sql.AddField("帐供应商ID", obj1.帐供应商ID);
            string strSql = sql.GetSql_Insert();
            return dbFunction.ExecuteSQL(strSql);
        }
        /// <summary>
        /// Builds the same insert as the overload above and differs only in passing autoID by
        /// reference to the ExecuteSQL overload.
        /// </summary>
        public bool Insert(o_Zhang_Change obj1, ref int autoID)
        {
            SqlBuilder sql = new SqlBuilder();
            sql.SetTableName("Zhang_Change");
            sql.AddField("转换票ID", obj1.转换票ID);
            sql.AddField("商品ID", obj1.商品ID);
            sql.AddField("仓库ID", obj1.仓库ID);
            sql.AddField("数量", obj1.数量);
            sql.AddField("单价", obj1.单价);
            sql.AddField("金额", obj1.金额);
            sql.AddField("批号", obj1.批号);
            sql.AddField("帐供应商ID", obj1.帐供应商ID);
            string strSql = sql.GetSql_Insert();
            return dbFunction.ExecuteSQL(strSql, ref autoID);
        }
        /// <summary>
        /// Overwrites all eight columns of the row whose 转换帐ID matches obj1.
        /// </summary>
        public bool Update(o_Zhang_Change obj1)
        {
            SqlBuilder sql = new SqlBuilder();
            sql.SetTableName("Zhang_Change");
            sql.AddField("转换票ID", obj1.转换票ID);
            sql.AddField("商品ID", obj1.商品ID);
            sql.AddField("仓库ID", obj1.仓库ID);
            sql.AddField("数量", obj1.数量);
            sql.AddField("单价", obj1.单价);
            sql.AddField("金额", obj1.金额);
            sql.AddField("批号", obj1.批号);
            sql.AddField("帐供应商ID", obj1.帐供应商ID);
            sql.SetUpdateWhere("转换帐ID", obj1.转换帐ID);
            string strSql = sql.GetSql_Update();
            return dbFunction.ExecuteSQL(strSql);
        }
        /// <summary>
        /// fieldList is comma-separated, and each trimmed name is both the column and the property
        /// read from obj1. For example, "数量, 单价" updates two columns. If any AddField returns
        /// false, the method returns false before any SQL is built or run.
        /// </summary>
        public bool Update(o_Zhang_Change obj1, string fieldList)
        {
            SqlBuilder sql = new SqlBuilder();
            sql.SetTableName("Zhang_Change");
            string[] arrField = fieldList.Split(',');
            for (int i = 0; i < arrField.Length; i++)
            {
                if (!sql.AddField(arrField[i].Trim(), CommonX.ReturnPropertyResult(obj1, arrField[i].Trim()))) return false;
            }
            sql.SetUpdateWhere("转换帐ID", obj1.转换帐ID);
            string strSql = sql.GetSql_Update();
            return dbFunction.ExecuteSQL(strSql);
        }
        public bool Delete(string str_转换帐ID)
        {
            int id_转换帐ID;
            // If parsing fails, the id stays 0, so non-numeric input targets the row with 转换帐ID=0.
            int.TryParse(str_转换帐ID, out id_转换帐ID);
            string strSql = "delete from Zhang_Change ";
            // The constant true condition lets every following filter begin with "and".
            strSql += " where 1=1 ";
            strSql += " and " + "转换帐ID=" + id_转换帐ID;
            return dbFunction.ExecuteSQL(strSql);
        }
        public DataSet SelectAll()
        {
            string strSql = "select * from Zhang_Change";
            strSql += " where 1=1 ";
            strSql += " order by 转换帐ID";
            return dbFunction.GetDataSet(strSql);
        }
        public DataSet SelectByID(string str_转换帐ID)
        {
            int id_转换帐ID;
            int.TryParse(str_转换帐ID, out id_转换帐ID);
            string strSql = "select * from Zhang_Change where 1=1 ";
            strSql += " and " + "转换帐ID=" + id_转换帐ID;
            return dbFunction.GetDataSet(strSql);
        }
        public DataSet SelectByCond(string cond)
        {
            // cond is appended verbatim, so a filter such as " and 商品ID=5" must bring its own
            // leading "and".
            string strSql = "select * from Zhang_Change where 1=1 " + cond;
            return dbFunction.GetDataSet(strSql);
        }
        public DataSet SelectZhang_ByCond(string cond)
        {
            // The left join keeps Zhang_Change rows that have no matching ticket, with null ticket
            // columns. Zhang_Ticket.供应商ID is aliased 帐供应商ID alongside the column of that name from
            // Zhang_Change.*.
            string strSql = @"   select 
  Zhang_Change.*, 
  Zhang_Ticket.转换票编号,Zhang_Ticket.日期,Zhang_Ticket.供应商ID 帐供应商ID,Zhang_Ticket.制单人ID,Zhang_Ticket.制单日期,Zhang_Ticket.审核,  Zhang_Ticket.制单操作,Zhang_Ticket.审核操作,Zhang_Ticket.手工录入   

from  Zhang_Change 
left join Zhang_Ticket on  Zhang_Change.转换票ID=Zhang_Ticket.转换票ID
  where 1=1 " + cond;
            return dbFunction.GetDataSet(strSql);
        }
        public DataSet SelectZhang_拆分合并信息(string cond)
        {
            // There is no "where 1=1" here, so cond replaces @cond directly and must include its
            // own where clause. An empty cond returns every row.
            string strSql = "select Zhang_Change.转换帐ID,Zhang_Ticket.转换票编号,Zhang_Ticket.日期,Zhang_Change.数量,Zhang_Change.单价,Zhang_Change.金额 from Zhang_Change"
                + " left join Zhang_Ticket on Zhang_Ticket.转换票ID=Zhang_Change.转换票ID@cond";
            strSql = strSql.Replace("@cond", cond);
            return dbFunction.GetDataSet(strSql);
        }
        public int Select_供应商ID(string str_转换票ID)
        {
            int id_转换票ID;
            int.TryParse(str_转换票ID, out id_转换票ID);
            string strSql = "select 帐供应商ID  from Zhang_Ticket where 转换票ID=@转换票ID";
            // The parsed number is spliced in as text in place of the placeholder rather than
            // bound as a parameter.
            strSql = strSql.Replace("@转换票ID", id_转换票ID.ToString());
            DataSet ds = dbFunction.GetDataSet(strSql);
            // Returns 0 when there is no dataset, no table or no row, and reads only the first
            // row.
            if (ds == null) return 0;
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return 0;
            return DataType.int_from_obj(ds.Tables[0].Rows[0]["帐供应商ID"]);
        }
        public DataSet SelectZhang明细_ByCond(string cond)
        {
            // Zhang_Change is joined twice. The first join matches ticket, goods and 转换状态 = 出入库 to
            // fetch the 原 columns. The second, aliased Zhang_Change_of, matches on 转换帐ID, and
            // isnull turns its missing 数量 and 金额 into 0. distinct drops duplicate rows, and cond
            // follows the last join with no where, so it must supply one.
            string strSql = @"select
distinct Zhang_Result.商品ID,Zhang_Result.仓库ID,Zhang_Result.批号,Zhang_Result.转换票ID,Zhang_Result.出入库
,Goods.货品归属区域ID 物料区域ID,Goods.商品编号,Goods.名称,Goods.规格型号
,Zhang_Change.原商品ID,Zhang_Change.原批号,Zhang_Change.原金额
,isnull(Zhang_Change_of.数量,0) 拆分数量,isnull(Zhang_Change_of.金额,0) 拆分金额
from Zhang_Result
Left Join Goods on Zhang_Result.商品ID=Goods.商品ID
Left join Zhang_Change On Zhang_Change.转换票ID = Zhang_Result.转换票ID And Zhang_Change.商品ID = Zhang_Result.商品ID And Zhang_Change.转换状态 = Zhang_Result.出入库
Left Join Zhang_Change Zhang_Change_of ON Zhang_Change_of.转换帐ID = Zhang_Result.转换帐ID " + cond;
            return dbFunction.GetDataSet(strSql);
        }
    }
}
