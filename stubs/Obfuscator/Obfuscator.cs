// Stand-in for the remnants of the obfuscator that once processed the program: its string table
// (btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA), its runtime start-up hooks
// (cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT) and its type-token resolver (JIeEb4un8IMKPGyRAi.M3rVYw9C4dON5ByYfI).
// Hidden strings stay hidden: the table decodes nothing and gives the empty string for every id. The hooks
// had only the obfuscator's own runtime to start, which is not here, so they do nothing.
using System;
using System.Reflection;

namespace btFy13pd5uf4WC4h18
{
    public static class kgbOBx7BanbFa22Hp9
    {
        public static string ol99ukmDA(int id)
        {
            return "";
        }
    }
}

namespace cJxwT5Abi5ieaPFhYb
{
    public static class VGBw0HDkD6ecRxNgrT
    {
        public static void hi6ZI8tzKENVr()
        {
        }

        public static void jcdhAtwzCls5J()
        {
        }

        public static void aJA92SQz2Wtgg()
        {
        }
    }
}

namespace JIeEb4un8IMKPGyRAi
{
    public static class M3rVYw9C4dON5ByYfI
    {
        /// <summary>The type with this metadata token in the program's own module.</summary>
        public static RuntimeTypeHandle ftqXoZOyVtuU1(int token)
        {
            return typeof(M3rVYw9C4dON5ByYfI).Module.ResolveType(token).TypeHandle;
        }
    }
}
