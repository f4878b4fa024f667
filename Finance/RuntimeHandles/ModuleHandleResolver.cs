using System;
using System.Reflection;
using System.Runtime.CompilerServices;

#pragma warning disable 1591

namespace RuntimeHandles
{
	internal partial class ModuleHandleResolver
	{
		/// <summary>
		/// The token must be a type token from the cached module; an invalid token throws instead
		/// of returning an empty handle.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RuntimeTypeHandle GetTypeHandle(int token)
		{
			return moduleHandle.GetRuntimeTypeHandleFromMetadataToken(token);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RuntimeFieldHandle GetFieldHandle(int token)
		{
			return moduleHandle.GetRuntimeFieldHandleFromMetadataToken(token);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ModuleHandleResolver()
		{
			OnConstructed(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static ModuleHandleResolver()
		{
			// Runs once before any member is used and caches the first module of this assembly, so
			// every token below resolves against that module.
			moduleHandle = GetModuleHandle(((Module[])GetModules(GetTypeFromHandle(typeof(ModuleHandleResolver).TypeHandle).Assembly))[0]);
		}

		internal static ModuleHandle moduleHandle;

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
		/// <summary>
		/// Takes object, so passing anything other than an Assembly throws InvalidCastException.
		/// </summary>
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
