/*
 * Turns the rows of a DataSet into operator records. os_Operator.Mapping reads the first table and
 * builds one o_Operator per row, in row order, and o_Operator.Mapping fills each record from that
 * row's columns. Each record starts from its constructor's defaults, and Mapping overwrites only
 * the fields whose column exists and is not DBNull, so a row with fewer columns still gives a
 * usable record. Each column name comes from an ol99ukmDA call with a fixed number, and the same
 * call is repeated for the lookup, the null test and the read.
 */
using System;
using System.Linq;
using System.Data;
namespace Parameters
{
	/// <summary>
	/// Holds one operator row; every property reads and writes its backing field with no checks.
	/// </summary>
	public class o_Operator
	{
		#region 1
		private int _操作员ID;	
		private int _科室ID;	
		private string _输入码;	
		private string _权限类别;	
		private string _姓名;	
		private string _性别;	
		private DateTime _有效日期;	
		private string _联系方式;	
		private string _密码;	
		private string _是否停用;	
		private decimal _销售优惠限额;	
		private string _备注;
        private string _reportIDs;
		#endregion
		public int 操作员ID
		{
			get { return this._操作员ID; }
			set { this._操作员ID = value; }
		}

		public int 科室ID
		{
			get { return this._科室ID; }
			set { this._科室ID = value; }
		}

		public string 输入码
		{
			get { return this._输入码; }
			set { this._输入码 = value; }
		}

		public string 权限类别
		{
			get { return this._权限类别; }
			set { this._权限类别 = value; }
		}

		public string 姓名
		{
			get { return this._姓名; }
			set { this._姓名 = value; }
		}

		public string 性别
		{
			get { return this._性别; }
			set { this._性别 = value; }
		}

		public DateTime 有效日期
		{
			get { return this._有效日期; }
			set { this._有效日期 = value; }
		}

		public string 联系方式
		{
			get { return this._联系方式; }
			set { this._联系方式 = value; }
		}

		public string 密码
		{
			get { return this._密码; }
			set { this._密码 = value; }
		}

		public string 是否停用
		{
			get { return this._是否停用; }
			set { this._是否停用 = value; }
		}

		public decimal 销售优惠限额
		{
			get { return this._销售优惠限额; }
			set { this._销售优惠限额 = value; }
		}

		public string 备注
		{
			get { return this._备注; }
			set { this._备注 = value; }
		}

        public string reportIDs
        {
            get { return this._reportIDs; }
            set { this._reportIDs = value; }
        }


        /// <summary>
        /// Sets every string to empty, the numbers to 0 and the date to DateTime.MinValue, so a
        /// field that Mapping does not fill is never null.
        /// </summary>
        public o_Operator()
		{
			this._操作员ID = 0;
			this._科室ID = 0;
			this._输入码 = "";
			this._权限类别 = "";
			this._姓名 = "";
			this._性别 = "";
			this._有效日期 = DateTime.MinValue;
			this._联系方式 = "";
			this._密码 = "";
			this._是否停用 = "";
			this._销售优惠限额 = 0;
			this._备注 = "";
            this._reportIDs = "";
        }

		/// <summary>
		/// Mapping
		/// </summary>
		public void Mapping(DataRow dr) 
		{
			//主表
			{
				// c only receives the column index. Each test needs it to be 0 or more, because
				// IndexOf returns -1 for a missing column. The reads that follow look the column
				// up by name again instead of using c.
				int c;
				if ((c = dr.Table.Columns.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(168).ToString())) >= 0) 
				{
					if(dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(168).ToString()] != DBNull.Value) 
					{
						// Numeric fields are parsed from the value's text. int.Parse throws
						// FormatException or OverflowException when that text is not an in-range
						// int, so "12" gives 12 but "12.5" throws.
						this._操作员ID = int.Parse(dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(168).ToString()].ToString());
					}
				}

				if ((c = dr.Table.Columns.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(28).ToString())) >= 0) 
				{
					if(dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(28).ToString()] != DBNull.Value) 
					{
						this._科室ID = int.Parse(dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(28).ToString()].ToString());
					}
				}

				if ((c = dr.Table.Columns.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(40).ToString())) >= 0) 
				{
					if(dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(40).ToString()] != DBNull.Value) 
					{
						this._输入码 = dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(40).ToString()].ToString();
					}
				}

				if ((c = dr.Table.Columns.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(50).ToString())) >= 0) 
				{
					if(dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(50).ToString()] != DBNull.Value) 
					{
						this._权限类别 = dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(50).ToString()].ToString();
					}
				}

				if ((c = dr.Table.Columns.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(62).ToString())) >= 0) 
				{
					if(dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(62).ToString()] != DBNull.Value) 
					{
						this._姓名 = dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(62).ToString()].ToString();
					}
				}

				if ((c = dr.Table.Columns.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(70).ToString())) >= 0) 
				{
					if(dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(70).ToString()] != DBNull.Value) 
					{
						this._性别 = dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(70).ToString()].ToString();
					}
				}

				if ((c = dr.Table.Columns.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78).ToString())) >= 0) 
				{
					if(dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78).ToString()] != DBNull.Value) 
					{
						// DateTime.Parse reads the value's text with the current culture's formats
						// and throws FormatException on text it cannot read.
						this._有效日期 = DateTime.Parse(dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78).ToString()].ToString());
					}
				}

				if ((c = dr.Table.Columns.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(90).ToString())) >= 0) 
				{
					if(dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(90).ToString()] != DBNull.Value) 
					{
						this._联系方式 = dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(90).ToString()].ToString();
					}
				}

				if ((c = dr.Table.Columns.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(102).ToString())) >= 0) 
				{
					if(dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(102).ToString()] != DBNull.Value) 
					{
						this._密码 = dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(102).ToString()].ToString();
					}
				}

				if ((c = dr.Table.Columns.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(110).ToString())) >= 0) 
				{
					if(dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(110).ToString()] != DBNull.Value) 
					{
						this._是否停用 = dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(110).ToString()].ToString();
					}
				}

				if ((c = dr.Table.Columns.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(122).ToString())) >= 0) 
				{
					if(dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(122).ToString()] != DBNull.Value) 
					{
						// decimal.Parse likewise throws on text that is not a number, for example
						// an empty string stored in place of DBNull.
						this._销售优惠限额 = decimal.Parse(dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(122).ToString()].ToString());
					}
				}

				if ((c = dr.Table.Columns.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(138).ToString())) >= 0) 
				{
					if(dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(138).ToString()] != DBNull.Value) 
					{
						this._备注 = dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(138).ToString()].ToString();
					}
				}

                // reportIDs is copied as the column's raw text, with no splitting or trimming.
                if ((c = dr.Table.Columns.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(146).ToString())) >= 0)
                {
                    if (dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(146).ToString()] != DBNull.Value)
                    {
                        this._reportIDs = dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(146).ToString()].ToString();
                    }
                }
			}
		}
	}
	
	/// <summary>
	/// Wraps the mapped records: objs holds them, and isValid shows whether a Mapping call has
	/// succeeded.
	/// </summary>
	public class os_Operator
	{
		public o_Operator[] objs;
		public bool isValid;

		/// <summary>
		/// Constructor
		/// </summary>
		public os_Operator() 
		{
			// objs is left null here and is only created by a Mapping call that returns true.
			isValid = false;
		}

		/// <summary>
		/// Mapping
		/// </summary>
		public bool Mapping(DataSet ds) 
		{
			DataTable dt;
			// A null DataSet falls through to return false and does not touch isValid or objs.
			if (ds != null) 
			{
				// Only Tables[0] is read. A DataSet with no tables, or whose first table has no
				// rows, returns false, and isValid and objs keep whatever an earlier successful
				// call left.
				if (ds.Tables.Count == 0)
				{
					return false;
				}
				if (ds.Tables[0].Rows.Count < 1)
				{
					return false;
				}
				
				// isValid is set before any row is mapped. If a row's parse throws, isValid is
				// already true, and objs holds the earlier rows, the failing row's partly filled
				// record, and nulls after it.
				isValid = true;
				dt = ds.Tables[0];
				
				// There is one record per row at the same index, so a 3-row table gives objs[0] to
				// objs[2] for rows 0 to 2.
				objs = new o_Operator[dt.Rows.Count];
				for (int i = 0; i < dt.Rows.Count; i++)
				{
					objs[i] = new o_Operator();
					objs[i].Mapping(dt.Rows[i]); 
				}
				return true;
			}
			return false;
		}		
	}
}
