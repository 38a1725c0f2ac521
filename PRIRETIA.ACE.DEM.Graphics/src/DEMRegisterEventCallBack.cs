/*
 * Declares the void callback type, taking one int adapter index, that
 * GDAEMRegisterAdapterEnabledEvent accepts.
 */
using System.Runtime.ExceptionServices;
using PRIRETIA.ACE.ACE.Graphics.DisplaysManager.Shared;
using PRIRETIA.ACE.DEM.Foundation;
using PRIRETIA.ACE.Windows.Common;
    using PRIRETIA.ACE.Foundation.Runtime;
namespace PRIRETIA.ACE.DEM.Graphics
{
    public delegate void DEMRegisterEventCallBack(int adapterIndex);
}
