/*
 * Turns the rows of a DataSet's first table into an array of objects holding MainID, 类别, 名称, 序号
 * and 备注. os_doc_small_items.Mapping checks the set, sizes objs to the row count, and has a new
 * o_doc_small_items copy each DataRow by column name. Callers read objs and isValid after Mapping
 * returns true.
 */
using System;
using System.Linq;
using System.Data;
namespace Parameters
{
    /// <summary>
    /// 数值文档中的小项目使用
    /// </summary>
    public class o_doc_small_items
    {
        private int _MainID;
        public int MainID
        {
            get { return _MainID; }
            set { _MainID = value; }
        }

        private string _类别;
        public string 类别
        {
            get { return _类别; }
            set { _类别 = value; }
        }

        private string _名称;
        public string 名称
        {
            get { return _名称; }
            set { _名称 = value; }
        }

        private int _序号;
        public int 序号
        {
            get { return _序号; }
            set { _序号 = value; }
        }

        private string _备注;
        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }
        
        /// <summary>
        /// Defaults are zero and empty strings, so a column holding DBNull keeps its default.
        /// </summary>
        public o_doc_small_items()
        {
            _MainID=0;
            _类别="";
            _名称="";
            _序号=0;
            _备注="";
        }
        /// <summary>
        /// Each named column must exist; MainID and 序号 must hold integer text, e.g. "12" gives 12,
        /// while "1.5" throws.
        /// </summary>
        public void Mapping(DataRow dr)
        {
           
            if (dr["MainID"] != DBNull.Value)
            {
                _MainID = int.Parse(dr["MainID"].ToString());
            }
            if (dr["类别"] != DBNull.Value)
            {
                _类别 = dr["类别"].ToString();
            }
            if (dr["名称"] != DBNull.Value)
            {
                _名称 = dr["名称"].ToString();
            }
            if (dr["序号"] != DBNull.Value)
            {
                _序号 = int.Parse(dr["序号"].ToString());
            }
            if (dr["备注"] != DBNull.Value)
            {
                _备注 = dr["备注"].ToString();
            }
        }


    }

    public class os_doc_small_items
    {
        public o_doc_small_items[] objs;
        public bool isValid;
        public os_doc_small_items()
        {
            isValid = false;
        }
        public bool Mapping(DataSet ds)
        {
            
            try
            {
                // A null set, no tables or an empty first table return false, leaving objs null
                // and isValid false.
                if (ds == null)
                {
                    return false;
                }
                if (ds.Tables.Count == 0)
                {
                    return false;
                }
                if (ds.Tables[0].Rows.Count < 1)
                {
                    return false;
                }
                else
                {
                    // isValid becomes true before any row is mapped and is not reset if a row
                    // later throws.
                    isValid = true;
                }
                DataTable dt = ds.Tables[0];
                // One element per row, in row order: three rows fill objs[0] to objs[2].
                objs = new o_doc_small_items[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    objs[i] = new o_doc_small_items();
                    objs[i].Mapping(dt.Rows[i]);
                }
                return true;
                
            }
            catch (Exception)
            {
               
                // An exception from a row's Mapping lands here, leaving objs filled only up to
                // that row.
                return false;
            }
        }
    }
}
