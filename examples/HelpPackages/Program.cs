using System;
using System.Diagnostics;
using System.IO;
using PRIRETIA.ACE.PCKGHLP.Foundation.Private;

// Makes help packages from html pages, opens one again, prepares the help files of a language as
// the control panel does at start, and shows help topics. Run with MONO_IOMAP=all, and with
// stubs/Desktop on PATH to see what the desktop is asked to open.
static class Program
{
    static void Main()
    {
        Trace.Listeners.Add(new ConsoleTraceListener());
        var work = Path.Combine(Path.GetTempPath(), "help-example");
        var installed = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "PRIRETIA", "ACE", "Help");
        foreach (var folder in new[] { work, installed })
        {
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
        }

        // English ships beside the program (..\Help\en-US), German in a location of its own.
        var english = Pages(Path.Combine(work, "pages", "en-US"), "index", "display", "power");
        var german = Pages(Path.Combine(work, "pages", "de-DE"), "index", "power");
        var besideProgram = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "Help", "en-US"));
        Directory.CreateDirectory(besideProgram);
        Directory.CreateDirectory(Path.Combine(work, "packages"));
        PckgWorker.CreateFile(english, Path.Combine(besideProgram, "helpen-US.enc"), null);
        PckgWorker.CreateFile(german, Path.Combine(work, "packages", "helpde-DE.enc"), null);
        Console.WriteLine("created " + Path.Combine(besideProgram, "helpen-US.enc") + " and " + Path.Combine(work, "packages", "helpde-DE.enc"));

        var opened = Path.Combine(work, "opened");
        Directory.CreateDirectory(opened);
        PckgWorker.OpenFile(Path.Combine(work, "packages", "helpde-DE.enc"), opened, null);
        Console.WriteLine("opened the German package: " + string.Join(", ", Array.ConvertAll(Directory.GetFiles(opened), Path.GetFileName)));

        PckgWorker.PrepareHelpFiles("de-DE", false, null, Path.Combine(work, "packages"), "");
        foreach (var language in Directory.GetDirectories(installed))
        {
            Console.WriteLine("prepared " + language + ": " + string.Join(", ", Array.ConvertAll(Directory.GetFiles(language), Path.GetFileName)));
        }
        Console.WriteLine("preparing fr-FR, which has no package:");
        PckgWorker.PrepareHelpFiles("fr-FR", false, null, Path.Combine(work, "packages"), "");

        foreach (var topic in new[] { "power", "display", "unknown" })
        {
            Console.WriteLine("help for " + topic + " in de-DE:");
            PckgWorker.ShowHelp(topic, "de-DE");
        }
        Console.WriteLine("help for power in fr-FR:");
        PckgWorker.ShowHelp("power", "fr-FR");
        System.Threading.Thread.Sleep(500); // lets the desktop's handler finish its line
    }

    static string Pages(string folder, params string[] topics)
    {
        Directory.CreateDirectory(folder);
        foreach (var topic in topics)
        {
            File.WriteAllText(Path.Combine(folder, topic + ".html"), "<html><body><h1>" + topic + " (" + Path.GetFileName(folder) + ")</h1></body></html>");
        }
        return folder;
    }
}
