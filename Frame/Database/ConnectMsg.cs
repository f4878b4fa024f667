/*
 * ConnectMsg holds the settings needed to reach the database: login, password, server, database
 * name, instance or port, timeout and how the server IP is found. Read_XML_File fills the fields
 * from global_Set, and GetIniData reloads the local settings before doing the same.
 * getConnectString builds an OLE DB string from the fields: Jet for a local .mdb file under
 * AppStartPath, or SQLOLEDB for a server. Copy gives an independent instance, so a caller can
 * change sServerName without touching the source object.
 */
using System;

namespace Frame.Database
{
    /// <summary>
    /// 连接数据库需要的相关数据
    /// </summary>
    public class ConnectMsg
    {
        /// <summary>
        /// 登陆数据库的用户名
        /// </summary>
        public string sLoginName = "";
        /// <summary>
        /// 登陆数据库的密码
        /// </summary>
        public string sPassword = "";
        /// <summary>
        /// 数据库服务器的IP地址
        /// </summary>
        public string sServerName = "";
        /// <summary>
        /// 连接的数据库(单机版为帐套文件名,不含扩展名)
        /// </summary>
        public string sIniDataBase = "";
        /// <summary>
        /// 数据库实例名或端口号
        /// </summary>
        public string str_实例名或端口号 = "";
        /// <summary>
        /// 等待连接数据库的时间(秒)
        /// </summary>
        public int int_连接数据库超时_秒 = 0;
        /// <summary>
        /// 获取服务器IP的方式
        /// </summary>
        public Type_IP获取方式 type_IP获取方式 = Type_IP获取方式.通过主机名称;
        /// <summary>
        /// Account and password passed to the web service IP lookups; they never go into the
        /// connection string.
        /// </summary>
        public string str_新海账号 = "";
        public string str_新海密码 = "";

        public ConnectMsg()
        {
        }

        /// <summary>
        /// 获取连接字符串
        /// </summary>
        public string getConnectString()
        {
            string connectString;
            if (global_Set.isAccessDatabase)
            {
                // 单机版: 帐套文件在程序目录下, 文件名即帐套名
                connectString = string.Concat("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=", global_Set.AppStartPath, "\\", sIniDataBase, ".mdb;User ID=", sLoginName, ";Jet OLEDB:Database Password=", sPassword, ";");
            }
            else
            {
                string server = sServerName;
                if (str_实例名或端口号 != "")
                {
                    // 纯数字为端口号, 否则为实例名
                    int port;
                    // A value that parses as an integer is a port, joined with a comma, and
                    // anything else is an instance, joined with a backslash; for example "1433"
                    // gives "host,1433" and "SQLEXPRESS" gives "host\SQLEXPRESS".
                    server = string.Concat(server, int.TryParse(str_实例名或端口号, out port) ? "," : "\\", str_实例名或端口号);
                }
                connectString = string.Concat("Provider=SQLOLEDB;Data Source=", server, ";Initial Catalog=", sIniDataBase, ";User ID=", sLoginName, ";Password=", sPassword, ";");
            }

            //连接数据库超时设了0时，返回标准的连接字符
            if (int_连接数据库超时_秒 <= 0)
            {
                return connectString;
            }
            // For example 30 seconds appends "Connect Timeout=30;".
            return string.Concat(connectString, "Connect Timeout=", int_连接数据库超时_秒, ";");
        }

        /// <summary>
        /// 从全局设置读取连接数据库的相关数据
        /// </summary>
        public bool Read_XML_File()
        {
            // The timeout is not read here, so it keeps its current value.
            sLoginName = global_Set.sLoginName;
            sPassword = global_Set.sPassword;
            sServerName = global_Set.sServerName;
            str_实例名或端口号 = global_Set.str_实例名或端口号;
            sIniDataBase = global_Set.sIniDataBase;
            str_新海账号 = global_Set.str_新海账号;
            str_新海密码 = global_Set.str_新海密码;
            // The string must match a member name exactly; otherwise the previous mode stays.
            if (Enum.IsDefined(typeof(Type_IP获取方式), global_Set.str_IP获取方式))
                type_IP获取方式 = (Type_IP获取方式)Enum.Parse(typeof(Type_IP获取方式), global_Set.str_IP获取方式);
            return true;
        }

        /// <summary>
        /// 重新读取本地配置文件后取连接数据
        /// </summary>
        public bool GetIniData()
        {
            // Settings are reloaded first, so the fields pick up the latest file contents.
            global_Set.LoadAll_LocalSetting();
            return Read_XML_File();
        }

        /// <summary>
        /// 复制
        /// </summary>
        public ConnectMsg Copy(ConnectMsg conMsg)
        {
            // Only the argument is read, never this instance.
            ConnectMsg connect = new ConnectMsg();
            connect.sLoginName = conMsg.sLoginName;
            connect.sPassword = conMsg.sPassword;
            connect.sServerName = conMsg.sServerName;
            connect.sIniDataBase = conMsg.sIniDataBase;
            connect.str_实例名或端口号 = conMsg.str_实例名或端口号;
            connect.int_连接数据库超时_秒 = conMsg.int_连接数据库超时_秒;
            connect.type_IP获取方式 = conMsg.type_IP获取方式;
            connect.str_新海账号 = conMsg.str_新海账号;
            connect.str_新海密码 = conMsg.str_新海密码;
            return connect;
        }
    }
}
