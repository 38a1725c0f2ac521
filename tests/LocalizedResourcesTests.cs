/*
 * Checks the resource manager: localizing a form's texts for the UI culture, choosing images by
 * the graphics configuration, and returning localized strings. The class fixture writes everything
 * once for all tests in the class. It stores a de-DE table serialized with BinaryFormatter under a
 * temporary folder, starts the runtime component on a free loopback port with a configuration
 * file, and writes ACE.settings beside the test output to point at both. Under runs a call with
 * the thread's UI culture swapped, so one manager can be checked in German and in English.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using PRIRETIA.ACE.ResourceManagement.Foundation.Implementation;
using Xunit;

namespace ResourceTests
{
    /// <summary>
    /// A form whose controls and menu item have the names that the table's keys start with.
    /// </summary>
    public class SettingsPage : Form
    {
        public Label labelTitle = new Label { Name = "labelTitle", Text = "Display settings" };
        public PictureBox DashboardBanner = new PictureBox { Name = "DashboardBanner" };
        public PictureBox PXBanner = new PictureBox { Name = "PXBanner" };
        /// <summary>
        /// This item is never added to Controls, yet it is localized, so the manager reaches it
        /// through the form itself and not through the control tree.
        /// </summary>
        public ToolStripMenuItem menuHelp = new ToolStripMenuItem("Help");

        public SettingsPage()
        {
            Text = "Settings";
            Controls.Add(labelTitle);
            // The banners sit inside a panel, so the image checks pass only if nested controls are
            // reached.
            var panel = new Panel();
            panel.Controls.Add(DashboardBanner);
            panel.Controls.Add(PXBanner);
            Controls.Add(panel);
        }
    }

    /// <summary>
    /// Installs a German culture table, and points the settings at it and at the runtime stand-in,
    /// which serves a Radeon configuration of another brand.
    /// </summary>
    public class InstalledResources
    {
        public InstalledResources()
        {
            var work = Path.Combine(Path.GetTempPath(), "resources-tests-" + Path.GetRandomFileName());
            // The folder path runs All, then Core-Static, then the culture name, below the folder
            // that ACE.settings gives as the package location.
            var tables = Path.Combine(work, "All", "Core-Static", "de-DE");
            Directory.CreateDirectory(tables);
            // Outer keys are type names. Inner keys are either control name and property, with
            // $this for the form itself, or plain string names such as Greeting.
            var table = new Dictionary<string, Dictionary<string, string>>
            {
                ["BackEnd.Tests.ResourceTests.SettingsPage"] = new Dictionary<string, string>
                {
                    ["labelTitle.Text"] = "Anzeigeeinstellungen",
                    ["$this.Text"] = "Einstellungen",
                    ["menuHelp.Text"] = "Hilfe",
                    ["Greeting"] = "Hallo",
                },
            };
            using (var stream = File.Create(Path.Combine(tables, "Texts.de-DE.bin")))
            {
                new BinaryFormatter().Serialize(stream, table);
            }

            // Binding port 0 makes the system choose a free port. The listener is stopped so the
            // runtime component can take that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var configuration = Path.Combine(work, "Runtime.settings");
            File.WriteAllText(configuration, "GraphicsProductType=Radeon\nPXType=OtherBrand\n");
            Runtime.RuntimeComponent.Serve(port, configuration);
            // Written into the test output folder before any test runs, so the manager can find
            // the package folder and the runtime address.
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ACE.settings"),
                "Package.Core-Static.Location=" + work + "\nRuntime=tcp://localhost:" + port + "/Runtime\n");
        }
    }

    public class LocalizedResourcesTests : IClassFixture<InstalledResources>
    {
        /// <summary>
        /// xUnit builds a new test class for each test, so each test gets its own manager.
        /// </summary>
        readonly ResourceManagerImplementation Resources = new ResourceManagerImplementation();

        static T Under<T>(string culture, Func<T> action)
        {
            var saved = Thread.CurrentThread.CurrentUICulture;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
            // The finally block puts back the saved culture even if the call throws.
            try { return action(); }
            finally { Thread.CurrentThread.CurrentUICulture = saved; }
        }

        [Fact]
        public void ApplyResourcesLocalizesTextsAndPicksThePicturesOfTheConfiguration()
        {
            // The form is built and localized under de-DE.
            var page = Under("de-DE", () => { var p = new SettingsPage(); Resources.ApplyResources(p); return p; });
            Assert.Equal(("Einstellungen", "Anzeigeeinstellungen", "Hilfe"), (page.Text, page.labelTitle.Text, page.menuHelp.Text));
            // The Radeon banner (43 high), not the Fusion one of the same name; PXBanner for OtherBrand.
            Assert.Equal(43, page.DashboardBanner.Image.Height);
            Assert.Equal(42, page.PXBanner.Image.Height);

            // en-US has no table, so the texts stay as the form sets them and the banner stays the
            // same.
            var english = Under("en-US", () => { var p = new SettingsPage(); Resources.ApplyResources(p); return p; });
            Assert.Equal(("Settings", "Display settings", "Help"), (english.Text, english.labelTitle.Text, english.menuHelp.Text));
            Assert.Equal(43, english.DashboardBanner.Image.Height);
        }

        [Fact]
        public void GetImageGivesACopyOfTheRegisteredPicture()
        {
            var first = Resources.GetImage("DashboardBannerNew");
            Assert.Equal(44, first.Height);
            // Each call gives a new image object.
            Assert.NotSame(first, Resources.GetImage("DashboardBannerNew"));
            Assert.Null(Resources.GetImage("NoSuchPicture"));
        }

        [Fact]
        public void LocalizedStringsAreTheResxValuesReplacedByTheCultureTable()
        {
            var page = new SettingsPage();
            // Greeting comes from the table and Farewell from the resx value, and a name found in
            // neither gives null.
            Assert.Equal(("Hallo", "Goodbye", null), Under("de-DE", () => (Resources.GetLocalizedString(page, "Greeting"), Resources.GetLocalizedString(page, "Farewell"), Resources.GetLocalizedString(page, "Missing"))));
            var german = Under("de-DE", () => Resources.GetLocalizedStrings(page));
            Assert.Equal(("Hallo", "Goodbye"), (german.GetString("Greeting"), german.GetString("Farewell")));
            // Under en-US the resx value is used unchanged.
            Assert.Equal("Hello", Under("en-US", () => Resources.GetLocalizedStrings(page)).GetString("Greeting"));
        }
    }
}
