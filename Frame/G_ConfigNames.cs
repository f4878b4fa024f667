/*
 * Names where the view choice of FrmI_员工管理 is saved: the View section, the ucDialog type and the
 * 员工管理 entry, with Graph or List as the value.
 */
namespace Frame
{
    /// <summary>
    /// 窗口设置的保存位置与取值(FrmI_员工管理 的图形/表格视图)
    /// </summary>
    public static class G_ConfigNames
    {
        public const string View = "View";
        public const string Type_View_ucDialog = "ucDialog";
        public const string View_Employee_Manage = "员工管理";
        public const string View_Value_Graph = "Graph";
        public const string View_Value_List = "List";
    }
}
