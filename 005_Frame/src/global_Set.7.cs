using System;
using System.IO;
using System.Windows.Forms;
using Frame;
using Frame.App;
using Frame.App.Web;
using Frame.App.端云通讯Json网络;
using Frame.业务类模块;
using Frame.Class;
using Frame.Class.其他;
using Frame.Class.其他.信息轮播;
using Frame.Class.历遍控件BUG修正;
using Frame.App.信鸽PC推送API;
using Frame.公共类.聊天表情;
using DevComponents.DotNetBar;
using Frame.App.编辑框;
using Frame.公共类.编辑框图片上传.窗口;
using Frame.高级控件.控件样式.仪表;
using System.Drawing.Drawing2D;
using Frame.App.二维码;
using Frame.业务类模块.上传区;
using System.Web;
using Frame.Class.引擎;
using Frame.业务类模块.包裹区;
using Frame.高级控件.菜单;
using Frame.Class.ext;
using System.Drawing.Imaging;
using Frame.业务类模块.GPS模块跟踪;

using Frame.App.端云通讯Json网络.服务器压力区域;
using Frame.App.端云通讯Json网络.OPC压力区域;
using System.Web.UI.WebControls;
using Frame.业务类模块.关键字扩展区工具;
using System.Net.Sockets;
using Frame.Class.网络编程小工具;
using System.IO.Ports;
using Frame.Class.其他.配件.手写;


namespace Frame
{
    public partial class global_Set
    {
		//====================================================================================================

        internal static void CopyFile(object c,object e,bool g) {
            // Copies a file from the path in c to the path in e, with g as the overwrite flag.
            // Both paths must be strings, or the cast throws InvalidCastException.
            File.Copy((string)c,(string)e,g);
        }

        internal static DateTime GetCreationTime(object c) {
            // c must be a FileSystemInfo, such as a FileInfo or DirectoryInfo, and not a path
            // string, or the cast throws.
            return ((FileSystemInfo)c).CreationTime;
        }

        //====================================================================================================

        internal static void DeleteFile( object c ) {
            // c must be a path string. File.Delete does not throw when the file is already absent.
            File.Delete((string)c);
        }

        internal static object ConcatStrings(object c,object e,object g,object i) {
            // Each part is cast to string before joining, so a null part adds nothing. For example
            // "a", null, "b", "c" gives "abc".
            return (string)c+(string)e+(string)g+(string)i;
        }

        internal static bool Call_SaveAll_LocalSetting() {
            // Passes through the result of SaveAll_LocalSetting unchanged.
            return SaveAll_LocalSetting();
        }

        /// <summary>
        /// Returns the folder of the running executable as an object, not the current working
        /// directory.
        /// </summary>
        internal static object GetStartupPath() {
            return Application.StartupPath;
        }

        //====================================================================================================

    }
}
