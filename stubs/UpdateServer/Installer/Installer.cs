// Stands in for the update installer that CheckForUpdatesForm downloads from the
// update server and starts. Its build is copied beside version.html in stubs/UpdateServer, the folder
// the static server serves. The form only starts it; it says so and ends.
class Installer
{
    static void Main()
    {
        System.Console.WriteLine("Installer stand-in started: there is nothing to install.");
    }
}
