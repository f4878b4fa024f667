/*
 * Extends biz_NowLib_serial with a transactional delete that clears a goods item's serial rows and
 * resets its 启用序列号 flag to 0, plus a pass-through to the DAL's 进价 update. The delete commits only
 * after the goods update succeeds, and any exception rolls back and returns false.
 */
using System;
namespace Parameters
{
	/// <summary>
    /// NowLib_serial的Bll实现类
	/// </summary>
    public partial class biz_NowLib_serial
    {
        /// <summary>
        /// 删除列号
        /// </summary>
        /// <param name="str_商品ID"></param> 
        /// <returns></returns>
        public static bool delete_删除列号并更新商品资料状态(string str_商品ID)
        {
            db_Goods 商品db = new db_Goods();
            db_NowLib_serial 列号db = new db_NowLib_serial();
            // Opens the transaction that the Commit or RollBack below closes on each path.
            Frame.Database.base_db.dbFunction.BeginTransaction();

            try
            {
                // Single quotes are doubled to keep the ID inside the SQL literal, e.g. A'B
                // becomes where 商品ID='A''B'; a null ID yields an empty literal.
                os_NowLib_serial 列号objs2 = Query_osByCond("where 商品ID='"
                        + (str_商品ID == null ? null : str_商品ID.Replace("'", "''")) + "'");
                // Any matching row throws, which the catch turns into a rollback and false.
                if (列号objs2 != null && 列号objs2.objs.Length > 0)
                    throw new Frame.NoSendMessageException( " 商品 还存在列号，不能删除");

                if (!列号db.DeleteBy商品ID(str_商品ID))
                {
                    throw new Exception(" 删除列号 出错");
                }

                o_Goods 商品obj = new o_Goods();
                商品obj.商品ID = Frame.DataType.strToInt(str_商品ID);
                商品obj.启用序列号 = 0;
                
                // Only a true result reaches Commit; false throws into the rollback path.
                if (  商品db.Update(商品obj, "商品ID"))
                {
                    Frame.Database.base_db.dbFunction.Commit();
                    return true;     
                }
                else 
                {
                    throw new Exception(" 设置商品资料中的启用序列号为0 ,库存为 -1 出错");    
                }
            }
            catch (Exception e)
            {
                Frame.Database.base_db.dbFunction.RollBack(e);
            }
            return false;
        }

        /// <summary>
        ///   根据进价表  更新库存 中的进价
        /// </summary>
        /// <returns></returns>
        public static bool update进价from库存()
        {
            // Delegates entirely to the DAL method of the same name and returns its bool.
            return new Parameters.db_NowLib_serial().update进价from库存();
        } 
    }
}
