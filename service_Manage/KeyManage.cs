/*
 * Derives a repeatable numeric key below 10000000 from a card number and today's date.
 */
using System;
using System.Data.Odbc;

namespace service_Manage
{
    public class KeyManage
    {
        public static string CreateKey(string str_卡号)
        {
            Random rd = new Random(int.Parse(str_卡号) + int.Parse(DateTime.Now.ToString("yyyyMMdd")));
            return rd.Next(10000000).ToString();
        }
    }
}
