using Gtk;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace ExampleGUI.Tests
{
	/// <summary>
	/// Base of every test class: GTK is initialised once, before the first widget is built.
	/// </summary>
	public abstract class GtkTest
	{
		static GtkTest ()
		{
			Application.Init ();
		}
	}
}
