/*
 * Describes one display mode: resolution, colour depth, refresh rate, flags, orientation and
 * desktop position, plus two adapter indices. Initialize, Equals, CopyFrom, the DEM copy methods
 * and ToString handle the mode fields but leave out both adapter indices. Comparisons and copies
 * can skip position, so callers can match or transfer a mode without moving the display. ToString
 * writes eight name:value fields, and TryParse reads them back by position.
 */
using System;
using System.Collections.Generic;

namespace PRIRETIA.ACE.ACE.Graphics.DisplaysManager.Shared
{
    /// <summary>
    /// ModeInfo Struct 
    /// </summary>
    [System.Serializable]
    public struct ModeInfo
    {
        public int DEMAdapterIndex;
        public int OSAdapterIndex;

        public int XRes;
        public int YRes;
        public Bpp ColourDepth;
        public int RefreshRate;
        public int XPos;
        public int YPos;
        public Angle Orientation;

        public int ModeFlag;

        /// <summary>
        /// Resets the mode fields to defaults with 16-bit colour, but keeps DEMAdapterIndex and
        /// OSAdapterIndex.
        /// </summary>
        public void Initialize()
        {
            this.XRes = 0;
            this.YRes = 0;
            this.ColourDepth = Bpp.Medium;
            this.RefreshRate = 0;
            this.XPos = 0;
            this.YPos = 0;
            this.Orientation = Angle.Landscape;
            this.ModeFlag = 0;
        }

        /// <summary>
        /// Object equality always includes position, and the adapter indices are never compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            var ret = false;

            if ((null != obj) && (GetType() == obj.GetType()))
            {
                var modeinfo = (ModeInfo) obj;
                ret = this.Equals(modeinfo, true);
            }

            return ret;
        }

        public bool Equals(ModeInfo modeinfo, bool positionsCheck)
        {
            var ret = false;

            if (this.XRes == modeinfo.XRes
                && this.YRes == modeinfo.YRes
                && this.ColourDepth == modeinfo.ColourDepth
                && this.RefreshRate == modeinfo.RefreshRate
                && this.ModeFlag == modeinfo.ModeFlag
                && this.Orientation == modeinfo.Orientation)
            {
                if (positionsCheck)
                {
                    if (this.XPos == modeinfo.XPos
                        && this.YPos == modeinfo.YPos)
                    {
                        ret = true;
                    }
                }
                else
                {
                    ret = true;
                }
            }
            return ret;
        }

        public override int GetHashCode()
        {
            // Uses only fields that Equals compares, so equal modes hash equally. The product is 0
            // whenever any factor is 0, such as ModeFlag 0 after Initialize. Large values wrap on
            // overflow in the default unchecked context.
            return this.XRes*this.YRes*(int) this.ColourDepth*this.RefreshRate*this.ModeFlag;
        }

        /// <summary>
        /// With positionsCopy false, this instance keeps its own XPos and YPos, so the mode changes
        /// while the display stays in place. Adapter indices are never copied.
        /// </summary>
        public void CopyFrom(ModeInfo modeinfo, bool positionsCopy)
        {
            this.XRes = modeinfo.XRes;
            this.YRes = modeinfo.YRes;
            this.ColourDepth = modeinfo.ColourDepth;
            this.RefreshRate = modeinfo.RefreshRate;
            this.Orientation = modeinfo.Orientation;
            this.ModeFlag = modeinfo.ModeFlag;

            if (positionsCopy)
            {
                this.XPos = modeinfo.XPos;
                this.YPos = modeinfo.YPos;
            }
        }

        /// <summary>
        /// The casts are unchecked, so a depth of 24 becomes a Bpp value with no named member.
        /// </summary>
        public void CopyFromDEM(DisplayModeInfoDataStruct demModeInfo)
        {
            this.XRes = demModeInfo.XRes;
            this.YRes = demModeInfo.YRes;
            this.ColourDepth = (Bpp) demModeInfo.ColourDepth;
            this.RefreshRate = demModeInfo.RefreshRate;
            this.ModeFlag = demModeInfo.ModeFlag;
            this.XPos = demModeInfo.XPos;
            this.YPos = demModeInfo.YPos;
            this.Orientation = (Angle) demModeInfo.Orientation;
        }

        /// <summary>
        /// Writes through ref so that the caller's struct is updated, and leaves
        /// SupportOrientationBit as it was.
        /// </summary>
        public void CopyToDEM(ref DisplayModeInfoDataStruct demModeInfo)
        {
            demModeInfo.XRes = this.XRes;
            demModeInfo.YRes = this.YRes;
            demModeInfo.ColourDepth = (int) this.ColourDepth;
            demModeInfo.RefreshRate = this.RefreshRate;
            demModeInfo.ModeFlag = this.ModeFlag;
            demModeInfo.XPos = this.XPos;
            demModeInfo.YPos = this.YPos;
            demModeInfo.Orientation = (int) this.Orientation;
        }

        //***********************************************************
        // Export the mode as a string
        //***********************************************************
        public override string ToString()
        {
            // Example: a 1920x1080, 32-bit, 60 Hz landscape mode at the origin gives
            // Width:1920;Height:1080;Bpp:32;RefreshRate:60;ModeFlag:0;Orientation:0;XPos:0;YPos:0;
            var properties = "";

            // write the resolution width
            properties += "Width:";
            properties += XRes.ToString();
            properties += ProfileParser.SemiColon;

            // write the resolution height
            properties += "Height:";
            properties += YRes.ToString();
            properties += ProfileParser.SemiColon;

            // write the color depth
            properties += "Bpp:";
            properties += ((int) ColourDepth).ToString();
            properties += ProfileParser.SemiColon;

            // write the refresh Rate
            properties += "RefreshRate:";
            properties += RefreshRate.ToString();
            properties += ProfileParser.SemiColon;

            // write the ModeFlag Rate
            properties += "ModeFlag:";
            properties += ModeFlag.ToString();
            properties += ProfileParser.SemiColon;

            // write the orientation
            properties += "Orientation:";
            properties += ((int) Orientation).ToString();
            properties += ProfileParser.SemiColon;

            // write the XPos
            properties += "XPos:";
            properties += XPos.ToString();
            properties += ProfileParser.SemiColon;

            // write the YPos
            properties += "YPos:";
            properties += YPos.ToString();
            properties += ProfileParser.SemiColon;

            return (properties);
        }

        //***********************************************************
        // Retrieve the mode from the string form
        //***********************************************************
        public static bool TryParse(string s, out ModeInfo result)
        {
            // Returns false when the field count is not FeaturesCount.
            result = new ModeInfo();

            try
            {
                // ProfileParser drops empty tokens, so the trailing semicolon does not add a ninth
                // field.
                var modeProperties = ProfileParser.Parse(ProfileParser.SemiColon, s);

                if (FeaturesCount == modeProperties.Count)
                {
                    // Fields are read by position and their names are ignored, so their order must
                    // match ToString. If int.Parse throws partway through, result keeps the fields
                    // already set while false is returned.
                    result.XRes = ReadProfileDataProperty(0, modeProperties);
                    result.YRes = ReadProfileDataProperty(1, modeProperties);
                    result.ColourDepth = (Bpp) ReadProfileDataProperty(2, modeProperties);
                    result.RefreshRate = ReadProfileDataProperty(3, modeProperties);
                    result.ModeFlag = ReadProfileDataProperty(4, modeProperties);
                    result.Orientation = (Angle) ReadProfileDataProperty(5, modeProperties);
                    result.XPos = ReadProfileDataProperty(6, modeProperties);
                    result.YPos = ReadProfileDataProperty(7, modeProperties);
                    return true;
                }
            }
                //parse error
            catch
            {
                //String Format Error    
            }
            return false;
        }

        public static readonly int FeaturesCount = 8;

        /// <summary>
        /// Returns 0 when a field does not split into exactly a name and a value. For example,
        /// XPos: with no value gives 0 because the empty token is dropped. A negative value such as
        /// XPos:-1280 parses normally.
        /// </summary>
        private static int ReadProfileDataProperty(int position, List<string> featureList)
        {
            var ret = 0;

            var property = ProfileParser.Parse(ProfileParser.Colon, featureList[position]);

            if (property.Count == 2)
            {
                ret = int.Parse(property[1]);
            }
            return ret;
        }
    }
}
