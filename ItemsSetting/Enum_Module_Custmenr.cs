namespace ItemsSetting
{
    /// <summary>
    /// 导入顾客资料表格(dgv_Main)中顾客分类各列的列序号
    /// </summary>
    public static class Enum_Module_Custmenr
    {
        public enum 顾客资料DgMiain
        {
            /// <summary>分类ID 列</summary>
            顾客编号 = 24,
            /// <summary>顾客分类(分类名称)列</summary>
            备注 = 25,
            /// <summary>分类编号 列</summary>
            分类编号 = 26
        }
    }
}
