using System.Runtime.CompilerServices;
namespace RightManage.Bootstrap
{
	internal partial class AssemblyBootstrap
	{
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
