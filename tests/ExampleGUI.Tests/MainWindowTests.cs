using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Gtk;
using Xunit;

namespace ExampleGUI.Tests
{
	/// <summary>
	/// Each job of the window, through new MainWindow () as MainClass builds it, with
	/// CMD.exe answered by stubs/CMD.exe on PATH.
	/// </summary>
	public class MainWindowTests : GtkTest, IDisposable
	{
		// Keeps a UDP socket open so that netstat lists one, which the table must leave out.
		readonly UdpClient udp = new UdpClient (new IPEndPoint (IPAddress.Loopback, 0));
		readonly MainWindow window;

		public MainWindowTests ()
		{
			window = new MainWindow ();
		}

		public void Dispose ()
		{
			window.Destroy ();
			udp.Close ();
		}

		T Widget<T> (string name)
		{
			return (T)typeof (MainWindow).GetField (name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue (window);
		}

		string Table ()
		{
			return Widget<TextView> ("ipContent").Buffer.Text;
		}

		[Fact]
		public void StartShowsTheActiveOpensCountAndTheTcpTableWithoutUdp ()
		{
			string activeOpens = File.ReadLines ("activeCon.txt").First (line => line.Contains ("Active Opens"));

			Assert.Equal (activeOpens.Split ('=') [1].Trim (), Widget<TextView> ("conView").Buffer.Text);
			Assert.Contains ("  TCP    ", Table ());
			Assert.DoesNotContain ("UDP", Table ());
		}

		[Theory]
		[InlineData ("\nTCP Statistics for IPv4\n\n  Active Opens = 5\n", "5")]
		[InlineData ("\nTCP Statistics for IPv4\n\n", "")]
		public void ActiveOpensCountIsReadWhateverTheSpacingOrWithoutAnActiveLine (string statistics, string count)
		{
			File.WriteAllText ("activeCon.txt", statistics);

			typeof (MainWindow).GetMethod ("connectionExtractor", BindingFlags.NonPublic | BindingFlags.Instance).Invoke (window, null);
			typeof (MainWindow).GetMethod ("updateConView", BindingFlags.NonPublic | BindingFlags.Instance).Invoke (window, null);

			Assert.Equal (count, Widget<TextView> ("conView").Buffer.Text);
		}

		[Fact]
		public void UpdateConnectionsListShowsANewListener ()
		{
			var listener = new TcpListener (IPAddress.Loopback, 0);
			listener.Start ();
			try {
				string address = "127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + " ";
				Assert.DoesNotContain (address, Table ());

				Widget<Button> ("button5").Click ();

				Assert.Contains (Table ().Split ('\n'), line => line.Contains (address) && line.EndsWith ("LISTENING"));
				Assert.DoesNotContain ("UDP", Table ());
			} finally {
				listener.Stop ();
			}
		}

		public static TheoryData<string, string> Typed = new TheoryData<string, string> {
			// The destination of the first route on this machine, which route DELETE finds.
			{ new IPAddress (Convert.ToInt64 (File.ReadLines ("/proc/net/route").ElementAt (1).Split ('\t') [1], 16)).ToString (), "Has been successfully blocked!" },
			// No route has it, so route DELETE fails.
			{ "198.51.100.7", "Could not be blocked" },
			{ "", "Could not be blocked" },
			{ "abc.1", "Could not be blocked" },
		};

		[Theory]
		[MemberData (nameof (Typed))]
		public void BlockIpReportsWhetherTheAddressWasBlocked (string typed, string message)
		{
			Widget<Entry> ("ipEntry").Text = typed;

			Widget<Button> ("btnBlock").Click ();

			Assert.Contains ("IP Address: (" + typed + ")", Table ());
			Assert.Contains (message, Table ());
		}

		[Fact]
		public void ChoosingAnOperatingSystemKeepsItsIndex ()
		{
			Widget<ComboBox> ("cmbOS").Active = 1;

			Assert.Equal (1, Widget<int> ("osNumber"));
		}

		[Fact]
		public void ClosingTheWindowEndsTheMainLoop ()
		{
			bool handled = false, timedOut = false;
			GLib.Timeout.Add (10, () => {
				handled = window.ProcessEvent (Gdk.EventHelper.New (Gdk.EventType.Delete));
				return false;
			});
			// Ends the loop if the handler does not, so that a broken handler fails instead of hanging.
			uint guard = GLib.Timeout.Add (5000, () => {
				timedOut = true;
				Application.Quit ();
				return false;
			});

			Application.Run ();

			GLib.Source.Remove (guard);
			Assert.True (handled);
			Assert.False (timedOut);
		}
	}
}
