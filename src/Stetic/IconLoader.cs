using System;
using Gdk;
using Gtk;

namespace Stetic
{
	internal class IconLoader
	{
		/// <summary>
		/// Tries the stock icon first, then the default icon theme, then the stock missing-image
		/// icon, and finally draws a placeholder by hand.
		/// </summary>
		public static Pixbuf LoadIcon (Widget widget, string name, IconSize size)
		{
			Pixbuf res = widget.RenderIcon (name, size, null);
			if (res != null)
				return res;
			
			// Explicitly load the icon from the icon theme.
			// Icons explicitely installed in the hicolor theme may
			// not be found by gtk.
			
			int width, height;
			Icon.SizeLookup (size, out width, out height);
			try {
				return IconTheme.Default.LoadIcon (name, width, 0);
			} catch {
				// The name check stops the recursion: a second failure for the missing-image name
				// falls through to drawing instead of calling itself again.
				if (name != "gtk-missing-image") {
					// Return a generic 'missing image' icon.
					return LoadIcon (widget, "gtk-missing-image", size);
				}
				else {
					// Even the generic icon is missing. We have to create one.
					Pixmap pm = new Pixmap (Gdk.Screen.Default.RootWindow, width, width);
					// The placeholder is a white square with a black border and a red cross, width
					// by width pixels.
					Gdk.GC gc = new Gdk.GC (pm);
					gc.RgbFgColor = new Gdk.Color (255, 255, 255);
					pm.DrawRectangle (gc, true, 0, 0, width, width);
					gc.RgbFgColor = new Gdk.Color (0, 0, 0);
					// The outline stops at width - 1 because the last pixel index is one less than
					// the size.
					pm.DrawRectangle (gc, false, 0, 0, width - 1, width - 1);
					gc.SetLineAttributes (3, Gdk.LineStyle.Solid, Gdk.CapStyle.Round, Gdk.JoinStyle.Round);
					gc.RgbFgColor = new Gdk.Color (255, 0, 0);
					// Each diagonal is inset by a quarter of the width; at 16 pixels it runs from
					// 4,4 to 11,11.
					pm.DrawLine (gc, width/4, width/4, width - 1 - width/4, width - 1 - width/4);
					pm.DrawLine (gc, width - 1 - width/4, width/4, width/4, width - 1 - width/4);
					return Gdk.Pixbuf.FromDrawable (pm, pm.Colormap, 0, 0, 0, 0, width, width);
				}
			}
		}
	}
}
