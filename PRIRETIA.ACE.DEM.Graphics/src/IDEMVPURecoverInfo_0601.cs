/*
 * Reports driver dump data, and the adapter index comes back by reference.
 */
namespace PRIRETIA.ACE.DEM.Graphics
{
   using PRIRETIA.ACE.DEM.Foundation;
   using PRIRETIA.ACE.DEM.Graphics;

   public interface IDEMVPURecoverInfo_0601 : IDEMI
   {
      //! Driver dump
      int GetDriverDumpData(ref bool needReboot, ref string filePath, ref int demAdapterIndex);
   }
}
