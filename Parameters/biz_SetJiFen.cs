/*
 * Validates a points-redemption product setting and stores it, returning an error message string
 * instead of throwing; an empty string means success.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 积分兑现商品设置操作类
    /// </summary>
    public class biz_SetJiFen
    {
        /// <summary>
        /// 保存积分兑现商品:新设置(设置ID为0)增加,否则修改;成功返回空串,否则返回原因
        /// </summary>
        public static string 保存设置积分商品(o_SetJiFen saveJiFen)
        {
            if (saveJiFen == null)
            {
                return "o_SetJiFen 参数为空";
            }
            if (saveJiFen.兑现商品ID == 0 || string.IsNullOrEmpty(saveJiFen.兑现商品))
            {
                return "兑现商品不能为空";
            }
            if (saveJiFen.消耗积分 <= 0)
            {
                return "消耗积分必须大于0";
            }
            db_SetJiFen db = new db_SetJiFen();
            // Excludes the setting's own row so an edit does not clash with itself; e.g. 兑现商品ID=5
            // and 设置ID=3 look only at other rows of product 5. A new setting (设置ID 0) checks every
            // row of the product.
            DataSet ds = db.SelectByCond("兑现商品ID=" + saveJiFen.兑现商品ID + " and 设置ID<>" + saveJiFen.设置ID);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return "该兑现商品已经设置过";
            }
            if (saveJiFen.设置ID == 0)
            {
                if (!db.Insert(saveJiFen)) return "添加积分兑现商品失败";
            }
            else
            {
                if (!db.Update(saveJiFen)) return "修改积分兑现商品失败";
            }
            return "";
        }
    }
}
