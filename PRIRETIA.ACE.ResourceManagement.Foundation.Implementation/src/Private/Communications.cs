using System;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using PRIRETIA.ACE.LOG.Foundation.Private;

namespace PRIRETIA.ACE.LOG.Foundation
{
    /// <summary>
    /// Connections to the objects that other ACE programs publish, such as the runtime.
    /// </summary>
    public static class Communications
    {
        private static readonly object ChannelLock = new object();
        private static bool ChannelRegistered_;

        /// <summary>
        /// A proxy of the named object, at the address that the setting of that name gives (such as
        /// Runtime=tcp://localhost:8090/Runtime); null when no address is set.
        /// </summary>
        public static object ConnectToObject(string name)
        {
            var url = Settings.Read(name);
            if (url == null)
            {
                LogMessages.LogError("No address is set for " + name);
                return null;
            }
            lock (ChannelLock)
            {
                if (!ChannelRegistered_)
                {
                    ChannelServices.RegisterChannel(new TcpClientChannel(), false);
                    ChannelRegistered_ = true;
                }
            }
            return Activator.GetObject(typeof(MarshalByRefObject), url);
        }
    }
}
