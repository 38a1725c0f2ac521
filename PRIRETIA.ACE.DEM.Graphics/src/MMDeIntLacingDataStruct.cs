namespace PRIRETIA.ACE.DEM.Graphics
{
   using System.Runtime.InteropServices;

   //! Defines the structure of the Multi Media Deinterlacing settings information.
   [StructLayout(LayoutKind.Sequential)]
   public struct MMDeIntLacingDataStruct
   {
      public int CurrentMethod;
      public int TemporaryMethod;
      /// <summary>
      /// This gives the number of valid entries in DeIntLacingProperties.
      /// </summary>
      public int NoOfProperties;
      public MMDeIntLacingPropertyStruct[] DeIntLacingProperties;
   }

   //!Defines the structure of the E6 De-Interlacing Properties.
   [StructLayout(LayoutKind.Sequential)]
   public struct MMDeIntLacingPropertyStruct
   {
      public int DeIntMethod;
      /// <summary>
      /// Marshalled as a four byte Win32 BOOL so the field layout lines up with the native struct.
      /// </summary>
      [MarshalAs(UnmanagedType.Bool)]
      public bool Supported;
      /// <summary>
      /// Gives the ranking among methods; nothing in this struct enforces that the values are
      /// unique.
      /// </summary>
      public int PreferenceOrder;
   }
}
