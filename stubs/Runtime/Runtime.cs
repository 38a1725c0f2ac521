// Stand-in for the ACE runtime, the host program that serves the system configuration to the
// control panel's parts: it publishes the object "Runtime" over remoting on a loopback port, and its
// configuration is read from a settings file of category=value lines.
// Run: mono Runtime.exe PORT SETTINGS-FILE
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Threading;
using PRIRETIA.ACE.CLI.Component.Runtime.Shared;

namespace Runtime
{
    public sealed class RuntimeComponent : MarshalByRefObject, IRTComponent
    {
        private readonly string SettingsFile_;

        public RuntimeComponent(string settingsFile)
        {
            SettingsFile_ = settingsFile;
        }

        public RuntimeData Get()
        {
            var configuration = new Dictionary<string, string>();
            foreach (var line in File.ReadAllLines(SettingsFile_))
            {
                var separator = line.IndexOf('=');
                if (separator > 0)
                {
                    configuration[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).Trim();
                }
            }
            return new RuntimeData { ConfigurationType = new ConfigurationType { ConfigurationTypeList = configuration } };
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }

        /// <summary>Publishes the runtime on the port of this machine's loopback address.</summary>
        public static void Serve(int port, string settingsFile)
        {
            var properties = new Dictionary<string, object> { { "name", "Runtime" }, { "port", port }, { "bindTo", IPAddress.Loopback.ToString() } };
            ChannelServices.RegisterChannel(new TcpServerChannel(properties, new BinaryServerFormatterSinkProvider()), false);
            RemotingServices.Marshal(new RuntimeComponent(settingsFile), "Runtime");
        }

        public static void Main(string[] args)
        {
            Serve(int.Parse(args[0]), Path.GetFullPath(args[1]));
            Console.WriteLine("ACE runtime stand-in serving " + args[1] + " on port " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
