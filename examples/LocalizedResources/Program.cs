/*
 * Sets up what the resource manager reads and then localizes a form twice. A German text table is
 * serialized with BinaryFormatter into a de-DE folder. It is keyed first by the form's full type
 * name, then by member-dot-property keys. A runtime object is served on a free loopback port.
 * ACE.settings beside the program then points the package location and the Runtime address at
 * these. The form is built and localized under de-DE and then en-US. The program prints its texts,
 * banner size and two string lookups, then two named pictures.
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

namespace LocalizedResources
{
    /// <summary>A control panel page: a title, the dashboard banner and a menu item.</summary>
    public class SettingsForm : Form
    {
        /// <summary>
        /// The table keys labelTitle.Text and menuHelp.Text are built on these field names.
        /// </summary>
        public Label labelTitle = new Label { Name = "labelTitle", Text = "Display settings" };
        public PictureBox DashboardBanner = new PictureBox { Name = "DashboardBanner" };
        public ToolStripMenuItem menuHelp = new ToolStripMenuItem("Help");

        public SettingsForm()
        {
            // The table's $this.Text key stands for the form's own Text, "Settings" here.
            Name = "SettingsForm";
            Text = "Settings";
            Controls.Add(labelTitle);
            Controls.Add(DashboardBanner);
        }
    }

    // Does the control panel's part: installs a German culture table, points the settings at it and
    // at the ACE runtime (the stand-in, hosted here), then localizes a page in German and in English.
    // Run under Xvfb with MONO_IOMAP=all; the first argument, if any, is the GraphicsProductType.
    static class Program
    {
        static void Main(string[] args)
        {
            var work = Path.Combine(Path.GetTempPath(), "resources-example");
            var tables = Path.Combine(work, "All", "Core-Static", "de-DE");
            Directory.CreateDirectory(tables);
            // Farewell has no entry in this table. Its lookup below therefore shows what the
            // manager returns for a key the table lacks, while Greeting comes only from this
            // table.
            var table = new Dictionary<string, Dictionary<string, string>>
            {
                ["LocalizedResources.LocalizedResources.SettingsForm"] = new Dictionary<string, string>
                {
                    ["labelTitle.Text"] = "Anzeigeeinstellungen",
                    ["$this.Text"] = "Einstellungen",
                    ["menuHelp.Text"] = "Hilfe",
                    ["Greeting"] = "Hallo",
                },
            };
            // The table lands at work/All/Core-Static/de-DE/Texts.de-DE.bin, and work is what
            // Package.Core-Static.Location is set to below.
            using (var stream = File.Create(Path.Combine(tables, "Texts.de-DE.bin")))
            {
                new BinaryFormatter().Serialize(stream, table);
            }

            // Binding port 0 lets the system pick a free port. The listener is stopped at once so
            // that Serve can bind that same number.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var configuration = Path.Combine(work, "Runtime.settings");
            // Without an argument, GraphicsProductType is Fusion. The file holds one key=value
            // pair per line.
            File.WriteAllText(configuration, "GraphicsProductType=" + (args.Length > 0 ? args[0] : "Fusion") + "\nPXType=AMD\n");
            Runtime.RuntimeComponent.Serve(port, configuration);
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ACE.settings"),
                "Package.Core-Static.Location=" + work + "\nRuntime=tcp://localhost:" + port + "/Runtime\n");
            Console.WriteLine("configuration: " + File.ReadAllText(configuration).Replace("\n", " "));

            // One manager serves both cultures. A new form is built on each pass, so the German
            // texts applied first do not carry into the English run.
            var resources = new ResourceManagerImplementation();
            foreach (var culture in new[] { "de-DE", "en-US" })
            {
                // ApplyResources takes no culture argument, so the thread's UI culture is set
                // before the form is built and localized.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
                var form = new SettingsForm();
                resources.ApplyResources(form);
                // When no banner picture was applied, Image is null and the size prints as empty
                // text.
                Console.WriteLine(culture + ": form \"" + form.Text + "\", title \"" + form.labelTitle.Text + "\", menu \"" + form.menuHelp.Text + "\", banner " + form.DashboardBanner.Image?.Size);
                Console.WriteLine(culture + ": Greeting \"" + resources.GetLocalizedString(form, "Greeting") + "\", Farewell \"" + resources.GetLocalizedStrings(form).GetString("Farewell") + "\"");
            }
            // The ?? turns a null from GetImage, which the interface gives for an unknown name,
            // into "none". The first lookup has no such fallback and prints empty.
            Console.WriteLine("picture DashboardBannerNew: " + resources.GetImage("DashboardBannerNew")?.Size + ", PXBanner: " + (resources.GetImage("PXBanner")?.Size.ToString() ?? "none"));
        }
    }
}
