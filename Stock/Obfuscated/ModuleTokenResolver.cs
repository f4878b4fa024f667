/*
 * Turns metadata tokens of this assembly into runtime type and field handles. The static
 * constructor runs before any member is used. It takes the first module of the assembly that holds
 * ModuleTokenResolver and stores its handle, which both resolve methods read. The small helpers
 * wrap the reflection calls that this chain uses.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Stock.Obfuscated
{
    partial class ModuleTokenResolver
    {
        /// <summary>
        /// Written only by the static constructor and then read by every resolve call.
        /// </summary>
        internal static System.ModuleHandle moduleHandle;
        // The obfuscator's runtime that this hook once called is not here (see stubs/Obfuscator); declared
        // without a body, the calls to it are left out by the compiler.
        static partial void InitializeInstance(ModuleTokenResolver instance);
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeTypeHandle ResolveTypeHandle(int token)
        {
            // A token that names no type in the stored module makes the runtime throw, not return
            // an empty handle.
            return moduleHandle.GetRuntimeTypeHandleFromMetadataToken(token);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeFieldHandle ResolveFieldHandle(int token)
        {
            return moduleHandle.GetRuntimeFieldHandleFromMetadataToken(token);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ModuleTokenResolver()
        {
            InitializeInstance(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static ModuleTokenResolver()
        {
            // The chain goes from type handle to Type, Assembly, modules array and ModuleHandle;
            // for a single-module assembly, index 0 is its only module.
            moduleHandle = GetModuleHandle(((object[])GetModules(GetTypeFromHandle(typeof(ModuleTokenResolver).TypeHandle).Assembly))[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ReturnTrue()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ReturnFalse()
        {
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type GetTypeFromHandle(RuntimeTypeHandle e)
        {
            return Type.GetTypeFromHandle(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetModules(object e)
        {
            // Returned as object, so the caller must cast it back to an array, as the static
            // constructor does.
            return ((Assembly)e).GetModules();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ModuleHandle GetModuleHandle(object e)
        {
            return ((Module)e).ModuleHandle;
        }
    }
}
