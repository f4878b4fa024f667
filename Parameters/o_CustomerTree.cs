/*
 * Holds one row of five columns, filled by either Mapping overload from a DataRowView or a DataRow
 * and read back through plain properties. A column is copied only when it is not DBNull, so a null
 * column keeps the value the field already had.
 */
using System;
using System.Data;
namespace Parameters{
public class o_CustomerTree {
	int _分类ID;
	int _上级ID;
	string _分类编号;
	string _名称;
	int _序号;
	public void Mapping(System.Data.DataRowView dr) {
		if (dr["分类ID"] != System.DBNull.Value)	
			_分类ID=int.Parse(dr["分类ID"].ToString());
		if (dr["上级ID"] != System.DBNull.Value)	
			_上级ID=int.Parse(dr["上级ID"].ToString());
		if (dr["分类编号"] != System.DBNull.Value)	
			_分类编号=dr["分类编号"].ToString();
		if (dr["名称"] != System.DBNull.Value)	
			_名称=dr["名称"].ToString();
		if (dr["序号"] != System.DBNull.Value)	
			_序号=int.Parse(dr["序号"].ToString());
	}
	public int 分类ID {
		set{_分类ID=value;}
		get{return _分类ID;}
	}
	public int 上级ID {
		set{_上级ID=value;}
		get{return _上级ID;}
	}
	public string 分类编号 {
		set{_分类编号=value;}
		get{return _分类编号;}
	}
	public string 名称 {
		set{_名称=value;}
		get{return _名称;}
	}
	public int 序号 {
		set{_序号=value;}
		get{return _序号;}
	}
	/// <summary>
	/// Gives every field a non-null default, which DBNull columns leave in place after Mapping.
	/// </summary>
	public o_CustomerTree() {
		_分类ID=0;
		_上级ID=0;
		_分类编号="";
		_名称="";
		_序号=0;
	}
	public void Mapping(System.Data.DataRow dr) {
		if(dr["分类ID"]!=System.DBNull.Value)				
		_分类ID=int.Parse(dr["分类ID"].ToString());
		if(dr["上级ID"]!=System.DBNull.Value)				
		_上级ID=int.Parse(dr["上级ID"].ToString());
		if(dr["分类编号"]!=System.DBNull.Value)				
		_分类编号=dr["分类编号"].ToString();
		if(dr["名称"]!=System.DBNull.Value)				
		_名称=dr["名称"].ToString();
		if(dr["序号"]!=System.DBNull.Value)				
		_序号=int.Parse(dr["序号"].ToString());
	}
}
}
