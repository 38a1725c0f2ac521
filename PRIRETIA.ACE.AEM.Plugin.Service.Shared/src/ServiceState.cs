/*
 * Names seven service states with fixed numbers, so raw status codes convert by a plain cast.
 */
namespace PRIRETIA.ACE.AEM.Plugin.Service.Shared
{
    //Following definition excerpted from Microsoft documentation: http://msdn.microsoft.com/en-us/library/ms685996.aspx 
    public enum ServiceState
    {
        /// <summary>
        /// Values start at 1, so a default (zero) ServiceState matches no named member.
        /// </summary>
        ServiceStopped = 0x00000001,
        ServiceStartPending = 0x00000002,
        ServiceStopPending = 0x00000003,
        ServiceRunning = 0x00000004,
        ServiceContinuePending = 0x00000005,
        ServicePausePending = 0x00000006,
        ServicePaused = 0x00000007,
    }
}
