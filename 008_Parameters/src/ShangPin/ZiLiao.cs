using System;
using Frame.Database;

namespace Parameters.ShangPin
{
    /// <summary>
    /// 商品资料：商品分类的排序
    /// </summary>
    public static partial class 资料
    {
        /// <summary>
        /// 保存两个交换了序号的商品分类(同一事务)；成功返回空串，否则返回错误信息
        /// </summary>
        public static string ChangeTypeCode(o_GoodsType oType1, o_GoodsType oType2)
        {
            base_db.dbFunction.BeginTransaction();
            try
            {
                if (!biz_GoodsType.Modify(oType1, "序号") || !biz_GoodsType.Modify(oType2, "序号"))
                {
                    throw new Exception("保存类型顺序失败！");
                }
                base_db.dbFunction.Commit();
            }
            catch (Exception ex)
            {
                base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
            return "";
        }
    }
}
