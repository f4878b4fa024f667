/*
 * Static helpers for the UsedInfo records, each creating a new db_UsedInfo and passing the call
 * straight through to it. Add, Modify and Delete return that object's bool result unchanged. The
 * query methods take the DataSet it returns and map it into an os_UsedInfo collection. They return
 * null when Mapping reports false, otherwise the whole collection or only its first object.
 */
using Frame;
namespace Parameters
{
	public class biz_UsedInfo
	{
		/// <summary>
		/// All members are static, so callers never need an instance of this class.
		/// </summary>
		public biz_UsedInfo()
		{
		}
		/// <summary>
		/// 新增传感器信息表
		/// </summary>
		/// <param name="obj1">基础信息对象</param>
		/// <returns>成功返回true,失败返回false</returns>
		public static bool Add(o_UsedInfo obj1)
		{
			db_UsedInfo tmp_db = new db_UsedInfo();
			return tmp_db.Insert(obj1);
		}

		/// <summary>
		/// 新增传感器信息表
		/// </summary>
		/// <param name="obj1">基础信息对象</param>
		/// <param name="autoID">自增序id</param>
		/// <returns></returns>
		public static bool Add(o_UsedInfo obj1, ref int autoID)
		{
			db_UsedInfo tmp_db = new db_UsedInfo();
			// autoID is passed by ref so that Insert can write the new auto-increment id back into
			// the caller's variable.
			return tmp_db.Insert(obj1,ref autoID);
		}

		/// <summary>
		/// 修改传感器信息表
		/// </summary>
		/// <param name="obj1">信息对象</param>
		/// <returns>成功返回true,失败返回false</returns>
		public static bool Modify(o_UsedInfo obj1)
		{
			db_UsedInfo tmp_db = new db_UsedInfo();
			return tmp_db.Update(obj1);
		}
		
		/// <summary>
		/// 修改传感器信息表
		/// </summary>
		/// <param name="obj1">信息对象</param>
		/// <param name="fieldList">需修改的字段名称</param>
		/// <returns>成功返回true,失败返回false</returns>
		public static bool Modify(o_UsedInfo obj1,string fieldList)
		{
			db_UsedInfo tmp_db = new db_UsedInfo();
			// fieldList is handed to Update unchanged; the data layer decides which columns it
			// names.
			return tmp_db.Update(obj1,fieldList);
		}

		/// <summary>
		/// 删除传感器信息表
		/// </summary>
		/// <param name="str_日期">日期</param>
		/// <param name="str_模块名称">模块名称</param>
		/// <returns>成功返回true,失败返回false</returns>
		public static bool Delete(string str_日期,string str_模块名称)
		{
			db_UsedInfo tmp_db = new db_UsedInfo();
			return tmp_db.Delete(str_日期, str_模块名称);
		}
		
		/// <summary>
		/// 查询传感器信息表所有记录
		/// </summary>
		/// <returns>传感器信息表对象集合</returns>
		public static os_UsedInfo QueryAll()
		{
			db_UsedInfo tmp_db = new db_UsedInfo();
			System.Data.DataSet tmp_dat = tmp_db.SelectAll();
			os_UsedInfo tmp_obj = new os_UsedInfo();
			// Mapping's bool result is the only success check, and on false the caller gets null
			// instead of a partly filled collection.
			bool t=tmp_obj.Mapping(tmp_dat);
			if(t==false)
			return null;
			else
			return tmp_obj;
		}
		
		/// <summary>
		/// 按照编号查询传感器信息表表记录
		/// </summary>
		/// <param name="str_日期">日期</param>
		/// <param name="str_模块名称">模块名称</param>
		/// <returns>传感器信息表对象</returns>
		public static o_UsedInfo Query_oByID(string str_日期,string str_模块名称)
		{
			db_UsedInfo tmp_db = new db_UsedInfo();
			System.Data.DataSet tmp_dat = tmp_db.SelectByID(str_日期, str_模块名称);
			os_UsedInfo tmp_obj = new os_UsedInfo();
			bool t = tmp_obj.Mapping(tmp_dat);
			// On success only objs[0] is returned, for the record keyed by the date and
			// module-name pair.
			if (t == false)
				return null;
			else
				return tmp_obj.objs[0];
		}
		
		/// <summary>
		/// 根据传入条件查询传感器信息表表记录
		/// </summary>
		/// <param name="cond">条件</param>
		/// <returns>传感器信息表对象</returns>
		public static o_UsedInfo Query_oByCond(string cond)
		{
			db_UsedInfo tmp_db = new db_UsedInfo();
			System.Data.DataSet tmp_dat = tmp_db.SelectByCond(cond);
			os_UsedInfo tmp_obj = new os_UsedInfo();
			bool t = tmp_obj.Mapping(tmp_dat);
			// This runs the same SelectByCond as Query_osByCond but keeps only the first mapped
			// object, so any further matches are dropped.
			if (t == false)
				return null;
			else
				return tmp_obj.objs[0];
		}
		
		/// <summary>
		/// 根据传入条件查询所有符合要求的传感器信息表表记录
		/// </summary>
		/// <param name="cond">条件</param>
		/// <returns>传感器信息表对象的集合</returns>
		public static os_UsedInfo Query_osByCond(string cond)
		{
			db_UsedInfo tmp_db = new db_UsedInfo();
			// cond goes to SelectByCond as given, with no checks here.
			System.Data.DataSet tmp_dat = tmp_db.SelectByCond(cond);
			os_UsedInfo tmp_obj = new os_UsedInfo();
			bool t = tmp_obj.Mapping(tmp_dat);
			if (t == false)
				return null;
			else
				return tmp_obj;
		}
	}
}
