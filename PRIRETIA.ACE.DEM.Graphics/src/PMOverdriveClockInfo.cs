/*
 * Core and memory clock ranges that GetPMOverdriveAdapterODClock fills for a given userStateType.
 * It has the same fields as Overdrive3ClockInfo but is a separate type.
 */
namespace PRIRETIA.ACE.DEM.Graphics
{
   using System.Runtime.InteropServices;

   //!Defines the structure PMOverdrive  clock information
   [StructLayout(LayoutKind.Sequential)]
   public struct PMOverdriveClockInfo
   {
      public uint DefaultClock;
      public uint CurrentClock;
      public uint MaxClock;
      public uint MinClock;
      public uint Step;
      public uint RequestedClock;
   }
}
