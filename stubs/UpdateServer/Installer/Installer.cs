// Stands in for the update installer that CheckForUpdatesForm downloads from the
// update server and starts. Its build is copied beside version.html in stubs/UpdateServer, the folder
// the static server serves. The form only starts it; it says so, beside itself too (installer-started.txt), and ends.
class Installer
{
    static void Main()
    {
        string said = "Installer stand-in started: there is nothing to install.";
        System.Console.WriteLine(said);
        System.IO.File.WriteAllText(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "installer-started.txt"), said);
    }
}
