/*
 * Static helpers on global_Set that take object parameters, cast them to their real types, and
 * forward to File, FileSystemInfo, string concatenation, SaveAll_LocalSetting or Application.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using System.Drawing.Drawing2D;
using System.Web;
using System.Drawing.Imaging;

using System.Web.UI.WebControls;
using System.Net.Sockets;
using System.IO.Ports;


namespace Frame
{
    public partial class global_Set
    {
		//====================================================================================================

        internal static void CopyFile(object c,object e,bool g) {
            // g is the overwrite flag: when g is false and the destination already exists,
            // File.Copy throws IOException.
            File.Copy((string)c,(string)e,g);
        }

        internal static DateTime GetCreationTime(object c) {
            // c must be a FileSystemInfo such as FileInfo or DirectoryInfo; any other type throws
            // InvalidCastException.
            return ((FileSystemInfo)c).CreationTime;
        }

        //====================================================================================================

        internal static void DeleteFile( object c ) {
            File.Delete((string)c);
        }

        internal static object ConcatStrings(object c,object e,object g,object i) {
            // A null argument adds nothing, so ("a", null, "b", "c") yields "abc"; an argument
            // that is not a string throws InvalidCastException.
            return (string)c+(string)e+(string)g+(string)i;
        }

        internal static bool Call_SaveAll_LocalSetting() {
            return SaveAll_LocalSetting();
        }

        internal static object GetStartupPath() {
            return Application.StartupPath;
        }

        //====================================================================================================

    }
}
