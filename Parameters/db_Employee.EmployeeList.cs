using System.Data;

namespace Parameters
{
    public partial class db_Employee
    {
        /// <summary>
        /// 员工管理的列表：视图 员工资料 中的员工；cond 以 " and " 开头，空时全部
        /// </summary>
        public DataSet SelectEmployeeData(string cond)
        {
            string sql = "SELECT * FROM 员工资料 WHERE 1=1" + cond + " ORDER BY 员工ID";
            return dbFunction.GetDataSet(sql);
        }
    }
}
