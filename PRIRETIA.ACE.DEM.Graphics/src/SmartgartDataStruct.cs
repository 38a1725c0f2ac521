/*
 * Carries the bus read and write flags, the fast-write flags and the AGP speed values that
 * GetSmartgartInfo fills for one adapter.
 */
namespace PRIRETIA.ACE.DEM.Graphics
{
   using System.Runtime.InteropServices;

   //!Defines the structure of the SmartgartStruct.
   [StructLayout(LayoutKind.Sequential)]
   public struct SmartgartDataStruct
   {
      /// <summary>
      /// Every flag uses UnmanagedType.Bool, a 4-byte Win32 BOOL, so the six flags take 24 bytes
      /// before the ints.
      /// </summary>
      [MarshalAs(UnmanagedType.Bool)]
      public bool AGPRead;
      [MarshalAs(UnmanagedType.Bool)]
      public bool AGPWrite;
      [MarshalAs(UnmanagedType.Bool)]
      public bool FastWrite;
      [MarshalAs(UnmanagedType.Bool)]
      public bool IsFastWriteSupport;
      [MarshalAs(UnmanagedType.Bool)]
      public bool PCIRead;
      [MarshalAs(UnmanagedType.Bool)]
      public bool PCIWrite;
      public int AGPSpeed;
      public int AGPSpeedRange;
      public int AGPSpeedSupport;
   }
}
