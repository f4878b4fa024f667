using System.Runtime.CompilerServices;

namespace Stock.Obfuscated
{
    partial class ObfuscatorMarker
    {
        /// <summary>
        /// No code in this file reads or writes flag.
        /// </summary>
        static bool flag;
        // The obfuscator's runtime that this hook once called is not here (see stubs/Obfuscator); declared
        // without a body, the calls to it are left out by the compiler.
        static partial void InitializeInstance(ObfuscatorMarker instance);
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
