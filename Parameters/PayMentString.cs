/*
 * Keeps two static label strings, sets them in the static constructor, returns them through
 * read-only properties, and provides string extension methods that compare a string against each
 * label.
 */
using System.Runtime.CompilerServices;

namespace Parameters
{
    public static class PayMentString
    {
        static string str_支付宝支付;
        static string str_微信支付;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Is_微信支付(this string str)
        {
            // String == compares ordinally and is case-sensitive.
            return str == str_微信支付;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Is_支付宝支付(this string str)
        {
            return str == str_支付宝支付;
        }
        /// <summary>
        /// The runtime runs this before any member is first used, so both fields are set before any
        /// comparison or property read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static PayMentString()
        {
            str_支付宝支付 = "";
            str_微信支付 = "";
        }
        public static string to_支付宝支付 { [MethodImpl(MethodImplOptions.NoInlining)] get { return str_支付宝支付; } }
        public static string to_微信支付 { [MethodImpl(MethodImplOptions.NoInlining)] get { return str_微信支付; } }
    }
}
