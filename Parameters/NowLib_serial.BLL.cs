/*
 * Static pass-through business layer for NowLib_serial rows: every method makes its own
 * db_NowLib_serial, forwards the arguments, and returns either the DAL's bool or an
 * os_NowLib_serial filled by Mapping from the returned DataSet. The class is partial; its other
 * half in biz_NowLib_serial.cs calls Query_osByCond from here inside a transaction. Nothing is
 * cached between calls, and a query whose Mapping returns false yields null instead of an empty
 * result.
 */
using System.Data;
namespace Parameters
{
	/// <summary>
    /// NowLib_serial的Bll实现类
	/// </summary>
    public partial class biz_NowLib_serial
	{
        #region 公共方法

        #region 构造函数

		/// <summary>
		/// All members are static, so the instance made by this constructor holds nothing and is
		/// not needed to call them.
		/// </summary>
		public biz_NowLib_serial(){}   

        #endregion

        #region 增加
        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="obj1"></param>  
        /// <returns></returns>
        public static bool Add(Parameters.o_NowLib_serial obj1)
        {
            Parameters.db_NowLib_serial dal = new Parameters.db_NowLib_serial();  
            // Returns Insert's bool unchanged; no validation of obj1 is done at this layer.
            return dal.Insert(obj1);                    
        }


        /// <summary>
        ///返回自增ID
        /// </summary>
        /// <param name="obj1"></param>
        /// <param name="autoID"></param>
        /// <returns></returns>
        public static bool Add(Parameters.o_NowLib_serial obj1, ref int autoID)
        {
            Parameters.db_NowLib_serial dal = new Parameters.db_NowLib_serial();
            // The ref parameter lets Insert assign the caller's autoID, described by the summary
            // as the generated ID; it is meaningful only when the call returns true.
            return dal.Insert(obj1, ref autoID);
        }
        #endregion
        
        #region 修改
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="obj1"></param>  
        /// <returns></returns>
        public static bool Modify(Parameters.o_NowLib_serial obj1)
        {
            Parameters.db_NowLib_serial dal = new Parameters.db_NowLib_serial();  
            return dal.Update(obj1);           
        }


        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="obj1"></param>  
        /// <param name="fieldList"></param>  
        /// <returns></returns>
        public static bool Modify(Parameters.o_NowLib_serial obj1,string fieldList)
        {
            Parameters.db_NowLib_serial dal = new Parameters.db_NowLib_serial();

            // fieldList passes through untouched to db_NowLib_serial.Update, which defines its
            // format.
            return dal.Update(obj1,fieldList);   
        }
        #endregion
 
        #region 删除单条数据
        /// <summary>
        /// 删除单条数据
        /// </summary>
        /// <param name="str_序列号">序列号</param>
        /// <returns></returns>
        public static bool Delete(string str_序列号)
        {
            Parameters.db_NowLib_serial dal = new Parameters.db_NowLib_serial();
            // Deletes by the serial-number key string as given; the bool is whatever the DAL
            // reports.
            return dal.Delete(str_序列号);
        }
        #endregion
        
        #region 查询多个表对象

        /// <summary>
        /// 查询全部NowLib_serial表数据
        /// </summary>
        /// <returns>返回绑定对象</returns>
        public static Parameters.os_NowLib_serial QueryAll()
        {            
            Parameters.db_NowLib_serial dal = new Parameters.db_NowLib_serial();

            DataSet ds = dal.SelectAll();
                     
            Parameters.os_NowLib_serial _os = new Parameters.os_NowLib_serial();

            // null here means Mapping failed, not an empty table, so callers should test for null
            // before using objs.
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
        public static Parameters.o_NowLib_serial Query_oByID(string str_序列号)
        {
            Parameters.db_NowLib_serial dal = new Parameters.db_NowLib_serial();

            DataSet ds = dal.SelectByID(str_序列号);
            Parameters.os_NowLib_serial _os = new Parameters.os_NowLib_serial();

            // Returns objs[0], the first mapped object; further rows with the same serial number
            // are ignored.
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
        public static Parameters.o_NowLib_serial Query_oByCond(string cond)
        {
            Parameters.db_NowLib_serial dal = new Parameters.db_NowLib_serial();

            DataSet ds = dal.SelectByCond(cond);

            Parameters.os_NowLib_serial _os = new Parameters.os_NowLib_serial();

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
        public static Parameters.os_NowLib_serial Query_osByCond(string cond)
        {
            Parameters.db_NowLib_serial dal = new Parameters.db_NowLib_serial();

            // cond is handed to SelectByCond unchanged, e.g. "where 商品ID='5'", so any quote
            // escaping must be done by the caller.
            DataSet ds = dal.SelectByCond(cond);

            Parameters.os_NowLib_serial _os = new Parameters.os_NowLib_serial();

            if (_os.Mapping(ds))
                return _os;
            else
                return null;
        }
        #endregion 


        #endregion

	}
}
