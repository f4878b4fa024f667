using System.Data;
using Frame;
using Frame.Database;

namespace Stock
{
    // The ID a new row of a bill table gets, built before the row is added (the new-goods stock-in bill stamps it on its
    // lines; db_Piao_In.InsertPiao_InLog checks it against the ID the insert gave). The account set's tables number
    // their rows themselves, one after another, never reusing a number: the next is one past the highest given.
    public static class PubQueryCom
    {
        /// <summary>the next ID of table tableName (key column tableName + "ID"); regionCode: the company's region, which
        /// the IDs of one account set here do not carry</summary>
        public static int buildID(string tableName, string regionCode)
        {
            DataSet ds = base_db.dbFunction.GetDataSet("select max([" + tableName + "ID]) from [" + tableName + "]"
                + " union all select seq from sqlite_sequence where name = '" + tableName.Replace("'", "''") + "'");
            int max = 0;
            if (ds != null && ds.Tables.Count > 0)
                foreach (DataRow r in ds.Tables[0].Rows)
                    if (DataType.int_from_obj(r[0]) > max) max = DataType.int_from_obj(r[0]);
            return max + 1;
        }

        /// <summary>the company's region code (global_Set.AreaID), "" when none is set</summary>
        public static string GetCompanyReginCode()
        {
            return global_Set.AreaID == null ? "" : global_Set.AreaID.ToString();
        }
    }
}
