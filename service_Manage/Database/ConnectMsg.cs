/*
 * Builds a SQL Server connection string from login, password, server, instance or port, database
 * and timeout fields. Read_XML_File fills most fields from global_Set, getConnectString joins
 * them, and Copy makes a separate duplicate of another instance.
 */
using System.Windows.Forms;

namespace service_Manage.Database
{
    /**//// <summary>
    /// 连接数据库需要的相关数据
    /// </summary>
    public class ConnectMsg
    {
        /**//// <summary>
        /// 登陆数据库的用户名
        /// </summary>
        public string sLoginName = "";
        /**//// <summary>
        /// 登陆数据库的密码
        /// </summary>
        public string sPassword = "";
        /**//// <summary>
        /// 数据库服务器的IP地址
        /// </summary>
        public string sServerName = "";
        /**//// <summary>
        /// 连接的数据库
        /// </summary>
        public string sIniDataBase = "";

        /**//// <summary>
        /// 数据库实例名
        /// </summary>
        public string str_数据库实例名 = "" ;

        /**//// <summary>
        /// 等待连接数据库的时间(秒)
        /// </summary>
        public int  int_连接数据库超时_秒 = 0 ;

        public ConnectMsg()
        {
        }


        /**//// <summary>
        /// 获取连接字符串
        /// </summary>
        public string getConnectString()
        {
            string connectString;
            // Pieces are placed by index and joined in index order, so the assignment order below
            // does not matter; slots 6 to 8 stay empty and add nothing.
            string[] sTemp = new string[10];

            sTemp[0] = "Data Source=" ;
            sTemp[2] = ";Network Library=DBMSSOCN;Initial Catalog="; 

            sTemp[3] = sIniDataBase ;
            sTemp[4] = ";User ID=" + sLoginName + ";Password=" ; 

            // The instance or port part is appended after a comma only when non-empty, e.g. server
            // srv with value 1433 gives srv,1433.
            sTemp[1] = sServerName + (str_数据库实例名 == "" ? "" : "," + str_数据库实例名) ;
            sTemp[5] = sPassword ;
            sTemp[6] = "";
            sTemp[7] = "" ;
            sTemp[8] = "";
            sTemp[9] = ";"; 

            connectString = string.Concat(sTemp) ;

            //连接数据库超时设了0时，返回标准的连接字符
            if (int_连接数据库超时_秒 <= 0)
            {
                return connectString;
            }

            // A positive timeout is added after the base string, which already ends with a
            // semicolon, e.g. 15 gives ...Password=pw;;Connect Timeout=15;.
            connectString = string.Concat(connectString ,";Connect Timeout=", int_连接数据库超时_秒, ";"); 

            return connectString;
        }

        /**//// <summary>
        /// 从全局设置读取连接数据库的相关数据
        /// </summary>
        public  bool Read_XML_File()
        {
            // The timeout field is not set here, so it keeps its current value; the method always
            // returns true.
            sLoginName  = global_Set.sLoginName;
            sPassword  = global_Set.sPassword;
            sServerName = global_Set.sServerName;
            str_数据库实例名 = global_Set.str_实例名或端口号 ;
            sIniDataBase = global_Set.sIniDataBase ;
            return true;
        }
        /**//// <summary>
        /// 复制
        /// </summary>
        public ConnectMsg Copy(ConnectMsg conMsg)
        {
            // Copies from the argument rather than from this instance, which is left unchanged.
            ConnectMsg connect = new ConnectMsg();

            connect.sLoginName = conMsg.sLoginName;
            connect.sPassword = conMsg.sPassword;
            connect.sServerName = conMsg.sServerName;
            connect.str_数据库实例名 = conMsg.str_数据库实例名;
            connect.int_连接数据库超时_秒 = conMsg.int_连接数据库超时_秒;
            connect.sIniDataBase = conMsg.sIniDataBase;

            return connect;
        }
    }
}
