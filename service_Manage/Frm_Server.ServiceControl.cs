/*
 * Pushes the current external IP for an account to a remote service and stops two background
 * services, writing progress to the form's log text boxes. Do_发送动态IP checks the account fields and
 * reads an IP through the account. It then runs three other lookups, compares the results
 * according to global_Set.sIP获取方式, and sends only when the chosen value has changed. Account-side
 * errors whose text matches isNeed_关闭定时检测 set _isNeed_关闭定时检测. The stop methods log, pause briefly,
 * and set their service state to 停止.
 */
using System;
using System.Windows.Forms;

namespace service_Manage
{
    public partial class Frm_Server : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns at the first failure. A log line is started by WriteInfoLine and then extended
        /// with WriteMessage fragments.
        /// </summary>
        private void Do_发送动态IP(string str_新海账号, string str_新海密码)
        {
            string str_账号提示;
            string str_err;
            string str_IP;
            string str_提示;
            string str_IP_方式2;
            string str_IP_方式3;
            string str_IP_方式4;
            string str_发送IP;
            string str_发送结果;

            // The account prefix appears in messages only in rental-server mode; otherwise it is
            // empty.
            str_账号提示 = "账号[" + str_新海账号 + "]";
            if (!global_Set.is_租用服务器模式)
            {
                str_账号提示 = "";
            }

            #region 新海账号密码填写验证
            // Blank fields are the only early exit here that also marks the service stopped.
            str_err = Check_新海账号填写(str_新海账号, str_新海密码);
            if (str_err != "")
            {
                WriteInfoLine(txt_日志_动态IP, str_err);
                StateNow_动态IP = enum_State.停止;
                return;
            }
            #endregion

            #region 新海账号获取IP
            WriteInfoLine(txt_日志_动态IP, str_账号提示 + "获取IP..");
            // str_err is filled by reference; any non-empty text means failure, and the returned
            // IP is then ignored.
            str_IP = Common.GetIP_新海账号(str_新海账号, str_新海密码, ref str_err);

            if (str_err != "")
            {
                WriteAppLog(str_err, false);

                str_提示 = "获取失败,跳出..";
                // Only the error texts listed in isNeed_关闭定时检测 raise the flag; other failures just
                // end this run.
                if (isNeed_关闭定时检测(str_err))
                {
                    this._isNeed_关闭定时检测 = true;
                    str_提示 = "关闭定时检测,跳出..";
                }

                WriteErrorInfo(txt_日志_动态IP, "提示:", str_提示);
                WriteMessage(txt_日志_动态IP, "\r\n");
                return;
            }

            WriteMessage(txt_日志_动态IP, "获取成功:" + str_IP + ",");
            #endregion

            #region 其他方式获取IP
            // Lookups 2–4 always run whatever the mode; a failed one only logs and ends the log
            // line, it never aborts.
            WriteInfoLine(txt_日志_动态IP, "方式2获取IP..");
            str_IP_方式2 = (string)GetExternalIP2();
            if (CheckIP(str_IP_方式2))
            {
                WriteMessage(txt_日志_动态IP, "获取成功:" + str_IP_方式2 + ",");
            }
            else
            {
                WriteAppLog("获取IP失败", false);
                WriteMessage(txt_日志_动态IP, "获取失败,");
                WriteMessage(txt_日志_动态IP, "\r\n");
            }

            WriteInfoLine(txt_日志_动态IP, "方式3获取IP..");
            str_IP_方式3 = (string)GetExternalIP3();
            if (CheckIP(str_IP_方式3))
            {
                WriteMessage(txt_日志_动态IP, "获取成功:" + str_IP_方式3 + ",");
            }
            else
            {
                WriteAppLog("获取IP失败", false);
                WriteMessage(txt_日志_动态IP, "获取失败,");
                WriteMessage(txt_日志_动态IP, "\r\n");
            }

            WriteInfoLine(txt_日志_动态IP, "方式4获取IP..");
            str_IP_方式4 = (string)GetExternalIP4();
            if (CheckIP(str_IP_方式4))
            {
                WriteMessage(txt_日志_动态IP, "获取成功:" + str_IP_方式4 + ",");
            }
            else
            {
                WriteAppLog("获取IP失败", false);
                WriteMessage(txt_日志_动态IP, "获取失败,");
                WriteMessage(txt_日志_动态IP, "\r\n");
            }
            #endregion

            #region 检测，无变化则退出线程
            bool is_无变化 = false;
            if (global_Set.sIP获取方式 == 1)
            {
                is_无变化 = (str_IP_方式2 == str_IP && CheckIP(str_IP_方式2))
                    || (str_IP_方式3 == str_IP && CheckIP(str_IP_方式3))
                    || (str_IP_方式4 == str_IP && CheckIP(str_IP_方式4));
            }
            else if (global_Set.sIP获取方式 == 2)
            {
                is_无变化 = str_IP_方式2 == str_IP && CheckIP(str_IP_方式2);
            }
            else if (global_Set.sIP获取方式 == 3)
            {
                is_无变化 = str_IP_方式3 == str_IP && CheckIP(str_IP_方式3);
            }
            else if (global_Set.sIP获取方式 == 4)
            {
                is_无变化 = str_IP_方式4 == str_IP && CheckIP(str_IP_方式4);
            }

            if (is_无变化)
            {
                WriteInfoLine(txt_日志_动态IP, "IP无变化,跳出..");
                return;
            }
            #endregion

            #region 发送IP
            // Defaults to the account IP; modes 2–4 override it. For an unlisted mode the account
            // IP is kept and goes through SendIP below.
            str_发送IP = str_IP;
            if (global_Set.sIP获取方式 == 2)
            {
                str_发送IP = str_IP_方式2;
            }
            if (global_Set.sIP获取方式 == 3)
            {
                str_发送IP = str_IP_方式3;
            }
            if (global_Set.sIP获取方式 == 4)
            {
                str_发送IP = str_IP_方式4;
            }
            // Mode 1's value came from the successful account lookup and is not passed through
            // CheckIP here.
            if ((global_Set.sIP获取方式 == 2 || global_Set.sIP获取方式 == 3 || global_Set.sIP获取方式 == 4)
                && !CheckIP(str_发送IP))
            {
                WriteInfoLine(txt_日志_动态IP, "获取IP失败,跳出..");
                return;
            }

            WriteInfoLine(txt_日志_动态IP, str_账号提示 + "发送IP:" + str_发送IP + ",");

            // Mode 1 calls SetAccountIP with credentials only, so str_发送IP is only logged. Every
            // other mode passes that IP to SendIP.
            if (global_Set.sIP获取方式 == 1)
            {
                str_发送结果 = (string)SetAccountIP(str_新海账号, str_新海密码);
            }
            else
            {
                str_发送结果 = (string)SendIP(str_新海账号, str_新海密码, str_发送IP);
            }

            // An empty string means success; any other text is treated as the error message.
            if (str_发送结果 != "")
            {
                WriteAppLog(str_发送结果, false);
                WriteErrorInfo(txt_日志_动态IP, "发送失败:", str_发送结果);
                return;
            }

            WriteMessage(txt_日志_动态IP, "发送成功");
            #endregion
        }

        /// <summary>
        /// Matches substrings of the error text; the first matching phrase returns true, and no
        /// match returns false.
        /// </summary>
        private bool isNeed_关闭定时检测(string str_err)
        {
            if (str_err.Contains("没激活"))
            {
                return true;
            }

            if (str_err.Contains("已过期"))
            {
                return true;
            }

            if (str_err.Contains("已经登录"))
            {
                return true;
            }

            if (str_err.Contains("停机"))
            {
                return true;
            }

            if (str_err.Contains("不存在的账号"))
            {
                return true;
            }

            return false;
        }

        private void Do_停止动态IP服务()
        {
            WriteInfoLine(txt_日志_动态IP, "尝试结束动态IP服务...");
            // SleepFor(100) pauses between the two log writes before the state is changed.
            SleepFor(100);
            WriteMessage(txt_日志_动态IP, "尝试结束SSH服务完成,");

            WriteAppLog("停止动态IP服务", false);

            StateNow_动态IP = enum_State.停止;
        }

        private void Do_停止云备份服务()
        {
            WriteInfoLine(txt_日志_云备份, "停止SSH指令完成,");
            SleepFor(100);
            WriteMessage(txt_日志_云备份, "尝试结束SSH服务完成,");

            WriteAppLog("停止云备份服务", false);

            StateNow_云备份 = enum_State.停止;
        }

        private string Check_新海账号填写(string str_新海账号, string str_新海密码)
        {
            if (str_新海账号 == "" || str_新海密码 == "")
            {
                return ("新海账户,密码不能为空,");
            }
            return "";
        }

        /// <summary>
        /// In rental-server mode the card fields are not required and any values pass. Otherwise
        /// both must be non-empty.
        /// </summary>
        private string Check_卡号填写(string str_卡号, string str_密码)
        {
            if (global_Set.is_租用服务器模式)
            {
                return "";
            }

            if (str_卡号 == "" || str_密码 == "")
            {
                return ("卡号,密码不能为空,");
            }
            return "";
        }
    }
}
