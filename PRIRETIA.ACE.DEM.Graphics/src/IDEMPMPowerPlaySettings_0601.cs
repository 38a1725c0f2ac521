namespace PRIRETIA.ACE.DEM.Graphics
{
   using PRIRETIA.ACE.DEM.Foundation;
   using PRIRETIA.ACE.DEM.Graphics;

   /// <summary>
   /// Power source and battery calls pair a current value with a default value, so the UI can offer
   /// a reset.
   /// </summary>
   public interface IDEMPMPowerPlaySettings_0601 : IDEMI
   {
      //! Get Powerplay feature settings
      int GetPowerplayFeatureSettings(int demAdapterIndex, int featureID, ref bool featureSupported, ref bool featureEnabled, ref bool featureEnabledDefault);

      //! Set Powerplay feature settings
      int SetPowerplayFeatureSettings(int demAdapterIndex, int featureID, bool featureEnabled);

      //! Get power source configuration
      int GetPowerSourceConfiguration(int demAdapterIndex, out int[] availablePowerStates);

      //! Get policy mapping of Power source and Power state
      int GetPowerSourceMapping(int demAdapterIndex, int powerSourceID, ref int powerState, ref int defaultPowerState);

      //! Set policy mapping of Power source and Power state
      int SetPowerSourceMapping(int demAdapterIndex, int powerSourceID, int powerState);

      //! Get battery level
      int GetBatteryLevel(int demAdapterIndex, ref int batteryLevel, ref int defaultBatteryLevel);

      //! Set battery level
      int SeBatteryLevel(int demAdapterIndex, int batteryLevel);

      //! Get power saving state
      int GetPowerSavingState(int demAdapterIndex, ref int powerSavingState);

      //! Get Power Usage
      int GetPMCurrentDCPowerUsage(ref int percent);

      //! Get Power State
      int GetPMCurrentPowerSource(ref bool isACOnline);
   }
}
