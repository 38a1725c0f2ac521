/*
 * Reads and writes multi-VPU settings for one adapter through a MultiVPUInfoStruct passed by
 * reference, with an int result from each call.
 */
namespace PRIRETIA.ACE.DEM.Graphics
{
   using PRIRETIA.ACE.DEM.Foundation;
   using PRIRETIA.ACE.DEM.Graphics;

   public interface IDEMMultiVPUSettings_0601 : IDEMI
   {
      //!Get multiVPU information.
      int GetMultiVPUInfo(int demAdapterIndex, ref MultiVPUInfoStruct multiVPUInfo);

      /// <summary>
      /// Same query with an added demSlaveIndex argument.
      /// </summary>
      int GetMultiVPUInfo(int demAdapterIndex, ref MultiVPUInfoStruct multiVPUInfo, int demSlaveIndex);

      //!Set multiVPU information.
      int SetMultiVPUInfo(int demAdapterIndex, ref MultiVPUInfoStruct multiVPUInfo);
   }
}
