/*
 * Initialize and the static constructor do nothing; the instance constructor only passes the new
 * instance to meHtW2Og02YliFREXmX7.
 */
using System.Runtime.CompilerServices;

namespace RuntimeSupport
{
	internal partial class StartupGuard
	{
		private static bool initialized;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Initialize()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public StartupGuard()
		{
			meHtW2Og02YliFREXmX7(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static StartupGuard()
		{
		}
	}
}
