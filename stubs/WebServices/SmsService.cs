// Stand-in for the SMS web service proxy com._020sms.y.ISmsService (balance, send, change password) used by
// ItemsSetting.SendMessage. The service can't be reached from here: every call fails the way an unreachable
// service fails (a WebException), which SendMessage turns into its own "通讯异常" message. No call goes anywhere.
using System.Net;

namespace com._020sms.y
{
    public class ISmsService
    {
        private static WebException Unreachable()
        {
            return new WebException("无法连接到远程服务器", WebExceptionStatus.ConnectFailure);
        }

        public string account(string qydm, string sn, string pwd)
        {
            throw Unreachable();
        }

        public string smsSend(string qydm, string sn2, string sn, string pwd, string mobile, string content, string ext, string stime, string rrid)
        {
            throw Unreachable();
        }

        public string updatePassword(string qydm, string sn, string pwd, string newPwd)
        {
            throw Unreachable();
        }
    }
}
