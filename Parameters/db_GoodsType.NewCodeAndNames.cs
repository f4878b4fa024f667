/*
 * Works out the next category code and runs two lookups. A top-level code is four digits, one more
 * than the code of the newest top-level row. A child code is the parent's code followed by four
 * digits, one more than the counter in the newest child row. A parent with no children starts at
 * 0001.
 */
using Frame;
using Frame.Database;
using System;
using System.Data;
using System.Linq;
namespace Parameters
{
	public partial class db_GoodsType:base_db
	{
		/// <summary>
		/// 自动获取新编号
		/// </summary>
		public string Get新编号(o_GoodsType parentType)
		{
			#region 以下是为局长规定的编码规则,从0001开始
			string temSQL;
			string strR;
			if  (parentType==null)
			{
				//搜索顶级中的最大的类
				temSQL="select top 1 分类编号 From 商品的分类 where isnull(上级id,0)=0 Order By  分类ID Desc" ;
				strR="";
				try
				{
					strR=dbFunction.GetStringValue(temSQL,true);
				}
				catch
				{
					// Only the top-level lookup is guarded, and a failed query there yields "-1"
					// instead of a code.
					return "-1";
				}
				if(strR==""){    //没有记录时
					return "0001";
				}
				// Example: newest top-level code "0007" gives 8, formatted as "0008".
				int tempInt=Frame.DataType.strToInt(strR)+1;
				return tempInt.ToString("0000");
			}
			else
			{
				temSQL="select top 1 分类编号 From 商品的分类 where 上级ID="+parentType.分类ID+" Order By  分类ID Desc" ;
				strR=dbFunction.GetStringValue(temSQL,false);
				if(strR==""){    //没有下级类时
					return parentType.分类编号+"0001";
				}
				// Takes the four digits that follow the parent's prefix. With parent "0002" and
				// last child "00020005", Substring(4,4) gives "0005", so the result is "00020006".
				string lastPart=strR.Substring(parentType.分类编号.Length,4);
				return parentType.分类编号+(Frame.DataType.strToInt(lastPart)+1).ToString("0000");
			}
			#endregion
		}
	
		#region '返回商品的分类名称

		public  string return_商品的分类名称(int int_商品ID)
		{
			// Returns the goods row's 分类ID as text, not a name.
			string temStr="select 分类ID from goods where 商品ID="+int_商品ID;
			return  dbFunction.GetStringValue(temStr,false);
		}
		#endregion
	

		#region '根据名称或简拼搜索
		public DataSet select_by_名称(string str_名称)
		{
			// Single quotes are doubled before the value goes into the SQL. An empty or null name
			// becomes 简拼 like '%', which lists every row whose 简拼 is not null.
			string str_安全名称=str_名称==null ? "" : str_名称.Replace("'","''");
			string strSQL="Select * From 商品的分类 Where (名称="+"'"+str_安全名称+"' or 简拼 like " +(string.IsNullOrEmpty(str_名称) ? "'%'":"'%" +str_安全名称+"%'")+ ")";
			strSQL+=" Order By 序号";
			return dbFunction.GetDataSet(strSQL);
		}
		#endregion
	}
}
