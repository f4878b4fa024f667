// Stand-in for two more string tables of the obfuscator that once processed the program, read by the main
// window (007_MainSpace): Frame.NetRes.GetName(id) and Decrypt_Constants.csStringN.
// Hidden strings stay hidden: like kgbOBx7BanbFa22Hp9.ol99ukmDA, every entry decodes to the empty string.

namespace Frame
{
    public static class NetRes
    {
        public static string GetName(int id)
        {
            return "";
        }
    }
}

public static class Decrypt_Constants
{
    public static string csString62 { get { return ""; } }
    public static string csString63 { get { return ""; } }
    public static string csString64 { get { return ""; } }
}
