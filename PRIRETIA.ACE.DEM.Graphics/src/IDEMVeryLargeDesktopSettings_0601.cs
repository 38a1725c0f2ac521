namespace PRIRETIA.ACE.DEM.Graphics
{
   using PRIRETIA.ACE.DEM.Foundation;
   using PRIRETIA.ACE.DEM.Graphics;

   /// <summary>
   /// candidatesDriverID and candidatesDriverGUID are parallel arrays. The arrays returned by
   /// GetVeryLargeDesktopDriverCandidates are the inputs that GetVeryLargeDesktopInfo and
   /// SetVeryLargeDesktopInfo expect.
   /// </summary>
   public interface IDEMVeryLargeDesktopSettings_0601 : IDEMI
   {
      //! Is Very Large Desktop mode
      bool IsCurrentModeVeryLargeDesktopMode(int demAdapterIndex);

      //! Gets VeryLargeDesktop driver candidates
      int GetVeryLargeDesktopDriverCandidates(int demAdapterIndex, out int[] candidatesDriverID, out string[] candidatesDriverGUID, out int[] possibleParticipants);

      //! Gets the Very Large Desktop information
      int GetVeryLargeDesktopInfo(int demAdapterIndex, int[] candidatesDriverID, string[] candidatesDriverGUID,
                                  int[] possibleParticipants, ref VeryLargeDesktopInfoStruct veryLargeDesktopInfo);

      //! Gets the Very Large Desktop information and returns driver candidates
      int GetVeryLargeDesktopInfoAndDriverCandidates(int demAdapterIndex, out int[] candidatesDriverID, out string[] candidatesDriverGUID,
                                                    out int[] possibleParticipants, ref VeryLargeDesktopInfoStruct veryLargeDesktopInfo);

      //! Sets the Very Large Desktop information
      int SetVeryLargeDesktopInfo(int demAdapterIndex, int[] candidatesDriverID, string[] candidatesDriverGUID, ref VeryLargeDesktopInfoStruct veryLargeDesktopInfo);
   }
}
