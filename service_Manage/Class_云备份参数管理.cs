/*
 * Decides whether cloud backup may run and whether it has already succeeded today, keeping
 * per-database success dates in one global setting. In rented-server mode that setting holds
 * comma-separated "name|yyyy-MM-dd" pairs; otherwise it holds a single date string. The reader and
 * the writer both parse the pair form into a dictionary, and the writer serializes it back and
 * then persists all local settings. The TextBox overload checks every database name returned for
 * the rented server, while the string overload compares one stored date with today's date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace service_Manage
{
    public class Class_云备份参数管理
    {
        /// <summary>
        /// Returns an empty string when cloud backup is disabled or every check passes; otherwise
        /// returns the first error message found.
        /// </summary>
        public static string Check_检查必备参数_云备份()
        {
            string err = "";

            //1. 检查卡号/密码
            if (!global_Set.Is_启用服务_云备份)
                return "";

            if (global_Set.is_租用服务器模式)
            {
                string[] ls_卡号 = global_Set.Cloud_卡号.Split(',');
                string[] ls_密码 = global_Set.Cloud_密码.Split(',');

                // Starts at element 1, so the first split element is never checked; in rented mode
                // the per-card check returns an empty string at once, so this loop reports no
                // error.
                for (int i = 0; i < ls_卡号.Length - 1; i++)
                {
                    err = Check_卡号填写(ls_卡号[i + 1], ls_密码[i + 1]);

                    if (err != "")
                        return err;
                }
            }
            else
            {
                err = Check_卡号填写(global_Set.Cloud_卡号, global_Set.Cloud_密码);

                if (err != "") return err;
            }

            //2. 检查配置文件
            if (global_Set.sIniDataBase.Trim() == "" || global_Set.sIniDataBase.Contains(PF.ml_便携版ConstStr))
                return "**检测到系统的配置文件无效或缺失**\r\n\r\n请打开系统文件目录中名为“setting.ini”的文件检测系统配置是否完整。\r\n\r\n如果看不到扩展名为.ini的文件，请更改Windows操作系统为显示全部文件";

            // Here err is always empty, because any earlier error has already returned.
            return err;

        }



        /// <summary>
        /// 检测卡号/密码是否填写
        /// </summary>
        /// <param name="str_卡号"></param>
        /// <param name="str_密码"></param>
        /// <returns></returns>
        private static string Check_卡号填写(object str_卡号, object str_密码)
        {
            string err = "";

            // The loop runs exactly once; each break ends it, so a missing card number is reported
            // before a missing password.
            while (true)
            {
                if (global_Set.is_租用服务器模式)
                {
                    break;
                }
                if ((string)str_卡号 == "")
                {
                    err = "“服务器卡号”没有填写";
                    break;
                }
                if ((string)str_密码 == "")
                {
                    err = "“服务器密码”没有填写";
                    break;
                }

                break;
            }

            return err;
        }

        /// <summary>
        /// 检测当前是否成功完成了云备份
        /// </summary>
        /// <param name="ctrl_显示"></param>
        /// <returns></returns>
        public static bool Is_当前成功完成了云备份(System.Windows.Forms.TextBox ctrl_显示, ref string err_检测过程中出错了)
        {
            List<o_ServerRentInfo> listParam;

            err_检测过程中出错了 = "";

            if (!global_Set.is_租用服务器模式)
            {
                return Is_当前成功完成了云备份(global_Set.sIniDataBase);
            }

            listParam = Biz_Common.Query_租用外网服务器_数据库帐套名列表(global_Set.int_ServerRentID);

            //3.检测：
            if (listParam != null && listParam.Count >= 1)
            {
                foreach (o_ServerRentInfo obj in listParam)
                {
                    if (!Is_当前成功完成了云备份(obj.DBName))
                        return false;
                }

                return true;
            }

            err_检测过程中出错了 = "● 检测过程中出错了：";

            CommonX.Write_显示信息_换行(ctrl_显示, err_检测过程中出错了);

            return false;
        }


        /// <summary>
        /// 检测当前数据库配置文件中的云备份成功日期 是否是为当天的日期
        /// </summary>
        /// <param name="str_数据库名"></param>
        /// <returns></returns>
        public static bool Is_当前成功完成了云备份(string str_数据库名)
        {
            Dictionary<string, string> dic;
            string[] ls_列;

            string str_参数存的日期_db = "";

            if (!global_Set.is_租用服务器模式)
            {
                // Outside rented mode the database name is ignored and the whole setting is
                // compared with today's date.
                return global_Set.Cloud_最新成功云备份日期 == DateTime.Today.ToString("yyyy-MM-dd");
            }

            //1. 数据库名 -> 成功日期_db
            dic = new Dictionary<string, string>();

            // Trim removes the leading comma that the save method writes; pairs without '|' are
            // skipped, and a repeated name would make Add throw.
            ls_列 = global_Set.Cloud_最新成功云备份日期.Trim(',').Split(',');

            for (int i = 0; i < ls_列.Length; i++)
            {
                string[] ls_key_value = ls_列[i].Split('|');

                if (ls_key_value.Length < 2) continue;

                dic.Add(ls_key_value[0], ls_key_value[1]);
            }

            if (!dic.TryGetValue(str_数据库名, out str_参数存的日期_db))
            {
                return false;
            }

            string str_日期_当天 = DateTime.Today.ToString("yyyy-MM-dd");

            return str_参数存的日期_db == str_日期_当天;
        }



        /// <summary>
        /// 成功后存储本地
        /// </summary>
        /// <param name="str_数据库帐套名称"></param>
        /// <returns></returns>
        public static bool save_本地配置文件_云备份成功日期(string str_数据库帐套名称)
        {
            Dictionary<string, string> dic;
            string[] ls_列;

            //1. 数据库名 -> 成功日期_db
            if (global_Set.is_租用服务器模式)
            {
                dic = new Dictionary<string, string>();

                ls_列 = global_Set.Cloud_最新成功云备份日期.Trim(',').Split(',');

                for (int i = 0; i < ls_列.Length; i++)
                {
                    string[] ls_key_value = ls_列[i].Split('|');

                    if (ls_key_value.Length < 2) continue;

                    dic.Add(ls_key_value[0], ls_key_value[1]);
                }

                string s;
                // Overwrites the date for a known name or adds a new pair, so entries for other
                // databases are kept.
                if (dic.TryGetValue(str_数据库帐套名称, out s))
                {
                    dic[str_数据库帐套名称] = DateTime.Today.ToString("yyyy-MM-dd");
                }
                else
                {
                    dic.Add(str_数据库帐套名称, DateTime.Today.ToString("yyyy-MM-dd"));
                }

                string str_data = "";
                foreach (KeyValuePair<string, string> kv in dic)
                {
                    // Writing the comma before each pair gives ",a|d1,b|d2", which is why both
                    // readers Trim(',') before splitting.
                    str_data = str_data + ",";
                    str_data = str_data + kv.Key + "|" + kv.Value;
                }

                global_Set.Cloud_最新成功云备份日期 = str_data;
            }
            else
            {
                global_Set.Cloud_最新成功云备份日期 = DateTime.Today.ToString("yyyy-MM-dd");
            }

            // Returns whatever SaveAll_LocalSetting reports; the in-memory setting has already
            // been changed even if saving fails.
            return global_Set.SaveAll_LocalSetting();
        }
    }
}
