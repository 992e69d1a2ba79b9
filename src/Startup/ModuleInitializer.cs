/*
 * Initialize does nothing itself, but calling it makes the static constructor run first, and that
 * constructor sets the private initialized flag to false.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Common.Startup;
using Common.Metadata;

namespace Common.Startup
{
	internal class ModuleInitializer
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Initialize()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static ModuleInitializer()
		{
			ModuleInitializer.initialized = false;
		}

		private static bool initialized;
	}
}
