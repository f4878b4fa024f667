// Stand-in for the Alipay open-platform SDK (Aop.Api): the response base, the request interface and the
// app-auth-token request/response pair the ISV form uses. Requests only carry their content; the service
// stand-in in AlipayF2F.cs answers them without sending anything.
using System.Collections.Generic;

namespace Aop.Api
{
    public class AopResponse
    {
        public string Code;
        public string Msg;
        public string SubCode;
        public string SubMsg;
        public string Body;

        public bool IsError
        {
            get { return !string.IsNullOrEmpty(SubCode); }
        }
    }

    /// <summary>A request whose answer is a T.</summary>
    public interface IAopRequest<T> where T : AopResponse
    {
    }
}

namespace Aop.Api.Request
{
    using Aop.Api.Response;

    public class AlipayOpenAuthTokenAppQueryRequest : Aop.Api.IAopRequest<AlipayOpenAuthTokenAppQueryResponse>
    {
        public string BizContent;
    }

    public class AlipayOpenAuthTokenAppRequest : Aop.Api.IAopRequest<AlipayOpenAuthTokenAppResponse>
    {
        public string BizContent;
    }
}

namespace Aop.Api.Response
{
    public class AlipayOpenAuthTokenAppQueryResponse : Aop.Api.AopResponse
    {
        public string AuthAppId;
        public string AuthEnd;
        public string AuthStart;
        public long ExpiresIn;
        public string Status;
        public string UserId;
        public List<string> AuthMethods = new List<string>();
    }

    public class AlipayOpenAuthTokenAppResponse : Aop.Api.AopResponse
    {
        public string AuthAppId;
        public string AppAuthToken;
        public string ExpiresIn;
        public string AppRefreshToken;
        public string ReExpiresIn;
        public string UserId;
    }
}
