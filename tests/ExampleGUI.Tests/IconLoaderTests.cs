/*
 * Checks that IconLoader.LoadIcon, given a name no icon theme has, returns the stock missing-image
 * icon at the requested size, judged by width and by identical PNG encodings.
 */
using Gtk;
using Stetic;
using Xunit;

namespace ExampleGUI.Tests
{
	public class IconLoaderTests : GtkTest
	{
		[Fact]
		public void UnknownNameFallsBackToTheMissingImageIconAtTheRequestedSize ()
		{
			var widget = new Gtk.Window (WindowType.Toplevel);
			int width, height;
			Icon.SizeLookup (IconSize.Dialog, out width, out height);

			Gdk.Pixbuf icon = IconLoader.LoadIcon (widget, "no-such-icon-anywhere", IconSize.Dialog);
			Gdk.Pixbuf missing = widget.RenderIcon ("gtk-missing-image", IconSize.Dialog, null);

			Assert.Equal (width, icon.Width);
			// PNG bytes compare pixel content, since the two Pixbuf objects are distinct
			// instances.
			Assert.Equal (missing.SaveToBuffer ("png"), icon.SaveToBuffer ("png"));
			widget.Destroy ();
		}
	}
}
