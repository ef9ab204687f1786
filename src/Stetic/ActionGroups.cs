/*
 * Resolves designer action groups by type or name; both return null.
 */
using System;
using Gtk;

namespace Stetic
{
	class ActionGroups
	{
		public static Gtk.ActionGroup GetActionGroup (Type type)
		{
			return GetActionGroup (type.FullName);
		}

		public static Gtk.ActionGroup GetActionGroup (string name)
		{
			return null;
		}
	}
}
