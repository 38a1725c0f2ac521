/*
 * Exercises help packages: packing a folder of HTML pages into an encoded help<language>.enc and
 * opening it again, preparing a language's pages and English into the Help folder under common
 * application data, and showing a topic, which falls back from the language to English to the
 * language's index. Each test starts and ends by deleting its temp folder and both Help folders.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using PRIRETIA.ACE.PCKGHLP.Foundation.Private;
using Xunit;

public class HelpPackagesTests : IDisposable
{
    readonly string Work = Path.Combine(Path.GetTempPath(), "help-tests-" + Path.GetRandomFileName());
    readonly string Installed = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "PRIRETIA", "ACE", "Help");
    readonly string BesideProgram = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "Help"));

    public HelpPackagesTests()
    {
        // Dispose runs first to clear folders left by an earlier run; xUnit makes a new instance,
        // and calls Dispose, for each test.
        Dispose();
        Directory.CreateDirectory(Work);
    }

    public void Dispose()
    {
        foreach (var folder in new[] { Work, Installed, BesideProgram })
        {
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
        }
    }

    /// <summary>
    /// Each page holds "&lt;topic&gt; &lt;language&gt;", so its text tells which package it came
    /// from. The pages folder is kept and added to between calls for one language.
    /// </summary>
    string Package(string language, string location, params string[] topics)
    {
        var pages = Path.Combine(Work, "pages-" + language);
        Directory.CreateDirectory(pages);
        foreach (var topic in topics)
        {
            File.WriteAllText(Path.Combine(pages, topic + ".html"), topic + " " + language);
        }
        Directory.CreateDirectory(location);
        var package = Path.Combine(location, "help" + language + ".enc");
        PckgWorker.CreateFile(pages, package, null);
        return package;
    }

    [Fact]
    public void APackageOfPagesOpensAgainIntoAFolder()
    {
        Package("en-US", Path.Combine(Work, "packages"), "index", "display", "power", "settings");
        // Without this, the second package would also hold the first call's power and settings
        // pages.
        Directory.Delete(Path.Combine(Work, "pages-en-US"), true);
        var package = Package("en-US", Path.Combine(Work, "packages"), "index", "display"); // made again over the larger one
        var bytes = File.ReadAllBytes(package);
        Assert.NotEqual((byte)'P', bytes[0]); // XORed, not a plain archive
        Assert.False(File.Exists(Path.Combine(Work, "packages", "temp.$$$")));

        var opened = Path.Combine(Work, "opened");
        Directory.CreateDirectory(opened);
        PckgWorker.OpenFile(package, opened, null);
        // Only the two pages of the second package open, so nothing of the larger, overwritten
        // package is left in the file.
        Assert.Equal(new[] { "display.html", "index.html" }, Directory.GetFiles(opened).Select(Path.GetFileName).OrderBy(n => n));
        Assert.Equal("display en-US", File.ReadAllText(Path.Combine(opened, "display.html")));
    }

    [Fact]
    public void PreparesTheLanguageAndEnglishAndLogsAMissingOrBrokenPackage()
    {
        Package("en-US", Path.Combine(BesideProgram, "en-US"), "index");
        var location = Path.GetDirectoryName(Package("de-DE", Path.Combine(Work, "packages"), "index", "power"));
        using (var log = new TraceLog())
        {
            // English was put only beside the program, so with the last argument empty it is taken
            // from there, while de-DE comes from location.
            PckgWorker.PrepareHelpFiles("de-DE", false, null, location, "");
            Assert.Equal("index en-US", File.ReadAllText(Path.Combine(Installed, "en-US", "index.html")));
            Assert.Equal("power de-DE", File.ReadAllText(Path.Combine(Installed, "de-DE", "power.html")));

            PckgWorker.PrepareHelpFiles("fr-FR", false, null, location, "");
            Assert.False(Directory.Exists(Path.Combine(Installed, "fr-FR")));
            Assert.Contains(log.Lines, l => l.Contains("Failed to prepare help files. File " + Path.Combine(location, "helpfr-FR.enc") + " does not exist."));

            File.WriteAllText(Path.Combine(location, "helpit-IT.enc"), "not a package");
            PckgWorker.PrepareHelpFiles("it-IT", false, null, location, "");
            // A file that is not a package leaves no language folder, and the failure is logged
            // with its exception type.
            Assert.False(Directory.Exists(Path.Combine(Installed, "it-IT")));
            Assert.Contains(log.Lines, l => l.Contains("InvalidDataException"));
        }
    }

    [Fact]
    public void ShowsTheTopicInTheLanguageElseEnglishElseTheIndex()
    {
        var location = Path.Combine(Work, "packages");
        Package("en-US", location, "index", "display");
        Package("de-DE", location, "index", "power");
        PckgWorker.PrepareHelpFiles("de-DE", false, null, location, location);

        var opened = Path.Combine(Work, "opened.txt");
        // Putting the root's stubs/Desktop first on PATH makes the opener found there, and
        // DESKTOP_OPEN_LOG names the file in which the test expects the opened page's path.
        var stubs = Path.Combine(new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).Parent.Parent.Parent.Parent.FullName, "stubs", "Desktop");
        Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        Environment.SetEnvironmentVariable("DESKTOP_OPEN_LOG", opened);
        using (var log = new TraceLog())
        {
            // power exists in de-DE, display only in English, and unknown in neither, which gives
            // the de-DE index.
            foreach (var (topic, page) in new[] { ("power", "de-DE\\power.html"), ("display", "en-US\\display.html"), ("unknown", "de-DE\\index.html") })
            {
                PckgWorker.ShowHelp(topic, "de-DE");
                // The path need not be written before ShowHelp returns, so the test polls up to
                // 100 times 50 ms, five seconds, and deletes the file after each check so the next
                // wait sees only the next open.
                for (var waited = 0; waited < 100 && !File.Exists(opened); waited++) Thread.Sleep(50);
                Assert.EndsWith(page, Assert.Single(File.ReadAllLines(opened)));
                File.Delete(opened);
            }
            Directory.Delete(Path.Combine(Installed, "en-US"), true);
            // With English removed and fr-FR never prepared, not even an index is there, and the
            // failure is logged.
            PckgWorker.ShowHelp("power", "fr-FR");
            Assert.Contains(log.Lines, l => l.Contains("Help Files not loaded.") && l.Contains("fr-FR\\index.html is missing."));
        }
    }
}
