/*
 * Declares the enums and plain data structs shared by the mode and mapping code. Angle values are
 * degrees, while AngleMask gives each angle its own bit so that supported orientations can be
 * combined into one flag set. Bpp values equal bits per pixel.
 */
using System;

namespace PRIRETIA.ACE.ACE.Graphics.DisplaysManager.Shared
{
    [System.Serializable]
    public enum Angle
    {
        Landscape = 0,
        RotateRight = 90,
        Rotate180 = 180,
        RotateLeft = 270
    }

    [System.Serializable]
    public enum AngleMask
    {
        Landscape = 0x00000001,
        RotateRight = 0x00000002,
        Rotate180 = 0x00000004,
        RotateLeft = 0x00000008
    }

    /// <summary>
    /// ToString and TryParse store these as integers, so the numbers are part of the text format.
    /// </summary>
    [System.Serializable]
    public enum Mannerism 
    { 
        NotActive = -1, 
        Single = 0, 
        Extended = 1, 
        DualClone = 2, 
        SingleClone = 3,  
        VStretch = 4, 
        HStretch = 5,
        SingleClone_DualClone = 6,
        SingleClone_Extended = 7,
        SingleClone_VStretch = 8,
        SingleClone_HStretch = 9
    }

    [System.Serializable]
    public enum Bpp { Low = 8, Medium = 16, High = 32 }

    /// <summary>
    /// Integer-only form of a mode, filled and read by ModeInfo.CopyToDEM and CopyFromDEM, which
    /// cast ColourDepth and Orientation to Bpp and Angle. Neither method reads
    /// SupportOrientationBit.
    /// </summary>
    [System.Serializable]
    public struct DisplayModeInfoDataStruct
    {
        public int XRes;
        public int YRes;
        public int ColourDepth;
        public int RefreshRate;
        public int XPos;
        public int YPos;
        public int Orientation;
        public int SupportOrientationBit;
        public int ModeFlag;
    }

    /// <summary>
    /// Link info 
    /// </summary>
    [System.Serializable]
    public struct LinkInfo
    {
        public System.Collections.Generic.List<int> ControllerList;
        public Mannerism Manner;
    }

    public enum OUTPUTTYPE
    {
        OUTPUTTYPE_UNKNOWN = 0,
        OUTPUTTYPE_COMPOSITE = 1,
        OUTPUTTYPE_SVIDEO = 2,
        OUTPUTTYPE_ANALOG = 3,
        OUTPUTTYPE_DIGITAL = 4
    }

    [System.Serializable]
    public enum PanningMode
    {
        No_Panning = 0,
        At_Least_One_No_Panning,
        Allow_Panning
    }

    [System.Serializable]
    public enum DisplayDetection
    {
        Automatic = 0,
        Manual
    }
}
