/*
 * Builds action descriptors of several kinds and sends each through a BinaryFormatter round trip.
 * For each, it prints the base SinkName and Name, plus the fields of its own kind. A service event
 * is printed directly, and its descriptor also goes through the round trip. The UI culture is set
 * to de-DE before the loop, which matches the only key in the profile descriptor's name
 * dictionary.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using PRIRETIA.ACE.AEM.Actions.CCAA.Shared;
using PRIRETIA.ACE.AEM.Plugin.Service.Shared;
using PRIRETIA.ACE.NEWAEM.Foundation;

// Builds the descriptors that the event manager is handed, prints what it reads of them, and sends
// each through the BinaryFormatter as the event manager stores them.
static class Program
{
    static void Main()
    {
        // The two AdapterActionDescriptor entries differ by one argument, so both constructor
        // overloads are exercised. Every item is held as the base ActionDescriptor, and the type
        // tests below recover the kind.
        var actions = new ActionDescriptor[]
        {
            new CasteActionDescriptor("Display", "Refresh", false),
            new AdapterActionDescriptor("Display", "Net", "Restart"),
            new AdapterActionDescriptor("Display", "Net", "Custom Actions", "Restart"),
            new AspectActionDescriptor("Display", "Net", "Colour", "Reset", true),
            new LaunchActionDescriptor("notepad.exe", "readme.txt", "Open readme"),
            new ProfileActionDescriptor("Gaming", new Dictionary<string, string> { { "de-DE", "Spielen" } }),
        };
        // Set on this thread before the loop, so every property read below, DisplayedProfileName
        // included, runs under de-DE.
        Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
        foreach (var action in actions)
        {
            // read is the object the formatter rebuilt, so the printed values are only those that
            // survived serialization. A type not marked serializable makes Serialize throw
            // SerializationException here.
            var read = RoundTrip(action);
            Console.Write(read.GetType().Name + ": sink \"" + read.SinkName + "\", name \"" + read.Name + "\"");
            // Each kind test is a separate if rather than else-if. A descriptor that derives from
            // two of these types therefore prints the fields of both.
            if (read is CasteActionDescriptor caste) Console.Write(", caste " + caste.CasteName + ", visible " + caste.Visible);
            if (read is AdapterActionDescriptor adapter) Console.Write(", display name \"" + adapter.DisplayName + "\"");
            if (read is AspectActionDescriptor aspect) Console.Write(", aspect " + aspect.AspectName + ", global " + aspect.Global);
            if (read is LaunchActionDescriptor launch) Console.Write(", runs " + launch.ProgramName + " " + launch.Parameters);
            if (read is ProfileActionDescriptor profile) Console.Write(", profile " + profile.ProfileName + " shown as \"" + profile.DisplayedProfileName + "\" under de-DE");
            Console.WriteLine();
        }

        // The event itself is printed without a round trip; only its descriptor goes through the
        // formatter.
        var serviceEvent = new ServiceEvent("Spooler", ServiceState.ServiceRunning);
        Console.WriteLine("ServiceEvent: source \"" + serviceEvent.Name + "\", state " + serviceEvent.NewServiceState);
        var descriptor = RoundTrip(new ServiceEventDescriptor("Spooler"));
        Console.WriteLine("ServiceEventDescriptor: source \"" + descriptor.SourceName + "\", name \"" + descriptor.Name + "\"");
    }

    static T RoundTrip<T>(T value)
    {
        var formatter = new BinaryFormatter();
        using (var stream = new MemoryStream())
        {
            formatter.Serialize(stream, value);
            // Serialize leaves the stream positioned at its end. Without rewinding to 0,
            // Deserialize would find no data.
            stream.Position = 0;
            return (T)formatter.Deserialize(stream);
        }
    }
}
