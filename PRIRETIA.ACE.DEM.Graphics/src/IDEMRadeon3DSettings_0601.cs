namespace PRIRETIA.ACE.DEM.Graphics
{
   using PRIRETIA.ACE.DEM.Foundation;

   /// <summary>
   /// The names say CAL while the descriptions say CGP; both refer to the same setting.
   /// </summary>
   public interface IDEMRadeon3DSettings_0601 : IDEMI
   {
      //!Indicates whether the adapter supports the Complementary Graphics Processor (CGP) for optimized multi GPU performance.
      int GetCALSupported(int demAdapterIndex, ref bool supported);

      //!Sets the complementary graphics processor (CGP) for optimized multi GPU performance.
      int SetCALEnabled(int demAdapterIndex, bool enable);
   }
}
