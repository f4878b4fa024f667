using System;
using System.Diagnostics;

// Frame.BaseFunction as the stock forms call it: the start and the end (done or failed) of a job written to the
// program's log, under the name of the method doing it.
namespace Frame.BaseFunction
{
    public static class clsPubFun
    {
        /// <summary>the name of the calling method</summary>
        public static string GetFuncName()
        {
            return new StackFrame(1).GetMethod().Name;
        }
    }

    public static class clsPubFun_Mam
    {
        public static void BeginLog(string str_方法名)
        {
            Frame.SaveLog.Write_App("开始：" + str_方法名);
        }

        public static void EndLog_OK(string str_方法名)
        {
            Frame.SaveLog.Write_App("完成：" + str_方法名);
        }

        public static void EndLog_Error(string str_方法名, Exception ex)
        {
            Frame.SaveLog.Write_App("出错：" + str_方法名 + "，" + ex.Message);
        }
    }
}
