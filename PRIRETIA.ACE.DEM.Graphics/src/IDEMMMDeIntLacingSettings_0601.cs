namespace PRIRETIA.ACE.DEM.Graphics
{
   using PRIRETIA.ACE.DEM.Foundation;
   using PRIRETIA.ACE.DEM.Graphics;

   /// <summary>
   /// The Get call fills the whole deinterlacing state, while the Set call sends only the method
   /// and a committed flag.
   /// </summary>
   public interface IDEMMMDeIntLacingSettings_0601 : IDEMI
   {
      //!Get Multi-Media De Interlacing Information
      int GetMMDeIntLacingInfo(int demAdapterIndex, out MMDeIntLacingDataStruct MMDeIntLacingData, ref bool letApplicationDecide);

      //!Set Multi-Media De Interlacing data to driver
      int SetMMDeIntLacingData(int demAdapterIndex, int deIntLacingMethod, bool Commited);

      //!Enable let the application decides the de-interlacing flag
      int EnableLetApplicationDecideForDeIntLacing(int demAdapterIndex);
   }
}
