/*
 * Mirrors native Overdrive power capability and clock structures for GetOverdrivePowerCaps and
 * GetOverdriveAdapterClock. OverdriveAdapterPowerCapsStruct nests OverdrivePowerState, which nests
 * OverdrivePowerStateOverdrive, all laid out sequentially.
 */
namespace PRIRETIA.ACE.DEM.Graphics
{
   using System.Runtime.InteropServices;

   /// <summary>
   /// A three-valued support state in which NOT_SURE is distinct from both yes and no.
   /// </summary>
   public enum OVERDRIVESUPPORT : int
   {
      NOT_SUPPORT = 0,
      SUPPORT = 1,
      NOT_SURE = 2
   };


   //I0515_001,Same with D3DPOWERCAPS(d3d8caps.h)
   [StructLayout(LayoutKind.Sequential)]
   public struct OverdriveAdapterPowerCapsStruct
   {
      public uint APIVersion;

      public uint NumberOfPowerStates;
      /// <summary>
      /// A fixed block of 16 states; NumberOfPowerStates tells how many entries are valid.
      /// </summary>
      [MarshalAs (UnmanagedType.ByValArray, SizeConst = 16)]
      public OverdrivePowerState[] PowerState; //MAX_NUM_POWERSTATES 16

      public uint Flags;

      public uint OverdriveThermalController;

      public uint OverdriveInterruptBitmap;

      /// <summary>
      /// Inline fixed arrays keep the struct a fixed size: each OverdrivePowerState is 36 bytes, so
      /// the 16 states take 576 bytes and the 56 reserved words take 224.
      /// </summary>
      [MarshalAs (UnmanagedType.ByValArray, SizeConst = 56)]
      public uint[] Reserved; //OVERDRIVE_RESERVED_FIELDS 56
   }

   //I0515_001,Equal to REPEAT_POINTER "child struct" defined in ACE_API.h 
   [StructLayout(LayoutKind.Sequential)]
   public struct OverdrivePowerState
   {
      public uint Flags;

      public uint MemoryClock;

      public uint CoreClock;

      public uint RefreshRate;

      public OverdrivePowerStateOverdrive OverdriveInfo;
   }

   [StructLayout(LayoutKind.Sequential)]
   public struct OverdrivePowerStateOverdrive
   {
      /// <summary>
      /// Marshalled as 16-bit values, so both limits fit in 4 bytes before the following uint
      /// fields.
      /// </summary>
      [MarshalAs(UnmanagedType.U2)]
      public System.UInt16 UpperTempLimit;

      [MarshalAs(UnmanagedType.U2)]
      public System.UInt16 LowerTempLimit;

      public uint NextUpperTempState;

      public uint NextLowerTempState;

      public uint Reserved1;

      public uint Reserved2;
   }

   //!Defines the structure overdrive  clock information
   [StructLayout(LayoutKind.Sequential)]
   public struct OverdriveClockInfo
   {
      public uint DefaultClock;

      public uint CurrentClock;

      public uint MaxClock;

      public uint MinClock;

      /// <summary>
      /// Named Increment here, where the Overdrive3 and PM clock structs use Step.
      /// </summary>
      public uint Increment;
      public uint Mode;
   }
}
