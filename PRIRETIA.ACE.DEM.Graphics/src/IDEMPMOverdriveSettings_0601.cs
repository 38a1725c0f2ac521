namespace PRIRETIA.ACE.DEM.Graphics
{
   using PRIRETIA.ACE.DEM.Foundation;
   using PRIRETIA.ACE.DEM.Graphics;

   /// <summary>
   /// Feature settings are read as three flags, supported, enabled and default, and only the
   /// enabled flag can be written back.
   /// </summary>
   public interface IDEMPMOverdriveSettings_0601 : IDEMI
   {
      //! Get PM/Overdrive feature settings
      int GetPMFeatureSettings(int demAdapterIndex, int featureID, ref bool featureSupported, ref bool featureEnabled, ref bool featureEnabledDefault);

      //! Set PM/Overdrive feature settings
      int SetPMFeatureSettings(int demAdapterIndex, int featureID, bool featureEnabled);

      //! Get PM Overdrive Adapter OD Clock information.
      int GetPMOverdriveAdapterODClock(int demAdapterIndex, int userStateType, ref PMOverdriveClockInfo adapterCoreClock,
                                       ref PMOverdriveClockInfo adapterMeoryClock);

      //! Set PM Overdrive Adapter OD Clock information.
      int SetPMOverdriveAdapterODClock(int demAdapterIndex, int userStateType, int requestedMemoryClock, int requestedCoreClock);

      //! Get the temperature and temperature offset value of ADEM for PM Overdrive.
      int GetPMRemoteTemperatureAndOffsetForODPM(int demAdapterIndex, ref int temperature, ref int temperatureOffset);
   }
}
