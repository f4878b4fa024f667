/*
 * Holds one custom report record and fills it from a DataRow whose columns share the property
 * names. The constructor gives every field a non-null default. Mapping then overwrites only the
 * fields whose column is present and not DBNull, so a row from a narrower query leaves the rest at
 * their defaults.
 */
using System;
using System.Data;

namespace Parameters
{
	public class o_CustomReport
	{
		public o_CustomReport()
		{
			// Defaults mean an unmapped field reads as 0, an empty string or DateTime.MinValue
			// rather than null.
			_ReportID = 0;
			_报表类型 = "";
			_报表名称 = "";
			_明细网格sql = "";
			_参数sql = "";
			_FileID = "";
			_已停用 = 0;
			_备注 = "";
			_创建时间 = DateTime.MinValue;
			_序号 = 0;
		}

		private int _ReportID;
		public int ReportID
		{
			get { return _ReportID; }
			set { _ReportID = value; }
		}

		private string _报表类型;
		public string 报表类型
		{
			get { return _报表类型; }
			set { _报表类型 = value; }
		}

		private string _报表名称;
		public string 报表名称
		{
			get { return _报表名称; }
			set { _报表名称 = value; }
		}

		private string _明细网格sql;
		public string 明细网格sql
		{
			get { return _明细网格sql; }
			set { _明细网格sql = value; }
		}

		private string _参数sql;
		public string 参数sql
		{
			get { return _参数sql; }
			set { _参数sql = value; }
		}

		private string _FileID;
		public string FileID
		{
			get { return _FileID; }
			set { _FileID = value; }
		}

		private int _已停用;
		public int 已停用
		{
			get { return _已停用; }
			set { _已停用 = value; }
		}

		private string _备注;
		public string 备注
		{
			get { return _备注; }
			set { _备注 = value; }
		}

		private DateTime _创建时间;
		public DateTime 创建时间
		{
			get { return _创建时间; }
			set { _创建时间 = value; }
		}

		private int _序号;
		public int 序号
		{
			get { return _序号; }
			set { _序号 = value; }
		}

		public void Mapping(DataRow dr)
		{
			// IndexOf returns -1 for an absent column, which is then skipped instead of letting
			// the indexer throw.
			if (dr.Table.Columns.IndexOf("ReportID") >= 0)
			{
				if (dr["ReportID"] != DBNull.Value)
				{
					// Integer columns go through their text form, so a value of 12 becomes "12"
					// and then 12; text that int.Parse cannot read throws and stops the mapping,
					// leaving the fields set before it in place.
					ReportID = int.Parse(dr["ReportID"].ToString());
				}
			}

			if (dr.Table.Columns.IndexOf("报表类型") >= 0)
			{
				if (dr["报表类型"] != DBNull.Value)
				{
					报表类型 = dr["报表类型"].ToString();
				}
			}

			if (dr.Table.Columns.IndexOf("报表名称") >= 0)
			{
				if (dr["报表名称"] != DBNull.Value)
				{
					报表名称 = dr["报表名称"].ToString();
				}
			}

			if (dr.Table.Columns.IndexOf("明细网格sql") >= 0)
			{
				if (dr["明细网格sql"] != DBNull.Value)
				{
					明细网格sql = dr["明细网格sql"].ToString();
				}
			}

			if (dr.Table.Columns.IndexOf("参数sql") >= 0)
			{
				if (dr["参数sql"] != DBNull.Value)
				{
					参数sql = dr["参数sql"].ToString();
				}
			}

			if (dr.Table.Columns.IndexOf("FileID") >= 0)
			{
				if (dr["FileID"] != DBNull.Value)
				{
					FileID = dr["FileID"].ToString();
				}
			}

			if (dr.Table.Columns.IndexOf("已停用") >= 0)
			{
				if (dr["已停用"] != DBNull.Value)
				{
					已停用 = int.Parse(dr["已停用"].ToString());
				}
			}

			if (dr.Table.Columns.IndexOf("备注") >= 0)
			{
				if (dr["备注"] != DBNull.Value)
				{
					备注 = dr["备注"].ToString();
				}
			}

			if (dr.Table.Columns.IndexOf("创建时间") >= 0)
			{
				if (dr["创建时间"] != DBNull.Value)
				{
					// Both steps use the current culture; a DateTime value's default text form has
					// no fractions of a second, so those are dropped.
					创建时间 = DateTime.Parse(dr["创建时间"].ToString());
				}
			}

			if (dr.Table.Columns.IndexOf("序号") >= 0)
			{
				if (dr["序号"] != DBNull.Value)
				{
					序号 = int.Parse(dr["序号"].ToString());
				}
			}

		}
	}
}
