/*
 * Defines the adapter, controller and display data structs and the _0601 interfaces used to query
 * and change adapter, displays-manager, per-display-type, colour and option settings. Most calls
 * are keyed by a demAdapterIndex, and many also take a displayIndex or controllerIndex. Most
 * methods return an int and hand data back through ref or out parameters, or take a struct by
 * value when setting. The structs carry no behaviour beyond one constructor. A
 * DEMRegisterEventCallBack, which receives an adapter index, is handed to
 * GDAEMRegisterAdapterEnabledEvent.
 */
using System;
using PRIRETIA.ACE.DEM.Foundation;
using PRIRETIA.ACE.Foundation.Runtime;
using PRIRETIA.ACE.Foundation.Persistence;
using PRIRETIA.ACE.Windows.Runtime;
using System.Runtime.ExceptionServices;
using PRIRETIA.ACE.ACE.Graphics.DisplaysManager.Shared;

namespace PRIRETIA.ACE.DEM.Graphics
{
    /// <summary>
    /// Filled through the ref parameter of GetPRIRETIAAdapterInfo. Because the parameter is ref,
    /// the caller must definitely assign its instance before the call, and a plain new
    /// PRIRETIAAdapterInfoDataStruct() with every field zero or null is enough.
    /// </summary>
    public struct PRIRETIAAdapterInfoDataStruct
    {
        public int DriverIndex;
        public int NoOfControllers;
        public uint AdapterID;
        /// <summary>
        /// NoOfAssociatedAdapters is a separate field that nothing ties to
        /// AssociatedAdapters.Length. The array is null by default, so a reader should check for
        /// null and bound its loop by both.
        /// </summary>
        public int[] AssociatedAdapters;
        public int NoOfAssociatedAdapters;
        public uint FamilyID;
        public ushort Revision;
        public ushort DeviceID;
        public uint Connector;
        public string DriverType;
        public string DriverRelease;
        public string VideoBIOSVersion;
        public string VideoBIOSPartNumber;
        public string VideoBIOSDate;
        public bool IsWorkstation;
        public bool IsFireMV;
        public short ASICPlatform;
        public ushort PCISlotNumber;
        /// <summary>
        /// Stored as uint while BUSTYPE is int-based, so comparing needs a cast such as
        /// (BUSTYPE)info.BusType == BUSTYPE.PCI_E. A value above 2 casts without error to an
        /// unnamed BUSTYPE value.
        /// </summary>
        public uint BusType; // 0=AGP, 1=PCI, 2=PCI_E
        public uint CurrentAGPSpeed;
        public uint SupportedAGPSpeed;
        public uint AGPSpeedRange;
        public bool IsSmartgartInstalled;
        public int Signature;
        public int SignatureMatchFlag;
        public string DriverPath;
        public bool IsMultifunction;
        public bool IsPseudoLargeDesktopSupport;
        public bool IsUMAFrameBufferSupport; // UMA-Frame Buffer supported
        public ushort NBVendorID;
        public ushort NBDeviceID;
        public ushort SBVendorID; // SB stands for Southbridge
        public ushort SBDeviceID;
        public uint FbMemorySize;
        public uint MemorySize;
        public uint MemoryType;
        public string MemoryTypeString;
        public int CoreClock;
        public int MemoryClock;
        public uint SubsystemID;
        public uint CurrentPCIELaneWidth;
        public uint MaxPCIELaneWidth;
        public bool Headless;
      
    }

    public enum BUSTYPE
    {
        AGP = 0,
        PCI = 1,
        PCI_E = 2
    }

    /// <summary>
    /// GetPRIRETIADisplaysManagerInfo fills this struct by ref, and
    /// SetPRIRETIAControllerToDisplayMapping takes it by value. Each array sits beside its own
    /// count field and nothing keeps each pair in step, so code that resizes an array must update
    /// the matching count as well.
    /// </summary>
    public struct PRIRETIADisplaysManagerInfoDataStruct
    {
        public ControllerDataStruct[] Cd;
        public int NumControllersInTheAdater;
        public Links[] Link;
        public Displays[] DisplayList;
        public int NumSupportedDisplays;
        public int[] OffConnectedDisplays;
        public int NumOffConnectedDisplays;
        public int[] UnConnectedDisplays;
        public int NumUnConnectedDisplays;
    }

    /// <summary>
    /// Copying this struct copies the MappedDisplay reference, so two copies share one array and an
    /// element edit through either copy shows in both. NumOfMappedDisplays is kept separately from
    /// the array length.
    /// </summary>
    public struct ControllerDataStruct
    {
        public int DEMAdapterIndex;
        public int ControllerIndex;
        public bool ControllerEnabled;
        public int NumOfMappedDisplays;
        public int[] MappedDisplay;
        public DisplayModeInfoDataStruct ModeInfo;
        public XY ViewSzie;
        public string Timing;
    }

    /// <summary>
    /// Serves both as input, the otherControllerDisplaysMapping array, and as output, the out list
    /// of GetPRIRETIAAllPossibleControllerToDisplaysMappingListInfo. In each case NumOfDisplays is
    /// a separate count beside DisplayIndexList.
    /// </summary>
    public struct ControllerDisplaysMapping
    {
        public int ControllerIndex;
        public int NumOfDisplays;
        public int[] DisplayIndexList;
    }
    
    public struct CRTControllerResolutionInfoStruct
    {
        public int ResolutionX;
        public int ResolutionY;
        public int RefreshRate;
    }

    /// <summary>
    /// Has the same fields as CRTDDCStruct and DFPDDCStruct but is a distinct type, so converting
    /// between them means copying field by field.
    /// </summary>
    public struct DFP2DDCStruct
    {
        public bool Supported;
        public string DisplayName;
        public int MaxResolutionX;
        public int MaxResolutionY;
        public int MaxRefreshRate;
    }

    /// <summary>
    /// Has the same shape as CV2InfoSizeAndPosStruct: ranged size items and position items holding
    /// only default and current values. Being a separate type, it is not assignable from that
    /// struct.
    /// </summary>
    public struct DFP2InfoSizeAndPosStruct
    {
        public bool Adjustable;
        public DFP2SingleItemGenStruct ScreenSizeVertical;
        public DFP2SingleItemGenStruct ScreenSizeHorizontal;
        public DFP2SingleItemEnumStruct ScreenPosVertical;
        public DFP2SingleItemEnumStruct ScreenPosHorizontal;
    }

    public struct DFP2SingleItemEnumStruct
    {
        public int DefaultValue;
        public int CurrentValue;
        public bool Adjustable;
    }

    public struct DFP2SingleItemGenStruct
    {
        public int DefaultValue;
        public int CurrentValue;
        public int MinValue;
        public int MaxValue;
        public int Step;
        public bool Adjustable;
    }
    
    public struct DFPDDCStruct
    {
        public bool Supported;
        public string DisplayName;
        public int MaxResolutionX;
        public int MaxResolutionY;
        public int MaxRefreshRate;
    }

    /// <summary>
    /// CURRENT_DEVICE is 0, so it means no bit is set and cannot be tested with &amp;. The next
    /// three members are single bits that combine, for example DEVICE_FUNCTION_1 |
    /// CIREG_ALL_MVPUDEVICES = 0x5. ALL_DEVICES = 0xFFFF already holds all three bits, so OR-ing it
    /// with any of them still gives 0xFFFF.
    /// </summary>
    public enum DRIVER_REG_OPTIONS 
    {
        CURRENT_DEVICE = 0,
        DEVICE_FUNCTION_1 = 0x1,
        DEVICE_FUNCTION_2 = 0x2,
        CIREG_ALL_MVPUDEVICES = 0x4,
        ALL_DEVICES = 0xFFFF
    }

    /// <summary>
    /// PRIRETIA_NORMAL is zero and the rest count up from it, so inserting a member shifts every
    /// later value.
    /// </summary>
    public enum DRIVER_STATUS
    {
        PRIRETIA_NORMAL = 0,
        PRIRETIA_DRIVER_DISBALED,
        PRIRETIA_DRIVER_NOT_INSTALLED,
        PRIRETIA_REMOTESESSION,
        NON_PRIRETIA_ADAPTER,
        NO_WMI_SUPPORT,
        ABNORMAL
    }

    /// <summary>
    /// Groups three items of the same type, so code can treat Saturation, Temperature and Hue
    /// alike. Each item carries its own range, step and adjustable flag.
    /// </summary>
    public struct DeviceCommon2InfoStruct
    {
        public DeviceCommon2SingleItemGenStruct Saturation;
        public DeviceCommon2SingleItemGenStruct Temperature;
        public DeviceCommon2SingleItemGenStruct Hue;
    }
    
    public struct DeviceCommon2SingleItemGenStruct
    {
        public int DefaultValue;
        public int CurrentValue;
        public int MinValue;
        public int MaxValue;
        public int Step;
        /// <summary>
        /// Unlike the other default, current, min and max item structs here, this one holds an
        /// array. The array is null in a default instance and is shared between copies of the
        /// struct.
        /// </summary>
        public int[] Sets;
        public bool Adjustable;
    }

    /// <summary>
    /// Exchanged as whole arrays through GetDeviceHDTVForceModeInfo (out) and
    /// SetDeviceHDTVForceModeInfo (by value). Each element names its mode and refresh rate by
    /// string rather than by number.
    /// </summary>
    public struct DeviceCommon2HDTVModeInfoStruct
    {
        public string ForceModeName;
        public string RefreshRateName;
        public bool Supported;
        public bool Enabled;
    }

    /// <summary>
    /// Its two get and set overloads in IDEMDeviceCommonSettings_0601 differ only in struct type,
    /// so the compiler picks between them by whether this struct or ForceModeInfoStruct is passed.
    /// </summary>
    public struct DeviceTroubleShootInfoStruct
    {
        public bool Force720Enabled;
        public bool Force1080Enabled;
        public bool Force720;
        public bool Force1080;
    }

    /// <summary>
    /// Same fields as DisplayVADataStruct, but a distinct type. The Common3 adjust calls use this
    /// struct and the LCDRtc VA calls use the other.
    /// </summary>
    public struct DisplayAdjustDataStruct
    {
        public int DefaultValue;
        public int CurrentValue;
        public int MinValue;
        public int MaxValue;
        public int Step;
        public bool Support;
        public bool FeatureTemporyNotFunction;
        public bool ModeChangeRequired;
    }
    
    /// <summary>
    /// Matches ComponentVideoDisplayCustomizedModeStruct plus ModeFlag. The two types are
    /// unrelated, so converting copies the five shared fields and ModeFlag must be set on its own.
    /// Like that struct it is [Serializable], so field changes alter its serialized form.
    /// </summary>
    [Serializable]
    public struct DisplayCustomizedModeStruct
    {
        public uint ModeWidth;
        public uint ModeHeight;
        public uint BaseModeWidth;
        public uint BaseModeHeight;
        public uint RefreshRate;
        public uint ModeFlag;
    }

    /// <summary>
    /// The on/off counterpart of DisplayAdjustDataStruct, read through
    /// GetDisplayOptionFeatureSettings. It pairs the enabled state with its default and with
    /// support and mode-change indicators.
    /// </summary>
    public struct DisplayOptionDataStruct
    {
        public bool FeatureSupported;
        public bool FeatureTemporyNotFunction;
        public bool FeatureEnabled;
        public bool FeatureEnabledDefault;
        public bool ModeChangeRequired;
    }
    
    public struct DisplayVADataStruct
    {
        public int DefaultValue;
        public int CurrentValue;
        public int MinValue;
        public int MaxValue;
        public int Step;
        public bool Support;
        public bool FeatureTemporyNotFunction;
        public bool ModeChangeRequired;
    }

    /// <summary>
    /// ScanMode is a plain int, and nothing here ties it to the CVSCANMODE enum or checks its
    /// range.
    /// </summary>
    public struct DisplayXDTVModeDataStruct
    {
        public int ScanMode;
        public int XRes;
        public int YRes;
        public int RefreshRate;
    }

    /// <summary>
    /// DisplayType and DisplayOutputType are plain ints, so any mapping to named values lies with
    /// the code that fills or reads them.
    /// </summary>
    public struct Displays
    {
        public int DisplayIndex;
        public int DisplayType;
        public bool DisplayStatus;
        public string DisplayName;
        public int DisplayOutputType;
        public bool MVPUSupportedType;
    }
    
    public struct DriverControllersMapping
    {
        public int DriverIndex;
        public int[] ControllerIndex;
    }

    /// <summary>
    /// Holds one trigger source id plus a per-source array of entries. The array is null in a
    /// default instance, so readers need a null check before iterating.
    /// </summary>
    public struct EventPowerModesStruct
    {
        public uint TriggerPowerSourceID;
        public EventPowerModeStruct[] EventPowerMode;
    }

    public struct EventPowerModeStruct
    {
        public uint PowerSourceID;
        public uint EventData;
        public uint PowerMode;
        public uint ValidPowerModes;
        public uint DefaultPowerModes;
    }

    /// <summary>
    /// Holds one fixed slot per forced HDTV mode rather than an array, so adding a mode means
    /// adding a field here.
    /// </summary>
    public struct ForceModeInfoStruct
    {
        public HDTVOneModeInfoStruct Force720p;
        public HDTVOneModeInfoStruct Force1080i;
        public HDTVOneModeInfoStruct Force1080p;
    }

    public struct HDTVOneModeInfoStruct
    {
        public bool Supported;
        public bool Enabled;
    }

    /// <summary>
    /// Mixes return styles: several members return their answer directly as bool, while others
    /// return int and put their data in ref parameters. For example, IsSamePhysicalAdapter reports
    /// its answer through isTheSame, and GetLCDDisplayNativeRes writes both dimensions through
    /// refs.
    /// </summary>
    public interface IDEMATIAdapterInfo_0601 : IDEMI
    {
        int GetPRIRETIAAdapterInfo(int demAdapterIndex, ref PRIRETIAAdapterInfoDataStruct PRIRETIAAdapterInfo);

        bool InitAspectList(int demAdapterIndex, ref string aspectList);

        int GetPRIRETIAControllerCount(int demAdapterIndex);

        bool IsExclusiveMode(int demAdapterIndex);

        int IsSamePhysicalAdapter(int demAdapterIndex, int searchAdapterIndex, ref bool isTheSame);

        int GetLCDDisplayNativeRes(int demAdapterIndex, ref int displaYResX, ref int displaYResY);

        int GetPRIRETIADriverStatusInfo(int demAdapterIndex, ref int driverStatusInfo);

        bool GetPRIRETIADriverActive(int demAdapterIndex);

        void NofityDEMAdapterEnabled(int demAdapterIndex);
        
        /// <summary>
        /// The registered delegate receives only an int adapter index, so a handler that needs more
        /// detail has to query the other members of this interface with that index.
        /// </summary>
        void GDAEMRegisterAdapterEnabledEvent(DEMRegisterEventCallBack gdAEMCallBack);

        /// <summary>
        /// The only member here that takes neither an adapter index nor a callback.
        /// </summary>
        void RefreshOSAdapterInfoInDEMGX();

        bool IsHeadless(int demAdapterIndex);
        
    }

    public interface IDEMATIDisplaysManagerSettings_0601 : IDEMI
    {
        bool IsLargeDesktopSupported(int demAdapterIndex);

        /// <summary>
        /// priretiaDMInfo is ref, so the caller's struct, including its array and count pairs, is
        /// the one the implementation can write; it must be assigned before the call.
        /// </summary>
        int GetPRIRETIADisplaysManagerInfo(int demAdapterIndex, bool forceDetection, ref PRIRETIADisplaysManagerInfoDataStruct priretiaDMInfo);

        /// <summary>
        /// controllerDisplaysMappingList is out, so the implementation must assign it and the
        /// caller need not. numberOfPossibleMappingCombination is ref, so the caller must
        /// initialise it, and it is separate from the returned array's length.
        /// </summary>
        int GetPRIRETIAAllPossibleControllerToDisplaysMappingListInfo(int demAdapterIndex, int controllerIndex, ControllerDisplaysMapping[] otherControllerDisplaysMapping, out ControllerDisplaysMapping[] controllerDisplaysMappingList, ref int numberOfPossibleMappingCombination);

        /// <summary>
        /// Applies the mapping carried in priretiaDMInfo; flag is passed through as given.
        /// </summary>
        int SetPRIRETIAControllerToDisplayMapping(int demAdapterIndex, PRIRETIADisplaysManagerInfoDataStruct priretiaDMInfo,int flag);

        int ModeSwitch(int demAdapterIndex);

        /// <summary>
        /// This overload adds hideModeSwicth; the one-argument overload above has no such
        /// parameter.
        /// </summary>
        int ModeSwitch(int demAdapterIndex, bool hideModeSwicth);

        bool IsGDIRotationSupported(int demAdapterIndex);

        bool IsCloneModeSupported(int demAdapterIndex);

        bool IsExtendedModeSupported(int demAdapterIndex);

        /// <summary>
        /// This and the next three calls share one pattern: they take a display index and write a
        /// single bool through ref, with the int return kept separate from that answer.
        /// </summary>
        int GetMVPUAnalogConnected(int demAdapterIndex, int displayIndex, ref bool isMVPUAnalogConneted);

        int GetBaseAudioDeviceSupport(int demAdapterIndex, int displayIndex, ref bool baseAudioDeviceSupport);

        int GetDMHDMIConnectType(int demAdapterIndex, int displayIndex, ref bool isHDMIConnectType);

        int GetDisplayPortSupport(int demAdapterIndex, int displayIndex, ref bool displayPortSupport);
    }

    /// <summary>
    /// GetCRTDisplayLimitsInfo uses out, so the caller need not initialise its struct.
    /// GetCRTDisplayDataAndInfo and GetCRTDDCInfo use ref and need an assigned instance.
    /// </summary>
    public interface IDEMDeviceCRTSettings_0601 : IDEMI
    {
        int GetCRTDisplayDataAndInfo(int demAdapterIndex, int displayIndex, ref CRTInfoStruct crtInfo);

        int SetCRTDisplayDataAndInfo(int demAdapterIndex, int displayIndex, CRTInfoStruct crtInfo);

        int GetCRTDDCInfo(int demAdapterIndex, int displayIndex, ref CRTDDCStruct retStruct);

        int GetCRTDisplayLimitsInfo(int demAdapterIndex, int displayIndex, out CRTDisplayLimitsInfoStruct displayLimitsInfo);
        
        int SetCRTDisplayLimitsInfo(int demAdapterIndex, int displayIndex, CRTDisplayLimitsInfoStruct displayLimitsInfo);

        /// <summary>
        /// Takes the display indexes as an input array and returns the resolutions as an out array
        /// whose length is set by the implementation.
        /// </summary>
        int GetCRTControllerSupportedResolution(int demAdapterIndex, int controllerIndex, int[] displayIndexList, out CRTControllerResolutionInfoStruct[] resolutionInfo);
    }

    public interface IDEMDeviceCommon2Settings_0601 : IDEMI
    {
        int GetDeviceCommon2DisplayDataAndInfo(int demAdapterIndex, int displayIndex, ref DeviceCommon2InfoStruct deviceCommon2Info);
        
        int SetDeviceCommon2DisplayDataAndInfo(int demAdapterIndex, int displayIndex, DeviceCommon2InfoStruct deviceCommon2Info);
        
        int GetDeviceHDTVForceModeInfo(int demAdapterIndex, int displayIndex, out DeviceCommon2HDTVModeInfoStruct[] forceMode);

        int SetDeviceHDTVForceModeInfo(int demAdapterIndex, int displayIndex, DeviceCommon2HDTVModeInfoStruct[] forceMode);
    }

    /// <summary>
    /// Features are chosen by an int featureID rather than a typed member. Each set call takes
    /// internalModeChangeRequired next to the value, while the get structs report
    /// ModeChangeRequired.
    /// </summary>
    public interface IDEMDeviceCommon3Settings_0601 : IDEMI
    {
        int GetDisplayAdjustFeatureSettings(int demAdapterIndex, int controllerIndex, int displayIndex, int featureID, ref DisplayAdjustDataStruct displayAdjustData);

        int SetDisplayAdjustFeatureSettings(int demAdapterIndex, int controllerIndex, int displayIndex, int featureID, int featureValue, bool internalModeChangeRequired);

        int GetDisplayOptionFeatureSettings(int demAdapterIndex, int controllerIndex, int displayIndex, int featureID, ref DisplayOptionDataStruct displayOptionData);

        int SetDisplayOptionFeatureSettings(int demAdapterIndex, int controllerIndex, int displayIndex, int featureID, bool featureEnabled, bool internalModeChangeRequired);
    }

    public interface IDEMDeviceCommonSettings_0601 : IDEMI
    {
        int GetDeviceTroubleShootInfo(int demAdapterIndex, int displayIndex, ref DeviceTroubleShootInfoStruct troubleShootStruct);

        int SetDeviceTroubleShootInfo(int demAdapterIndex, int displayIndex, DeviceTroubleShootInfoStruct troubleShootInfo);

        int GetDeviceTroubleShootInfo(int demAdapterIndex, int displayIndex, ref ForceModeInfoStruct troubleShootStruct);

        int SetDeviceTroubleShootInfo(int demAdapterIndex, int displayIndex, ForceModeInfoStruct troubleShootInfo);

        int GetCustomizedModeSupport(int demAdapterIndex, int displayIndex, ref bool customizedModeSupport);

        /// <summary>
        /// Customized modes are read as an out array, while add and validate take one
        /// DisplayCustomizedModeStruct by value. Delete picks a mode by an int modeIndexNumber
        /// rather than by struct.
        /// </summary>
        int GetDisplayCustomizedMode(int demAdapterIndex, int displayIndex, out DisplayCustomizedModeStruct[] customizedMode);

        int AddDisplayCustomizedMode(int demAdapterIndex, int displayIndex, DisplayCustomizedModeStruct customizedMode);

        int ValidDisplayCustomizedMode(int demAdapterIndex, int displayIndex, DisplayCustomizedModeStruct customizedMode);

        int DeleteDisplayCustomizedMode(int demAdapterIndex, int displayIndex, int modeIndexNumber);

        int GetXDTVModeListInfo(int demAdapterIndex, int displayIndex, out DisplayXDTVModeDataStruct[] modeList);
    }

    /// <summary>
    /// SetComponentVideoColourData is overloaded: one form takes a whole colour array, the other a
    /// single item number and value.
    /// </summary>
    public interface IDEMDeviceComponentVideoSettings_0601 : IDEMI
    {
        int GetComponentVideoColourDataAndInfo(int demAdapterIndex, int displayIndex, out ComponentVideoDisplayColourDataStruct[] colourData);
        int SetComponentVideoColourData(int demAdapterIndex, int displayIndex, ComponentVideoDisplayColourDataStruct[] colourData);
        int SetComponentVideoColourData(int demAdapterIndex, int displayIndex, int colourItemNumber, int colourValue);

        int GetComponentVideoCentreTimingSupport(int demAdapterIndex, int displayIndex, ref bool centreTimingSupport);
        int GetComponentVideoCentreTiming(int demAdapterIndex, int displayIndex, ref bool centreTimingEnabled);
        int SetComponentVideoCentreTiming(int demAdapterIndex, int displayIndex, bool centreTimingEnabled);
        
        int GetComponentVideoControllerTimingData(int demAdapterIndex, out ComponentVideoControllerTimingDataStruct controllerTimingDataOut);

        int GetComponentVideoFormatChangeSupport(int demAdapterIndex, int displayIndex, ref bool formatchangeSupport);

        /// <summary>
        /// All four outputs are ref, so the caller must initialise each one. connectType is an int
        /// rather than a CONNECTTYPE value.
        /// </summary>
        int GetComponentVideoDongleSettings(int demAdapterIndex, int displayIndex, ref int connectType, ref uint dongleSetting, ref uint customSettingSupport, ref uint customSetting);
        int SetComponentVideoUseDongleSetting(int demAdapterIndex, int displayIndex);
        int SetComponentVideoUseOverrideSetting(int demAdapterIndex, int displayIndex, uint overrideSetting);
        
        //HDTV size and Position 
        int IsCV2DisplaySupportUnderScan(int demAdapterIndex, int displayIndex, ref bool supportUnderScan);
        int GetCV2DisplaySizeAndPosition(int demAdapterIndex, int displayIndex, ref CV2InfoSizeAndPosStruct cv2SizeAndPosInfo);
        int SetCV2DisplaySizeAndPosition(int demAdapterIndex, int displayIndex, CV2InfoSizeAndPosStruct cv2SizeAndPosInfo);
    }

    public interface IDEMDeviceDFP2Settings_0601 : IDEMI
    {
        int GetDFP2DDCInfo(int demAdapterIndex, int displayIndex, ref DFP2DDCStruct retStruct);
        
        int GetDFP2ImageExpansion(int demAdapterIndex, int controllerIndex, int displayIndex, ref bool imageExpansionSupport, ref bool imageExpansionEnable);

        int SetDFP2ImageExpansion(int demAdapterIndex, int controllerIndex, int displayIndex, bool imageExpansionEnable);

        int GetDFP2DVIReduceBlankingInfo(int demAdapterIndex, int displayIndex, ref bool dviReduceBlankingSupported, ref bool dviReduceBlankingEnabled);
        
        /// <summary>
        /// The same query as the overload above with an extra needModeSwitch output. Callers that
        /// omit it use the four-result form.
        /// </summary>
        int GetDFP2DVIReduceBlankingInfo(int demAdapterIndex, int displayIndex, ref bool dviReduceBlankingSupported, ref bool dviReduceBlankingEnabled, ref bool needModeSwitch);
        
        int GetDFP2DVIAlternateModeInfo(int demAdapterIndex, int displayIndex, ref bool dviAlternateModeSupported, ref bool dviAlternateModeEnabled);

        int SetDFP2DVIReduceBlankingData(int demAdapterIndex, int displayIndex, bool dviReduceBlankingEnabled);

        int SetDFP2DVIAlternateModeData(int demAdapterIndex, int displayIndex, bool dviAlternateModeEnabled);

        int GetDFP2MVPUAnalogConnected(int demAdapterIndex, int displayIndex, ref bool isMVPUAnalogConneted);

        int GetDFP2BaseAudioDeviceSupport(int demAdapterIndex, int displayIndex, ref bool baseAudioDeviceSupport);

        int GetDFP2HDMIConnectType(int demAdapterIndex, int displayIndex, ref bool isHDMIConnectType);

        int GetDFP2DisplayPortSupport(int demAdapterIndex, int displayIndex, ref bool displayPortSupport);
        
        //HDTV size and Position 
        int IsDFP2DisplaySupportUnderScan(int demAdapterIndex, int displayIndex, ref bool supportUnderScan);
        int GetDFP2DisplaySizeAndPosition(int demAdapterIndex, int displayIndex, ref DFP2InfoSizeAndPosStruct dfp2SizeAndPosInfo);
        int SetDFP2DisplaySizeAndPosition(int demAdapterIndex, int displayIndex, DFP2InfoSizeAndPosStruct dfp2SizeAndPosInfo);
   }

    /// <summary>
    /// Mirrors the DFP2 interface for its shared calls. Its DFP2 counterpart's alternate-mode
    /// setter takes a displayIndex, whereas SetDFPDVIAlternateModeData takes only an adapter index
    /// and the flag.
    /// </summary>
    public interface IDEMDeviceDFPSettings_0601 : IDEMI
    {
        int GetDFPDDCInfo(int demAdapterIndex, int displayIndex, ref DFPDDCStruct retStruct);

        int GetDFPImageExpansion(int demAdapterIndex, int controllerIndex, int displayIndex, ref bool imageExpansionSupport, ref bool imageExpansionEnable);
        
        int SetDFPImageExpansion(int demAdapterIndex, int controllerIndex, int displayIndex, bool imageExpansionEnable);

        int GetDFPDVIReduceBlankingInfo(int demAdapterIndex, int displayIndex, ref bool dviReduceBlankingSupported, ref bool dviReduceBlankingEnabled);

        int GetDFPDVIAlternateModeInfo(int demAdapterIndex, int displayIndex, ref bool dviAlternateModeSupported, ref bool dviAlternateModeEnabled);

        int SetDFPDVIReduceBlankingData(int demAdapterIndex, int displayIndex, bool dviReduceBlankingEnabled);

        int SetDFPDVIAlternateModeData(int demAdapterIndex, bool dviAlternateModeEnabled);

        int GetDFPMVPUAnalogConnected(int demAdapterIndex, int displayIndex, ref bool isMVPUAnalogConneted);

        int GetDFPBaseAudioDeviceSupport(int demAdapterIndex, int displayIndex, ref bool baseAudioDeviceSupport);

        int GetDFPHDMIConnectType(int demAdapterIndex, int displayIndex, ref bool isHDMIConnectType);
    }

    /// <summary>
    /// Same call shape as the Common3 adjust pair, but it exchanges DisplayVADataStruct instead of
    /// DisplayAdjustDataStruct.
    /// </summary>
    public interface IDEMDeviceLCDRtcSettings_0601 : IDEMI
    {
        int GetDisplayVAFeatureSettings(int demAdapterIndex, int controllerIndex, int displayIndex, int featureID, ref DisplayVADataStruct displayVAData);

        int SetDisplayVAFeatureSettings(int demAdapterIndex, int controllerIndex, int displayIndex, int featureID, int featureValue, bool internalModeChangeRequired);
    }
    
    public interface IDEMDeviceLCDSettings_0601 : IDEMI
    {
        int GetLCDDDCInfo(int demAdapterIndex, int displayIndex, ref LCDDDCStruct retStruct);
        
        /// <summary>
        /// The overloads differ by one trailing ref output for the default state; callers that need
        /// the default pick the longer form.
        /// </summary>
        int GetLCDImageExpansion(int demAdapterIndex, int controllerIndex, int displayIndex, ref bool imageExpansionSupport, ref bool imageExpansionEnable, ref bool imageExpansionEnableDefault);
        int GetLCDImageExpansion(int demAdapterIndex, int controllerIndex, int displayIndex, ref bool imageExpansionSupport, ref bool imageExpansionEnable);
        int SetLCDImageExpansion(int demAdapterIndex, int controllerIndex, int displayIndex, bool imageExpansionEnable);

        int GetLCDPerservedAspectRatio(int demAdapterIndex, int displayIndex, ref bool perservedAspectRatioSupport, ref int perservedAspectRatio, ref int perservedAspectRatioDefault);
        int GetLCDPerservedAspectRatio(int demAdapterIndex, int displayIndex, ref bool perservedAspectRatioSupport, ref int perservedAspectRatio);
        /// <summary>
        /// The setter takes a controllerIndex that neither getter above takes.
        /// </summary>
        int SetLCDPerservedAspectRatio(int demAdapterIndex, int controllerIndex, int displayIndex, int perservedAspectRatio);
    }

    public interface IDEMDeviceTV2Settings_0601 : IDEMI
    {
        int GetTV2DisplayDataAndInfo(int demAdapterIndex, int displayIndex, ref TV2InfoStruct tv2Info);

        int SetTV2DisplayDataAndInfo(int demAdapterIndex, int displayIndex, TV2InfoStruct tv2Info);
        
        //HDTV size and Position 
        int IsTV2DisplaySupportUnderScan(int demAdapterIndex, int displayIndex, ref bool supportUnderScan);
        int GetTV2DisplaySizeAndPosition(int demAdapterIndex, int displayIndex, ref TV2InfoSizeAndPosStruct tv2SizeAndPosInfo);
        int SetTV2DisplaySizeAndPosition(int demAdapterIndex, int displayIndex, TV2InfoSizeAndPosStruct tv2SizeAndPosInfo);

        int GetTV2DDCInfo(int demAdapterIndex, int displayIndex, ref TV2DDCStruct retStruct);
        /// <summary>
        /// Uses ref here, unlike the TV and CRT getters, which use out, so the caller must assign
        /// the struct before calling.
        /// </summary>
        int GetTV2DisplayLimitsInfo(int demAdapterIndex, int displayIndex, ref TV2DisplayLimitsInfoStruct displayLimitsInfo);
        int SetTV2DisplayLimitsInfo(int demAdapterIndex, int displayIndex, TV2DisplayLimitsInfoStruct displayLimitsInfo);
    }

    public interface IDEMDeviceTVSettings_0601 : IDEMI
    {
        int GetTVDisplayDataAndInfo(int demAdapterIndex, int displayIndex, ref TVInfoStruct tvInfo);
        
        int SetTVDisplayDataAndInfo(int demAdapterIndex, int displayIndex, TVInfoStruct tvInfo);

        int GetTVDDCInfo(int demAdapterIndex, int displayIndex, ref TVDDCStruct retStruct);

        int GetTVDisplayLimitsInfo(int demAdapterIndex, int displayIndex, out TVDisplayLimitsInfoStruct displayLimitsInfo);

        int SetTVDisplayLimitsInfo(int demAdapterIndex, int displayIndex, TVDisplayLimitsInfoStruct displayLimitsInfo);
    }

    /// <summary>
    /// GetGamma and SetGamma each have a form with and without controllerIndex. SetGamma takes
    /// ControllerGamma16Data by value, which copies the struct's fields but shares its TriGamma16
    /// array with the caller.
    /// </summary>
    public interface IDEMDisplaysColourSettings_0601 : IDEMI
    {
        int GetGamma(int demAdapterIndex, ref ControllerGamma16Data gammaValue);
        
        int GetGamma(int demAdapterIndex, int controllerIndex, ref ControllerGamma16Data gammaValue);

        int SetGamma(int demAdapterIndex, ControllerGamma16Data gammaValue);
        
        int SetGamma(int demAdapterIndex, int controllerIndex, ControllerGamma16Data gammaValue);

        int GetBlackAndWhiteLevelSupport(int demAdapterIndex, ref bool balckAndWhiteLevelSupport);

        int GetBlackAndWhiteLevel(int demAdapterIndex, ref int balckAndWhiteLevel);

        int SetBlackAndWhiteLevel(int demAdapterIndex, int balckAndWhiteLevel);
    }

    /// <summary>
    /// GetMouseTrackSupport returns its answer directly as bool, while the status getter writes
    /// through a ref bool and returns an int.
    /// </summary>
    public interface IDEMDisplaysManagerOptionsSettings_0601 : IDEMI
    {
        bool GetMouseTrackSupport(int demAdapterIndex);

        int GetMouseTrackStatus(int demAdapterIndex, ref bool mouseTrackEnabled);

        int SetMouseTrackStatus(int demAdapterIndex, bool mouseTrackEnabled);

        /// <summary>
        /// displayIndexList is input, and controllerRefreshRate is an out array created by the
        /// implementation.
        /// </summary>
        int GetControllerSupportedRefreshRate(int demAdapterIndex, int controllerIndex, int[] displayIndexList, out int[] controllerRefreshRate);

        int SetForceDeviceConnection(int demAdapterIndex, int displayIndex, bool forceDeviceConnection);

        int GetForceDeviceConnection(int demAdapterIndex, int displayIndex, ref bool forceDeviceConnectionSupport, ref bool forceDeviceConnection);
    }

    public struct FeatureSetting
    {
        public PropertySetting[] PropertyList;
        public string Name;

        /// <summary>
        /// Assigns the caller's array reference to PropertyList without copying it, so later
        /// changes to that array's elements show through this struct.
        /// </summary>
        public FeatureSetting(string sName, PropertySetting[] aProp)
        {
            Name = sName;
            PropertyList = aProp;
        }
    }

    /// <summary>
    /// Has no constructor, so a default instance has FeatureList and Name both null.
    /// </summary>
    public struct AspectSetting
    {
        public FeatureSetting[] FeatureList;
        public string Name;
    }
}
