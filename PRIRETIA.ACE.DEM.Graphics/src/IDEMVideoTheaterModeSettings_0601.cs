namespace PRIRETIA.ACE.DEM.Graphics
{
   using PRIRETIA.ACE.DEM.Foundation;
   using PRIRETIA.ACE.DEM.Graphics;

   //! Defines the methods for Video Theater Mode Settings.
   public interface IDEMVideoTheaterModeSettings_0601 : IDEMI
   {
      //! Gets the Video Theater Mode settings.
      int GetVideoTheaterModeInfo(int demAdapterIndex, ref int overlayDisplayMode, ref int theaterModeSettings);

      //! Sets the Video Theater Mode to the specified settings.
      int SetVideoTheaterModeInfo(int demAdapterIndex, int overlayDisplayMode, int theaterModeSettings);

   }
}
