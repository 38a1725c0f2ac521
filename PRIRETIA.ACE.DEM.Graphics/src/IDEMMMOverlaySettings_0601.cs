namespace PRIRETIA.ACE.DEM.Graphics
{
   using PRIRETIA.ACE.DEM.Foundation;
   using PRIRETIA.ACE.DEM.Graphics;

   /// <summary>
   /// Overlay items are exchanged as arrays that are matched by OverlayItemIndex, not by their
   /// position in the array.
   /// </summary>
   public interface IDEMMMOverlaySettings_0601 : IDEMI
   {
      //!Get Multi-Media Overlay Adjust Information
      int GetMMOverlayAdjustInfo(int demAdapterIndex, out MMOverlayDataStruct[] MMOverlayData, ref bool letApplicationDecide);

      //!Set Multi-Media Overlay Adjust data to driver
      int SetMMOverlayAdjustData(int demAdapterIndex, MMOverlaySetDataStruct[] MMOverlaySetData, bool commitedFlag);

      //!Set Multi-Media Overlay Adjust data to driver overload, Use this API only when setting "letApplicationDecideFlag"
      int SetMMOverlayAdjustData(int demAdapterIndex, MMOverlaySetDataStruct[] MMOverlaySetData, bool commitedFlag, bool letApplicationDecide);

      //!Enable let the application decides the Multi-Media Overlay Adjust data to driver
      int EnableLetApplicationDecideForOverlayAdjust(int demAdapterIndex);

   }
}
