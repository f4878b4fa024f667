/*
 * Two static helpers that return a message on failure and an empty string on success: one checks
 * whether a goods item may be deleted, the other deletes it.
 */
namespace Parameters
{
    public partial class o_Goods
    {
        /// <summary>
        /// 能否删除商品：能删时返回空串，否则返回原因(商品已有业务记录)
        /// </summary>
        public static string CheckDelete(int int_商品ID)
        {
            // A true result from QueryGoods_Used blocks deletion.
            if (new db_Goods().QueryGoods_Used(int_商品ID.ToString()))
            {
                return "该商品已有业务记录，不能删除！";
            }
            return "";
        }

        /// <summary>
        /// 删除商品：成功返回空串，否则返回失败原因
        /// </summary>
        public static string Delete(string str_商品ID)
        {
            if (!new db_Goods().Delete(str_商品ID))
            {
                return "删除商品失败！";
            }
            return "";
        }
    }
}
