using System;
using System.Net;

namespace Frame
{
    /// <summary>
    /// 软件商网络服务(新海账号、租用服务器、宣传信息、下载地址)的调用.
    /// 这些服务在此无法连接: 每个调用都按"无法连接到远程服务器"失败, 以各调用者认得的方式报告.
    /// </summary>
    public class WebService_API
    {
        private const string str_无法连接 = "无法连接到远程服务器";

        /// <summary>
        /// 租用服务器的IP, 失败时 msg 为原因, 返回 ""
        /// </summary>
        public static string ServerRent_GetIP(string str_账号, string str_密码, ref string msg)
        {
            msg = str_无法连接;
            return "";
        }

        /// <summary>
        /// 新海账号登记的服务器IP, 失败时 msg 为原因, 返回 ""
        /// </summary>
        public static string MibeRix_GetIP(string str_账号, string str_密码, ref string msg)
        {
            msg = str_无法连接;
            return "";
        }

        /// <summary>
        /// 新海账号的服务情况
        /// </summary>
        public static object MibeRix_GetServiceInfo(string str_账号)
        {
            throw new WebException(str_无法连接, WebExceptionStatus.ConnectFailure);
        }

        /// <summary>
        /// 客服QQ列表, 失败时 errMsg 为原因, 返回 ""
        /// </summary>
        public static string MibeRix_GetQQs(string sKey, ref string errMsg)
        {
            errMsg = str_无法连接;
            return "";
        }

        /// <summary>
        /// 宣传信息(标题、网址、日期), 取不到时各值不变, 返回 false
        /// </summary>
        public static bool getXuanChuan(ref string str_标题, ref string str_网址, ref DateTime dt_日期, string str_ID)
        {
            SaveLog.Write_App("getXuanChuan: " + str_无法连接);
            return false;
        }

        /// <summary>
        /// 新版本的下载地址, 取不到时返回 ""
        /// </summary>
        public static string Get_DownLoadURL(string sVersion)
        {
            SaveLog.Write_App("Get_DownLoadURL: " + str_无法连接);
            return "";
        }
    }
}
