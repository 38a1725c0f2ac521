namespace PRIRETIA.ACE.DEM.Graphics
{
   /// <summary>
   /// Named values for stereoSupportType bits reported by GetStereoSupport.
   /// </summary>
   public enum STEREOSUPPORTTYPE : int
   {
      NOT_SUPPORT = 0,
      STEREO_HAS_CONNECTOR = 0x00000004,
      STEREO_BLUE_LINE = 0x00000008
   }
   
}
