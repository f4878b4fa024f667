using System.Windows.Forms;
using Frame;

namespace MainSpace
{
    public static partial class Program
    {
        /// <summary>The operator logged in now (his name).</summary>
        public static string GetLogInUser()
        {
            return global_Set.sNowOperatorName;
        }

        /// <summary>The logged-in operator confirms a change (Yes): the question goes out under his name.</summary>
        public static bool GetLogInSuccess(string str_操作员, string str_提示, string str_标题)
        {
            return MessageBox.Show(str_操作员 + ": " + str_提示, str_标题, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
        }
    }
}
