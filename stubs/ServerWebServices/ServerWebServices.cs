// Stand-in for the maker's SOAP web services as the server manager (010) uses them (cloud-backup servers and rented
// servers). The services can't be reached from here: every web method fails the way an unreachable service fails
// (a WebException), so the program's own error paths run. No call goes to any address.
using System.Net;

namespace service_Manage.com.norvovan.www
{
    public class CertificationProxy
    {
        public string CardName;
        public string Key;
    }

    public class o_CloudServer
    {
        public int 自动编号ID;
        public string 备份服务器IP;
        public string FTP账号;
        public string 密码;
    }

    public class os_CloudServer
    {
        public o_CloudServer[] objs;
    }

    public class Service1
    {
        public CertificationProxy CertificationProxyValue;

        internal static WebException Unreachable()
        {
            return new WebException("无法连接到远程服务器", WebExceptionStatus.ConnectFailure);
        }

        public os_CloudServer Get_CloudServers(string cond, ref string err) { throw Unreachable(); }

        public os_CloudServer Get_UserCloudServers(string cardNum, string passWord, ref string err) { throw Unreachable(); }
    }
}

namespace service_Manage.com.norvovan.www.ServerRent
{
    public class CertificationProxy
    {
        public string CardName;
        public string Key;
    }

    public class ServerRentInfo
    {
        public string CardName;
        public int 备份方案ID;
        public string DBName;
        public int 服务器ID;
    }

    public class o_ALiYunServer
    {
        public int 阿里云服务器ID;
        public string 名称;
        public string 外网IP;
    }

    public class os_ALiYunServer
    {
        public o_ALiYunServer[] objs;
    }

    public class ServerRent
    {
        public CertificationProxy CertificationProxyValue;

        public ServerRentInfo[] ServerRent_GetByServer(int serverID) { throw Service1.Unreachable(); }

        public os_ALiYunServer ServerDoc_Query(string cond) { throw Service1.Unreachable(); }

        public void UpdateDB_BackupInfo(int serverID, string dbName) { throw Service1.Unreachable(); }
    }
}

namespace service_Manage
{
    /// <summary>
    /// The maker's dynamic-IP account service (get and set the IP of an account). Unreachable here: each call reports
    /// the connection failure as its error text.
    /// </summary>
    public static class Common
    {
        private const string Unreachable = "无法连接到远程服务器";

        public static string GetIP_新海账号(string account, string password, ref string err)
        {
            err = Unreachable;
            return "";
        }

        public static string SetIP_新海账号(string account, string password)
        {
            return Unreachable;
        }

        public static string SetIP_SendIP(string account, string password, string ip)
        {
            return Unreachable;
        }
    }
}
