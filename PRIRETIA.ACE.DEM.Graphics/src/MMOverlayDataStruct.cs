namespace PRIRETIA.ACE.DEM.Graphics
{
   using System.Runtime.InteropServices;

   //! Defines the structure of the Multi Media Overlay Adjust information.
   [StructLayout(LayoutKind.Sequential)]
   public struct MMOverlayDataStruct
   {
      /// <summary>
      /// This index is the key used to match an item with MMOverlaySetDataStruct.OverlayItemIndex.
      /// </summary>
      public int OverlayItemIndex;
      public float DefaultValue;
      public float CurrentValue;
      public float TemporaryValue;//No_use,only is adjusted by 2D path
      public float MinValue;
      public float MaxValue;
      /// <summary>
      /// For example, with MinValue 0, MaxValue 1 and Step 0.1, there are 11 valid values.
      /// </summary>
      public float Step;
      [MarshalAs(UnmanagedType.Bool)]
      public bool OverlayAdjustable;
   }
}
