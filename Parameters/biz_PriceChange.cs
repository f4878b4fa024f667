namespace Parameters
{
	/// <summary>
	/// 调价单操作类。
	/// </summary>
	public class biz_PriceChange
	{ 
		public biz_PriceChange()
		{}                                          			

        /// <summary>
        /// 添加数据。
        /// </summary>
        /// <param name="obj1">     
        /// 必传字段值包括:字段值包括:     LIN_NUMBER
        /// </param>
        /// <returns>
        /// 是否成功
        /// </returns>
        static public bool Add(o_PriceChange obj1)
        {
            // A new data access object is made per call, so these static methods keep no state
            // between calls.
            db_PriceChange db = new db_PriceChange();
            return db.Insert(obj1);
        }

        /// <summary>
        /// 添加数据。
        /// </summary>
        /// <param name="obj1">     
        /// 必传字段值包括:字段值包括:     LIN_NUMBER
        /// </param>
        /// <returns>
        /// 是否成功
        /// </returns>
        static public bool Add(o_PriceChange obj1, ref int autoID)
        {
            db_PriceChange db = new db_PriceChange();
            // autoID is passed by ref so the data access class can write back the ID it generated
            // for the new row.
            return db.Insert(obj1, ref autoID);
        }

		/// <summary>
		/// 更新数据。
		/// </summary>
		/// <param name="obj1">
		/// 必传字段值包括:字段值包括:	LIN_NUMBER
		/// </param>
		/// <returns>
		/// 是否成功
		/// </returns>
		static public bool Modify(o_PriceChange obj1)
		{
			db_PriceChange db = new db_PriceChange();
			return db.Update(obj1);
		}

		/// <summary>
		/// 更新数据。
		/// </summary>
		/// <param name="obj1">
		/// 必传字段值包括:字段值包括:	LIN_NUMBER
		/// </param>
		/// <returns>
		/// 是否成功
		/// </returns>
		static public bool Modify(o_PriceChange obj1,string fieldList)
		{
			db_PriceChange db = new db_PriceChange();
			// fieldList is passed through to Update to choose which columns are written. Its
			// format is set by db_PriceChange.
			return db.Update(obj1,fieldList);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		/// <param name="str_调价记录ID">
		/// 编号。
		/// </param>
		/// <returns>是否成功</returns>
        static public bool Delete(string str_调价记录ID)
		{
			db_PriceChange db = new db_PriceChange();
			return db.Delete(str_调价记录ID);		
		}

		/// <summary>
		/// 查询全部的数据
		/// </summary>
		/// <returns>
		/// 一个包含响应数据的对象。
		/// </returns>
        static public os_PriceChange QueryAll()
		{
			db_PriceChange db = new db_PriceChange();
			// The result is cast to DataSet. A data access return of any other type throws
			// InvalidCastException here instead of returning null.
			System.Data.DataSet ds = db.SelectAll();

			os_PriceChange os = new os_PriceChange() ;
			// Null means Mapping reported failure. Callers must check for null before reading
			// objs.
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
		/// 通过记录的编号查询一条记录。
		/// </summary>
		/// <param name="str_调价记录ID">
		/// 编号值。
		/// </param>
		/// <returns>
		/// 一个包含响应数据的记录对象。
		/// </returns>
        static public o_PriceChange Query_oByID(string str_调价记录ID)
		{
			db_PriceChange db = new db_PriceChange();
			System.Data.DataSet ds = db.SelectByID(str_调价记录ID);

			os_PriceChange os = new os_PriceChange() ;
			// Only the first mapped record is returned, so a caller gets one record even if the ID
			// query yields several rows.
			if(os.Mapping(ds))
			{
				return os.objs[0];
			}
			else
			{
				return null;
			}		
		}

		/// <summary>
		/// 通过条件查询记录。
		/// </summary>
		/// <param name="cond">
		/// 搜索条件。
		/// </param>
		/// <returns>
		/// 一个包含响应数据的记录对象。
		/// </returns>
        static public o_PriceChange Query_oByCond(string cond)
		{
			db_PriceChange db = new db_PriceChange();
			// The condition string goes to the data access class unchanged. Its syntax is whatever
			// SelectByCond accepts.
			System.Data.DataSet ds = db.SelectByCond(cond);

			os_PriceChange os = new os_PriceChange() ;
			// Only objs[0] is returned and any further matching rows are dropped. Use
			// Query_osByCond to get all of them.
			if(os.Mapping(ds))
			{
				return os.objs[0];
			}
			else
			{
				return null;
			}			
		}

		/// <summary>
		/// 通过条件查询记录。
		/// </summary>
		/// <param name="cond">
		/// 搜索条件。
		/// </param>
		/// <returns>
		/// 一个包含响应数据的记录集合对象。
		/// </returns>
        static public os_PriceChange Query_osByCond(string cond)
		{
			db_PriceChange db = new db_PriceChange();
			// This uses the same query as Query_oByCond but keeps the whole mapped set.
			System.Data.DataSet ds = db.SelectByCond(cond);

			os_PriceChange os = new os_PriceChange() ;
			if(os.Mapping(ds))
			{
				return os;
			}
			else
			{
				return null;
			}		
		}       
       
	}
}
