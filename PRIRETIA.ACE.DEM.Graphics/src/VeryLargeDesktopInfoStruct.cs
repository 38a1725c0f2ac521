/*
 * Defines the desktop type enum and the settings struct that is passed by reference to the Very
 * Large Desktop get and set methods.
 */
namespace PRIRETIA.ACE.DEM.Graphics
{
   using System.Runtime.InteropServices;

   public enum LARGEDESKTOPTYPE
   {
      NormalDestop = 0,
      PseudoLargeDestop = 1,
      VeryLargeDestop = 2
   };

   //! Defines the structure for  Very Large Desktop settings.
   [StructLayout(LayoutKind.Sequential)]
   public struct VeryLargeDesktopInfoStruct
   {
      public bool CurrentStatus;
      public bool DefaultStatus;
      public bool Supported;
      public int Mode;
      public int[] CurrentParticipants;
      /// <summary>
      /// A result code carried inside the struct, separate from the int the methods return.
      /// </summary>
      public int RetCode;
   }
}
