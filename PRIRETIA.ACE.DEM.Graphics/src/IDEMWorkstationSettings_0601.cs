namespace PRIRETIA.ACE.DEM.Graphics
{
   using PRIRETIA.ACE.DEM.Foundation;

   /// <summary>
   /// Unlike the other methods, IsWorkstation and IsFireMV report their answer through a ref bool
   /// and return a status code.
   /// </summary>
   public interface IDEMWorkstationSettings_0601 : IDEMI
   {
      /// <summary>
      /// Gets if the adapter is workstation.
      /// </summary>
      int IsWorkstation(int demAdapterIndex, ref bool workstationSupport);

      /// <summary>
      /// Gets if the adapter is FireMV.
      /// </summary>
      int IsFireMV(int demAdapterIndex, ref bool fireMV);

      /// <summary>
      /// Gets the stereo supported for the specified adapter.
      /// </summary>
      /// <param name="demAdapterIndex">The specified adapter index.</param>
      /// <param name="stereoSupportType">The stereo support type of the specified adapter.
      /// *0x0--0x0000000 -- not supported
      /// *0x1--0x00000001 -- stereo support, need green line
      /// *0x2--0x00000002 -- UMA platform, stereo support, no green line
      /// *0x4--0x00000004 -- stereo support with brain box connector
      /// *0x8--0x00000008 -- stereo support with "blue line" connector</param>
      /// <returns>AMDDM_SUCCESS on success.</returns>
      int GetStereoSupport(int demAdapterIndex, ref int stereoSupportType);
   }
}
