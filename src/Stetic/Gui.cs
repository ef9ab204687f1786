/*
 * Records first-time designer initialization in a static flag, nothing more.
 */
using Gtk;

namespace Stetic
{
	class Gui
	{
		private static bool initialized;
		
		internal static void Initialize (Gtk.Widget iconRenderer)
		{
			if (!initialized) {
				initialized = true;
			}
		}
	}
}
