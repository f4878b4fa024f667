using System.Runtime.CompilerServices;
namespace RightManage.Bootstrap
{
	internal partial class AssemblyBootstrap
	{
			// The obfuscator's runtime that this hook once called is not here (see stubs/Obfuscator); declared
			// without a body, the calls to it are left out by the compiler.
			static partial void OnConstructed(AssemblyBootstrap instance);
			/// <summary>
			/// Read or written nowhere in the code shown.
			/// </summary>
			private static bool initialized;
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void Initialize()
			{
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public AssemblyBootstrap()
			{
				// Runs on every instance construction, after the static constructor has completed.
				OnConstructed(this);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			static AssemblyBootstrap()
			{
			}
	}
}
