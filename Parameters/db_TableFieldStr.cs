/*
 * Keeps the operator table's column names as public constants, and CommonInformation.SelectSQL,
 * the select-all statement over the operator view named in db_TableNameStr.
 */
namespace Parameters
{
    /// <summary>
    /// 操作员表的列名
    /// </summary>
    public static class db_TableFieldStr
    {
        public const string tb_Operator_科室ID = "科室ID";
        public const string tb_Operator_输入码 = "输入码";
        public const string tb_Operator_权限类别 = "权限类别";
        public const string tb_Operator_姓名 = "姓名";
        public const string tb_Operator_性别 = "性别";
        public const string tb_Operator_有效日期 = "有效日期";
        public const string tb_Operator_联系方式 = "联系方式";
        public const string tb_Operator_密码 = "密码";
        public const string tb_Operator_是否停用 = "是否停用";
        public const string tb_Operator_销售优惠限额 = "销售优惠限额";
        public const string tb_Operator_备注 = "备注";
        public const string tb_Operator_reportIDs = "reportIDs";
        public const string tb_Operator_操作员ID = "操作员ID";
    }

    /// <summary>
    /// 操作员查询语句
    /// </summary>
    public static class CommonInformation
    {
        /// <summary>
        /// Joined from constants at compile time, so it reads "select * from YPI_Operator" and
        /// follows db_TableNameStr.view_Operator.
        /// </summary>
        public const string SelectSQL = "select * from " + db_TableNameStr.view_Operator;
    }
}
