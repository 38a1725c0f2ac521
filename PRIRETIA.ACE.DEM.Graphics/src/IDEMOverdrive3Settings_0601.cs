namespace PRIRETIA.ACE.DEM.Graphics
{
   using PRIRETIA.ACE.DEM.Foundation;
   using PRIRETIA.ACE.DEM.Graphics;

   public interface IDEMOverdrive3Settings_0601 : IDEMI
   {
      //!Get whether the hardware supports OD
      int GetOverDrive3Support(int demAdapterIndex, ref int overdrive3Support);

      //!Get Overdrive3 Adapter OD Clock information.
      int GetOverdrive3AdapterODClock(int demAdapterIndex, ref Overdrive3ClockInfo adapterCoreClock, ref Overdrive3ClockInfo adapterMeoryClock, ref Overdrive3StateStruct overdriveMode);

      //!Set Overdrive3 Adapter OD Clock information.
      int SetOverdrive3AdapterODClock(int demAdapterIndex, bool For3DOnly, bool isTestingOverdrive, int requestedMemoryClock, int requestedCoreClock);

      /// <summary>
      /// This method takes no adapter index, unlike every other member of this interface.
      /// </summary>
      int GetRemoteTemperatureAndOffsetForOD(ref int temperature, ref int temperatureOffset);
   }
}
