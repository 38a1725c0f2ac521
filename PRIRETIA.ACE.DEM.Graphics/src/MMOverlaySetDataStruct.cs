namespace PRIRETIA.ACE.DEM.Graphics
{
   using System.Runtime.InteropServices;

   //!Defines the structure of the Multi Media Overlay Adjust data to Set to driver
   [StructLayout(LayoutKind.Sequential)]
   public struct MMOverlaySetDataStruct
   {
      /// <summary>
      /// This must equal the OverlayItemIndex that the Get call returned for the same item.
      /// </summary>
      public int OverlayItemIndex;
      public float CurrentValue;
      [MarshalAs(UnmanagedType.Bool)]
      public bool Commited;
   }
}
