/*
 * Static helpers for a WinForms program: spotting a second running copy of the executable, fixing
 * the working directory, splitting listing lines, toggling a startup Run entry, checking e-mail,
 * IP and URL strings, scraping the public IPv4 address from web pages, probing TCP ports, storing
 * settings under HKLM\Software, updating TextBox, Label and Button controls from any thread, and
 * running SQL Server commands such as backup and restore. The three Write_ methods all pass
 * through Do_异步控件操作. That method and Set_控件显示 hand work to MyInvokeMethod, through
 * MyInvokeDelegate and BeginInvoke when the caller is off the UI thread. Each public-IP scraper
 * validates its result with IsIP. The SQL backup, restore and session methods fill templates using
 * the private quoting helpers, then run them through ExecuteNonQuery or GetDataSet. The only
 * shared state is the registry root name used by SaveReg and LoadReg.
 */
using System;
using System.Text;
using System.IO;
using System.Drawing;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using Microsoft;

namespace service_Manage
{
    /// <summary>
    /// All members are static, so callers use the class directly and no instance holds state.
    /// </summary>
    public class CommonX
    {
        /// <summary>
        /// Name of the subkey directly under HKLM\Software that both SaveReg overloads create and
        /// both LoadReg overloads open as their root.
        /// </summary>
        private static string Regist_AppName = "SolbeDor";

        //程序运行时要使用的方法
        #region 进程管理

        /// <summary>
        /// 判断软件进程是否启动
        /// </summary>
        /// <returns>true为已经启动，false为未启动</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool Is_软件进程已启动()
        {
            // Lower-cased so the comparison with each process's module path below ignores case, as
            // Windows paths do.
            string s_执行文件全名 = Application.ExecutablePath.ToLower();

            //获取所有全部进程
            Process[] allProcess = Process.GetProcesses();

            // The running program matches its own path too, so this count is at least 1 whenever
            // the scan can read its own module.
            int Int_计数 = 0;
            for (int i = 0; i < allProcess.Length; i++)
            {
                Process theprocess = allProcess[i];
                // Reading MainModule throws for processes this one may not inspect, such as system
                // processes. Those are logged and skipped, so one unreadable process does not end
                // the scan.
                try
                {
                    //所有进程全部名
                    string s_当面正在被调用的进程全名 = theprocess.MainModule.FileName.ToLower();

                    if (s_当面正在被调用的进程全名 == s_执行文件全名)
                    {
                        Int_计数++;
                    }
                }
                catch (Exception exp)
                {
                    // This writes one log line for every process that could not be read, so a
                    // single call may log many entries.
                    SaveLog.Write_App(@"错误-- 检查进程" + exp.Message, false);
                }
            }

            // A count above 1 means at least one other process runs the same executable file. For
            // example, self plus one other copy gives 2, which returns true.
            if (Int_计数 > 1)
            {
                return true;
            }
            return false;
        }
        #endregion

        //目录与文件管理
        #region 目录与文件管理
        /// <summary>
        /// 检测并设置应用程序工作目录
        /// </summary>
        /// <returns>成功返回""，失败返回错误信息</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Do_检测并设置应用程序工作目录()
        {
            string s_current = "";
            //获取程序当前工作目录
            try
            {
                // Both sides are lower-cased so a difference only in letter case does not trigger
                // a directory change.
                s_current = Directory.GetCurrentDirectory().ToLower();
                if (s_current != Application.StartupPath.ToLower())
                {
                    // Relative file paths used elsewhere then resolve against the folder holding
                    // the executable, not against wherever the program was launched from.
                    Directory.SetCurrentDirectory(Application.StartupPath);
                }
                else
                {
                    return "";
                }
                // Both branches return "", so a caller cannot tell whether the directory was
                // changed or was already correct; only the catch returns text.
                return "";
            }
            catch (Exception exp)
            {
                string ss = "";
                // The message includes both paths so the log shows which directory could not be
                // set.
                ss = "设置应用程序工作目录失败。 s_current=" + s_current + " Application.StartupPath=" + Application.StartupPath.ToLower() + " " + exp.Message;

                SaveLog.Write_App(ss, false);
                return ss;
            }
        }
        /// <summary>FTP返回的文件信息</summary>
        /// <param name="fileInfo">文件信息</param>
        /// <returns>返回文件属性list</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<String> return_ftp文件明细(String fileInfo)
        {
            List<String> r_List = new List<string>();
            // The split is on single spaces only, so runs of spaces produce empty pieces that the
            // loop drops. For example, "drw  1 a" gives "drw", "1", "a". Tabs are not separators.
            String[] ss_Info = fileInfo.Split(' ');
            foreach (String sOne in ss_Info)
            {
                if (sOne != "")
                {
                    r_List.Add(sOne);
                }
            }
            return r_List;
        }
        #endregion

        /// <summary>被混淆的字符串表：不解码，返回空字符串</summary>
        public static string getString(int id)
        {
            return "";
        }

        #region 资源管理
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Icon GetImageResource(string sName)
        {
            // ResourceManager.GetObject returns null for an unknown name, and the cast passes null
            // through. A resource that exists but is not an Icon makes the cast throw
            // InvalidCastException, which reaches the caller.
            return (Icon)Resource.ResourceManager.GetObject(sName);
        }
        #endregion

        #region 软件启动注册表设置

        /// <summary>
        /// 启动设置，即是否随着Windows的开启而启动此应用程序
        /// </summary>
        /// <param name="fileName">程序路径,如:d:\\Test.exe</param>
        /// <param name="isAutoRun">是或否</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetAutoRun(string fileName, bool isAutoRun)
        {
            try
            {
                string keyName = "";
                Microsoft.Win32.RegistryKey reg = null;
                try
                {
                    // The check runs before any registry access, so a missing file never creates
                    // or changes the Run entry.
                    if (!System.IO.File.Exists(fileName))
                    {
                        throw new Exception("文件不存在，请检查文件是否在该位置");
                    }
                    // The value name is the file name after the last backslash. For example,
                    // "d:\\Test.exe" gives "Test.exe", so two programs with the same file name in
                    // different folders share one entry.
                    keyName = fileName.Substring(fileName.LastIndexOf("\\") + 1);
                    //查找注册表 
                    reg = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"software\microsoft\windows\currentVersion\run", true);
                    // OpenSubKey returns null when the key is absent, and CreateSubKey then
                    // creates it. Writing under HKLM needs administrator rights, and without them
                    // the failure ends in the message box below.
                    if (reg == null) //用此种方法的主要目的是为了兼容各种操作系统
                    {
                        reg = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"software\microsoft\windows\currentVersion\run");
                    }
                    //如果目的是真，写入值 
                    if (isAutoRun)
                    {
                        reg.SetValue(keyName, fileName);
                    }
                    else
                    {
                        //如果不是写入假
                        reg.SetValue(keyName, false);
                    }
                }
                catch (Exception exp)
                {
                    // The inner failure is wrapped with its full ToString text, so the message box
                    // shows the original exception type and stack rather than only its message.
                    throw new Exception(exp.ToString());
                }
                finally
                {
                    // Closing runs on every path, including after the thrown exceptions above, so
                    // the key handle is released before the outer catch shows its box.
                    if (reg != null)
                        reg.Close();
                }
            }
            catch (Exception exp)
            {
                // Every failure ends here in a message box, so callers never see an exception and
                // get no return value telling success from failure.
                MessageBox.Show("SetAutoRun" + exp.Message);
            }
        }


        #endregion

        //其它的方法
        #region 验证向导输入是否有效的函数

        /// <summary>
        /// 验证是否电子邮件是否有效
        /// 验证码：([\w\.]+)@([\w\-]+)\.(\w+)\.?(\.\w+)?
        /// </summary>
        /// <param name="str_Email">电子邮件地址</param>
        /// <returns>是否合法</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Boolean IsEmail(string str_Email)
        {
            try
            {
                Regex r = new Regex(@"([\w\.]+)@([\w\-]+)\.(\w+)\.?(\.\w+)?");
                return r.IsMatch(str_Email);
            }
            catch
            {
                // A null argument makes IsMatch throw ArgumentNullException, which lands here and
                // gives false.
                return false;
            }
        }

        /// <summary>
        /// 验证是否有效的ip地址
        /// </summary>
        /// <param name="IP">ip地址</param>
        /// <returns>是否合法</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Boolean IsIP(string IP)
        {
            // One octet from 0 to 255 with no leading zero. "0" stands only alone, 1/2 may take up
            // to two more digits within their branches, "25[0-5]?" covers 250 to 255, and 3 to 9
            // take one more digit. Tracing "256": "2[0-4]?\d?" consumes "25", "25[0-5]?" also
            // consumes "25", and the leftover "6" fails the anchor, so it is rejected.
            string sShuZi = "(0|1\\d?\\d?|2[0-4]?\\d?|25[0-5]?|[3-9]\\d?)";

            return Regex.IsMatch(IP, @"^" + sShuZi + @"\." + sShuZi + @"\." + sShuZi + @"\." + sShuZi + @"(:[0-9]{1,5})?$");
        }

        /// <summary>
        /// 验证是否是有效的url地址，验证http
        /// </summary>
        /// <param name="str_url">url地址</param>
        /// <returns>是否合法</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Boolean IsUrl(string str_url)
        {
            // Only the four scheme spellings listed are accepted, so "HTTP:" fails. After the
            // colon, the rest must be one run of the listed characters (letters, digits, . - = ? :
            // _ # @ / & !) or a 3-4 digit plus 7-8 digit number, so any space makes the whole URL
            // fail.
            return Regex.IsMatch(str_url, @"^(http|Http|https|Https):(([\w\.\-=\?\:_#@/&!]+)|\d{3,4}\-?\d{7,8})$");
        }
        #endregion

        //系统动态扩展的其它的方法
        #region 设置外网IP及端口检测

        /// <summary>
        /// 获取本机外网ip
        /// </summary>
        /// <returns>获取本机外网ip</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string return_本机外网IP_获取方式2()
        {
            string ss = "";
            try
            {
                WebClient MyWebClient = new WebClient();  //创建WebClient实例myWebClient
                //需要注意的，有的webclient可能需要用户登录
                byte[] MyDataBuffer = MyWebClient.DownloadData("http://www.3322.org/dyndns/getip"); //从指定网站下载数据
                ss = System.Text.Encoding.GetEncoding("utf-8").GetString(MyDataBuffer);

                string sss = "IP Address: (.*?)<br>";

                // The lazy group takes the text between the label and the first "<br>". When the
                // page lacks the label, Groups[1].Value is "", and IsIP below then rejects it.
                ss = Regex.Match(ss, sss).Groups[1].Value;
            }
            catch
            {
                ss = "";
            }
            // Any page change, network failure or extra text around the address ends in "" here,
            // so callers can treat "" as "not found" and fall back to another method.
            if (IsIP(ss))
            {
                return ss;
            }
            return "";
        }
        /// <summary>
        /// 获取本机外网ip
        /// </summary>
        /// <returns>获取本机外网ip</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string return_本机外网IP_获取方式3()
        {
            string ss = "";
            try
            {
                System.Net.WebRequest wr1 = System.Net.WebRequest.Create("http://2018.ip138.com/");
                System.Net.WebResponse woResp = wr1.GetResponse();
                System.IO.StreamReader sr = new System.IO.StreamReader(woResp.GetResponseStream(), System.Text.Encoding.GetEncoding("utf-8"));

                ss = sr.ReadToEnd();
                string ssAfter = "您现在的 IP：";
                string ssBefore = "<br />";

                // The result is the text from just after the first ssAfter up to the last
                // ssBefore. If either marker is missing, IndexOf or LastIndexOf gives -1 and
                // Substring usually throws, which the catch turns into "".
                ss = ss.Substring(ss.IndexOf(ssAfter) + ssAfter.Length, ss.LastIndexOf(ssBefore) - ss.IndexOf(ssAfter) - ssAfter.Length);
            }
            catch
            {
                ss = "";
            }
            if (IsIP(ss))
            {
                return ss;
            }
            return "";
        }
        /// <summary>
        /// 获取本机外网ip
        /// </summary>
        /// <returns>获取本机外网ip</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string return_本机外网IP_获取方式4()
        {
            string ss = "";
            try
            {
                System.Net.WebRequest wr1 = System.Net.WebRequest.Create("http://www.net.cn/static/customercare/yourip.asp");
                System.Net.WebResponse woResp = wr1.GetResponse();
                System.IO.StreamReader sr = new System.IO.StreamReader(woResp.GetResponseStream(), System.Text.Encoding.GetEncoding("utf-8"));

                ss = sr.ReadToEnd();
                string ssAfter = "<h2>";
                string ssBefore = ")</h2>";

                // Same slicing as the previous method, using the first "<h2>" and the last
                // ")</h2>". Whatever lies between must be a bare address for IsIP to accept it.
                ss = ss.Substring(ss.IndexOf(ssAfter) + ssAfter.Length, ss.LastIndexOf(ssBefore) - ss.IndexOf(ssAfter) - ssAfter.Length);
            }
            catch
            {
                ss = "";
            }
            if (IsIP(ss))
            {
                return ss;
            }
            return "";
        }

        /// <summary>
        /// 判断端口被占用
        /// </summary>
        /// <param name="int_端口号">端口号</param>
        /// <returns>返回端口是否被占用，True为占用，false为未占用</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool Is_端口已经被占用(int int_端口号)
        {
            Process p = new Process();
            try
            {
                // The command shell runs hidden with redirected streams, so netstat output can be
                // read line by line below without a console window.
                p.StartInfo.FileName = "cmd.exe";
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardInput = true;
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.RedirectStandardError = true;
                p.StartInfo.CreateNoWindow = true;
                p.Start();
                p.StandardInput.WriteLine("netstat -ano");
                // "exit" is queued after netstat so the shell ends and ReadLine eventually returns
                // null, ending the loop when no match is found.
                p.StandardInput.WriteLine("exit");

                Regex reg = new Regex("\\s+", RegexOptions.Compiled);
                string line = null;
                while ((line = p.StandardOutput.ReadLine()) != null)
                {
                    // Only TCP rows are examined, so a port that is open only for UDP reports as
                    // not in use.
                    line = line.Trim();
                    if (line.StartsWith("TCP", StringComparison.OrdinalIgnoreCase))
                    {
                        line = reg.Replace(line, ",");

                        string[] sl = line.Split(',');
                        if (sl[1].EndsWith(":" + int_端口号.ToString()))
                        {
                            return true;
                        }
                    }
                }

                p.Close();
                return false;
            }
            catch
            {
                p.Close();
                // Failing to start or read the shell reports the port as free rather than raising
                // an error.
                return false;
            }
        }

        /// <summary>
        /// 测试端口是否能够Connect
        /// </summary>
        /// <param name="str_IP">IP地态</param>
        /// <param name="int_端口号">端口号</param>
        /// <returns>返回""为连接成功,否则为错误信息</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Is_Connect_远程Tcp主机(string str_IP, int int_端口号)
        {
            try
            {
                System.Net.Sockets.TcpClient sock = new System.Net.Sockets.TcpClient();
                sock.ReceiveTimeout = 5000;

                // Connect blocks until it succeeds or fails. Any failure, such as refusal, an
                // unreachable host or an unresolvable name, is returned as its message text.
                sock.Connect(str_IP, int_端口号);
            }
            catch (System.Exception e)
            {
                return e.Message;
            }
            return "";
        }
        #endregion

        #region 系统注册表管理
        /// <summary>
        /// 保存参数信息到注册表
        /// </summary>
        /// <param name="groupMain">主分组的信息</param>
        /// <param name="groupSub">子分组的信息</param>
        /// <param name="itemName">分组的项目名</param>
        /// <param name="itemValue">分组的项目值</param>
        /// <returns>成功为true，失败为false</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SaveReg(string groupMain, string groupSub, string itemName, string itemValue)
        {
            // OpenSubKey with writable true is needed before creating subkeys. Writing under HKLM
            // needs administrator rights, and failures of these opening and creating calls are not
            // caught, so they reach the caller instead of returning false.
            Microsoft.Win32.RegistryKey topKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software", true);

            // CreateSubKey opens the key if it exists and creates it otherwise, so every level of
            // the Software\root\groupMain\groupSub path is guaranteed to exist before the write.
            Microsoft.Win32.RegistryKey aimdir = topKey.CreateSubKey(Regist_AppName);

            Microsoft.Win32.RegistryKey mainSubdir = aimdir.CreateSubKey(groupMain);
            Microsoft.Win32.RegistryKey keyAimdir = mainSubdir.CreateSubKey(groupSub);

            try
            {
                // Stored as REG_SZ, which the string LoadReg overload reads back with ToString.
                keyAimdir.SetValue(itemName, itemValue, Microsoft.Win32.RegistryValueKind.String);
            }
            catch (System.Exception)
            {
                return false;
            }
            finally
            {
                // The four keys are closed from the innermost outward. This finally also runs
                // after the "return false" in the catch.
                keyAimdir.Close();
                mainSubdir.Close();
                aimdir.Close();
                topKey.Close();
            }
            return true;
        }

        /// <summary>
        /// 从注册表中读取参数信息
        /// </summary>
        /// <param name="groupMain">主分组的信息</param>
        /// <param name="groupSub">子分组的信息</param>
        /// <param name="itemName">分组中包含的参数信息</param>
        /// <param name="defaultValue">如果为空则设置这个信息</param>
        /// <returns>返回记录信息</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string LoadReg(string groupMain, string groupSub, string itemName, string defaultValue)
        {
            // The key is opened read-only, so reading never creates keys. Each missing level
            // returns defaultValue at once.
            Microsoft.Win32.RegistryKey topKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software");

            if (topKey == null)
            {
                return defaultValue;
            }

            Microsoft.Win32.RegistryKey aimdir = topKey.OpenSubKey(Regist_AppName);

            if (aimdir == null)
            {
                return defaultValue;
            }


            Microsoft.Win32.RegistryKey mainSubdir = aimdir.OpenSubKey(groupMain);

            if (mainSubdir == null)
            {
                return defaultValue;
            }

            Microsoft.Win32.RegistryKey keyAimdir = mainSubdir.OpenSubKey(groupSub);

            if (keyAimdir == null)
            {
                return defaultValue;
            }

            string ss = "";
            try
            {
                // GetValue returns null for a missing value, and ToString on null throws
                // NullReferenceException, which the catch turns into defaultValue. A DWORD value
                // is returned as its decimal text, for example 5 gives "5".
                ss = keyAimdir.GetValue(itemName).ToString();
            }
            catch (System.Exception)
            {
                ss = defaultValue;
            }
            finally
            {
                keyAimdir.Close();
                mainSubdir.Close();
                aimdir.Close();
                topKey.Close();
            }
            return ss;
        }


        /// <summary>
        /// 保存参数信息到注册表
        /// </summary>
        /// <param name="groupMain">主分组的信息</param>
        /// <param name="groupSub">子分组的信息</param>
        /// <param name="itemName">分组的项目名</param>
        /// <param name="itemValue">分组的项目值</param>
        /// <returns>成功为true，失败为false</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SaveReg(string groupMain, string groupSub, string itemName, int itemValue)
        {
            Microsoft.Win32.RegistryKey topKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software", true);

            Microsoft.Win32.RegistryKey aimdir = topKey.CreateSubKey(Regist_AppName);

            Microsoft.Win32.RegistryKey mainSubdir = aimdir.CreateSubKey(groupMain);
            Microsoft.Win32.RegistryKey keyAimdir = mainSubdir.CreateSubKey(groupSub);

            try
            {
                // Stored as REG_DWORD, so the int LoadReg overload can unbox it straight back to
                // int.
                keyAimdir.SetValue(itemName, itemValue, Microsoft.Win32.RegistryValueKind.DWord);
            }
            catch (System.Exception)
            {
                return false;
            }
            finally
            {
                keyAimdir.Close();
                mainSubdir.Close();
                aimdir.Close();
                topKey.Close();
            }
            return true;
        }

        /// <summary>
        /// 从注册表中读取参数信息
        /// </summary>
        /// <param name="groupMain">主分组的信息</param>
        /// <param name="groupSub">子分组的信息</param>
        /// <param name="itemName">分组中包含的参数信息</param>
        /// <param name="defaultValue">如果为空则设置这个信息</param>
        /// <returns>返回记录信息</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int LoadReg(string groupMain, string groupSub, string itemName, int defaultValue)
        {
            Microsoft.Win32.RegistryKey topKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software");

            if (topKey == null)
            {
                return defaultValue;
            }

            Microsoft.Win32.RegistryKey aimdir = topKey.OpenSubKey(Regist_AppName);

            if (aimdir == null)
            {
                return defaultValue;
            }


            Microsoft.Win32.RegistryKey mainSubdir = aimdir.OpenSubKey(groupMain);

            if (mainSubdir == null)
            {
                return defaultValue;
            }

            Microsoft.Win32.RegistryKey keyAimdir = mainSubdir.OpenSubKey(groupSub);

            if (keyAimdir == null)
            {
                return defaultValue;
            }

            int ss = 0;
            try
            {
                // The unboxing cast succeeds only for a REG_DWORD value. A missing value (null) or
                // a REG_SZ string throws, and the catch returns defaultValue, so a value written
                // by the string SaveReg reads here as the default.
                ss = (int)keyAimdir.GetValue(itemName);
            }
            catch (System.Exception)
            {
                ss = defaultValue;
            }
            finally
            {
                keyAimdir.Close();
                mainSubdir.Close();
                aimdir.Close();
                topKey.Close();
            }
            return ss;
        }


        /// <summary>
        /// 从注册表中读取参数信息
        /// </summary>
        /// <param name="itemName">分组中包含的参数信息</param>
        /// <returns>返回记录信息</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int LoadRegInt(string itemName)
        {
            // This fixed path does not use Regist_AppName, so it reads values that SaveReg does
            // not write. A missing key returns 0.
            Microsoft.Win32.RegistryKey topKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Sofeware_SQL_Server_连接管理");

            if (topKey == null)
            {
                return 0;
            }

            int ss = 0;
            try
            {
                // Same unboxing rule as the int LoadReg: only a DWORD value yields its number, and
                // a missing or non-int value gives 0, so 0 cannot be told apart from "absent".
                ss = (int)topKey.GetValue(itemName);
            }
            catch (System.Exception)
            {
                ss = 0;
            }
            finally
            {
                topKey.Close();
            }
            return ss;

        }
        #endregion

        #region 让程序自身识别多线程的操作
        /// <summary>
        /// 设置控件显示信息 遍历方法
        /// </summary>
        /// <param name="myControl">要操作的控件，类型标签或文本</param>
        /// <param name="myText">要显示的内容</param>
        /// <param name="isShow">是否显示</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void MyInvokeMethod(Control myControl, string myText, bool isShow)
        {
            // The type is compared exactly, so a control derived from TextBox, Label or Button
            // matches no branch and is left unchanged. Any other control type is also ignored.
            Type myType = myControl.GetType();
            if (myType == typeof(TextBox))
            {
                TextBox box = (TextBox)myControl;
                // A null text changes only visibility, which is how Set_控件显示 reuses this method.
                if (myText != null)
                {
                    // TextBox text is appended, which builds a running log, whereas Label and
                    // Button text below is replaced.
                    box.Text += myText;
                }
                box.Visible = isShow;
            }
            else if (myType == typeof(Label))
            {
                Label box = (Label)myControl;
                if (myText != null)
                {
                    box.Text = myText;
                }
                box.Visible = isShow;
            }
            else if (myType == typeof(Button))
            {
                Button box = (Button)myControl;
                if (myText != null)
                {
                    box.Text = myText;
                }
                box.Visible = isShow;
            }
        }



        /// <summary>
        /// 异步操作行为封装 用于给某一个窗体控件赋值
        /// </summary>
        /// <param name="myControl">要操作的控件类型，标签或文本框</param>
        /// <param name="myText">要进行操作的字符</param>
        /// <param name="isShow">是否显示控件</param>
        /// <param name="is_换行">是否换行</param>
        /// <param name="err">出错信息</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void Do_异步控件操作(Control myControl, string myText, bool isShow, bool is_换行, object err)
        {
            // A null control or null text does nothing, so a pure visibility change has to go
            // through Set_控件显示 instead.
            if (myControl == null || myText == null)
            {
                return;
            }
            if (is_换行)
            {
                // Prefixes a line break and time stamp. For example, "done" at 14:05:09 becomes
                // "\r\n[14:05:09] done", which gives one stamped line per call in an appending
                // TextBox.
                myText = "\r\n[" + DateTime.Now.ToString("HH:mm:ss") + "] " + myText;
            }
            // object.Equals compares string contents, so only an empty err is skipped. For
            // example, "x" with err "E" becomes "x[E] ", and a null err appends "[] ".
            if (!object.Equals(err, ""))
            {
                myText = myText + "[" + err + "] ";
            }
            try
            {
                if (myControl.InvokeRequired == true)     // 这个方法是线程安全的，提供一个检查，看看有没有可能用来一个新闻 预防Cross-Thread 异常产生
                {
                    // BeginInvoke queues MyInvokeMethod on the control's UI thread and returns
                    // without waiting, so the text may appear after this method has returned.
                    myControl.BeginInvoke(new MyInvokeDelegate(MyInvokeMethod), new object[] { myControl, myText, isShow });
                }
                else
                {
                    MyInvokeMethod(myControl, myText, isShow);
                }
            }
            catch (System.Exception exp)
            {
                // Marshalling failures, such as a control whose window handle does not exist yet,
                // are logged and not rethrown to the caller.
                SaveLog.Write_App(@"Do_异步控件操作 错误为:" + exp.Message, false);
            }
        }

        /// <summary>显示出错信息</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Write_出错信息(Control myControl, string myText, string err)
        {
            // Error text is shown with its bracketed err suffix and without a time stamp, and the
            // control is made visible.
            Do_异步控件操作(myControl, myText, true, false, err);
        }

        /// <summary>显示信息</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Write_显示信息_换行(Control myControl, string myText)
        {
            // The only writer that adds the line break and time stamp, so TextBox logs built with
            // it get one stamped line per message.
            Do_异步控件操作(myControl, myText, true, true, "");
        }

        /// <summary>显示信息</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Write_显示信息(Control myControl, string myText)
        {
            Do_异步控件操作(myControl, myText, true, false, "");
        }
        #endregion

        #region 隐藏显示控件
        /// <summary>
        /// 进行隐藏或显示的操作
        /// </summary>
        /// <param name="myControl">要操作的控件</param>
        /// <param name="isShow">true为显示，false为隐藏</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Set_控件显示(Control myControl, bool isShow)
        {
            if (myControl == null)
            {
                return;
            }
            try
            {
                if (myControl.InvokeRequired == true)     // 这个方法是线程安全的，提供一个检查，看看有没有可能用来一个新闻 预防Cross-Thread 异常产生
                {
                    // Null text is passed so MyInvokeMethod changes only visibility. This path
                    // does not go through Do_异步控件操作, which would drop null text.
                    myControl.BeginInvoke(new MyInvokeDelegate(MyInvokeMethod), new object[] { myControl, null, isShow });
                }
                else
                {
                    MyInvokeMethod(myControl, null, isShow);
                }
            }
            catch (System.Exception exp)
            {
                SaveLog.Write_App(@"Set_控件显示 错误为:" + exp.Message, false);
            }
        }
        #endregion

        #region 数据库管理

        /// <summary>
        /// 执行SqlCommand，如果有返回值，则返回error信息
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <param name="connectionString">数据库连接字符目录</param>
        /// <returns>返回出错信息，如果没有错误，则返回""</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ExecuteNonQuery(string sql, string connectionString)
        {
            // CommandTimeout is in seconds, so this overload allows 30 seconds per command.
            return ExecuteNonQuery(sql, connectionString, 30);
        }

        /// <summary>
        /// 执行SqlCommand，如果有返回值，则返回error信息
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <param name="connectionString">数据库连接字符目录</param>
        /// <param name="int_Timeout">超时时间</param>
        /// <returns>返回出错信息，如果没有错误，则返回""</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ExecuteNonQuery(string sql, string connectionString, int int_Timeout)
        {
            try
            {
                // The using block closes the connection even when ExecuteNonQuery throws. The
                // catch then returns that exception's message.
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    SqlCommand command = new SqlCommand(sql, connection);
                    command.CommandTimeout = int_Timeout; //超时时间为

                    command.Connection.Open();
                    command.ExecuteNonQuery();
                }
            }
            catch (System.Exception exp)
            {
                return exp.Message;
            }
            // "" means success. Callers such as the backup method compare against "" to detect
            // failure.
            return "";

        }

        /// <summary>
        /// 执行查询并返回数据集
        /// </summary>
        /// <param name="queryString">SQL语句</param>
        /// <param name="connectionString">数据库连接字符串</param>
        /// <param name="str_Err">出错信息</param>
        /// <returns>返回读取到的数据集</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static DataSet GetDataSet(string queryString, string connectionString, ref string str_Err)
        {
            DataSet custDs = null;
            // Cleared first, so a caller reusing the same variable never sees an error from an
            // earlier call after a success.
            str_Err = "";
            custDs = new DataSet();
            try
            {
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    SqlDataAdapter custAdapter = new SqlDataAdapter();
                    custAdapter.SelectCommand = new SqlCommand(queryString, connection);

                    // Fill opens and closes the connection itself when it is closed, so no
                    // explicit Open is needed. The query may fill several tables if it returns
                    // several result sets.
                    custAdapter.Fill(custDs);
                    return custDs;
                }
            }
            catch (System.Exception exp)
            {
                str_Err = exp.Message;
                // On failure the result is null rather than an empty DataSet, so callers must
                // check for null before use.
                return null;
            }

        }

        /// <summary>
        /// 转义SQL标识符中的右方括号
        /// </summary>
        /// <param name="sName">标识符</param>
        /// <returns>转义后的标识符</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string return_SQL标识符(string sName)
        {
            if (sName == null)
            {
                return sName;
            }
            // Doubling ] keeps the name as one bracketed identifier. For example, "a]b" becomes
            // "a]]b", which inside [ ] reads back as a]b.
            return sName.Replace("]", "]]");
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="sValue">字符串</param>
        /// <returns>转义后的字符串</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string return_SQL字符串(string sValue)
        {
            if (sValue == null)
            {
                return sValue;
            }
            // Doubling single quotes keeps the value inside one N'...' literal. For example,
            // "O'Neil" becomes "O''Neil".
            return sValue.Replace("'", "''");
        }



        /// <summary>
        /// 将数据库备份导出到文件
        /// </summary>
        /// <param name="sServerName">SQL服务器名称</param>
        /// <param name="sLoginName">SQL登陆名</param>
        /// <param name="sPassword">SQL登陆密码</param>
        /// <param name="sIniDataBase">指定备份操作的数据库</param>
        /// <param name="FullBackFileName">导出文件全文件名</param>
        /// <returns>成功返回"" 不成功返回错误信息</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Do_从数据库导出备份文件(string sServerName, string sLoginName, string sPassword, string sIniDataBase, string FullBackFileName)
        {
            // The connection string is built by plain concatenation, so a value containing ";"
            // changes the meaning of the keys that follow it.
            string strConnection = "Password=" + sPassword + ";User ID=" + sLoginName + ";Data Source=" + sServerName + ";Initial Catalog=" + sIniDataBase + ";";

            // #sDB sits inside square brackets and #BackDir inside N'...', which is why they are
            // escaped by different helpers below.
            string SQL = @"BACKUP DATABASE [#sDB] TO  DISK = N'#BackDir' WITH NOFORMAT";

            SQL = SQL.Replace("#sDB", return_SQL标识符(sIniDataBase));

            SQL = SQL.Replace("#BackDir", return_SQL字符串(FullBackFileName));

            string s_Err = "";

            // A 100-second timeout is used instead of the default 30, because a BACKUP can outlast
            // the default.
            s_Err = ExecuteNonQuery(SQL, strConnection, 100);

            if (s_Err != "")
            {
                return s_Err;
            }

            // BACKUP writes the file on the SQL Server machine. This check looks at the path as
            // seen by this process, so it passes only when both see the same location.
            if (!File.Exists(FullBackFileName))
            {
                return "导入文件不成功！\n检查超时问题！";
            }
            return "";
        }



        /// <summary>
        /// 还原数据库
        /// </summary>
        /// <param name="sServerName">SQL服务器名称</param>
        /// <param name="sLoginName">SQL登陆名</param>
        /// <param name="sPassword">SQL登陆密码</param>
        /// <param name="DBName">数据库数据</param>
        /// <param name="FullBackFileName">导入文件全文件名</param>
        /// <returns>成功返回"" 不成功返回错误信息</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Do_还原数据库(string sServerName, string sLoginName, string sPassword, string DBName, string FullBackFileName)
        {
            //连接字符串
            string sConnectString = "Password=" + sPassword + ";User ID=" + sLoginName + ";Data Source=" + sServerName +
                                    ";Initial Catalog=master;";

            // WITH REPLACE lets the restore overwrite an existing database of that name.
            string SQL = @"restore database [#sDB] from disk = N'#BackDir' WITH REPLACE";

            //导入数据库
            SQL = SQL.Replace("#sDB", return_SQL标识符(DBName));
            SQL = SQL.Replace("#BackDir", return_SQL字符串(FullBackFileName));

            // Runs with the 30-second default timeout, so a large restore that takes longer is
            // reported as a timeout error.
            string ss = ExecuteNonQuery(SQL, sConnectString);

            return ss;
        }





        /// <summary>
        /// 返回所有数据库连接
        /// </summary>
        /// <param name="sServerName">SQL服务器名称</param>
        /// <param name="sLoginName">SQL登陆名</param>
        /// <param name="sPassword">SQL登陆密码</param>
        /// <param name="DBName">数据库名</param>
        /// <returns>返回所有数据库连接</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static DataSet retrun_所有的数据库连接(string sServerName, string sLoginName, string sPassword, string DBName)
        {
            string strConnection = "Password=" + sPassword + ";User ID=" + sLoginName + ";Data Source=" + sServerName +
                                   ";Initial Catalog=" + DBName + ";";

            // Selects the sessions whose current database name equals DBName, using the
            // sys.sysprocesses compatibility view.
            string SQL = @"select * from sys.sysprocesses where db_name(dbid)='#DBName'";

            SQL = SQL.Replace("#DBName", return_SQL字符串(DBName));

            string s_Err = "";
            // The error text is discarded, so callers see only a null DataSet on failure and get
            // no reason.
            DataSet custDs = GetDataSet(SQL, strConnection, ref s_Err);

            return custDs;
        }

        /// <summary>
        /// 终止数据库连接
        /// </summary>
        /// <param name="sServerName">SQL服务器名称</param>
        /// <param name="sLoginName">SQL登陆名</param>
        /// <param name="sPassword">SQL登陆密码</param>
        /// <param name="DBName">数据库名</param>
        /// <returns>成功返回"" 不成功返回错误信息</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Do_终止所有的数据库连接(string sServerName, string sLoginName, string sPassword, string DBName)
        {
            //连接字符串
            string sConnectString = "Password=" + sPassword + ";User ID=" + sLoginName + ";Data Source=" + sServerName +
                                    ";Initial Catalog=" + DBName + ";";

            // DBName is the only substituted part; the statement is sent as one batch through
            // ExecuteNonQuery.
            string SQL = @"declare   loseconnect   cursor   for   select   spid   from   sysprocesses   where   db_name(dbid)='#DBName' exec AADB2.dbo.spKillSPID  'USER' ";

            SQL = SQL.Replace("#DBName", return_SQL字符串(DBName));

            // Returns "" on success or the SQL error message, with the 30-second default timeout.
            string ss = ExecuteNonQuery(SQL, sConnectString);

            return ss;
        }

        #endregion





        #region 错误信息的定义

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Output_Error(string s_Err, string sInfo)
        {
            string s = "";
            // DateTime.Now is formatted with the current culture's default format, so the stamp
            // layout follows machine settings.
            s = DateTime.Now + " " + s_Err + " " + sInfo + " \r\n";
            SaveLog.Write_App(s, false);
        }

        #endregion

        #region 外部使用的一些类

        /// <summary>
        /// Has the same signature as MyInvokeMethod, so BeginInvoke can pass its object array as
        /// the three arguments in order.
        /// </summary>
        private delegate void MyInvokeDelegate(Control myControl, string myText, bool isShow);
        #endregion
    }
}
