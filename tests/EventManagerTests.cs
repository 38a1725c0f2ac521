/*
 * Checks the event manager's action and event descriptors: the sink or source name each kind
 * reports, the names built from its arguments, and that the values survive binary serialization.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using PRIRETIA.ACE.AEM.Actions.CCAA.Shared;
using PRIRETIA.ACE.AEM.Plugin.Service.Shared;
using Xunit;

public class EventManagerTests
{
    /// <summary>
    /// Serializes with BinaryFormatter and reads back a new object, so a descriptor that cannot be
    /// serialized, or loses a field doing so, fails the test.
    /// </summary>
    static T RoundTrip<T>(T value)
    {
        var formatter = new BinaryFormatter();
        using (var stream = new MemoryStream())
        {
            formatter.Serialize(stream, value);
            stream.Position = 0;
            return (T)formatter.Deserialize(stream);
        }
    }

    [Fact]
    public void CasteAdapterAndAspectActionsNameTheirSinkAndAction()
    {
        var caste = new CasteActionDescriptor("Display", "Refresh", false);
        Assert.Equal(("Caste Actions", "Refresh", false), (caste.SinkName, caste.Name, caste.Visible));

        var adapter = RoundTrip(new AdapterActionDescriptor("Display", "Net", "Restart"));
        // An adapter action's Name joins the adapter and the action as "Net.Restart", and Visible
        // is true when not given.
        Assert.Equal(("Adapter Actions", "Net.Restart", "Restart", "Net", true), (adapter.SinkName, adapter.Name, adapter.DisplayName, adapter.AdapterName, adapter.Visible));
        // The four-argument form takes its third argument as the sink name.
        Assert.Equal("Custom", new AdapterActionDescriptor("Display", "Net", "Custom", "Restart").SinkName);

        var aspect = RoundTrip(new AspectActionDescriptor("Display", "Net", "Colour", "Reset", true));
        // Name again joins the second argument and the action, and the first argument becomes
        // CasteName.
        Assert.Equal(("Aspect Actions", "Net.Reset", "Colour", true, "Display"), (aspect.SinkName, aspect.Name, aspect.AspectName, aspect.Global, aspect.CasteName));
        Assert.False(new AspectActionDescriptor("Display", "Net", "Colour", "Reset").Global);
    }

    [Fact]
    public void LaunchActionCarriesProgramAndParameters()
    {
        var launch = RoundTrip(new LaunchActionDescriptor("tool.exe", "-v", "Run tool"));
        Assert.Equal(("Application Launch Actions", "Run tool", "tool.exe", "-v"), (launch.SinkName, launch.Name, launch.ProgramName, launch.Parameters));
    }

    [Fact]
    public void ProfileActionShowsTheNameOfTheCurrentUICulture()
    {
        // The culture is restored in finally so later tests on this thread keep the culture they
        // had.
        var saved = Thread.CurrentThread.CurrentUICulture;
        try
        {
            var profile = RoundTrip(new ProfileActionDescriptor("Gaming", new Dictionary<string, string> { { "de-DE", "Spielen" } }));
            // The profile was serialized before the culture changed, so DisplayedProfileName has
            // to look up the current UI culture when read: de-DE finds its entry, while fr-FR has
            // none and falls back to ProfileName.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
            Assert.Equal(("Gaming", "Spielen"), (profile.ProfileName, profile.DisplayedProfileName));
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("fr-FR");
            Assert.Equal("Gaming", profile.DisplayedProfileName);
            Assert.Equal("Gaming", new ProfileActionDescriptor("Gaming").DisplayedProfileName);
        }
        finally
        {
            Thread.CurrentThread.CurrentUICulture = saved;
        }
    }

    [Fact]
    public void ServiceEventAndItsDescriptorNameTheService()
    {
        var serviceEvent = new ServiceEvent("Spooler", ServiceState.ServicePaused);
        Assert.Equal(("Spooler", ServiceState.ServicePaused), (serviceEvent.Name, serviceEvent.NewServiceState));
        var descriptor = RoundTrip(new ServiceEventDescriptor("Spooler"));
        Assert.Equal(("Services Source", "Spooler"), (descriptor.SourceName, descriptor.Name));
    }
}
