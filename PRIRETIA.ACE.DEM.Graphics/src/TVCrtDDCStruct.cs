/*
 * Declares two DDC result structs, one for TV and one for LCD displays, with the same layout: a
 * support flag, a display name, and maximum resolution and refresh rate.
 */
namespace PRIRETIA.ACE.DEM.Graphics
{
   using System.Runtime.InteropServices;

   //!Defines the structure of the TV DDC information
   [StructLayout(LayoutKind.Sequential)]
   public struct TVDDCStruct
   {
      [MarshalAs(UnmanagedType.Bool)]
      public bool Supported;

      /// <summary>
      /// Marshalled as a pointer to a null-terminated UTF-16 string.
      /// </summary>
      [MarshalAs(UnmanagedType.LPWStr)]
      public string DisplayName;

      public int MaxResolutionX;
      public int MaxResolutionY;
      public int MaxRefreshRate;
   }

   [StructLayout(LayoutKind.Sequential)]
   public struct LCDDDCStruct
   {
      [MarshalAs(UnmanagedType.Bool)]
      public bool Supported;

      [MarshalAs(UnmanagedType.LPWStr)]
      public string DisplayName;

      public int MaxResolutionX;
      public int MaxResolutionY;
      public int MaxRefreshRate;
   }
}
