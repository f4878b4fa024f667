/*
 * Creates ICommand instances by name at run time. GetCommand asks GetObject to load a DLL from the
 * application start path, find the named type and call its parameterless constructor, then casts
 * the result to ICommand. Each failure along the way is logged through SaveLog.Write_App and
 * becomes a null return, so callers must check for null instead of catching exceptions.
 */
using System;
using System.Reflection;

namespace Frame
{
    /// <summary>
    /// 命令生成器
    /// </summary>
    public class CommandGenerator
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public CommandGenerator() { }

        /// <summary>
        /// 获取指定类的实例
        /// </summary>
        /// <param name="classname">类名</param>
        /// <param name="dllname">Dll名</param>
        /// <returns></returns>
        public static ICommand GetCommand(string classname, string dllname)
        {
            object obj = GetObject(classname, dllname);
            if (obj == null) return null;

            ICommand command = null;
            try
            {
                // An object that does not implement ICommand makes this cast throw; the catch logs
                // it and command stays null.
                command = (ICommand)obj;
            }
            catch (Exception ex)
            {
                string msg = "指定的拦截器类[" + classname + "]必须继承自[TDECMD.Command]类。" + ex.Message;
                SaveLog.Write_App(msg, true);
            }

            return command;

        }

        /// <summary>
        /// 取得对象
        /// </summary>
        /// <param name="classname"></param>
        /// <param name="dllname"></param>
        /// <returns></returns>
        private static object GetObject(object classname, object dllname)
        {

            try
            {
                // dllname is appended to AppStartPath by plain concatenation, so it must be
                // relative to that path and the path must already end with a separator.
                Assembly __Assembly = Assembly.LoadFrom(global_Set.AppStartPath + (string)dllname);

                // classname must be the namespace-qualified type name; GetType returns null
                // instead of throwing when it is absent, hence the explicit check.
                Type __Type = __Assembly.GetType((string)classname);
                if (__Type == null)
                {
                    string[] tmpArray = new string[] { "错误原因:找不到类 [dllname:", (string)dllname, ", classname:", (string)classname, "]" };
                    throw new Exception(string.Concat(tmpArray));
                }
                // Type.EmptyTypes matches only a public parameterless constructor; a class with
                // only parameterised constructors is rejected here.
                ConstructorInfo __ConstructorInfo = __Type.GetConstructor(Type.EmptyTypes);
                if (__ConstructorInfo == null)
                {
                    string[] tmpArray = new string[] { "错误原因:找不到构造函数 [dllname:", (string)dllname, ", classname:", (string)classname, "]" };
                    throw new Exception(string.Concat(tmpArray));
                }
                return __ConstructorInfo.Invoke(null);
            }
            catch (Exception ex)
            {
                string errInfo = string.Concat(ex.Message, "\r\n", ex.StackTrace, "\r\n");
                if (ex.InnerException != null)
                {
                    errInfo = string.Concat(new string[] { new string('-', 80), "\r\n", ex.InnerException.Message, "\r\n", ex.InnerException.StackTrace, "\r\n" });

                }
                SaveLog.Write_App(errInfo, true);

                return null;
            }

        }
    }
}
