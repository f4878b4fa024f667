using System.Data;
using System.Globalization;
using System.Text;
using Frame.Database;

namespace DataQuery
{
    // Stock questions about a stock-in bill, as the opening-stock editor (Frm_InLib_INI_B) asks them before deleting it.
    public class Q_Lib : base_db
    {
        // the bill's lines with the stock now on hand of their goods in the bill's warehouse
        private DataSet 票帐库存(int int_入库票ID)
        {
            string sql = "SELECT z.[商品ID], g.[品名], z.[数量],"
                + " ifnull((SELECT sum(l.[数量]) FROM [商品库存表] l WHERE l.[商品ID] = z.[商品ID] AND l.[仓库ID] = p.[仓库ID]), 0) AS [库存数量]"
                + " FROM [device_Zhang_In] z INNER JOIN [入库票] p ON p.[入库票ID] = z.[入库票ID]"
                + " LEFT JOIN [商品基础档案] g ON g.[商品ID] = z.[商品ID]"
                + " WHERE z.[入库票ID] = " + int_入库票ID.ToString(CultureInfo.InvariantCulture) + " ORDER BY z.[序号]";
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// "" when the stock the bill put in is all still there, else the goods of it that were taken out since (taking
        /// the bill back would leave them below zero)
        /// </summary>
        public string getIfInLibData(int int_入库票ID)
        {
            DataSet ds = 票帐库存(int_入库票ID);
            if (ds == null) return "";
            StringBuilder sb = new StringBuilder();
            foreach (DataRow r in ds.Tables[0].Rows)
                if (Frame.DataType.decimal_from_obj(r["库存数量"]) < Frame.DataType.decimal_from_obj(r["数量"]))
                    sb.Append(r["品名"]).Append(' ');
            return sb.ToString().Trim();
        }

        /// <summary>the bill's goods with their quantity on the bill and in stock now, one a line (for the log)</summary>
        public string save_Stock_p(string str_入库票ID)
        {
            DataSet ds = 票帐库存(int.Parse(str_入库票ID, CultureInfo.InvariantCulture));
            StringBuilder sb = new StringBuilder("入库票" + str_入库票ID + "的商品库存：");
            if (ds != null)
                foreach (DataRow r in ds.Tables[0].Rows)
                    sb.AppendLine().Append(r["商品ID"]).Append(' ').Append(r["品名"]).Append(" 入库").Append(r["数量"]).Append(" 库存").Append(r["库存数量"]);
            return sb.ToString();
        }
    }

    // QueryData.DallaRen_项目: the project new bills are booked to.
    public static class QueryData
    {
        public static class DallaRen_项目
        {
            /// <summary>the project chosen for the bills entered now (0: none, the program keeps no projects of its own)</summary>
            public static int i_当前项目ID;

            public static int GetProjectID()
            {
                return i_当前项目ID;
            }
        }
    }
}
