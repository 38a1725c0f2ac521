namespace PRIRETIA.ACE.DEM.Graphics
{
   using PRIRETIA.ACE.DEM.Foundation;
   using PRIRETIA.ACE.DEM.Graphics;

   /// <summary>
   /// Clock queries return OverdriveClockInfo, while the Overdrive3 and PM interfaces use their own
   /// clock structs with a Step field.
   /// </summary>
   public interface IDEMOverdriveSettings_0601 : IDEMI
   {
      //! Get OverDriver
      int GetOverdrive(int demAdapterIndex, ref bool overdriverEnabled);

      //! Set OverDriver
      int SetOverdrive(int demAdapterIndex, bool overdriverEnabled);

      //! Get OverDriver Support flag
      int GetOverDriveSupport(int demAdapterIndex, ref bool overdriveSupport);

      //! Get the current power state of a given adapter.
      int GetOverdrivePowerState(int demAdapterIndex, ref uint requestedPowerState, ref uint currentPowerState);

      //! Get OverdriverAdapterPowerCaps
      int GetOverdrivePowerCaps(int demAdapterIndex, ref OverdriveAdapterPowerCapsStruct overdriverAdapterPowerCaps);

      //! Get the temperature and temperature offset value of ADEM.
      int GetRemoteTemperatureAndOffset(ref int temperature, ref int temperatureOffset);

      //! Get OverdriverAdapter OD Clock information.
      int GetOverdriveAdapterClock(int demAdapterIndex, ref OverdriveClockInfo adapterCoreClock, ref OverdriveClockInfo adapterMeoryClock);
   }
}
