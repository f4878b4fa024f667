namespace DataQuery
{
    /// <summary>
    /// 表格结构
    /// </summary>
    public class SqlServerTableStruct
    {
        /// <summary>
        /// 物理表名
        /// </summary>
        public string tableName = "";                //物理表名        
        /// <summary>
        /// 物理字段名
        /// </summary>
        public string fieldName = "";                //物理字段名 
        /// <summary>
        /// 字段序号
        /// </summary>
        public int indicate;                    //字段序号   
        /// <summary>
        /// 主键
        /// </summary>
        public int majorKey;                    //主键  
        /// <summary>
        /// 字段类型
        /// </summary>
        public string dataType = "";                 //字段类型    
        /// <summary>
        /// 字段长度
        /// </summary>
        public int dataLong;                    //字段长度   
        /// <summary>
        /// 字段小数位
        /// </summary>
        public int decimalDigits;               //字段小数位   
        /// <summary>
        /// 是否允许为空
        /// </summary>
        public int isAllowNull;                 //是否允许为空   
        /// <summary>
        /// 字段属性
        /// </summary>
        public string fieldIntroductions = "";       //字段属性
    }
}
