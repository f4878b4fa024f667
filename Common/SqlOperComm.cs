/*
 * Saves a combo box's typed text as a new small item of its 类别, then reloads the list so that the
 * new entry can be picked.
 */
namespace Common
{
    public static class SqlOperComm
    {
        /// <summary>把下拉框里输入的新内容存为它这一类的小资料，下次就在下拉列表里</summary>
        public static string SaveMyComBox(MyComboBox cb)
        {
            string str_名称 = cb.Text.Trim();
            if (cb.ContentType != EnumContentType.小资料 || str_名称 == "")
            {
                return "";
            }
            // An existing item with the same 类别 and 名称 returns "" without saving, which looks the
            // same as success. Only errors from 保存小资料 are non-empty.
            if (Parameters.biz_doc_small_items.Query_oByCond("类别='" + cb.option.Replace("'", "''") + "' and 名称='" + str_名称.Replace("'", "''") + "'") != null)
            {
                return "";
            }
            Parameters.o_doc_small_items o = new Parameters.o_doc_small_items();
            o.类别 = cb.option;
            o.名称 = str_名称;
            string str_错误 = Parameters.biz_doc_small_items.保存小资料(o);
            if (str_错误 == "")
            {
                // The shared cache is refreshed before the box reloads. The text is then put back
                // because rebinding replaces it.
                ComRefresh_小资料仓库.Refresh_小资料仓库员工("小资料");
                cb.refresh_data();
                cb.Text = str_名称;
            }
            return str_错误;
        }
    }
}
