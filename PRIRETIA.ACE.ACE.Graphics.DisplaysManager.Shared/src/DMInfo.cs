/*
 * Holds one display's state as a mutable record: adapter indices, presence, active and primary
 * flags, a change flag, its mode and its controller-to-display mapping. Every constructor and
 * CloneInfo give the instance its own MappingInfo lists, so editing one DMInfo's mapping does not
 * reach another. ModeInfo holds only value fields, so assigning it copies it. Equals compares
 * selected state, and its flags choose whether positions, off-connected displays and HasChanged
 * count.
 */
using System;

namespace PRIRETIA.ACE.ACE.Graphics.DisplaysManager.Shared
{
    /// <summary>
    /// DMInfo object containing 
    /// DEM adapter index, 
    /// OS adapter index, 
    /// ModeInfo, 
    /// MappingInfo object
    /// </summary>
    [System.Serializable]
    public sealed class DMInfo
    {
        /// <summary>
        /// Copied by every constructor and by CloneInfo, but Equals does not compare it.
        /// </summary>
        public int DEMAdapterIndex;
        public int OSAdapterIndex;
        public bool IsPresent;
        public bool IsActive;
        public bool IsPrimary;
        /// <summary>
        /// Equals compares this flag only when hasChangedChecked is true.
        /// </summary>
        public bool HasChanged;
        public ModeInfo ModeInfo;
        public MappingInfo MappingInfo;

        public DMInfo(int demAdapterIndex, int osAdapterIndex, bool isPresent, bool isActive, bool isPrimary, ModeInfo modeinfo, bool hasChanged)
        {
            this.DEMAdapterIndex = demAdapterIndex;
            this.OSAdapterIndex = osAdapterIndex;
            this.IsPresent = isPresent;
            this.IsActive = isActive;
            this.IsPrimary = isPrimary;
            this.ModeInfo = modeinfo;
            // A default MappingInfo has null lists, and Initialize creates empty ones, so a new
            // display starts with an empty mapping rather than an unset one.
            this.MappingInfo = new MappingInfo();
            this.MappingInfo.Initialize();
            this.HasChanged = hasChanged;
        }

        public DMInfo(int demAdapterIndex, int osAdapterIndex, bool isPresent, bool isActive, bool isPrimary, ModeInfo modeinfo, MappingInfo mappinginfo, bool hasChanged)
        {
            this.DEMAdapterIndex = demAdapterIndex;
            this.OSAdapterIndex = osAdapterIndex;
            this.IsPresent = isPresent;
            this.IsActive = isActive;
            this.IsPrimary = isPrimary;
            this.ModeInfo = modeinfo;
            this.MappingInfo = new MappingInfo(mappinginfo); // to copy the values and create new one
            this.HasChanged = hasChanged;
        }

        public DMInfo(DMInfo dm_info)
        {
            this.DEMAdapterIndex = dm_info.DEMAdapterIndex;
            this.OSAdapterIndex = dm_info.OSAdapterIndex;
            this.IsPresent = dm_info.IsPresent;
            this.IsActive = dm_info.IsActive;
            this.IsPrimary = dm_info.IsPrimary;
            this.ModeInfo = dm_info.ModeInfo;
            this.MappingInfo = new MappingInfo(dm_info.MappingInfo); // to copy the values and create new one
            this.HasChanged = dm_info.HasChanged;
        }

        /// <summary>
        /// Overwrites this instance in place and always returns true. MappingInfo is a struct
        /// field, so calling CloneInfo on it changes this object's own lists rather than a
        /// temporary copy, and those lists stay separate from dminfo's.
        /// </summary>
        public bool CloneInfo(DMInfo dminfo)
        {
            bool ret = true;

            this.DEMAdapterIndex = dminfo.DEMAdapterIndex;
            this.OSAdapterIndex = dminfo.OSAdapterIndex;
            this.IsPresent = dminfo.IsPresent;
            this.IsActive = dminfo.IsActive;
            this.IsPrimary = dminfo.IsPrimary;
            this.ModeInfo = dminfo.ModeInfo;
            this.MappingInfo.CloneInfo(dminfo.MappingInfo); // to copy the values not references
            this.HasChanged = dminfo.HasChanged;

            return ret;
        }

        /// <summary>
        /// DEMAdapterIndex is not compared. For example, two displays that differ only in XPos
        /// match when modePositionCheck is false and differ when it is true. A null dminfo throws
        /// when its fields are read.
        /// </summary>
        public bool Equals(DMInfo dminfo, bool hasChangedChecked, bool modePositionCheck, bool mappingOffConnectedCheck)
        {
            bool ret = false;

            if (this.IsPresent == dminfo.IsPresent
                && this.IsActive == dminfo.IsActive
                && this.IsPrimary == dminfo.IsPrimary
                && this.OSAdapterIndex == dminfo.OSAdapterIndex
                && this.ModeInfo.Equals(dminfo.ModeInfo, modePositionCheck)
                && this.MappingInfo.Equals(dminfo.MappingInfo, mappingOffConnectedCheck))
            {
                ret = true;
            }

            if (hasChangedChecked)
            {
                if (ret
                    && (this.HasChanged != dminfo.HasChanged))
                {
                    ret = false;
                }
            }

            return ret;
        }
    }
}
