/*
 * Turns integer metadata tokens into runtime type and field handles for the module that holds this
 * class. The static constructor finds that module once and keeps its handle in a shared static
 * field, which both resolve methods read. The small wrappers each do one reflection step.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
namespace RightManage.Runtime
{
	internal partial class ModuleTokenResolver
	{
			// The obfuscator's runtime that this hook once called is not here (see stubs/Obfuscator); declared
			// without a body, the calls to it are left out by the compiler.
			static partial void OnConstructed(ModuleTokenResolver instance);
			/// <summary>
			/// Filled by the static constructor, so it already holds a handle before either resolve
			/// method first runs.
			/// </summary>
			internal static System.ModuleHandle moduleHandle;
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static System.RuntimeTypeHandle ResolveTypeHandle(int token)
			{
				return moduleHandle.GetRuntimeTypeHandleFromMetadataToken(token);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static System.RuntimeFieldHandle ResolveFieldHandle(int token)
			{
				return moduleHandle.GetRuntimeFieldHandleFromMetadataToken(token);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public ModuleTokenResolver()
			{
				OnConstructed(this);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			static ModuleTokenResolver()
			{
				// Takes the first module of this class's assembly. GetModules returns object, so
				// its result is cast to object[] before indexing.
				moduleHandle = GetModuleHandle(((object[])GetModules(GetTypeFromHandle(typeof(ModuleTokenResolver).TypeHandle).Assembly))[0]);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool AlwaysTrue()
			{
				return true;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool AlwaysFalse()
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
				return ((Assembly)e).GetModules();
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static ModuleHandle GetModuleHandle(object e)
			{
				return ((Module)e).ModuleHandle;
			}
	}
}
