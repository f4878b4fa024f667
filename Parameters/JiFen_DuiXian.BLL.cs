/*
 * Static pass-through business layer for JiFen_DuiXian records: each method creates a new
 * db_JiFen_DuiXian, forwards its arguments, and either returns the DAL's bool as is or feeds the
 * returned DataSet into a fresh os_JiFen_DuiXian through Mapping. No state is shared, because
 * every method builds its own DAL and collection objects, so calls can come in any order. Query
 * methods return null when Mapping returns false, and the single-object queries hand back objs[0],
 * the first mapped object.
 */
using System.Data;
namespace Parameters
{
	/// <summary>
    /// JiFen_DuiXian的Bll实现类
	/// </summary>
    public class biz_JiFen_DuiXian
	{
        #region 公共方法

        #region 构造函数

		/// <summary>
		/// Every member is static, so an instance carries no state; constructing one has no effect
		/// on any call.
		/// </summary>
		public biz_JiFen_DuiXian(){}   

        #endregion

        #region 增加
        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="obj1"></param>  
        /// <returns></returns>
        public static bool Add(Parameters.o_JiFen_DuiXian obj1)
        {
            Parameters.db_JiFen_DuiXian dal = new Parameters.db_JiFen_DuiXian();  
            // The result is exactly the bool from Insert; obj1 is not checked here, so a null or
            // incomplete object goes straight to the DAL.
            return dal.Insert(obj1);                    
        }


        /// <summary>
        ///返回自增ID
        /// </summary>
        /// <param name="obj1"></param>
        /// <param name="autoID"></param>
        /// <returns></returns>
        public static bool Add(Parameters.o_JiFen_DuiXian obj1, ref int autoID)
        {
            Parameters.db_JiFen_DuiXian dal = new Parameters.db_JiFen_DuiXian();
            // autoID is passed by ref so Insert can assign the caller's variable, which the
            // summary describes as the new auto-increment ID; check the returned bool before
            // relying on it.
            return dal.Insert(obj1, ref autoID);
        }
        #endregion
        
        #region 修改
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="obj1"></param>  
        /// <returns></returns>
        public static bool Modify(Parameters.o_JiFen_DuiXian obj1)
        {
            Parameters.db_JiFen_DuiXian dal = new Parameters.db_JiFen_DuiXian();  
            return dal.Update(obj1);           
        }


        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="obj1"></param>  
        /// <param name="fieldList"></param>  
        /// <returns></returns>
        public static bool Modify(Parameters.o_JiFen_DuiXian obj1,string fieldList)
        {
            Parameters.db_JiFen_DuiXian dal = new Parameters.db_JiFen_DuiXian();

            // fieldList is forwarded unchanged, so its format is whatever db_JiFen_DuiXian.Update
            // expects.
            return dal.Update(obj1,fieldList);   
        }
        #endregion
 
        #region 删除单条数据
        /// <summary>
        /// 删除单条数据
        /// </summary>
        /// <param name="str_兑现记录ID">兑现记录ID</param>
        /// <returns></returns>
        public static bool Delete(string str_兑现记录ID)
        {
            Parameters.db_JiFen_DuiXian dal = new Parameters.db_JiFen_DuiXian();
            return dal.Delete(str_兑现记录ID);
        }
        #endregion
        
        #region 查询多个表对象

        /// <summary>
        /// 查询全部JiFen_DuiXian表数据
        /// </summary>
        /// <returns>返回绑定对象</returns>
        public static Parameters.os_JiFen_DuiXian QueryAll()
        {            
            Parameters.db_JiFen_DuiXian dal = new Parameters.db_JiFen_DuiXian();

            DataSet ds = dal.SelectAll();
                     
            Parameters.os_JiFen_DuiXian _os = new Parameters.os_JiFen_DuiXian();

            // A false Mapping result becomes null rather than an empty collection, so callers must
            // null-check before reading objs.
            if (_os.Mapping(ds))
                return _os;
    
            else
               return null;
        }

        #endregion
        #region 通过ID查询单个对象
        /// <summary>
        /// 获得数据
        /// </summary>
        /// <returns></returns>
        public static Parameters.o_JiFen_DuiXian Query_oByID(string str_兑现记录ID)
        {
            Parameters.db_JiFen_DuiXian dal = new Parameters.db_JiFen_DuiXian();

            DataSet ds = dal.SelectByID(str_兑现记录ID);
            Parameters.os_JiFen_DuiXian _os = new Parameters.os_JiFen_DuiXian();

            // Only the first mapped object is returned; if the ID matched several rows, the others
            // are dropped.
            if (_os.Mapping(ds))
                return _os.objs[0];
    
            else
               return null;
        }
        #endregion
        #region 通过条件查询单个对象
        /// <summary>
        /// 通过条件查询对象
        /// </summary>
        /// <param name="cond">条件</param>
        /// <returns> 对象 或者 null</returns>
        public static Parameters.o_JiFen_DuiXian Query_oByCond(string cond)
        {
            Parameters.db_JiFen_DuiXian dal = new Parameters.db_JiFen_DuiXian();

            // cond reaches SelectByCond verbatim, so callers write the whole clause, starting with
            // "where" as the serial-number delete does, and must escape quotes in values
            // themselves.
            DataSet ds = dal.SelectByCond(cond);

            Parameters.os_JiFen_DuiXian _os = new Parameters.os_JiFen_DuiXian();

            if (_os.Mapping(ds))
                return _os.objs[0];
            else
                return null;
        }
        #endregion
        #region 通过条件查询对象集合

        /// <summary>
        /// 获得数据
        /// </summary>
        /// <returns></returns>
        public static Parameters.os_JiFen_DuiXian Query_osByCond(string cond)
        {
            Parameters.db_JiFen_DuiXian dal = new Parameters.db_JiFen_DuiXian();

            DataSet ds = dal.SelectByCond(cond);

            Parameters.os_JiFen_DuiXian _os = new Parameters.os_JiFen_DuiXian();

            if (_os.Mapping(ds))
                return _os;
            else
                return null;
        }
        #endregion 


        #endregion

	}
}
