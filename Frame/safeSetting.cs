/*
 * Supplies the hardware-key check values, chosen by edition. The 精简版 edition is tested first, then
 * the Access database flag, then a default applies. Both properties test the same conditions in
 * the same order, so they always yield matching pairs: 121 with '9', 122 with 'F', or 0 with 'E'.
 */
namespace Frame
{
    /// <summary>
    /// 加密狗相关的校验参数，按软件版本区分
    /// </summary>
    public static class safeSetting
    {
        /// <summary>
        /// 校验码
        /// </summary>
        public static readonly int checkCode = 39;

        /// <summary>
        /// 异或附加值
        /// </summary>
        public static int xor_add
        {
            get
            {
                if (global_Set.en_版本名称 == en_软件版本.精简版)
                {
                    return 121;
                }
                if (global_Set.isAccessDatabase)
                {
                    return 122;
                }
                return 0;
            }
        }

        /// <summary>
        /// 加密狗用户PIN字符
        /// </summary>
        public static char dog_UserPinChar
        {
            get
            {
                if (global_Set.en_版本名称 == en_软件版本.精简版)
                {
                    return '9';
                }
                if (global_Set.isAccessDatabase)
                {
                    return 'F';
                }
                return 'E';
            }
        }
    }
}
