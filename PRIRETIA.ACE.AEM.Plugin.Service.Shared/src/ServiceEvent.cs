/*
 * Wraps a named service's new state as an AEM event; the name goes to the base event, and the
 * state is fixed at construction.
 */
namespace PRIRETIA.ACE.AEM.Plugin.Service.Shared
{
    using PRIRETIA.ACE.NEWAEM.Foundation;

    public sealed class ServiceEvent: BaseAEMEvent
    {
        public ServiceState NewServiceState
        {
            get { return NewServiceState_; }
        }

        /// <summary>
        /// Starts as ServiceStopped, but the only constructor always overwrites it with the given
        /// state.
        /// </summary>
        private ServiceState NewServiceState_ = ServiceState.ServiceStopped;

        public ServiceEvent(string serviceName, ServiceState serviceState)
            : base(serviceName)
        {
            NewServiceState_ = serviceState;
        }
    }
}
