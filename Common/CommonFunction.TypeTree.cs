/*
 * Lets the goods category window add, edit or delete a category by delegating to the tree and
 * passing back its success flag.
 */
using Frame;

namespace Common
{
    /// <summary>
    /// 公共函数(商品分类设置窗口 Frm_SetGoodType 调用的部分)
    /// </summary>
    public partial class CommonFunction
    {
        public static bool TypeTree_AddType(TypeTree tree)
        {
            return tree.AddType();
        }

        public static bool TypeTree_EditType(TypeTree tree)
        {
            return tree.EditType();
        }

        public static bool TypeTree_DeleteType(TypeTree tree)
        {
            return tree.DeleteType();
        }
    }
}
