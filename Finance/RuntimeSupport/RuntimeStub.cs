using System.Runtime.CompilerServices;

#pragma warning disable 1607

namespace RuntimeSupport
{
	internal partial class RuntimeStub
	{
		/// <summary>
		/// NoInlining keeps every call to this empty method as a real call instead of letting it
		/// vanish.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Initialize()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RuntimeStub()
		{
			OnConstructed(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static RuntimeStub()
		{
		}

		private static bool initialized;
	}
}
