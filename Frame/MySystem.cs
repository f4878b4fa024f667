using System;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Frame
{
/*调用示例：
(1)SetAutoRun(Application.ExecutablePath,true);加入自动启动(有写注册表权限)           
(1)SetAutoRun(Application.ExecutablePath,false);取消自动启动(有写注册表权限)
*/
    public class MySystem
    {
        [DllImport("Kernel32.dll")]
        private static extern bool SetSystemTime(ref SystemTime SysTime);
        /// <summary>
        /// The field order and the ushort sizes must match the native SYSTEMTIME layout. wDayOfWeek
        /// is left at 0 because SetSystemTime ignores it.
        /// </summary>
        private struct SystemTime{
            public ushort wYear;
            public ushort wMonth;
            public ushort wDayOfWeek;
            public ushort wDay;
            public ushort wHour;
            public ushort wMinute;
            public ushort wSecond;
            public ushort wMiliseconds;
        }
        [DllImport("Kernel32.dll")]
        private static extern void GetSystemTime(ref SystemTime SysTime);

        private static string GetString(int id)
        {
            return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

        public static Boolean SetSystemTime(System.DateTime NewDateTime){
            try{
                SystemTime SysTime=new SystemTime();
                // SetSystemTime takes UTC, so the local time is converted first. A DateTime of
                // Unspecified kind is treated as local here, and one already in Utc is left
                // unchanged.
                System.DateTime NewDateTimeUtc=NewDateTime.ToUniversalTime();//采用国际时区UTC+0标准，可自动计算所有时区的时间
                SysTime.wYear = (ushort)NewDateTimeUtc.Year;
                SysTime.wMonth = (ushort)NewDateTimeUtc.Month;
                SysTime.wDay = (ushort)NewDateTimeUtc.Day;
                SysTime.wHour = (ushort)NewDateTimeUtc.Hour;
                SysTime.wMinute =  (ushort)NewDateTimeUtc.Minute;
                SysTime.wSecond =  (ushort)NewDateTimeUtc.Second;
                SysTime.wMiliseconds =  (ushort)NewDateTimeUtc.Millisecond;
                // This returns false when the call fails, for example when the process lacks the
                // right to change the clock.
                return SetSystemTime(ref SysTime);
            }catch{return false;}
        }


        public static string Is_软件进程已启动()
        {
            // Windows paths are case-insensitive, so both sides are lowercased before comparing.
            string title=Application.ExecutablePath.ToLower();
            int i=0;
            System.Diagnostics.Process[] procList=System.Diagnostics.Process.GetProcesses();
            foreach(System.Diagnostics.Process thisProc in procList)
            {
                try
                {
                    if(thisProc.ProcessName==GetString(176292))
                    {
                        // MainModule can throw for processes this one may not inspect. The catch
                        // skips those, so they are never counted.
                        string b=thisProc.MainModule.FileName.ToLower();
                        if(b==title)
                        {
                            i++;
                        }
                    }
                }
                catch{}
            }
            // The count includes this process itself, so only a value above 1 means another copy
            // from the same path is running. An empty string means no other copy was found.
            if(i<=1)
            {
                return "";
            }
            return GetString(176310);
        }
        public static void SetAutoRun(String fileName,bool isAutoRun)
        {
            // 定义注册表方式实现的程序自启方法参数fileName为一个应用程序的完整路径
            try
            {
                Microsoft.Win32.RegistryKey reg=null;
                try
                {
                    try
                    {
                        if(!System.IO.File.Exists(fileName))  
                        {
                            throw new Exception(GetString(176328));
                        } 
                        // If the separator is absent, LastIndexOf gives -1, so the whole fileName
                        // becomes the value name.
                        string name=fileName.Substring(fileName.LastIndexOf(GetString(6380))+1); 
                        // Opening LocalMachine for writing needs administrator rights. Without
                        // them the exception ends up in the MessageBox below.
                        reg=Microsoft.Win32.Registry.LocalMachine.OpenSubKey(GetString(176346),true);//此处为什么是true，因为写入时权限需要
                        if(reg==null)//在注册表里面没有找到该目录的情况
                        {
                            reg=Microsoft.Win32.Registry.LocalMachine.CreateSubKey(GetString(176346));
                        }
                        if(isAutoRun)
                        {
                            reg.SetValue(name,fileName);
                        }
                        else
                        {
                            reg.SetValue(name,false);
                        } 
                    }
                    catch(Exception e)
                    {
                        // e.ToString() carries the stack trace, so the shown message includes it.
                        throw new Exception(e.ToString());
                    }
                }
                finally
                {
                    if(reg!=null)reg.Close();
                }
            }
            catch(Exception ee)
            {
                MessageBox.Show(GetString(176440)+ee.Message+GetString(176466));
            }
        }




        public static bool do_创建目录(string path)
        {
            bool result;
            try
            {
                // CreateDirectory does nothing for an existing directory, so this also returns
                // true when the path is already there.
                System.IO.Directory.CreateDirectory(path);
                if(!System.IO.Directory.Exists(path))
                {
                    result=false;
                }
                else
                {
                    result=true;
                }
            }
            catch {result=false;}
            return result;
        }
    }
}
