namespace Common
{
    // The string table under the name the new-goods stock-in bill (Frm_InLib_EditNew.Load.cs) calls it by: it hands on to
    // the obfuscator's table (LoadText), so its strings stay hidden.
    public static partial class testSomething
    {
        public static string YDqMANPspr7BUnhvB8d9(int id)
        {
            return (string)LoadText(id);
        }
    }
}
