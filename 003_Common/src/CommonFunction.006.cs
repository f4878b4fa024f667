using Frame;

namespace Common
{
    /// <summary>
    /// 公共函数(006 调用的部分)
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

        /// <summary>
        /// 提示框，标题为公共提示标题
        /// </summary>
        public static void MessageBox(string text)
        {
            System.Windows.Forms.MessageBox.Show(text, FrmBaseFrame.CommonMsgCaption);
        }

        /// <summary>
        /// 按条码(编码)查询商品的条件：" and 条码 like '%编码%'"，编码为空时为空串
        /// </summary>
        public static string sBianMa_Cond(string str_编码)
        {
            str_编码 = (str_编码 ?? "").Trim();
            if (str_编码 == "")
            {
                return "";
            }
            return " and 条码 like '%" + str_编码.Replace("'", "''") + "%'";
        }
    }
}
