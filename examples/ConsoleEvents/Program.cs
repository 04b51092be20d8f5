// Loads each file named on the command line into the console and prints the console's events as
// they arrive.
namespace ConsoleEvents
{
    using System;
    using System.Runtime.InteropServices;
    using MMC20;

    public static class Program
    {
        public static void Main(string[] args)
        {
            // On a machine with the console this is: Application console = new Application();
            // Here the stand-in console of stubs/ takes its place.
            Application console = new Stubs.StandInConsole();
            AppEvents_OnDocumentOpenEventHandler opened = (document, isNew) => Console.WriteLine("opened {0} (New={1})", document.Name, isNew);
            console.OnDocumentOpen += opened;
            console.OnDocumentClose += document => Console.WriteLine("closed {0}", document.Name);
            console.OnToolbarButtonClicked += () => Console.WriteLine("toolbar button clicked");
            console.OnQuit += application => Console.WriteLine("console quit");
            foreach (string file in args)
            {
                try
                {
                    console.Load(file);
                }
                catch (COMException e)
                {
                    Console.WriteLine("cannot load {0}: {1}", file, e.Message);
                }
            }
            console.Show();
            ((Stubs.StandInConsole) console).Raise(events => events.OnToolbarButtonClicked());
            console.OnDocumentOpen -= opened;
            console.Quit();
            ((IDisposable) console).Dispose();
        }
    }
}
