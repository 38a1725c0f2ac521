namespace PRIRETIA.ACE.DEM.Graphics
{
   using System;
   using PRIRETIA.ACE.DEM.Foundation;
   using PRIRETIA.ACE.DEM.Graphics;

   /// <summary>
   /// Each value type comes in the same four overloads: key only, key under a sub key, and both
   /// again with a driverPathOption that picks which driver path is read or written. Every call
   /// returns an int status, and ref parameters carry the value read back.
   /// </summary>
   public interface IDEMDriverSettings_0601 : IDEMI
   {
      #region Existing API Method
      //! Get LANLETRA Driver settings
      int Get(int demAdapterIndex, AspectSetting[] aspectInfo);

      //! Get LANLETRA specific Driver settings
      int Get(int demAdapterIndex, int driverPathOption, AspectSetting[] aspectInfo);

      //! Set LANLETRA Driver settings
      int Set(int demAdapterIndex, AspectSetting[] aspectInfo);

      //! Set LANLETRA specific Driver settings
      int Set(int demAdapterIndex, int driverPathOption, AspectSetting[] aspectInfo);

      //! Get LANLETRA Driver settings
      int Get(int demAdapterIndex, string keyName, ref int keyValue);

      //! Get LANLETRA specific Driver settings
      int Get(int demAdapterIndex, int driverPathOption, string keyName, ref int keyValue);

      //! Get LANLETRA Driver settings
      int Get(int demAdapterIndex, string subKey, string keyName, ref int keyValue);

      //! Get LANLETRA specific Driver settings
      int Get(int demAdapterIndex, int driverPathOption, string subKey, string keyName, ref int keyValue);

      //! Set LANLETRA Driver settings
      int Set(int demAdapterIndex, string keyName, int keyValue);

      //! Set LANLETRA specific Driver settings
      int Set(int demAdapterIndex, int driverPathOption, string keyName, int keyValue);

      //! Set LANLETRA Driver settings
      int Set(int demAdapterIndex, string subKey, string keyName, int keyValue);

      //! Set LANLETRA specific Driver settings
      int Set(int demAdapterIndex, int driverPathOption, string subKey, string keyName, int keyValue);

      //! Get LANLETRA Driver settings
      int Get(int demAdapterIndex, string keyName, ref string keyValue);

      //! Get LANLETRA specific Driver settings
      int Get(int demAdapterIndex, int driverPathOption, string keyName, ref string keyValue);

      //! Get LANLETRA Driver settings
      int Get(int demAdapterIndex, string subKey, string keyName, ref string keyValue);

      //! Get LANLETRA specific Driver settings
      int Get(int demAdapterIndex, int driverPathOption, string subKey, string keyName, ref string keyValue);

      //! Set LANLETRA Driver settings
      int Set(int demAdapterIndex, string keyName, string keyValue);

      //! Set LANLETRA specific Driver settings
      int Set(int demAdapterIndex, int driverPathOption, string keyName, string keyValue);

      //! Set LANLETRA specific Driver settings
      int Set(int demAdapterIndex, int driverPathOption, string subKey, string keyName, string keyValue);

      //! Set LANLETRA Driver settings
      int Set(int demAdapterIndex, string subKey, string keyName, string keyValue);
      #endregion

      #region Additional Method
      /// <summary>
      /// Exposed alongside the registry Get/Set overloads, so a caller that writes settings through
      /// them can flush the cached key for one adapter.
      /// </summary>
      void FlushDALKey(int demAdapterIndex);

      /// <summary>
      /// Returns an int status code like the rest of this interface; the caller checks it rather
      /// than catching an exception.
      /// </summary>
      int RestoreACEDefaults(int demAdapterIndex);

      //! \Register ACE Event Handle
      int RegisterEvent(int demAdapterIndex, int eventID, IntPtr eventhandle);

      //! \UnRegister ACE Event Handle
      int UnRegisterEvent(int demAdapterIndex, int eventID, IntPtr eventhandle);

      //! \TriggerACE Event Handle
      int TriggerEvent(int demAdapterIndex, int eventID, IntPtr eventhandle);
      #endregion

   }
}
