/*
 * Plain entity for one machine login: private fields behind properties, constructor defaults, and
 * Mapping to copy values from a DataRow. Mapping leaves a field unchanged when its column is
 * missing or DBNull.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 本机登录实体
    /// </summary>
    public class o_ComputerLogin
    {
        private int _本机号;
        private string _机器编号;
        private DateTime _登录时间;
        private DateTime _退出时间;
        private int _是否上线;

        public int 本机号
        {
            get { return _本机号; }
            set { _本机号 = value; }
        }

        public string 机器编号
        {
            get { return _机器编号; }
            set { _机器编号 = value; }
        }

        public DateTime 登录时间
        {
            get { return _登录时间; }
            set { _登录时间 = value; }
        }

        public DateTime 退出时间
        {
            get { return _退出时间; }
            set { _退出时间 = value; }
        }

        public int 是否上线
        {
            get { return _是否上线; }
            set { _是否上线 = value; }
        }

        public o_ComputerLogin()
        {
            _本机号 = 0;
            _机器编号 = "";
            _登录时间 = DateTime.Now;
            // Both times default to the moment of construction, so an unmapped object shows equal
            // login and exit times.
            _退出时间 = DateTime.Now;
            _是否上线 = 0;
        }

        /// <summary>
        /// 列不存在或为DBNull时保留当前值
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // The column and DBNull checks come first; a 本机号 that is not a number then throws from
            // int.Parse.
            if (dr.Table.Columns.IndexOf("本机号") >= 0) if (dr["本机号"] != DBNull.Value)
                _本机号 = int.Parse(dr["本机号"].ToString());
            if (dr.Table.Columns.IndexOf("机器编号") >= 0) if (dr["机器编号"] != DBNull.Value)
                _机器编号 = dr["机器编号"].ToString();
            if (dr.Table.Columns.IndexOf("登录时间") >= 0) if (dr["登录时间"] != DBNull.Value)
                _登录时间 = DateTime.Parse(dr["登录时间"].ToString());
            if (dr.Table.Columns.IndexOf("退出时间") >= 0) if (dr["退出时间"] != DBNull.Value)
                _退出时间 = DateTime.Parse(dr["退出时间"].ToString());
            // 是否上线 is an int, 0 by default; any integer in the row is taken as is.
            if (dr.Table.Columns.IndexOf("是否上线") >= 0) if (dr["是否上线"] != DBNull.Value)
                _是否上线 = int.Parse(dr["是否上线"].ToString());
        }
    }
}
