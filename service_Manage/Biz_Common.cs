/*
 * Wraps calls to the remote ServerRent web service and adds a date-string helper. Both query
 * methods attach a new certification header to one shared static proxy and call the service. They
 * then copy each returned record into a local type, o_ServerRentInfo or o_ALiYunServer, so callers
 * never handle the service's own types. Any exception in a query is swallowed and returned as a
 * null list, so callers must check for null rather than catch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using service_Manage.com.norvovan.www.ServerRent;

namespace service_Manage
{
    class Biz_Common
    {
        private static object myService = new com.norvovan.www.Service1();//服务代理对象

        /// <summary>
        /// One static proxy serves both queries, and each query overwrites its
        /// CertificationProxyValue before calling, so the header always comes from the most recent
        /// call.
        /// </summary>
        private static object myService_ServerRent = new com.norvovan.www.ServerRent.ServerRent();

        /// <summary>
        /// 转换日期格式为标准格式
        /// </summary>
        public static string Convert_日期格式(object str_Date)
        {
            string year, month, day;
            // Only an 8-character string is rearranged, and any other length comes back unchanged.
            // Characters 0-1 become month, 3-4 day and 6-7 year, and the result is year + month +
            // "年" + day, so "03/15/24" becomes "2403年15".
            if (((string)str_Date).Length == 8)
            {
                month = ((string)str_Date).Substring(0, 2);
                day = ((string)str_Date).Substring(3, 2);
                year = ((string)str_Date).Substring(6, 2);
                string[] strs = new string[5];
                strs[0] = year;
                strs[1] = "";
                strs[2] = month;
                strs[3] = Convert.ToString("年");
                strs[4] = day;
                return string.Concat(strs);
            }
            else
            {
                return (string)str_Date;   
            }
        }


        /// <summary>
        /// 查询租用部分服务器的数据库账套名列表
        /// </summary>
        public static List<o_ServerRentInfo> Query_租用外网服务器_数据库帐套名列表(int RentServerID)
        {
            try
            {
                com.norvovan.www.ServerRent.CertificationProxy cert = new com.norvovan.www.ServerRent.CertificationProxy();
                //数据库本身没有身份验证卡名、钥时，用服务集身份验证卡名、钥发送
                cert.CardName = global_Set.int_ServerRentID.ToString();
                // The key is generated from the same ID string that is used as the card name.
                cert.Key=KeyManage.CreateKey(global_Set.int_ServerRentID.ToString());


                ((com.norvovan.www.ServerRent.ServerRent)myService_ServerRent).CertificationProxyValue = cert; 
                // Any failure here, including a null result reaching the foreach, lands in the
                // catch and yields null.
                com.norvovan.www.ServerRent.ServerRentInfo[] serverRes= ((com.norvovan.www.ServerRent.ServerRent)myService_ServerRent).ServerRent_GetByServer(RentServerID);




                List<o_ServerRentInfo> list = new List<o_ServerRentInfo>();
                foreach (com.norvovan.www.ServerRent.ServerRentInfo serverRentInfo in serverRes)
                {
                    o_ServerRentInfo o = new o_ServerRentInfo();
                    o.CardName = serverRentInfo.CardName;
                    // The numeric backup-plan ID is stored as a string in the local type.
                    o.备份方案ID = serverRentInfo.备份方案ID.ToString();
                    o.DBName = serverRentInfo.DBName;
                    o.服务器ID = serverRentInfo.服务器ID;

                    list.Add(o);
                }


                return list;

            }
            catch
            {
                return null;
            }
        }


        /// <summary>
        /// 获取外网服务器列表
        /// </summary>
        public static  List<o_ALiYunServer> Query_外网服务器信息列表(object cond)
        {
            try
            {
                com.norvovan.www.ServerRent.CertificationProxy cert = new com.norvovan.www.ServerRent.CertificationProxy();
                //数据库本身没有身份验证卡名、钥时，用服务集身份验证卡名、钥发送
                cert.CardName = global_Set.int_ServerRentID.ToString();
                cert.Key = KeyManage.CreateKey(global_Set.int_ServerRentID.ToString());


                ((com.norvovan.www.ServerRent.ServerRent)myService_ServerRent).CertificationProxyValue = cert;


                com.norvovan.www.ServerRent.os_ALiYunServer oss;
                // cond must be a string, because any other type throws on the cast and the method
                // returns null.
                oss = ((com.norvovan.www.ServerRent.ServerRent)myService_ServerRent).ServerDoc_Query( (string)cond);

                List<o_ALiYunServer> list = new List<o_ALiYunServer>();
                // Only the ID, name and public IP are copied from each item of oss.objs.
                foreach (com.norvovan.www.ServerRent.o_ALiYunServer om in oss.objs)
                {
                    o_ALiYunServer o = new o_ALiYunServer();
                    o.阿里云服务器ID = om.阿里云服务器ID;
                    o.名称 = om.名称;
                    o.外网IP = om.外网IP;
                    list.Add(o);
                }
                return list;

            }
            catch
            {
                return null;
            }
        }

    }





    #region
    public class o_ServerRentInfo
    {
        public string CardName;

        public string 备份方案ID;

        public string DBName;

        public int 服务器ID;


        /// <summary>
        /// String fields start empty rather than null, and 服务器ID stays 0 until it is assigned.
        /// </summary>
        public o_ServerRentInfo()
        {
            CardName = "";
            备份方案ID = "";
            DBName = "";
        }
    }
    #endregion
}
