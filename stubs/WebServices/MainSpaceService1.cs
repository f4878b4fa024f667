// Stand-in for the rest of the maker's generated SOAP proxy MainSpace.com.norvovan.www.Service1 (the part that
// MainSpace/com/norvovan/www/Service1.cs lacks: constructor, header, async plumbing, Get_PaySet and the
// data types). The service can't be reached from here: the proxy makes no web request; every call fails the way
// an unreachable service fails (a WebException), so the program's own error paths run.
using System;
using System.ComponentModel;
using System.Net;
using System.Web.Services.Protocols;

namespace MainSpace.com.norvovan.www
{
    public partial class Service1
    {
        public CertificationProxy CertificationProxyValue;

        private System.Threading.SendOrPostCallback Get_CloudServersOperationCompleted;
        private System.Threading.SendOrPostCallback Edit_CloudServerOperationCompleted;
        private System.Threading.SendOrPostCallback Check_ClientCheckNumberOperationCompleted;
        private System.Threading.SendOrPostCallback Check_ClientCheckOperationCompleted;
        private System.Threading.SendOrPostCallback Add_ClientCheckOperationCompleted;
        private System.Threading.SendOrPostCallback Modify_ClientCheckOperationCompleted;
        private System.Threading.SendOrPostCallback Get_ClientCheckPWDOperationCompleted;
        private System.Threading.SendOrPostCallback GET_WEBJxcOperationCompleted;

        /// <summary>
        /// Nothing in this stub raises these events or uses the callbacks above. In a generated
        /// proxy, the matching asynchronous call raises each event when it completes.
        /// </summary>
        public event Get_CloudServersCompletedEventHandler Get_CloudServersCompleted;
        public event Edit_CloudServerCompletedEventHandler Edit_CloudServerCompleted;
        public event Check_ClientCheckNumberCompletedEventHandler Check_ClientCheckNumberCompleted;
        public event Check_ClientCheckCompletedEventHandler Check_ClientCheckCompleted;
        public event Add_ClientCheckCompletedEventHandler Add_ClientCheckCompleted;
        public event Modify_ClientCheckCompletedEventHandler Modify_ClientCheckCompleted;
        public event Get_ClientCheckPWDCompletedEventHandler Get_ClientCheckPWDCompleted;
        public event GET_WEBJxcCompletedEventHandler GET_WEBJxcCompleted;

        public Service1()
        {
            this.Url = "http://localhost/Service1.asmx";
        }

        /// <summary>No request is ever made: the service is unreachable.</summary>
        protected override WebRequest GetWebRequest(Uri uri)
        {
            throw new WebException("无法连接到远程服务器", WebExceptionStatus.ConnectFailure);
        }

        [SoapHeader("CertificationProxyValue")]
        [SoapDocumentMethod("http://tempuri.org/Get_PaySet", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public o_PaySetAll Get_PaySet(string cardNum, string passWord, ref string err)
        {
            // Invoke gets its request from the GetWebRequest override, so the WebException leaves
            // here and err and the result are never set. A reachable service would return the pay
            // settings and fill err.
            object[] results = this.Invoke("Get_PaySet", new object[] { cardNum, passWord, err });
            err = (string)results[1];
            return (o_PaySetAll)results[0];
        }
    }

    public class CertificationProxy : SoapHeader
    {
        public string CardName;
        public string Key;
    }

    public class o_CloudServer
    {
    }

    public class os_WEBJxc
    {
    }

    /// <summary>移动支付参数：公共（开发者）部分和本用户（子商户）部分。</summary>
    public class o_PaySetAll
    {
        public o_PayPublic oPublic;
        public o_PaySet oPaySet;
    }

    public class o_PayPublic
    {
        public string ali系统商PID;
        public string ali开发者AppID;
        public string ali开发者私钥;
        public string ali支付宝公钥;
        public string wx商户号;
        public string wx应用AppID;
        public string wx商户支付秘钥;
    }

    public class o_PaySet
    {
        public string ali子商户PID;
        public int ali已停用;
        public string aliAppAuthToken;
        public int wx已停用;
        public string wx子商户账号;
    }

    public delegate void Get_CloudServersCompletedEventHandler(object sender, Get_CloudServersCompletedEventArgs e);
    public delegate void Edit_CloudServerCompletedEventHandler(object sender, Edit_CloudServerCompletedEventArgs e);
    public delegate void Check_ClientCheckNumberCompletedEventHandler(object sender, Check_ClientCheckNumberCompletedEventArgs e);
    public delegate void Check_ClientCheckCompletedEventHandler(object sender, Check_ClientCheckCompletedEventArgs e);
    public delegate void Add_ClientCheckCompletedEventHandler(object sender, Add_ClientCheckCompletedEventArgs e);
    public delegate void Modify_ClientCheckCompletedEventHandler(object sender, Modify_ClientCheckCompletedEventArgs e);
    public delegate void Get_ClientCheckPWDCompletedEventHandler(object sender, Get_ClientCheckPWDCompletedEventArgs e);
    public delegate void GET_WEBJxcCompletedEventHandler(object sender, GET_WEBJxcCompletedEventArgs e);

    /// <summary>The outcome of an async call (with the error when it failed).</summary>
    public class ServiceCompletedEventArgs : AsyncCompletedEventArgs
    {
        protected readonly object[] results;

        public ServiceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }

    public class Get_CloudServersCompletedEventArgs : ServiceCompletedEventArgs
    {
        public Get_CloudServersCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { }
    }

    public class Edit_CloudServerCompletedEventArgs : ServiceCompletedEventArgs
    {
        public Edit_CloudServerCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { }
    }

    public class Check_ClientCheckNumberCompletedEventArgs : ServiceCompletedEventArgs
    {
        public Check_ClientCheckNumberCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { }
    }

    public class Check_ClientCheckCompletedEventArgs : ServiceCompletedEventArgs
    {
        public Check_ClientCheckCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { }
    }

    public class Add_ClientCheckCompletedEventArgs : ServiceCompletedEventArgs
    {
        public Add_ClientCheckCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { }
    }

    public class Modify_ClientCheckCompletedEventArgs : ServiceCompletedEventArgs
    {
        public Modify_ClientCheckCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { }
    }

    public class Get_ClientCheckPWDCompletedEventArgs : ServiceCompletedEventArgs
    {
        public Get_ClientCheckPWDCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { }
    }

    public class GET_WEBJxcCompletedEventArgs : ServiceCompletedEventArgs
    {
        public GET_WEBJxcCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { }
    }
}
