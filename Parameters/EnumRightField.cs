/*
 * Each member name matches a rights-table column name, and the values run from 0 to 23 in
 * declaration order.
 */
namespace Parameters
{
    /// <summary>
    /// 权限表的列名
    /// </summary>
    public enum EnumRightField
    {
        权限ID,
        权限类别,
        业务权限名称,
        多窗口限制,
        菜单层次,
        菜单顺序,
        菜单标题,
        上级菜单ID,
        DLL名称,
        程序访问名称,
        按钮坐标_X,
        按钮坐标_Y,
        按钮图片,
        按钮分类,
        按钮样式,
        附加信息,
        程序分类,
        系统功能,
        是否显示菜单,
        是否显示按钮,
        是否模式窗口,
        是否MDI窗口,
        功能说明,
        关联功能ID
    }
}
