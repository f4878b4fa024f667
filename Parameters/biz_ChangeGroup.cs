using System;
using System.Data;
using Frame.Database;
using Frame;

namespace Parameters
{
	/// <summary>
	/// 表[ChangeGroup - 班组更改]的业务逻辑类
	/// </summary>
	public class biz_ChangeGroup
	{
		/// <summary>
		/// 实例化
		/// </summary>
		public biz_ChangeGroup()
		{ }

		#region 数据维护

		/// <summary>
		/// 添加记录
		/// </summary>
		/// <param name="obj1">表[ChangeGroup - 班组更改]对应类的实例</param>
		/// <returns>true-添加成功；false-添加失败</returns>
		public static bool Add( o_ChangeGroup obj1 )
		{
			db_ChangeGroup db1 = new db_ChangeGroup( );
			return db1.Insert( obj1 );
		}
		/// <summary>
		/// 添加记录
		/// </summary>
		/// <param name="obj1">表[ChangeGroup - 班组更改]对应类的实例</param>
		/// <param name="autoID">返回最新生成的自动编号值</param>
		/// <returns>true-添加成功；false-添加失败</returns>
		public static bool Add( o_ChangeGroup obj1, ref int autoID )
		{
			// Insert writes the generated ID into autoID through ref, and EndWork depends on that
			// value to switch to the new group.
			db_ChangeGroup db1 = new db_ChangeGroup( );
			return db1.Insert( obj1, ref autoID );
		}

		/// <summary>
		/// 更新记录
		/// </summary>
		/// <param name="obj1">表[ChangeGroup - 班组更改]对应类的实例</param>
		/// <returns>true-更新成功；false-更新失败</returns>
		public static bool Modify( o_ChangeGroup obj1 )
		{
			db_ChangeGroup db1 = new db_ChangeGroup( );
			return db1.Update( obj1 );
		}
		/// <summary>
		/// 更新记录
		/// </summary>
		/// <param name="obj1">表[ChangeGroup - 班组更改]对应类的实例</param>
		/// <param name="fieldList">需要更新字段列表，用半角逗号分隔</param>
		/// <returns>true-更新成功；false-更新失败</returns>
		public static bool Modify( o_ChangeGroup obj1, string fieldList )
		{
			// fieldList is passed through unchanged, so only db_ChangeGroup.Update interprets its
			// comma-separated names.
			db_ChangeGroup db1 = new db_ChangeGroup( );
			return db1.Update( obj1, fieldList );
		}

		/// <summary>
		/// 依照班组ID删除记录
		/// </summary>
		/// <param name="str_班组ID">班组ID</param>
		/// <returns>true-删除成功；false-删除失败</returns>
		public static bool Delete( string str_班组ID )
		{
			db_ChangeGroup db1 = new db_ChangeGroup( );
			// The ID is still a string here; any conversion to a number happens inside
			// db_ChangeGroup.Delete.
			return db1.Delete( str_班组ID );
		}

		#endregion

		#region 数据读取

		/// <summary>
		/// 读取全部记录
		/// </summary>
		/// <returns>返回包含相关类对象的集合</returns>
		public static os_ChangeGroup QueryAll()
		{
			db_ChangeGroup db1;
			DataSet ds;
			os_ChangeGroup obj;
			
			// 读取记录
			db1 = new db_ChangeGroup( );
			ds = db1.SelectAll( );
			
			// 包装
			obj = new os_ChangeGroup();
			// The collection is returned only when Mapping reports true, so callers must treat
			// null as no usable result.
			if ( obj.Mapping( ds ) )
			{
				return obj;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 读取符合条件的记录(单条记录)
		/// </summary>
		/// <param name="str_班组ID">班组ID</param>
		/// <returns>返回包含相关类对象的集合</returns>
		public static o_ChangeGroup Query_oByID( string str_班组ID )
		{
			db_ChangeGroup db1;
			DataSet ds;
			os_ChangeGroup obj;
			
			// 读取记录
			db1 = new db_ChangeGroup( );
			ds = db1.SelectByID( str_班组ID );
			
			// 包装
			obj = new os_ChangeGroup();
			if ( obj.Mapping( ds ) )
			{
                // Only the first mapped object is returned, even when more than one row came back.
                return obj.objs[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 读取符合条件的记录(单条记录)
		/// </summary>
		/// <param name="cond">条件</param>
		/// <returns>返回包含相关类对象的集合</returns>
		public static o_ChangeGroup Query_oByCond( string cond )
		{
			db_ChangeGroup db1;
			DataSet ds;
			os_ChangeGroup obj;
			
			// 读取记录
			db1 = new db_ChangeGroup( );
			// cond is passed to SelectByCond as it stands, and if several rows match, only the
			// first is kept below.
			ds = db1.SelectByCond( cond );
			
			// 包装
			obj = new os_ChangeGroup();
			if ( obj.Mapping( ds ) )
			{
				return obj.objs[0];
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// 读取符合条件的记录
		/// </summary>
		/// <param name="cond">条件</param>
		/// <returns>返回包含相关类对象的集合</returns>
		public static os_ChangeGroup Query_osByCond( string cond )
		{
			db_ChangeGroup db1;
			DataSet ds;
			os_ChangeGroup obj;

			// 读取记录
			db1 = new db_ChangeGroup();
			// Same query as Query_oByCond, but the whole mapped collection is returned instead of
			// its first element.
			ds = db1.SelectByCond( cond );
			
			// 包装
			obj = new os_ChangeGroup();
			if ( obj.Mapping( ds ) )
			{
				return obj;
			}
			else
			{
				return null;
			}
		}

		#endregion

		#region 业务参数
		/// <summary>
		/// 交班
		/// </summary>
		public static string EndWork( string strOperatorName, decimal decEndWorkAmount, string strRemarks, decimal deci_收款金额 )
        {
            db_ChangeGroup db1 = new db_ChangeGroup(); // 数据库交换实例
            o_ChangeGroup obj1; // 班组更改实例
            int autoID = 0; // 最新的记录ID

            // 构造对象
            obj1 = new o_ChangeGroup();
            // The outgoing operator is read from global state, while strOperatorName becomes the
            // incoming operator.
            obj1.交班操作员 = global_Set.sNowOperatorName; // 交班时，将当前操作员作为交班员
            obj1.交班金额 = decEndWorkAmount;
            // The handover time is taken from the local clock at the moment of the call.
            obj1.交班时间 = DateTime.Now;
            obj1.接班操作员 = strOperatorName;
            obj1.备注 = strRemarks;
            // 记录收款
            obj1.收款金额 = deci_收款金额;

            // 添加记录
            if( !Add( obj1, ref autoID ) )
            {
                // Add failed, so no group switch is attempted.
                return "关账保存失败！";
            }
            // 更改班组
            obj1.班组ID = autoID;
            // The ID comes from the insert above, so ExecSetChangeGroup only runs with the row
            // just created. If it fails, that row stays saved and a failure message is returned.
            if( !db1.ExecSetChangeGroup( obj1.班组ID ) )
            {
                return "设置新班组失败";
            }

            // An empty string means both steps succeeded; any non-empty return is an error
            // message.
            return "";
        }
		#endregion 
	}
}
