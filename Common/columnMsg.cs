using System;

namespace Common
{
    /// <summary>
    /// 动态查询(MagicQuery)用的列信息
    /// </summary>
    public class columnMsg
    {
        /// <summary>
        /// 数据库中的列名
        /// </summary>
        public string db_name;
        /// <summary>
        /// 显示的列名
        /// </summary>
        public string show_name;
        /// <summary>
        /// 查询时使用的列名(别名)
        /// </summary>
        public string other_name;
        /// <summary>
        /// 是否放在HAVING子句
        /// </summary>
        public bool is_HavingSql;
        /// <summary>
        /// 列的数据类型
        /// </summary>
        public Type data_Type;
        /// <summary>
        /// 显示格式
        /// </summary>
        public string format;
    }

    /// <summary>
    /// 自定义报表动态查询(MagicQuery_Report)用的列信息
    /// </summary>
    public class columnMsg_Report
    {
        public string db_name;
        public string show_name;
        public string other_name;
        public bool is_HavingSql;
        /// <summary>
        /// 报表字段类型
        /// </summary>
        public grproLib.GRFieldType data_Type;
    }
}
