namespace PRIRETIA.ACE.DEM.Graphics
{
   using System.Runtime.InteropServices;

   //! Defines the structure of the workstation information
   [StructLayout(LayoutKind.Sequential)]
   public struct XYR
   {
      public int X;
      public int Y;
      /// <summary>
      /// This is an int after X and Y, so the struct is 12 bytes.
      /// </summary>
      public int R;
   }

   //! Defines the structure of the workstation information
   [StructLayout(LayoutKind.Sequential)]
   public struct Links
   {
      /// <summary>
      /// This names a pair of controllers by index; Manner is a plain int with no named values
      /// here.
      /// </summary>
      public int ControllerIndexFirst;
      public int ControllerIndexSecond;
      public int Manner;
   }

   //! Defines the structure of the workstation information
   [StructLayout(LayoutKind.Sequential)]
   public struct RGBTRPL16
   {
      /// <summary>
      /// These are 16 bit channels, and Reserved pads each entry to 8 bytes.
      /// </summary>
      public ushort RgbtRed;
      public ushort RgbtGreen;
      public ushort RgbtBlue;
      public ushort Reserved;
   };

   //! Defines the structure
   [StructLayout(LayoutKind.Sequential)]
   public struct XY
   {
      public int X;
      public int Y;
   }
}
