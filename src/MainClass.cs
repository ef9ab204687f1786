/*
 * Starts GTK, shows the main window, then runs the event loop until quit.
 */
using Gtk;

namespace ExampleGUI
{
    class MainClass
    {
        public static void Main(string[] args)
        {
            Application.Init();
            MainWindow win = new MainWindow();
            win.Show();
            Application.Run();
        }
    }
}
