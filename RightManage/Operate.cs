namespace RightManage
{
    /// <summary>
    /// 权限编辑窗口(Frm_RightManage)的操作方式: Frm_Right 打开它时填入 str_Operate 的值
    /// </summary>
    public static class Operate
    {
        public static class App
        {
            public const string Modify = "修改权限";
            public const string CreateSameData = "新增同级";
            public const string CreateSubData = "新增下级";
        }
    }

    /// <summary>
    /// 编辑查询窗体(Frame.FrmEdit_QueryBase)交给 SaveAll 的操作方式
    /// </summary>
    public static class Constant
    {
        public const string str_Modify = "保存修改";
    }
}
