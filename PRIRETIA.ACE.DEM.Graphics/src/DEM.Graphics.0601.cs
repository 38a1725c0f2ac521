/*
 * Declares enums and behaviour-free data structs for component video, CRT and CV2 display
 * settings. They cover bit-flag mode capabilities, colour item numbers, scan mode, controller
 * timing, colour ranges, customized modes, a gamma table and per-item records of default, current
 * and allowed values. The settings interfaces in this namespace take many of these structs through
 * ref or out parameters, or by value when setting.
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
    /// Each member is a distinct power of two, so capabilities combine with bitwise OR:
    /// DEVCONFIGCAP_720P | DEVCONFIGCAP_1080I gives 8 | 16 = 24, and one capability is tested with
    /// (value &amp; DEVCONFIGCAP_1080I) != 0. Without [Flags], ToString on 24 prints the number
    /// rather than the member names.
    /// </summary>
    public enum COMPOENENTVIDEMODECONFIGCAP
    {
        DEVCONFIGCAP_480I = 1,
        DEVCONFIGCAP_480P = 2,
        DEVCONFIGCAP_540P = 4,
        DEVCONFIGCAP_720P = 8,
        DEVCONFIGCAP_1080I = 16,
        DEVCONFIGCAP_1080P = 32,
        DEVCONFIGCAP_16_9 = 64
    }

    /// <summary>
    /// Uses the same bit scheme as the enum above: D1 to D6 are 1 to 32, so all six set together
    /// give 63.
    /// </summary>
    public enum COMPOENENTVIDEMODECONFIGCAPDDongle
    {
        DEVCONFIGCAP_D1 = 1,
        DEVCONFIGCAP_D2 = 2,
        DEVCONFIGCAP_D3 = 4,
        DEVCONFIGCAP_D4 = 8,
        DEVCONFIGCAP_D5 = 16,
        DEVCONFIGCAP_D6 = 32
    }

    /// <summary>
    /// Members count up from 1 (1, 2, 3), so the enum's default value 0 names no member.
    /// </summary>
    public enum COMPONENTVIDEOCOLOURITEMS
    {
        BRIGHTNESS = 1,
        CONTRAST,
        SATURATION
    }

    public enum CVSCANMODE
    {
        PROGRESSIVE = 0,
        INTERLACING = 1
    }

	/// <summary>
	/// The four overscan fields are short (-32768 to 32767) while the other timing fields are int,
	/// so filling them from int values needs an explicit narrowing cast.
	/// </summary>
	public struct ComponentVideoControllerTimingDataStruct
	{
        public int HTotal;
        public int HDisp;
        public int VTotal;
        public int VDisp;
        public int ProgClockRate;
        public short HOverscanRight;
        public short HOverscanLeft;
        public short VOverscanBottom;
        public short VOverscanTop;
        public int HSyncStart;
        public int HSyncWidth;
        public int VSyncStart;
        public int VSyncWidth;
        public int VActiveStart;
	}

    public struct ComponentVideoDisplayColourDataStruct
    {
        /// <summary>
        /// A plain int, so nothing in the struct ties it to the COMPONENTVIDEOCOLOURITEMS numbering
        /// or checks it against that range.
        /// </summary>
        public int ColourItemIndex;
        public int DefaultValue;
        public int CurrentValue;
        public int MinValue;
        public int MaxValue;
        public int Step;  
    }

    /// <summary>
    /// [Serializable] makes binary serialization work on the fields themselves, so renaming,
    /// retyping or removing a field changes the serialized form of any stored instance.
    /// </summary>
    [Serializable]
    public struct ComponentVideoDisplayCustomizedModeStruct
    {
        public uint ModeWidth;
        public uint ModeHeight;
        public uint BaseModeWidth;
        public uint BaseModeHeight;
        public uint RefreshRate;
    }

    /// <summary>
    /// TriGamma16 is an array reference: a default instance has it null, and a copy of the struct
    /// shares the same array. UlSize is a separate field that nothing keeps equal to the array
    /// length.
    /// </summary>
    public struct ControllerGamma16Data
	{
		public uint UlSize;
		public RGBTRPL16[] TriGamma16;
		public uint UlFlags;
    }

    public struct CRTDDCStruct
    {
        public bool Supported;
        public string DisplayName;
        public int MaxResolutionX;
        public int MaxResolutionY;
        public int MaxRefreshRate;
    }

    public struct CRTDisplayLimitsInfoStruct
    {
        public int MaxResolutionX;
        public int MaxResolutionY;
        public int MaxRefreshRate;
        public int UsePRIRETIAOverride;
    }

    public struct CRTInfoStruct
    {
        public CRTSingleItemGenStruct ScreenSizeVertical;
        public CRTSingleItemGenStruct ScreenSizeHorizontal;
        public CRTSingleItemGenStruct ScreenPosVertical;
        public CRTSingleItemGenStruct ScreenPosHorizontal;
        public CRTSingleItemBoolStruct HorizontalSync;
        public CRTSingleItemBoolStruct VerticalSync;
        public CRTSingleItemBoolStruct CompositeSync;
    }
    
    public struct CRTSingleItemBoolStruct
    {
        public bool DefaultValue;
        public bool CurrentValue;
        public bool Adjustable;
    }
    
    /// <summary>
    /// Nothing in the struct enforces MinValue &lt;= CurrentValue &lt;= MaxValue or ties Step to
    /// that range; any such check lies with whoever fills or reads it.
    /// </summary>
    public struct CRTSingleItemGenStruct
    {
        public int DefaultValue;
        public int CurrentValue;
        public int MinValue;
        public int MaxValue;
        public int Step;
        public bool Adjustable;
    }

    /// <summary>
    /// The two size items carry full ranges with min, max and step, while the two position items
    /// carry only default, current and an adjustable flag.
    /// </summary>
    public struct CV2InfoSizeAndPosStruct
    {
        public bool Adjustable;
        public CV2SingleItemGenStruct ScreenSizeVertical;
        public CV2SingleItemGenStruct ScreenSizeHorizontal;
        public CV2SingleItemEnumStruct ScreenPosVertical;
        public CV2SingleItemEnumStruct ScreenPosHorizontal;
    }

    public struct CV2SingleItemEnumStruct
    {
        public int DefaultValue;
        public int CurrentValue;
        public bool Adjustable;
    }
    
    public struct CV2SingleItemGenStruct
    {
        public int DefaultValue;
        public int CurrentValue;
        public int MinValue;
        public int MaxValue;
        public int Step;
        public bool Adjustable;
    }
}
