// Stand-in for the maker's web services as the client's Frame code uses them: the rented-server service
// (Frame.ServerRent, its proxy types in Web1), the report-download service (Frame.Service1.Web1 types) and
// the error-log upload service (Frame.com.norvovan.www). The services can't be reached from here: every call
// fails the way an unreachable service fails (a WebException), so the program's own error paths run.
// No call goes to any address.
using System;
using System.Net;
using System.Threading;

namespace Frame
{
    public class ServerRent
    {
        internal static WebException Unreachable()
        {
            return new WebException("无法连接到远程服务器", WebExceptionStatus.ConnectFailure);
        }

        /// <summary>租用服务器的服务情况（到期时间）。</summary>
        public static Web1.o_Service Get_ServiceSituation(string str_账号)
        {
            throw Unreachable();
        }

        public class Web1
        {
            public class o_Service
            {
                public DateTime t_过期时间;
                public DateTime 服务结束时间;
            }
        }
    }

    public class Service1
    {
        public class Web1
        {
            public enum enum_FunType { 单据打印, 销售打印, 零售小票, 波次单打印, 采购单打印, 宝贝秤商品标签, Sell }

            public class o_Reports
            {
                public string 报表名称;
                public string 标签;
                public byte[] 图片内容;
                public byte[] 报表内容;
            }

            public class os_Reports
            {
                public o_Reports[] objs;
            }
        }
    }
}

namespace Frame.com.norvovan.www
{
    public class o_Error_Log
    {
        public string 软件名称;
        public string 软件版本;
        public DateTime 保存时间;
        public string 用户编号;
        public DateTime 日志时间;
        public string 模块名称;
        public string 跟踪信息;
        public string sql语句;
        public string 异常信息;
    }

    /// <summary>异常日志上传服务。</summary>
    public class DataErrorService
    {
        public void add_ErrorLog(o_Error_Log log)
        {
            throw ServerRent.Unreachable();
        }

        /// <summary>As an async proxy call: it fails in the background and the failure reaches no one.</summary>
        public void add_ErrorLogAsync(o_Error_Log log)
        {
            ThreadPool.QueueUserWorkItem(delegate
            {
                try
                {
                    add_ErrorLog(log);
                }
                catch (WebException)
                {
                }
            });
        }
    }
}
