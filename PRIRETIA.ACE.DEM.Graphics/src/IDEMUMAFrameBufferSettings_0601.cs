namespace PRIRETIA.ACE.DEM.Graphics
{
   using System;
   using PRIRETIA.ACE.DEM.Foundation;
   using PRIRETIA.ACE.DEM.Graphics;

   public interface IDEMUMAFrameBufferSettings_0601 : IDEMI
   {
      //!Query UMA Frame Buffer information.
      int GetUMAFrameBufferInfo(int demAdapterIndex, ref int currentSelectionIndex, ref int numberOfSelections, out int[] UMASelectionlist);

      //!Set UMA Frame Buffer with user input value
      int SetUMAFrameBufferInfo(int demAdapterIndex, int selectionIndex, int numberOfSelections);
      /// <summary>
      /// Returns a bool directly instead of an int status, so a failed query cannot be told apart
      /// from no support.
      /// </summary>
      bool IsUMAFrameBufferSupport(int demAdapterIndex);
   }
}
