/*
 * A single query that fills a SmartgartDataStruct for one adapter.
 */
namespace PRIRETIA.ACE.DEM.Graphics
{
   using PRIRETIA.ACE.DEM.Foundation;
   using PRIRETIA.ACE.DEM.Graphics;

   public interface IDEMSmartgartSettings_0601 : IDEMI
   {
      //!Get information about SmartGART.
      int GetSmartgartInfo(int demAdapterIndex, ref SmartgartDataStruct smartgartData);
   }
}
