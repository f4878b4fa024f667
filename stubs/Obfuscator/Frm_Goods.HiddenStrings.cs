// Stand-in for the goods list's (ItemsSetting.Frm_Goods) accessor of the obfuscator's string table,
// GetString(n), which holds its grid column names and messages.
// Hidden strings stay hidden: like kgbOBx7BanbFa22Hp9.ol99ukmDA, every entry decodes to the empty string.

namespace ItemsSetting
{
    public partial class Frm_Goods
    {
        private static string GetString(int id)
        {
            return "";
        }
    }
}
