/*
 * Holds the T_Piao_To table name and its column names as private constants, so that every part of
 * the partial db_Piao_To class can refer to one shared set of names instead of repeating string
 * literals.
 */
namespace Parameters
{
    /// <summary>
    /// 调库票的表名和字段名
    /// </summary>
    public partial class db_Piao_To
    {
        private const string _cT_Piao_To = "T_Piao_To";
        private const string _cS_调库票ID = "调库票ID";
        private const string _cS_从仓库ID = "从仓库ID";
        private const string _cS_到仓库ID = "到仓库ID";
        private const string _cS_日期 = "日期";
        private const string _cS_票号 = "票号";
        private const string _cS_时间 = "时间";
        private const string _cS_操作员 = "操作员";
        private const string _cS_品种数 = "品种数";
        private const string _cS_调库金额 = "调库金额";
        private const string _cS_票状态 = "票状态";
        private const string _cS_备注 = "备注";
        private const string _cS_仓库名称 = "仓库名称";
        private const string _cF_meID = "仓库ID";
    }
}
