/*
 * Setting texts and values shared with the settings window: the text stored for a switch that is
 * on, a pass-through to the global chain-mode flag, and the stored default for the backup path.
 */
namespace Parameter
{
    /// <summary>
    /// 设置项的文字与缺省值 (系统设置窗口读出与保存的同一些值)
    /// </summary>
    public static class msg
    {
        public static class Set
        {
            /// <summary>开关类文字设置(如启用副单位)为开时的值</summary>
            public const string 是 = "是";

            /// <summary>是否连锁模式</summary>
            public static bool 连锁模式
            {
                // Read from Frame.global_Set on every access, so it always reflects the current
                // global value.
                get { return Frame.global_Set.is_连锁模式; }
            }
        }

        public static class Operator
        {
            /// <summary>
            /// 没有自定备份路径时存的缺省值: 系统设置在不勾选备份路径时写入的同一项(隐藏字符串表)
            /// </summary>
            public static string MsgIDDefaultValue()
            {
                return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17262);
            }
        }
    }
}
