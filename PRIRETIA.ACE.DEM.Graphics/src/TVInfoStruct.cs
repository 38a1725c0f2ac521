/*
 * Declares TV settings in two families. TVInfoStruct builds each setting from the shared
 * SingleItem structs, while the TV2 structs use TV2-prefixed copies that have the same fields.
 * Each item pairs default and current values with an Adjustable flag. Gen items add a min, max and
 * step range, and RangeBitVector items add a bit mask of supported values. The limits and DDC
 * structs report maximum resolution and refresh rate.
 */
namespace PRIRETIA.ACE.DEM.Graphics
{
   using System.Runtime.InteropServices;

   //! Defines the structure for single setting
   //Replace the defination in VideoTheaterMode, TV and other place.
   [StructLayout(LayoutKind.Sequential)]
   public struct TVInfoStruct
   {
      public SingleItemGenStruct Saturation;
      public SingleItemGenStruct Contrast;
      public SingleItemGenStruct ScreenSizeVertical;
      public SingleItemGenStruct ScreenSizeHorizontal;

      /// <summary>
      /// Positions here are full ranges with min, max and step, unlike in the TV2 size-and-position
      /// struct.
      /// </summary>
      public SingleItemGenStruct ScreenPosVertical;
      public SingleItemGenStruct ScreenPosHorizontal;
      public SingleItemGenStruct LumaFlickerRemoval;

      public SingleItemEnumStruct FilterControlSVideo;
      public SingleItemEnumStruct FilterControlComp;
      public SingleItemEnumStruct DotCrawl;
      /// <summary>
      /// A RangeBitVector item, so the allowed formats come from its bit mask rather than from a
      /// min and max.
      /// </summary>
      public SingleItemRangeBitVectorStruct VideoFormat;

      public SingleItemGenStruct Overscan;
      public SingleItemEnumStruct SignalStandard;

      public SingleItemBoolStruct MultimediaPassThru;
   };

   [StructLayout(LayoutKind.Sequential)]
   public struct TVDisplayLimitsInfoStruct
   {
      public int MaxResolutionX;
      public int MaxResolutionY;
      public int MaxRefreshRate;
      /// <summary>
      /// An int rather than a marshalled bool.
      /// </summary>
      public int UsePRIRETIAOverride;
   }

   /// <summary>
   /// Groups size and position under one Adjustable flag. The positions use the Enum shape, which
   /// holds only default and current values.
   /// </summary>
   [StructLayout(LayoutKind.Sequential)]
   public struct TV2InfoSizeAndPosStruct
   {
      [MarshalAs(UnmanagedType.Bool)]
      public bool Adjustable;
      public TV2SingleItemGenStruct ScreenSizeVertical;
      public TV2SingleItemGenStruct ScreenSizeHorizontal;

      public TV2SingleItemEnumStruct ScreenPosVertical;
      public TV2SingleItemEnumStruct ScreenPosHorizontal;
   };

   /// <summary>
   /// Natively 172 bytes: four Gen items of 24 bytes, four Enum items of 12, one RangeBitVector
   /// item of 16 and one Bool item of 12.
   /// </summary>
   [StructLayout(LayoutKind.Sequential)]
   public struct TV2InfoStruct
   {
      public TV2SingleItemGenStruct Saturation;
      public TV2SingleItemGenStruct Contrast;

      public TV2SingleItemGenStruct LumaFlickerRemoval;

      public TV2SingleItemEnumStruct FilterControlSVideo;
      public TV2SingleItemEnumStruct FilterControlComp;
      public TV2SingleItemEnumStruct DotCrawl;
      public TV2SingleItemRangeBitVectorStruct VideoFormat;

      public TV2SingleItemGenStruct Overscan;

      public TV2SingleItemEnumStruct SingalStandard;

      public TV2SingleItemBoolStruct MultimediaPassThru;
   };

   //TV2
   [StructLayout(LayoutKind.Sequential)]
   public struct TV2DisplayLimitsInfoStruct
   {
      public int MaxResolutionX;
      public int MaxResolutionY;
      public int MaxRefreshRate;
      public int UsePRIRETIAOverride;
   }

   /// <summary>
   /// Same layout as TVDDCStruct and LCDDDCStruct.
   /// </summary>
   [StructLayout(LayoutKind.Sequential)]
   public struct TV2DDCStruct
   {
      [MarshalAs(UnmanagedType.Bool)]
      public bool Supported;
      [MarshalAs(UnmanagedType.LPWStr)]
      public string DisplayName;
      public int MaxResolutionX;
      public int MaxResolutionY;
      public int MaxRefreshRate;
   }

   //! Defines base structure for single setting
   [StructLayout(LayoutKind.Sequential)]
   public struct TV2SingleItemGenStruct
   {
      public int DefaultValue;
      public int CurrentValue;
      public int MinValue;
      public int MaxValue;
      public int Step;

      /// <summary>
      /// A 4-byte BOOL, which makes the item 24 bytes natively.
      /// </summary>
      [MarshalAs(UnmanagedType.Bool)]
      public bool Adjustable;
   };

   //! Defines base structure for single setting
   [StructLayout(LayoutKind.Sequential)]
   public struct TV2SingleItemRangeBitVectorStruct
   {
      public int DefaultValue;
      public int CurrentValue;
      /// <summary>
      /// Bit mask of supported values, while the current and default values are plain ints.
      /// </summary>
      public int SuppportedRangeBitVector;

      [MarshalAs(UnmanagedType.Bool)]
      public bool Adjustable;
   };

   //! Defines base structure for single setting
   [StructLayout(LayoutKind.Sequential)]
   public struct TV2SingleItemEnumStruct
   {
      public int DefaultValue;
      public int CurrentValue;

      [MarshalAs(UnmanagedType.Bool)]
      public bool Adjustable;
   };

   //! Defines base structure for single setting
   //Replace the defination in VideoTheaterMode, MultiVPU and other place.
   [StructLayout(LayoutKind.Sequential)]
   public struct TV2SingleItemBoolStruct
   {
      [MarshalAs(UnmanagedType.Bool)]
      public bool DefaultValue;
      [MarshalAs(UnmanagedType.Bool)]
      public bool CurrentValue;

      [MarshalAs(UnmanagedType.Bool)]
      public bool Adjustable;
   };
}
