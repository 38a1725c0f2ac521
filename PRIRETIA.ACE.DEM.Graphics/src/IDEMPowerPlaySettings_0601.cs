namespace PRIRETIA.ACE.DEM.Graphics
{
   using PRIRETIA.ACE.DEM.Foundation;
   using PRIRETIA.ACE.DEM.Graphics;

   public interface IDEMPowerPlaySettings_0601 : IDEMI
   {
      //!Get PowerPlay Provides Power State Management and Power Source Awareness
      int GetPowerPlaySupport(int demAdapterIndex, ref bool powerPlaySupport);

      //!Get Number of Power State in Power Play
      int GetNoOfPowerState(int demAdapterIndex, ref int noOfPowerState);

      //!Get PowerPlay Properties
      int GetPowerStateCaps(int demAdapterIndex, ref int noOfPowerState, ref bool powerPlayPageRemoved, ref bool powerPlayPageDisabled);
      /// <summary>
      /// powerPlayMode is returned as an int; the POWERPLAYMDOES values are the named modes for it.
      /// </summary>
      int GetPowerSourceEnabled(int demAdapterIndex, ref int powerPlayMode);

      //!Get PowerPlay PowerState
      int GetPowerState(int demAdapterIndex, ref int requestedPowerState, ref int currentPowerState);

      //!Get and Set PowerPlay Balanced Power Enable Flag and Colour Depth Reduce Flag
      int GetPowerPlayEnable(int demAdapterIndex, int displayIndex, ref bool powerPlayEnabled, ref bool ColourDepthReduce, ref bool refreshRateReduceSupport, ref bool refreshRateReduce);
      /// <summary>
      /// This overload adds the default of the enabled flag and otherwise matches the shorter one.
      /// </summary>
      int GetPowerPlayEnable(int demAdapterIndex, int displayIndex, ref bool powerPlayEnabled, ref bool ColourDepthReduce, ref bool refreshRateReduceSupport, ref bool refreshRateReduce, ref bool powerPlayEnabledDefault);

      //!Get and Set PowerPlay Balanced Power Enable Flag and Colour Depth Reduce Flag
      int SetPowerPlayEnableAndColourDepthReduce(int demAdapterIndex, int displayIndex, bool powerPlayEnabled, bool colourDepthReduce);

      //!Get/Set PowerPlay Refresh Rate Reduce  flag
      int SetPowerPlayRefreshRateReduce(int demAdapterIndex, int displayIndex, bool refreshRateReduce);

      //!Get Event Power Mode Everything
      int GetEventPowerModeEverything(int demAdapterIndex, out EventPowerModeEverythingStruct eventPowerModeEverythingOut);
      /// <summary>
      /// This overload also returns overlockFlag alongside the full power state.
      /// </summary>
      int GetEventPowerModeEverything(int demAdapterIndex, ref int overlockFlag, out EventPowerModeEverythingStruct eventPowerModeEverythingOut);

      //!Set Event Power Mode Everything
      int SetEventPowerModeEverything(int demAdapterIndex, EventPowerModeEverythingStruct eventPowerModeEverythingInput);

      //!Set Event Power Mode Everything to Default
      int SetEventPowerModeEverythingDefault(int demAdapterIndex, EventPowerModeEverythingStruct eventPowerModeEverythingInput);

      //!Get Current DC Power Usage
      int GetCurrentDCPowerUsage(ref int percent);

      //!Get and Set PowerPlay VariBright Flag
      int GetVariBrightInfo(int demAdapterIndex, ref bool variBrightSupport, ref bool variBrightCurrentValue, ref bool variBrightDefaultValue);
      /// <summary>
      /// Use GetVariBrightInfo first to check variBrightSupport before calling this.
      /// </summary>
      int SetVariBright(int demAdapterIndex, bool variBright);
   }
}
