/*
 * Holds what GetOverdrive3AdapterODClock returns: one Overdrive3ClockInfo each for core and
 * memory, plus an Overdrive3StateStruct of mode flags.
 */
namespace PRIRETIA.ACE.DEM.Graphics
{
   using System.Runtime.InteropServices;

   //!Defines the structure overdrive3  clock information
   [StructLayout(LayoutKind.Sequential)]
   public struct Overdrive3ClockInfo
   {
      public uint DefaultClock;
      public uint CurrentClock;
      public uint MaxClock;
      public uint MinClock;
      public uint Step;
      /// <summary>
      /// SetOverdrive3AdapterODClock does not take this struct; it takes requested clocks as
      /// separate int arguments.
      /// </summary>
      public uint RequestedClock;
   }

   /// <summary>
   /// Each flag marshals as a 4-byte Win32 BOOL, so the struct is 20 bytes natively.
   /// </summary>
   [StructLayout(LayoutKind.Sequential)]
   public struct Overdrive3StateStruct
   {
      [MarshalAs(UnmanagedType.Bool)]
      public bool For3DOnly;
      [MarshalAs(UnmanagedType.Bool)]
      public bool VPURecovery;
      [MarshalAs(UnmanagedType.Bool)]
      public bool TheremalProtection;
      [MarshalAs(UnmanagedType.Bool)]
      public bool CanChangeMemAndCoreClock;
      [MarshalAs(UnmanagedType.Bool)]
      public bool For3DOnlyFixed;
   }

}
