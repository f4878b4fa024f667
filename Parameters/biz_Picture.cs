/*
 * Static helpers over picture records. Each method builds a fresh db_Picture and passes the call
 * on to it. Reads pass the returned DataSet through os_Picture.Mapping, which turns rows into
 * o_Picture objects. No state is kept between calls, so they can run in any order. Writes return
 * the data layer's bool unchanged. Reads return null whenever Mapping reports false, so callers
 * must check for null.
 */
namespace Parameters
{
	/// <summary>
    /// 附件操作类。
	/// </summary>
	public class biz_Picture
	{ 
		/// <summary>
		/// Every member is static, so an instance is never needed to call them.
		/// </summary>
		public biz_Picture()
		{}
        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="obj1">存放需要添加的记录的对象</param>
        /// <returns>是否成功</returns>
        static public bool Add(o_Picture obj1)
        {
            // A new data-layer object is created per call; nothing is cached or shared across
            // calls.
            db_Picture db = new db_Picture();
            return db.Insert(obj1);
        }             
		/// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="obj1">存放需要更新的记录的对象</param>
        /// <returns>是否成功</returns>
        static public bool Modify(o_Picture obj1)
		{
			db_Picture db = new db_Picture();
			return db.Update(obj1);
		}
		/// <summary>
        /// 删除一条附件
        /// </summary>
        /// <param name="str_PIC_ID">附件ID</param>
        /// <returns>是否成功</returns>
        static public bool Delete(string str_PIC_ID)
		{
			db_Picture db = new db_Picture();
			return db.Delete(str_PIC_ID);		
		}

		/// <summary>
        /// 查询全部的附件。
		/// </summary>
		/// <returns>附件记录集合</returns>
        static public os_Picture QueryAll()
		{
			db_Picture db = new db_Picture();
			System.Data.DataSet ds = db.SelectAll();

            os_Picture os = new os_Picture();
			// Mapping both fills os and reports success; a false result is turned into null for
			// the caller.
			if(os.Mapping(ds))
			{
				return os;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
        /// 通过记录的编号查询一条附件记录。
		/// </summary>
        /// <param name="str_PIC_ID">
		/// 编号值。
		/// </param>
		static public o_Picture Query_oByID(string str_PIC_ID)
		{
			db_Picture db = new db_Picture();
			System.Data.DataSet ds = db.SelectByID(str_PIC_ID);

            os_Picture os = new os_Picture();
			if(os.Mapping(ds))
			{
				// Only the first mapped record is returned; any further rows for this ID are
				// dropped.
				return os.objs[0];
			}
			else
			{
				return null;
			}		
		}

		/// <summary>
        /// 通过条件查询附件记录。
		/// </summary>
		/// <param name="cond">
		/// 搜索条件。
		/// </param>
		static public o_Picture Query_oByCond(string cond)
		{
			db_Picture db = new db_Picture();
			System.Data.DataSet ds = db.SelectByCond(cond);

            os_Picture os = new os_Picture();
			if(os.Mapping(ds))
			{
				// When the condition matches several rows, only the first in the DataSet's order
				// comes back; Query_osByCond returns them all.
				return os.objs[0];
			}
			else
			{
				return null;
			}			
		}

        /// <summary>
        /// 通过条件查询附件记录。
        /// </summary>
        /// <param name="cond">
        /// 搜索条件。
        /// </param>
        static public os_Picture Query_osByCond(string cond)
        {
            db_Picture db = new db_Picture();
            System.Data.DataSet ds = db.SelectByCond(cond);

            os_Picture os = new os_Picture();
            // Same query as Query_oByCond, but the whole mapped set is returned instead of
            // objs[0].
            if (os.Mapping(ds))
            {
                return os;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 通过图片分组及图片名来查询附件记录
        /// </summary>
        /// <param name="group">图片分组名</param>
        /// <param name="name">图片名</param>
        /// <returns>附件记录集合</returns>
        static public os_Picture Query_osByGroupAndName(string group, string name)
        {
            db_Picture db = new db_Picture();
            System.Data.DataSet ds = db.SelectByGroupAndName(group, name);

            os_Picture os = new os_Picture();
            if (os.Mapping(ds))
            {
                return os;
            }
            else
            {
                return null;
            }			
        }

        /// <summary>
        /// 根据条件查询图片表，并返回第一条记录
        /// </summary>
        static public o_Picture Query_No数量ByCond(string cond)
        {
            db_Picture db = new db_Picture();
            // Uses Select_No数量ByCond rather than SelectByCond, then keeps only the first mapped
            // record.
            System.Data.DataSet ds = db.Select_No数量ByCond(cond);

            os_Picture os = new os_Picture();
            if (os.Mapping(ds))
            {
                return os.objs[0];
            }
            else
            {
                return null;
            }
        }
	}
}
