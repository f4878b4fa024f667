/*
 * Plain decimal comparisons; decimal compares exactly, so 0.1 + 0.2 equals 0.3 here, unlike with
 * double.
 */
namespace Common
{
    /// <summary>
    /// 金额的比较（付款对话框的校验用）
    /// </summary>
    public static class ClientCommon
    {
        public static bool xcf_LessThan(decimal a, decimal b)
        {
            return a < b;
        }

        public static bool xcf_GreaterThan(decimal a, decimal b)
        {
            return a > b;
        }

        public static bool xcf_EqualTo(decimal a, decimal b)
        {
            return a == b;
        }

        public static bool xcf_NotEqual(decimal a, decimal b)
        {
            return a != b;
        }
    }
}
