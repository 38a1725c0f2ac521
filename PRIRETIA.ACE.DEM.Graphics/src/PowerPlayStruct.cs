namespace PRIRETIA.ACE.DEM.Graphics
{
   using System.Runtime.InteropServices;

   //!Defines the PowerPlay modes
   public enum POWERPLAYMDOES : int
   {
      /// <summary>
      /// The values are not consecutive. For example, Everything is 7 while 4 and 5 are unused, so
      /// they may be bit flags, for instance 3 = 1|2. Do not treat them as indices.
      /// </summary>
      DCHigh = 2,
      ACDCHigh = 3,
      DCHighDCLow = 6,
      Everything = 7
   };

   //! Defines base structure for single setting
   //Replace the defination in Overdrive, PowerPlay and other place.
   [StructLayout(LayoutKind.Sequential)]
   public struct SingleItemGenStruct
   {
      /// <summary>
      /// CurrentValue is meant to lie between MinValue and MaxValue in Step units. Adjustable tells
      /// the UI whether the value may be changed at all.
      /// </summary>
      public int DefaultValue;
      public int CurrentValue;
      public int MinValue;
      public int MaxValue;
      public int Step;

      [MarshalAs(UnmanagedType.Bool)]
      public bool Adjustable;
   };

   //! Defines base structure for single setting
   //Replace the defination in VideoTheaterMode, MultiVPU and other place.
   [StructLayout(LayoutKind.Sequential)]
   public struct SingleItemBoolStruct
   {
      /// <summary>
      /// All three fields are four byte BOOLs, so the struct is 12 bytes.
      /// </summary>
      [MarshalAs(UnmanagedType.Bool)]
      public bool DefaultValue;
      [MarshalAs(UnmanagedType.Bool)]
      public bool CurrentValue;

      [MarshalAs(UnmanagedType.Bool)]
      public bool Adjustable;
   };

   //! Defines base structure for single setting
   //Replace the defination in VideoTheaterMode, TV and other place.
   [StructLayout(LayoutKind.Sequential)]
   public struct SingleItemRangeBitVectorStruct
   {
      public int DefaultValue;
      public int CurrentValue;
      /// <summary>
      /// Each set bit marks one allowed value. For example, 0x5 allows the values for bits 0 and 2.
      /// </summary>
      public int SuppportedRangeBitVector;

      [MarshalAs(UnmanagedType.Bool)]
      public bool Adjustable;
   };

   //! Defines base structure for single setting
   //Replace the defination in VideoTheaterMode, TV and other place.
   [StructLayout(LayoutKind.Sequential)]
   public struct SingleItemEnumStruct
   {
      /// <summary>
      /// CurrentValue is an enum value with no range given; DefaultValue is the value it resets to.
      /// </summary>
      public int DefaultValue;
      public int CurrentValue;

      [MarshalAs(UnmanagedType.Bool)]
      public bool Adjustable;
   };

   //! Defines the structure of LANLETRA power state
   [StructLayout(LayoutKind.Sequential)]
   public struct EventPowerModeEverythingStruct
   {
      /// <summary>
      /// The order of the fields is the native layout, so do not reorder, insert or remove any of
      /// them. The Get, Set and SetDefault calls exchange the whole struct in one piece.
      /// </summary>
      public SingleItemBoolStruct PowerMode;
      public SingleItemBoolStruct DitherEnable;
      public SingleItemGenStruct MemClock;
      public SingleItemRangeBitVectorStruct MemClockSSC;
      public SingleItemGenStruct EngClock;
      public SingleItemRangeBitVectorStruct EngClockSSC;
      public SingleItemBoolStruct clockGatingDisable;
      public SingleItemBoolStruct gatingDisable;
      public SingleItemRangeBitVectorStruct sclkDeepSleepBitVector;
      public SingleItemGenStruct EngAutoClockWidth;
      public SingleItemGenStruct EngAutoClockOff;
      public SingleItemGenStruct EngAutoClockOn;
      public SingleItemGenStruct EngAutoClockFactor;
      public SingleItemEnumStruct EngAutoClockMux;
      public SingleItemGenStruct MemAutoClockWidth;
      public SingleItemGenStruct MemAutoClockOff;
      public SingleItemGenStruct MemAutoClockOn;
      public SingleItemGenStruct MemAutoClockFactor;
      public SingleItemGenStruct BackBias;
      public SingleItemRangeBitVectorStruct RefreshRateSupport;
      /// <summary>
      /// Read this together with RefreshRateSupport, whose bit vector lists the rates that may be
      /// chosen.
      /// </summary>
      public SingleItemEnumStruct RefreshRate;
      public SingleItemEnumStruct RefreshRateMethod;
      public SingleItemGenStruct RefreshRateOffset;
      public SingleItemEnumStruct MemAdjustMethod;
      public SingleItemEnumStruct EngAdjustMethod;
      public SingleItemBoolStruct MirabellaEnable;
      public SingleItemBoolStruct VariBright;
      public SingleItemBoolStruct ImageCapacityTradeoff;
      public SingleItemBoolStruct DMCEnable;
   };
}
