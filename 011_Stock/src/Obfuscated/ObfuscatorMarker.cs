using System.Runtime.CompilerServices;

namespace Stock.Obfuscated
{
    partial class ObfuscatorMarker
    {
        /// <summary>
        /// No code in this file reads or writes flag.
        /// </summary>
        static bool flag;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {
        }

        /// <summary>
        /// The constructor hands every new instance to InitializeInstance before any other use.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ObfuscatorMarker()
        {
            InitializeInstance(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static ObfuscatorMarker()
        {
        }
    }
}
