/*
 * Multi-VPU state passed by reference to GetMultiVPUInfo and SetMultiVPUInfo: current and default
 * status, support, slave indices and frame buffer limits.
 */
namespace PRIRETIA.ACE.DEM.Graphics
{
   using System.Runtime.InteropServices;

   //! Defines the structure of multiVPU information.
   [StructLayout(LayoutKind.Sequential)]
   public struct MultiVPUInfoStruct
   {
      public bool CurrentStatus;
      public bool DefaultStatus;
      public bool Supported;
      public int CurrentSlaveIndex;
      public int DefaultSlaveIndex;
      /// <summary>
      /// Candidate index lists that sit beside the current and default slave indices above.
      /// </summary>
      public int[] PossibleSlaves;
      public int[] PossibleMasters;
      public int State;
      public int MaxFBSize;
      public int DeviceIndex;
      public int MaxVisFBSize;
      public int MaxPipes;
      public int MaxBanks;
   }
}
