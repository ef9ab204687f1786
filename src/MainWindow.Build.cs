public partial class MainWindow : global::Gtk.Window
{
	/// <summary>
	/// Each widget is held in a field so that the handlers in MainWindow.cs can reach it after
	/// Build returns. ipEntry, ipContent, cmbOS and conView are the ones read or written there.
	/// </summary>
	private global::Gtk.Alignment alignment1;
	
	private global::Gtk.Fixed fixed1;
	
	private global::Gtk.Label label2;
	
	/// <summary>
	/// Holds the typed address that notifyOfBlock parses before deleting a route.
	/// </summary>
	private global::Gtk.Entry ipEntry;
	
	private global::Gtk.ScrolledWindow GtkScrolledWindow;
	
	/// <summary>
	/// Shows either the filtered netstat table or the message that notifyOfBlock writes after a
	/// block attempt.
	/// </summary>
	private global::Gtk.TextView ipContent;
	
	private global::Gtk.Label label3;
	
	private global::Gtk.VSeparator vseparator4;
	
	private global::Gtk.Label label5;
	
	private global::Gtk.VSeparator vseparator5;
	
	private global::Gtk.Label label6;
	
	private global::Gtk.VSeparator vseparator3;
	
	private global::Gtk.Label label7;
	
	private global::Gtk.Label label1;
	
	/// <summary>
	/// Its selected index is copied into osNumber by osChanged.
	/// </summary>
	private global::Gtk.ComboBox cmbOS;
	
	private global::Gtk.Label label4;
	
	private global::Gtk.ScrolledWindow GtkScrolledWindow1;
	
	/// <summary>
	/// Shows the last word of the first line that updateConView reads.
	/// </summary>
	private global::Gtk.TextView conView;
	
	private global::Gtk.Button btnBlock;
	
	private global::Gtk.HSeparator hseparator2;
	
	private global::Gtk.Image image3;
	
	/// <summary>
	/// Labelled "Update Connections List" and wired to OnRefresh, which reruns only the table and
	/// not the count.
	/// </summary>
	private global::Gtk.Button button5;

	/// <summary>
	/// Widgets are created and placed at pixel positions inside fixed1. fixed1 goes into alignment1
	/// and alignment1 into the window, and only then is everything shown and sized. Handlers are
	/// connected last, so setting cmbOS.Active = 0 earlier does not fire osChanged. osNumber keeps
	/// its default of 0, which matches that index.
	/// </summary>
	protected virtual void Build ()
	{
		// Initialize only sets a static flag the first time it is called.
		global::Stetic.Gui.Initialize (this);
		// Widget MainWindow
		this.Name = "MainWindow";
		// Catalog.GetString looks up a gettext translation of the literal and returns the literal
		// when none exists.
		this.Title = global::Mono.Unix.Catalog.GetString ("Denial of Service Doctor");
		// If the stock icon cannot be rendered, IconLoader tries the icon theme, then a
		// missing-image icon, and finally draws a placeholder.
		this.Icon = global::Stetic.IconLoader.LoadIcon (this, "gtk-add", global::Gtk.IconSize.Menu);
		this.WindowPosition = global::Gtk.WindowPosition.CenterOnParent;
		// Container child MainWindow.Gtk.Container+ContainerChild
		this.alignment1 = new global::Gtk.Alignment (0.5F, 0.5F, 1F, 1F);
		this.alignment1.Name = "alignment1";
		// Container child alignment1.Gtk.Container+ContainerChild
		this.fixed1 = new global::Gtk.Fixed ();
		this.fixed1.Name = "fixed1";
		// Without its own GdkWindow, fixed1 draws onto the parent's window.
		this.fixed1.HasWindow = false;
		// Container child fixed1.Gtk.Fixed+FixedChild
		this.label2 = new global::Gtk.Label ();
		this.label2.Name = "label2";
		this.label2.LabelProp = global::Mono.Unix.Catalog.GetString ("Enter IP Address you want to block below:");
		this.fixed1.Add (this.label2);
		// The indexer returns the packing record of a child, and setting X and Y moves that child
		// in pixels from the top-left corner of fixed1.
		global::Gtk.Fixed.FixedChild w1 = ((global::Gtk.Fixed.FixedChild)(this.fixed1 [this.label2]));
		w1.X = 40;
		// The table at Y 261 is 350 high and so ends at 611, leaving this label at 630 just below
		// it, with the entry and button level at about 661.
		w1.Y = 630;
		// Container child fixed1.Gtk.Fixed+FixedChild
		this.ipEntry = new global::Gtk.Entry ();
		this.ipEntry.WidthRequest = 280;
		this.ipEntry.CanFocus = true;
		this.ipEntry.Name = "ipEntry";
		this.ipEntry.IsEditable = true;
		// The invisible character is drawn only when Visibility is turned off, which it is not
		// here, so typed text stays readable.
		this.ipEntry.InvisibleChar = '●';
		this.fixed1.Add (this.ipEntry);
		global::Gtk.Fixed.FixedChild w2 = ((global::Gtk.Fixed.FixedChild)(this.fixed1 [this.ipEntry]));
		w2.X = 35;
		w2.Y = 662;
		// Container child fixed1.Gtk.Fixed+FixedChild
		this.GtkScrolledWindow = new global::Gtk.ScrolledWindow ();
		this.GtkScrolledWindow.WidthRequest = 360;
		this.GtkScrolledWindow.HeightRequest = 350;
		this.GtkScrolledWindow.Name = "GtkScrolledWindow";
		this.GtkScrolledWindow.ShadowType = global::Gtk.ShadowType.In;
		// Container child GtkScrolledWindow.Gtk.Container+ContainerChild
		this.ipContent = new global::Gtk.TextView ();
		this.ipContent.CanFocus = true;
		this.ipContent.Name = "ipContent";
		this.GtkScrolledWindow.Add (this.ipContent);
		this.fixed1.Add (this.GtkScrolledWindow);
		global::Gtk.Fixed.FixedChild w4 = ((global::Gtk.Fixed.FixedChild)(this.fixed1 [this.GtkScrolledWindow]));
		w4.X = 40;
		w4.Y = 261;
		// Container child fixed1.Gtk.Fixed+FixedChild
		this.label3 = new global::Gtk.Label ();
		this.label3.Name = "label3";
		this.label3.LabelProp = global::Mono.Unix.Catalog.GetString ("Protocol");
		this.fixed1.Add (this.label3);
		global::Gtk.Fixed.FixedChild w5 = ((global::Gtk.Fixed.FixedChild)(this.fixed1 [this.label3]));
		w5.X = 41;
		w5.Y = 230;
		// Container child fixed1.Gtk.Fixed+FixedChild
		this.vseparator4 = new global::Gtk.VSeparator ();
		// The three 25-pixel separators at X 88, 172 and 263 split the header row into four
		// columns: protocol, local address, remote address and status.
		this.vseparator4.HeightRequest = 25;
		this.vseparator4.Name = "vseparator4";
		this.fixed1.Add (this.vseparator4);
		global::Gtk.Fixed.FixedChild w6 = ((global::Gtk.Fixed.FixedChild)(this.fixed1 [this.vseparator4]));
		w6.X = 88;
		w6.Y = 227;
		// Container child fixed1.Gtk.Fixed+FixedChild
		this.label5 = new global::Gtk.Label ();
		this.label5.Name = "label5";
		this.label5.LabelProp = global::Mono.Unix.Catalog.GetString ("Local Address");
		this.fixed1.Add (this.label5);
		global::Gtk.Fixed.FixedChild w7 = ((global::Gtk.Fixed.FixedChild)(this.fixed1 [this.label5]));
		w7.X = 92;
		w7.Y = 230;
		// Container child fixed1.Gtk.Fixed+FixedChild
		this.vseparator5 = new global::Gtk.VSeparator ();
		this.vseparator5.HeightRequest = 25;
		this.vseparator5.Name = "vseparator5";
		this.fixed1.Add (this.vseparator5);
		global::Gtk.Fixed.FixedChild w8 = ((global::Gtk.Fixed.FixedChild)(this.fixed1 [this.vseparator5]));
		w8.X = 172;
		w8.Y = 227;
		// Container child fixed1.Gtk.Fixed+FixedChild
		this.label6 = new global::Gtk.Label ();
		this.label6.Name = "label6";
		this.label6.LabelProp = global::Mono.Unix.Catalog.GetString ("Remote Address");
		this.fixed1.Add (this.label6);
		global::Gtk.Fixed.FixedChild w9 = ((global::Gtk.Fixed.FixedChild)(this.fixed1 [this.label6]));
		w9.X = 176;
		w9.Y = 230;
		// Container child fixed1.Gtk.Fixed+FixedChild
		this.vseparator3 = new global::Gtk.VSeparator ();
		this.vseparator3.HeightRequest = 25;
		this.vseparator3.Name = "vseparator3";
		this.fixed1.Add (this.vseparator3);
		global::Gtk.Fixed.FixedChild w10 = ((global::Gtk.Fixed.FixedChild)(this.fixed1 [this.vseparator3]));
		w10.X = 263;
		w10.Y = 229;
		// Container child fixed1.Gtk.Fixed+FixedChild
		this.label7 = new global::Gtk.Label ();
		this.label7.Name = "label7";
		this.label7.LabelProp = global::Mono.Unix.Catalog.GetString ("Coonection Status");
		this.fixed1.Add (this.label7);
		global::Gtk.Fixed.FixedChild w11 = ((global::Gtk.Fixed.FixedChild)(this.fixed1 [this.label7]));
		w11.X = 271;
		w11.Y = 230;
		// Container child fixed1.Gtk.Fixed+FixedChild
		this.label1 = new global::Gtk.Label ();
		this.label1.Name = "label1";
		this.label1.LabelProp = global::Mono.Unix.Catalog.GetString ("Select Current\nOperating System");
		this.fixed1.Add (this.label1);
		global::Gtk.Fixed.FixedChild w12 = ((global::Gtk.Fixed.FixedChild)(this.fixed1 [this.label1]));
		w12.X = 285;
		w12.Y = 69;
		// Container child fixed1.Gtk.Fixed+FixedChild
		this.cmbOS = global::Gtk.ComboBox.NewText ();
		this.cmbOS.AppendText (global::Mono.Unix.Catalog.GetString ("Windows"));
		this.cmbOS.AppendText (global::Mono.Unix.Catalog.GetString ("Linux"));
		this.cmbOS.WidthRequest = 100;
		// CanDefault lets cmbOS take the default-widget role that is granted by HasDefault near
		// the end of Build.
		this.cmbOS.CanDefault = true;
		this.cmbOS.Name = "cmbOS";
		this.cmbOS.Active = 0;
		this.fixed1.Add (this.cmbOS);
		global::Gtk.Fixed.FixedChild w13 = ((global::Gtk.Fixed.FixedChild)(this.fixed1 [this.cmbOS]));
		w13.X = 284;
		w13.Y = 103;
		// Container child fixed1.Gtk.Fixed+FixedChild
		this.label4 = new global::Gtk.Label ();
		this.label4.Name = "label4";
		this.label4.LabelProp = global::Mono.Unix.Catalog.GetString ("Active IPv4 TCP \nConnections:");
		this.fixed1.Add (this.label4);
		global::Gtk.Fixed.FixedChild w14 = ((global::Gtk.Fixed.FixedChild)(this.fixed1 [this.label4]));
		w14.X = 246;
		w14.Y = 185;
		// Container child fixed1.Gtk.Fixed+FixedChild
		this.GtkScrolledWindow1 = new global::Gtk.ScrolledWindow ();
		// This small 60×20 box holds a single number.
		this.GtkScrolledWindow1.WidthRequest = 60;
		this.GtkScrolledWindow1.HeightRequest = 20;
		this.GtkScrolledWindow1.Name = "GtkScrolledWindow1";
		this.GtkScrolledWindow1.ShadowType = global::Gtk.ShadowType.In;
		// Container child GtkScrolledWindow1.Gtk.Container+ContainerChild
		this.conView = new global::Gtk.TextView ();
		// This initial text is replaced when the constructor calls updateConnections.
		this.conView.Buffer.Text = "472";
		this.conView.CanFocus = true;
		this.conView.Name = "conView";
		// The view is display-only: it cannot be edited and shows no cursor.
		this.conView.Editable = false;
		this.conView.CursorVisible = false;
		this.conView.Overwrite = true;
		this.conView.AcceptsTab = false;
		this.conView.Justification = global::Gtk.Justification.Center;
		this.GtkScrolledWindow1.Add (this.conView);
		this.fixed1.Add (this.GtkScrolledWindow1);
		global::Gtk.Fixed.FixedChild w16 = ((global::Gtk.Fixed.FixedChild)(this.fixed1 [this.GtkScrolledWindow1]));
		w16.X = 338;
		w16.Y = 197;
		// Container child fixed1.Gtk.Fixed+FixedChild
		this.btnBlock = new global::Gtk.Button ();
		this.btnBlock.CanFocus = true;
		this.btnBlock.Name = "btnBlock";
		// With UseUnderline, an underscore in the label would mark a mnemonic key, but these
		// labels contain none.
		this.btnBlock.UseUnderline = true;
		this.btnBlock.Label = global::Mono.Unix.Catalog.GetString ("Block IP");
		this.fixed1.Add (this.btnBlock);
		global::Gtk.Fixed.FixedChild w17 = ((global::Gtk.Fixed.FixedChild)(this.fixed1 [this.btnBlock]));
		w17.X = 349;
		w17.Y = 661;
		// Container child fixed1.Gtk.Fixed+FixedChild
		this.hseparator2 = new global::Gtk.HSeparator ();
		this.hseparator2.WidthRequest = 350;
		this.hseparator2.Name = "hseparator2";
		this.fixed1.Add (this.hseparator2);
		global::Gtk.Fixed.FixedChild w18 = ((global::Gtk.Fixed.FixedChild)(this.fixed1 [this.hseparator2]));
		w18.X = 40;
		w18.Y = 158;
		// Container child fixed1.Gtk.Fixed+FixedChild
		this.image3 = new global::Gtk.Image ();
		this.image3.WidthRequest = 200;
		this.image3.HeightRequest = 125;
		this.image3.Name = "image3";
		// The image needs an embedded resource of exactly this name in the assembly.
		this.image3.Pixbuf = global::Gdk.Pixbuf.LoadFromResource ("ExampleGUI.DosLogoSmall.png");
		this.fixed1.Add (this.image3);
		global::Gtk.Fixed.FixedChild w19 = ((global::Gtk.Fixed.FixedChild)(this.fixed1 [this.image3]));
		w19.X = 34;
		w19.Y = 23;
		// Container child fixed1.Gtk.Fixed+FixedChild
		this.button5 = new global::Gtk.Button ();
		this.button5.CanFocus = true;
		this.button5.Name = "button5";
		this.button5.UseUnderline = true;
		this.button5.Label = global::Mono.Unix.Catalog.GetString ("Update Connections List");
		this.fixed1.Add (this.button5);
		global::Gtk.Fixed.FixedChild w20 = ((global::Gtk.Fixed.FixedChild)(this.fixed1 [this.button5]));
		// Level with label4 at Y 185, this button shares the row above the column headers.
		w20.X = 40;
		w20.Y = 184;
		this.alignment1.Add (this.fixed1);
		this.Add (this.alignment1);
		// ShowAll on the alignment shows every nested widget, and the window itself is shown
		// separately below.
		if ((this.Child != null)) {
			this.Child.ShowAll ();
		}
		// The 733-pixel height leaves room for the entry row at Y 662 plus its own height.
		this.DefaultWidth = 437;
		this.DefaultHeight = 733;
		this.cmbOS.HasDefault = true;
		this.Show ();
		// Closing the window goes through OnDeleteEvent, which quits the main loop.
		this.DeleteEvent += new global::Gtk.DeleteEventHandler (this.OnDeleteEvent);
		this.cmbOS.Changed += new global::System.EventHandler (this.osChanged);
		this.btnBlock.Clicked += new global::System.EventHandler (this.onBlock);
		this.button5.Clicked += new global::System.EventHandler (this.OnRefresh);
	}
}
