using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.IO;
using System.Runtime.CompilerServices;

namespace ItemsSetting
{
    public class SendMessage
    {
        /// <summary>
        /// Base address for remotePost, set in the constructor; relative paths such as
        /// "cbb/send.aspx" resolve against it.
        /// </summary>
        string urlx;

        private com._020sms.y.ISmsService Wss;

        #region  构造函数

        public SendMessage()
        {
            urlx = "http://www.lordatro.com.cn:8899/sms.asmx";
            Wss = new com._020sms.y.ISmsService();
        }
        #endregion

        /// <summary>
        /// 查询余额
        /// </summary>
        /// <returns></returns>
        public int Accout_余额()//1
        {
            string e = "";
            if (Frame.global_Set.qydm_短信群发.StartsWith("http://"))
            {
                try
                {
                    string uri;

                    uri = Frame.global_Set.qydm_短信群发;
                    if (uri.StartsWith("http://"))
                        uri = uri.Substring("http://".Length);
                    string post = "?qydm=" + uri + "&pw=" + UrlEncodeGb2312(Frame.global_Set.pw_短信群发);

                    e = remotePost("cbb/get_yue.aspx", post);

                    // A non-numeric reply, including the exception text that remotePost returns on
                    // a failed request, makes int.Parse throw; the catch then replaces e with the
                    // network message.
                    if (int.Parse(e) >= 0)
                    {
                        return int.Parse(e);
                    }
                    e = 错误参数说明(e);
                }
                catch (Exception)
                {
                    e = "通讯异常，请确认网络是否通畅！";
                }
                // Reached only when the reply was negative or could not be parsed; the caller gets
                // an Exception whose Message is the Chinese text.
                throw new Exception(e);
            }

            try
            {
                string str_企业代码 = Frame.global_Set.qydm_短信群发;
                string str_用户名 = Frame.global_Set.sn_短信群发;
                int i返回;
                if (str_企业代码.StartsWith("www."))
                    str_企业代码 = str_企业代码.Substring("www.".Length);
                if (str_用户名.StartsWith("www."))
                    str_用户名 = str_用户名.Substring("www.".Length);
                e = Wss.account(str_企业代码, str_用户名, Frame.global_Set.pw_短信群发);
                // Example: the reply "-3" maps to 密码错误 and is thrown below, while "120" returns
                // 120.
                if (int.Parse(e) < 0)
                {
                    e = 错误参数说明(e);
                }
                else
                {
                    i返回 = int.Parse(e);
                    return i返回;
                }
            }
            catch (WebException)
            {
                e = "通讯异常，请确认网络是否通畅！";
            }
            throw new Exception(e);
        }

        /// <summary>
        /// 企业注册
        /// </summary>
        /// <param name="str_企业代码"></param>
        /// <param name="str_用户名"></param>
        /// <param name="str_密码"></param>
        /// <returns></returns>
        public int Reg_注册(string str_企业代码, string str_用户名, string str_密码)//2
        {
            string e = "";
            // Same two-path rule as Accout_余额, but it is decided by the 企业代码 argument instead of
            // the stored setting, and the credentials come from the arguments.
            if (str_企业代码.StartsWith("http://"))
            {
                try
                {
                    str_企业代码 = str_企业代码.Substring("http://".Length);

                    string post = "?qydm=" + str_企业代码 + "&pw=" + UrlEncodeGb2312(str_密码);

                    e = remotePost("cbb/get_yue.aspx", post);
                    if (int.Parse(e) >= 0)
                    {
                        return int.Parse(e);
                    }
                    // On this path negative replies go through gy错误参数说明, which only knows -2 and
                    // -3; any other negative code leaves e empty, so the exception below carries
                    // an empty message.
                    e = gy错误参数说明(e);
                }
                catch (Exception)
                {
                    e = "通讯异常，请确认网络是否通畅！";
                }
                throw new Exception(e);
            }

            try
            {
                if (str_企业代码.StartsWith("www."))
                    str_企业代码 = str_企业代码.Substring("www.".Length);
                if (str_用户名.StartsWith("www."))
                    str_用户名 = str_用户名.Substring("www.".Length);
                // The same account call as the balance query is made with the supplied
                // credentials; a non-negative reply is returned as the result.
                e = Wss.account(str_企业代码, str_用户名, str_密码);
                if (int.Parse(e) >= 0)
                {
                    return int.Parse(e);
                }
                e = 错误参数说明(e);
            }
            catch (WebException)
            {
                e = "通讯异常，请确认网络是否通畅！";
            }
            throw new Exception(e);
        }

        /// <summary>
        /// 发送批量短信
        /// </summary>
        /// <param name="list_手机号"></param>
        /// <param name="str_发送内容"></param>
        /// <returns></returns>
        public Dictionary<string, string> Send_批量短信(List<string> list_手机号, string str_发送内容)//3
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();

            string content = "";
            string url = "";
            string ret = "";
            string res;

            string uri;

            // On the HTTP path all numbers go out in one request; otherwise each number is sent
            // separately through Send_短信.
            if (Frame.global_Set.qydm_短信群发.StartsWith("http://"))
            {
                uri = Frame.global_Set.qydm_短信群发;
                if (uri.StartsWith("http://"))
                    uri = uri.Substring("http://".Length);

                content = "";

                // Prepending builds the list in reverse: ["A","B","C"] becomes "C,B,A," and the
                // Trim below gives "C,B,A". An empty list leaves content empty.
                foreach (string 手机号 in list_手机号)
                {
                    content = 手机号 + "," + content;
                }
                content = content.Trim(',');
                {
                    // Numbers are placed in the body without encoding; only the password and the
                    // message text are GB2312 URL-encoded.
                    string post = "?qydm=" + uri + "&pw=" + UrlEncodeGb2312(Frame.global_Set.pw_短信群发) + "&psn=" + content + "&text=" + UrlEncodeGb2312(str_发送内容);

                    url = "cbb/send.aspx";

                    // Default failure text, kept when the reply matches none of the phrases
                    // checked below.
                    res = "失败";

                    try
                    {
                        ret = remotePost(url, post);

                        if (ret.StartsWith("成功"))
                        {
                            // Success returns an empty dictionary, so on this path an empty result
                            // means the batch was accepted.
                            return dic;
                        }
                        else
                        {
                            // The checks run in order and the last matching phrase wins; two
                            // different phrases both map to 网站需要备案.
                            if (ret.Contains("没有扣费"))
                            {
                                res = "余额不足";
                            }
                            if (ret.Contains("网络未先备案"))
                            {
                                res = "网站需要备案";
                            }
                            if (ret.Contains("引擎没有与网关连接"))
                            {
                                res = "网站需要备案";
                            }
                        }
                    }
                    catch (Exception)
                    {
                        res = "通讯异常，请确认网络是否通畅！";
                    }

                    // Every number gets the same failure text. A duplicate number is
                    // recorded once.
                    foreach (string ii in list_手机号)
                    {

                        dic[ii] = res;
                    }
                }
            }
            else
            {
                // Send_短信 also returns a non-empty string on success ("发送成功"), so here the
                // dictionary gets an entry for each number whether it succeeded or not; only an
                // empty reply leaves a number out.
                foreach (string iii in list_手机号)
                {
                    ret = Send_短信(iii, str_发送内容);
                    if (ret != "")
                        dic[iii] = ret;
                }
            }
            return dic;
        }

        /// <summary>
        /// 发送短信息
        /// </summary>
        /// <param name="str_手机号码"></param>
        /// <param name="str_发送内容"></param>
        /// <returns></returns>
        public string Send_短信(string str_手机号码, string str_发送内容)//6
        {
            string e = "";
            string url = "";

            string uri = "";
            if (Frame.global_Set.qydm_短信群发.StartsWith("http://"))
            {
                try
                {
                    uri = Frame.global_Set.qydm_短信群发;
                    if (uri.StartsWith("http://"))
                        uri = uri.Substring("http://".Length);

                    url = "cbb/send.aspx";

                    string post = "?qydm=" + uri + "&pw=" + UrlEncodeGb2312(Frame.global_Set.pw_短信群发) + "&psn=" + str_手机号码 + "&text=" + UrlEncodeGb2312(str_发送内容);

                    // A reply starting with 成功 becomes 发送成功; any other reply is returned verbatim,
                    // including exception text from a failed post.
                    e = remotePost(url, post);

                    if (e.StartsWith("成功"))
                    {
                        e = "发送成功";
                    }
                }
                catch (Exception)
                {
                    return "通讯异常，请确认网络是否通畅！";
                }
                return e;
            }

            try
            {
                string 企业代码 = Frame.global_Set.qydm_短信群发;
                string 用户名 = Frame.global_Set.sn_短信群发;
                if (企业代码.StartsWith("www."))
                    企业代码 = 企业代码.Substring("www.".Length);
                if (用户名.StartsWith("www."))
                    用户名 = 用户名.Substring("www.".Length);
                // The stripped enterprise code is passed in both the first and the third position,
                // and the stored password in the fourth.
                e = Wss.smsSend(企业代码, "", 企业代码, Frame.global_Set.pw_短信群发, str_手机号码, str_发送内容, "", "", "");
                if (int.Parse(e) < 0)
                {
                    // -880000 is checked first, so the caller gets the longer hint to shorten the
                    // text instead of the 数据传入太长 that 错误参数说明 would give.
                    if (e == "-880000")
                    {
                        e = "数据传入太长，请缩短发送内容";
                    }
                    else
                    {
                        e = 错误参数说明(e);
                    }
                }
                else if (int.Parse(e) == 1)
                {
                    e = "发送成功";
                }
            }
            catch (WebException)
            {
                e = "通讯异常，请确认网络是否通畅！";
            }
            return e;
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="str_新密码"></param>
        /// <returns></returns>
        public string Updata_密码(string str_新密码)
        {
            string e = "";
            try
            {
                e = Wss.updatePassword(Frame.global_Set.qydm_短信群发, Frame.global_Set.sn_短信群发, Frame.global_Set.pw_短信群发, str_新密码);
                // Any non-negative reply counts as success and becomes 修改成功.
                if (int.Parse(e) < 0)
                {
                    e = 错误参数说明(e);
                }
                else
                {
                    e = "修改成功";
                }
            }
            catch (WebException)
            {
                return "通讯异常，请确认网络是否通畅！";
            }

            return e;
        }

        #region  错误参数说明

        /// <summary>
        /// 企业注册错误参数说明
        /// </summary>
        /// <param name="参数"></param>
        /// <returns></returns>
        private string 错误参数说明(string 参数)
        {
            string return_参数 = "";
            // Matches by exact string, so "-01" would not match "-1"; unlisted codes such as "-6"
            // or any positive number give 未知错误.
            switch (参数)
            {
                case "-1":
                    return_参数 = "帐号没有设置";
                    break;
                case "-2":
                    return_参数 = "帐号禁用";
                    break;
                case "-3":
                    return_参数 = "密码错误";
                    break;
                case "-4":
                    return_参数 = "您的手机智在黑名众里";
                    break;
                case "-5":
                    return_参数 = "此号码智能匹配后的结果为运营商停*";
                    break;

                case "-9":
                    return_参数 = "用户的IP不在授权IP 名单中";
                    break;
                case "-10":
                    return_参数 = "余额不足";
                    break;
                case "-11":
                    return_参数 = "该手机传送过来的次数大于该手机号码单天发送次数";
                    break;
                case "-12":
                    return_参数 = "该账号当天通道量超出当前价格等级限制";
                    break;
                case "-100":
                    return_参数 = "解析的数量为0，请检查格式是否正确。";
                    break;
                case "-101":
                    return_参数 = "非法号码";
                    break;
                case "-102":
                    return_参数 = "因为系统维护等原因，暂时禁止所有账户发送。";
                    break;
                case "-103":
                    return_参数 = "发送内容超长";
                    break;
                case "-104":
                    return_参数 = "超过单次提交最大数量";
                    break;
                case "-105":
                    return_参数 = "超过单天提交最大数量";
                    break;
                case "-107":
                    return_参数 = "定时时间格式不对";
                    break;
                case "-109":
                    return_参数 = "该账号使用非法关键词";
                    break;
                case "-113":
                    return_参数 = "内容必须包含签名";
                    break;

                case "-880000":
                    return_参数 = "数据传入太长";
                    break;
                case "-990000":
                    return_参数 = "内部超时";
                    break;
                case "-880001":
                    return_参数 = "数据包不完整";
                    break;
                default:
                    return_参数 = "未知错误";
                    break;
            }
            return return_参数;
        }
        #endregion

        /// <summary>
        /// POST数据投递
        /// </summary>
        /// <param name="Url"></param>
        /// <param name="strMessage"></param>
        /// <returns></returns>
        public string remotePost(string Url, string strMessage)//2
        {
            System.Net.WebClient client;

            // A new WebClient is created per call; the relative Url resolves against urlx through
            // BaseAddress.
            client = new System.Net.WebClient();
            client.Headers.Add("Accept", "*/*");
            client.Headers.Add("Accept-Language", "zh-cn");
            client.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
            client.BaseAddress = urlx;
            try
            {
                // The request body is encoded as GB2312 and the reply is decoded as GB2312. The
                // callers URL-encode the password and text they put in the body.
                byte[] getData = client.UploadData(Url, "POST", Encoding.GetEncoding("gb2312").GetBytes(strMessage));
                string logonResultCopy = "";
                logonResultCopy = Encoding.GetEncoding("gb2312").GetString(getData);
                return logonResultCopy;
            }
            catch (Exception error)
            {
                // Failures return the exception's text instead of throwing, so a reply is either a
                // service response or an error string; numeric callers cannot parse the latter.
                return error.ToString();
            }
        }

        private static string UrlEncodeGb2312(string s)
        {
            StringBuilder sb = new StringBuilder();
            // Null is treated as empty, and each GB2312 byte is handled on its own. ASCII letters,
            // digits, '-', '_' and '.' pass through, and every other byte becomes %XX in uppercase
            // hex. Example: "a b" gives "a%20b", and a two-byte Chinese character gives two %XX
            // groups.
            foreach (byte b in Encoding.GetEncoding("gb2312").GetBytes(s ?? ""))
            {
                if ((b >= 'a' && b <= 'z') || (b >= 'A' && b <= 'Z') || (b >= '0' && b <= '9') || b == '-' || b == '_' || b == '.')
                    sb.Append((char)b);
                else
                    sb.Append('%').Append(b.ToString("X2"));
            }
            return sb.ToString();
        }

        #region 云短信状态

        private string gy错误参数说明(string 参数)
        {
            string e = "";
            // Only "-2" and "-3" get text; every other input returns an empty string.
            switch (参数)
            {
                case "-2":
                    {
                        e = "帐号禁用";
                        break;
                    }
                case "-3":
                    {
                        e = "密码错误";
                        break;
                    }
            }
            return e;
        }

        /// <summary>
        /// 云短信状态信息
        /// </summary>
        /// <param name="str_状态码"></param>
        /// <returns></returns>
        private string get_云短信状态信息(string str_状态码)
        {
            string e = "";

            // Maps codes "0" to "17" to labels that embed the code; "10" and "11" share one label,
            // and any other code returns an empty string.
            switch (str_状态码)
            {
                case "0":
                    e = "黑名单(0)";
                    break;
                case "1":
                    e = "地区禁发(1)";
                    break;
                case "2":
                    e = "通道限流(2)";
                    break;
                case "3":
                    e = "内容审核(3)";
                    break;
                case "4":
                    e = "超签名库(4)";
                    break;
                case "5":
                    e = "通道暂停中(5)";
                    break;
                case "6":
                    e = "当日营销短信超出报备数(6)";
                    break;
                case "7":
                    e = "当天营销短信超出频率(7)";
                    break;
                case "8":
                    e = "更换签名或模板(8)";
                    break;
                case "9":
                    e = "其它通道错误示代码(9)";
                    break;
                case "10":
                case "11":
                    e = "员工触发黑词(10)";
                    break;
                case "12":
                    e = "客户触发黑词(12)";
                    break;
                case "13":
                    e = "小号过多停机(13)";
                    break;
                case "14":
                    e = "白名单检测失败(14)";
                    break;
                case "15":
                    e = "样本超长量审核(15)";
                    break;
                case "16":
                    e = "店铺平台违规(16)";
                    break;
                case "17":
                    e = "个人群发(17)";
                    break;
            }

            return e;
        }

        #endregion
        #region MD5 备用加密
        private string MD5(string pwd)
        {
            string EncryStr = "";
            System.Security.Cryptography.MD5 HashMD5;
            byte[] hashByte;
            byte[] tmpByte;

            // 用变量HashMD5创建一个MD5对象，用来加密
            HashMD5 = new System.Security.Cryptography.MD5CryptoServiceProvider();

            // 用系统默认字符集来将pwd字符串转化为字节数组
            hashByte = Encoding.Default.GetBytes(pwd);

            // tmpByte为加密后得到的字节数组
            tmpByte = HashMD5.ComputeHash(hashByte);

            // 释放资源
            HashMD5.Clear();

            // Each digest byte becomes two uppercase hex digits: 0x0A gives "A", padded to "0A".
            // The 16-byte MD5 digest therefore yields 32 characters. The input bytes come from
            // Encoding.Default, so non-ASCII results depend on the system code page.
            for (int i = 0; i < tmpByte.Length; i++)
            {
                //把加密后的字符串保存进EncryStr
                EncryStr = EncryStr + tmpByte[i].ToString("X").PadLeft(2, '0');
            }
            return EncryStr;
        }
        #endregion

        #region 以下是对sendSms接口的调用方法：

        public static string doPostRequest(string url, byte[] bData)
        {
            string returnStr = string.Empty;

            Stream reqStream;
            HttpWebRequest hwRequest;
            try
            {
                // Five-second timeout. ContentLength is set before GetRequestStream because the
                // whole body is written in one call.
                hwRequest = (HttpWebRequest)WebRequest.Create(url);
                hwRequest.Timeout = 5000;
                hwRequest.Method = "POST";				// 以POST方式发送请求
                hwRequest.ContentType = "application/x-www-form-urlencoded";
                hwRequest.ContentLength = bData.Length;
                reqStream = hwRequest.GetRequestStream(); // 注意这里会引已WebException异常
                                                          // 写入请求参数
                reqStream.Write(bData, 0, bData.Length);
                reqStream.Close();
            }
            catch (Exception)
            {
                // Any failure while creating or writing the request returns an empty string, the
                // only failure signal this method gives.
                return returnStr;
            }

            try
            {
                // 获取响应内容
                HttpWebResponse hwResponse = (HttpWebResponse)hwRequest.GetResponse();
                // The reply is decoded as ASCII, so bytes above 127 come back as '?'.
                StreamReader srReader = new StreamReader(hwResponse.GetResponseStream(), Encoding.ASCII);
                returnStr = srReader.ReadToEnd();
                srReader.Close();
                hwResponse.Close();

            }
            catch (Exception)
            {

                // A failure while reading the response also returns an empty string,
                // indistinguishable from a request failure.
                return returnStr;

            }
            return returnStr;

        }



        public static string doGetRequest(string url)
        {
            string returnStr = string.Empty;
            HttpWebRequest hwRequest;
            try
            {
                // 创建Web访问对象
                hwRequest = (HttpWebRequest)WebRequest.Create(url);

                // Same five-second timeout and ASCII decoding as doPostRequest, but no body is
                // written.
                hwRequest.Timeout = 5000;

                // 本例使用Get方式请求
                hwRequest.Method = "GET";

                hwRequest.ContentType = "application/x-www-form-urlencoded";

            }
            catch (Exception)
            {
                return returnStr;
            }


            try
            {
                // GetResponse sends the request; a failure here, as in creation above, returns an
                // empty string.
                HttpWebResponse hwResponse = (HttpWebResponse)hwRequest.GetResponse();
                StreamReader srReader = new StreamReader(hwResponse.GetResponseStream(), Encoding.ASCII);


                returnStr = srReader.ReadToEnd();
                srReader.Close();
                hwResponse.Close();
            }
            catch (Exception)
            {

                return returnStr;

            }


            return returnStr;

        }

        #endregion
    }

}
