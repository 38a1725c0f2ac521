/*
 * Describes one service as an event source: the base gets the shared label "Services Source", and
 * the descriptor's own name is the service name.
 */
namespace PRIRETIA.ACE.AEM.Plugin.Service.Shared
{
    using PRIRETIA.ACE.NEWAEM.Foundation;

    [System.Serializable]
    public sealed class ServiceEventDescriptor : EventDescriptor
    {
        private string ServiceName_ = string.Empty;

        public ServiceEventDescriptor(string serviceName)
            : base("Services Source")
        {
            ServiceName_ = serviceName;
        }

        /// <summary>
        /// Returns the name given at construction, unchanged even if it was null.
        /// </summary>
        protected override string GetName()
        {
            return ServiceName_;
        }
    }
}
