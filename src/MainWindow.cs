/*
 * Runs netstat and route through CMD.exe and shows the results in the window's text views. Output
 * passes through text files in the working directory: each command writes a file, a filter
 * rewrites it or copies lines from it, and the view reads it back. Because of this, each step
 * waits for its process to exit first. The constructor fills the table and the active count once.
 * The refresh button reruns only the table, and the block button deletes a route for the typed
 * address.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.IO;
using Gtk;

public partial class MainWindow: Gtk.Window
{
    private int osNumber;
	public MainWindow (): base (Gtk.WindowType.Toplevel)
	{
		
		// Build must run first because updateTable and updateConnections write into ipContent and
		// conView, which Build creates.
		Build ();
        updateTable ();
        updateConnections ();
	}

	protected  void OnDeleteEvent (object sender, Gtk.DeleteEventArgs a)
	{
		Application.Quit ();
		// Setting RetVal to true marks the delete event as handled, so GTK does not go on to
		// destroy the window itself.
		a.RetVal = true;
	}

    protected void OnRefresh(object sender, EventArgs e)
    {
        updateTable();
    }

    protected void onBlock(object sender, EventArgs e)
    {
        notifyOfBlock();
    }



    protected void updateTable()
    {
        string exe = "/C netstat -an > ipConfig.txt";
        // /C makes CMD run the command and exit. Waiting for that exit ensures ipConfig.txt is
        // fully written before outputCleaner reads it.
        using (Process netstat = Process.Start("CMD.exe", exe))
            netstat.WaitForExit();

        outputCleaner();

        ipContent.Buffer.Text = File.ReadAllText("ipConfig.txt");
    }

    protected void updateConnections()
    {
        // netstat -s prints protocol statistics, and connectionExtractor then picks lines out of
        // them.
        string exe = "/C netstat -s > activeCon.txt";
        using (Process netstat = Process.Start("CMD.exe", exe))
            netstat.WaitForExit();

        connectionExtractor();

        updateConView();
    }

    

    protected void blockIP()
    {
        string exe = "/C ";

        Process.Start("CMD.exe", exe);
        ipContent.Buffer.Text = File.ReadAllText("ipConfig.txt");
        
    }

    
    protected void refreshTable(int osNumber)
    {
        ProcessStartInfo start = new ProcessStartInfo();
        start.FileName = "/tmp/bash.sh";
        start.UseShellExecute = false;
        start.RedirectStandardOutput = true;
        start.Arguments = "test";

        Process process = Process.Start(start);
        string result = process.StandardOutput.ReadToEnd();
        process.WaitForExit();

        System.Console.WriteLine(result);

    }

    protected void removeIP(int osNumber)
    {
        ProcessStartInfo start = new ProcessStartInfo();
        start.FileName = "/tmp/bash.sh";
        start.UseShellExecute = false;
        start.RedirectStandardOutput = true;
        start.Arguments = "test";

        Process process = Process.Start(start);
        string result = process.StandardOutput.ReadToEnd();
        process.WaitForExit();

        System.Console.WriteLine(result);
    }

    protected void unblockIP(int osNumber)
    {
        ProcessStartInfo start = new ProcessStartInfo();
        start.FileName = "/tmp/bash.sh";
        start.UseShellExecute = false;
        start.RedirectStandardOutput = true;
        start.Arguments = "test";

        Process process = Process.Start(start);
        string result = process.StandardOutput.ReadToEnd();
        process.WaitForExit();

        System.Console.WriteLine(result);
    }

    protected void osChanged(object sender, EventArgs e)
    {
        // Per the combo order, 0 means Windows and 1 means Linux.
        osNumber = cmbOS.Active;
    }

    protected void outputCleaner()
    {
        // The whole file is read into memory before WriteAllLines overwrites the same file, so the
        // lazy query below filters a finished array.
        string[] oldFile = File.ReadAllLines("ipConfig.txt");

        // Only lines mentioning UDP are dropped, so header lines and TCP rows stay.
        var ipConlines = from line in oldFile
                         where !line.Contains("UDP")
                         select line;

        File.WriteAllLines("ipConfig.txt", ipConlines);
    }

    protected void connectionExtractor()
    {
        string[] oldFile = File.ReadAllLines("activeCon.txt");

        // Every line containing "Active" is kept, but updateConView reads only the first one.
        var activeConlines = from line in oldFile
                             where line.Contains("Active")
                             select line;

        File.WriteAllLines("activeNums.txt", activeConlines);
    }

    protected void updateConView()
    {
        string[] words;
        using (TextReader reader = File.OpenText("activeNums.txt"))
        {
            string text = reader.ReadLine();
            // Splitting on runs of spaces leaves the count as the last field, whatever the spacing;
            // an empty file (no Active line) leaves no field and an empty view.
            words = (text ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        }

        // For example, the line "Active Opens = 472" splits into Active, Opens, = and 472, so the
        // view shows 472.
        conView.Buffer.Text = words.LastOrDefault() ?? "";

        
    }

    //so we are reading the line of text,
    //and need to put it into an array by splitting it 
    //at the spaces

    protected void notifyOfBlock()
    {
        string exe;
        string ipAddress = ipEntry.Text;
        IPAddress parsedAddress = null;

        bool isAddress = -1 != ipAddress.IndexOfAny("123456789.".ToCharArray())
                         && IPAddress.TryParse(ipAddress, out parsedAddress);

        if (isAddress == true)
        {
            exe = "/C route DELETE " + parsedAddress.ToString();

            // Awaited, so the success message appears only when the command succeeds.
            using (Process routeDelete = Process.Start("CMD.exe", exe))
            {
                routeDelete.WaitForExit();

                ipContent.Buffer.Text = "\n\n\n\n\n\n " + 
                                        "\t\t\t\tIP Address: (" + ipAddress + ")\n\n " + 
                                        (routeDelete.ExitCode == 0 ? "\t\t\t\t Has been successfully blocked! "
                                                                   : "\t\t Could not be blocked. Try a different IP address. ");
            }
        }
        
        else
        {

            ipContent.Buffer.Text = "\n\n\n\n\n\n " + 
                                    "\t\t\t\tIP Address: (" + ipAddress + ")\n\n " +
                                    "\t\t Could not be blocked. " +
                                    "Try a different IP address. " ;
        }    
    }
}
