/*
 * Holds the values of one data row: integers 本机号 and 打开票ID and the string 功能, which start as 0, 0
 * and the empty string. Mapping reads them from a DataRow by column name.
 */
using System;

namespace Parameters
{
    public class o_BusyState
    {
        private Int32 _本机号;
        private String _功能;
        private Int32 _打开票ID;



        public Int32 本机号
        {
            get { return _本机号; }
            set { _本机号 = value; }
        }


        public String 功能
        {
            get { return _功能; }
            set { _功能 = value; }
        }


        public Int32 打开票ID
        {
            get { return _打开票ID; }
            set { _打开票ID = value; }
        }


        public o_BusyState()
        {
            _本机号 = 0;
            _功能 = "";
            _打开票ID = 0;
        }


        /// <summary>
        /// A DBNull column is skipped and its field keeps its earlier value. Each column must exist
        /// in the row's table. int.Parse throws on non-numeric text, and fields read before that
        /// point stay changed.
        /// </summary>
        public void Mapping(System.Data.DataRow dr)
        {
            if (dr["本机号"] != System.DBNull.Value)
            {
            _本机号 = int.Parse(dr["本机号"].ToString());
            }

            if (dr["功能"] != System.DBNull.Value)
            {
                _功能 = dr["功能"].ToString();
            }

            if (dr["打开票ID"] != System.DBNull.Value)
            {
            _打开票ID = int.Parse(dr["打开票ID"].ToString());
            }

        }
        
    }
}
