/*
 * Tracks one open form per class, keyed by the full type name.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 打开着的窗体(按类名),关闭时移除
    /// </summary>
    public static class clsAllFormExistence
    {
        public static readonly Dictionary<string, Form> AllForms = new Dictionary<string, Form>();

        public static void existAllDicFromList(Form frm)
        {
            // Indexer assignment replaces any form already stored under that class.
            AllForms[frm.GetType().FullName] = frm;
        }

        public static void formClosed(object sender, FormClosedEventArgs e)
        {
            Form frm = (Form)sender;
            Form f;
            // Removes the entry only if it is this exact form, so closing an older, replaced
            // instance leaves the newer one registered.
            if (AllForms.TryGetValue(frm.GetType().FullName, out f) && f == frm)
            {
                AllForms.Remove(frm.GetType().FullName);
            }
        }
    }
}
