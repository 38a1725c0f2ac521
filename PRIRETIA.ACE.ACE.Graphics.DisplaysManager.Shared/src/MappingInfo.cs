/*
 * Describes how controllers map to displays: an ordered controller list, a list of off-connected
 * displays and a display Manner. A plain copy of this struct shares its lists, so the copy
 * constructor and CloneInfo copy elements into new lists instead. The lists are created lazily:
 * the list getters, EmptyInfo, CloneInfo, Equals, GetHashCode and ToString call Initialize first,
 * so a default instance acts as an empty mapping. ToString and TryParse convert to and from a
 * semicolon-separated text form built with ProfileParser, and TryParse logs its progress through
 * WriteLog.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace PRIRETIA.ACE.ACE.Graphics.DisplaysManager.Shared
{
    /// <summary>
    /// MappingInfo Struct 
    /// </summary>
    [System.Serializable]
    public struct MappingInfo
    {
        private List<int> ControllerDisplayMappingList_;
        private List<int> OffConnectedDisplays_;
        private Mannerism Manner_;
        /// <summary>
        /// False in a default instance, whose lists are null. Initialize sets it once the lists
        /// exist, and EmptyInfo keeps it set.
        /// </summary>
        private bool Initialized;

        public List<int> ControllerDisplayMappingList
        {
            get
            {
                // A struct getter may change this, so the lists are created on first read. The
                // getter never returns null unless a setter stored null.
                if (!Initialized)
                {
                    this.Initialize();
                }
                return ControllerDisplayMappingList_;
            }
            set { ControllerDisplayMappingList_ = value; }
        }

        public List<int> OffConnectedDisplays
        {
            get
            {
                if (!Initialized)
                {
                    this.Initialize();
                }
                return OffConnectedDisplays_;
            }
            set { OffConnectedDisplays_ = value; }
        }

        public Mannerism Manner
        {
            get { return Manner_; }
            set
            {
                if (value != Manner_)
                {
                    Manner_ = value;
                }
            }
        }

        /// <summary>
        /// Builds an independent copy: CloneInfo fills fresh lists, so later changes to either
        /// instance's lists do not affect the other. All four fields are assigned first because C#
        /// requires that before a struct constructor can call a method on this.
        /// </summary>
        public MappingInfo(MappingInfo mappinginfo)
        {
            ControllerDisplayMappingList_ = new List<int>();
            OffConnectedDisplays_ = new List<int>();
            Manner_ = mappinginfo.Manner;
            Initialized = true;
            CloneInfo(mappinginfo);
        }

        public void Initialize()
        {
            // Creates lists only when none exist, so repeated calls keep the existing contents.
            if (!Initialized)
            {
                ControllerDisplayMappingList_ = new List<int>();
                OffConnectedDisplays_ = new List<int>();
                this.Initialized = true;
            }
        }

        /// <summary>
        /// Both branches leave the two lists empty, and Manner is not reset.
        /// </summary>
        public void EmptyInfo()
        {
            if (!Initialized)
            {
                this.Initialize();
            }
            else
            {
                ControllerDisplayMappingList_.Clear();
                OffConnectedDisplays_.Clear();
            }
        }

        public void CloneInfo(MappingInfo mappinginfo)
        {
            // If the source was never initialized, its null lists are skipped and this instance
            // keeps its current list contents, though Manner is still copied.
            this.Initialize();
            this.Manner_ = mappinginfo.Manner_;
            if (mappinginfo.Initialized)
            {
                int index;

                this.ControllerDisplayMappingList_.Clear();
                for (index = 0; index < mappinginfo.ControllerDisplayMappingList_.Count; index++)
                {
                    this.ControllerDisplayMappingList_.Add(mappinginfo.ControllerDisplayMappingList_[index]);
                }
                // clone off-connected displays
                this.OffConnectedDisplays_.Clear();
                // Sorts the source's list in place before copying. Struct copies share list
                // references, so the caller's own mapping sees the new order too, and the clone
                // holds the displays in ascending order.
                mappinginfo.OffConnectedDisplays_.Sort(0, mappinginfo.OffConnectedDisplays_.Count, null);
                for (index = 0; index < mappinginfo.OffConnectedDisplays_.Count; index++)
                {
                    this.OffConnectedDisplays_.Add(mappinginfo.OffConnectedDisplays_[index]);
                }
            }
        }

        /// <summary>
        /// Requires a boxed MappingInfo. Anything else, including null, gives false, and a match
        /// compares both lists and Manner.
        /// </summary>
        public override bool Equals(object obj)
        {
            this.Initialize();
            var ret = false;

            if ((obj != null) && (GetType() == obj.GetType()))
            {
                MappingInfo mappinginfo = (MappingInfo) obj;
                ret = Equals(mappinginfo, true);
            }
            return ret;
        }

        /// <summary>
        /// Lists are compared element by element in order, so [1,2] and [2,1] differ. Off-connected
        /// displays are skipped when offConnectedChecked is false, while Manner is always compared.
        /// </summary>
        public bool Equals(MappingInfo mappinginfo, bool offConnectedChecked)
        {
            // An uninitialized argument reads as an empty mapping, as its getters would make it.
            mappinginfo.Initialize();
            this.Initialize();

            int index;

            if (this.ControllerDisplayMappingList_.Count == mappinginfo.ControllerDisplayMappingList_.Count)
            {
                for (index = 0; index < mappinginfo.ControllerDisplayMappingList_.Count; index++)
                {
                    if (this.ControllerDisplayMappingList_[index] != mappinginfo.ControllerDisplayMappingList_[index])
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }

            if (offConnectedChecked)
            {
                if (this.OffConnectedDisplays_.Count == mappinginfo.OffConnectedDisplays_.Count)
                {
                    for (index = 0; index < mappinginfo.OffConnectedDisplays_.Count; index++)
                    {
                        if (this.OffConnectedDisplays_[index] != mappinginfo.OffConnectedDisplays_[index])
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    return false;
                }
            }

            if (this.Manner != mappinginfo.Manner)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Hashes only Manner, which equal instances share, so the hash agrees with Equals. Single
        /// and Extended both give 1, and NotActive gives -1.
        /// </summary>
        public override int GetHashCode()
        {
            this.Initialize();

            var hash = 1;

            if(this.Manner != Mannerism.Single)
            {
                hash *= (int)this.Manner;
            }

            return hash;
        }

        //***********************************************************
        // Export the mapping as a string
        //***********************************************************
        public override string ToString()
        {
            // Writes three fields. For example, controllers 0 and 1 in Extended manner give
            // ControllerDevice:0,1;ControllerGroup:,;Manner:1; and an empty list is written as
            // NIL. The off-connected list is not written.
            this.Initialize();

            var properties = "";

            // write the controller mapping list
            properties += "ControllerDevice";
            properties += ProfileParser.Colon;
            var count = 0;
            var controllerDisplayIndex = 0;
            if (this.ControllerDisplayMappingList_.Count == 0)
            {
                properties += "NIL";
            }
            else
            {
                for (count = 0; count < this.ControllerDisplayMappingList_.Count; count++)
                {
                    controllerDisplayIndex = this.ControllerDisplayMappingList_[count];
                    properties += controllerDisplayIndex.ToString();
                    if (count != this.ControllerDisplayMappingList_.Count - 1)
                    {
                        properties += ProfileParser.Comma;
                    }
                }
            }
            properties += ProfileParser.SemiColon;

            // controller group, for making change in a single shot
            properties += "ControllerGroup";
            properties += ProfileParser.Colon;
            // The group field holds only a comma. TryParse reads this back as an empty group
            // because ProfileParser drops empty tokens.
            properties += ProfileParser.Comma;
            properties += ProfileParser.SemiColon;

            // display manner
            properties += "Manner";
            properties += ProfileParser.Colon;
            properties += (int) Manner;
            properties += ProfileParser.SemiColon;

            return (properties);
        }

        //***********************************************************
        // Retrieve the mapping from the string form
        //***********************************************************
        public static bool TryParse(string s, out MappingInfo result)
        {
            // Tracing the ToString example: the semicolon split gives three fields. The first
            // field yields controllers 0 and 1, then the loop at count 1 reads the group field and
            // the Manner field at index 2, giving Extended.
            result = new MappingInfo();
            result.Initialize();

            try
            {
                // An empty string gives no fields, so reading field 0 throws and the catch returns
                // false.
                var allLinkProfileFeatures = ProfileParser.Parse(ProfileParser.SemiColon, s);
                WriteLog("start");
                // Only strings with at most three fields are read; more fields return false.
                if (FeaturesCount >= allLinkProfileFeatures.Count)
                {
                    WriteLog("1");
                    result.EmptyInfo();
                    // Retrieve each type of property for controller device being mapped to display devices
                    var mappingprofiles = ProfileParser.Parse(ProfileParser.Colon, allLinkProfileFeatures[0]);
                    int count;
                    var displayIndex = 0;
                    // If the first field is not a two-part ControllerDevice entry, or holds NIL,
                    // the controller list stays empty.
                    if (mappingprofiles.Count == 2)
                    {
                        if (("NIL" != mappingprofiles[1]))
                        {
                            if (mappingprofiles[0].Equals("ControllerDevice"))
                            {
                                // retrieve controller mapping property and build value
                                var controllerDisplayMapping = ProfileParser.Parse(ProfileParser.Comma,
                                    mappingprofiles[1]);
                                count = controllerDisplayMapping.Count;
                                for (displayIndex = 0; displayIndex < count; displayIndex++)
                                {
                                    // A non-numeric entry makes int.Parse throw, which ends the
                                    // parse with false. Entries already added stay in result.
                                    result.ControllerDisplayMappingList_.Add(int.Parse(controllerDisplayMapping[displayIndex]));
                                }
                            }
                        }
                    }

                    LinkInfo linkinfo = new LinkInfo();
                    // Fields after the first are read in pairs, group then Manner. A single field
                    // skips the loop and returns true with Manner Single. With exactly two fields,
                    // reading field count+1 throws, so false is returned.
                    for (count = 1; count < allLinkProfileFeatures.Count; count += 2)
                    {
                        // retrieve the controller device grouped
                        mappingprofiles = ProfileParser.Parse(ProfileParser.Colon, allLinkProfileFeatures[count]);
                        if (mappingprofiles.Count == 2)
                        {
                            if (mappingprofiles[0].Equals("ControllerGroup"))
                            {
                                // retrieve controller mapping property and build value
                                var controllerGroup = ProfileParser.Parse(ProfileParser.Comma, mappingprofiles[1]);
                                var controllerCount = controllerGroup.Count;
                                linkinfo = new LinkInfo();
                                linkinfo.ControllerList = new List<int>();
                                for (var index = 0; index < controllerCount; index++)
                                {
                                    linkinfo.ControllerList.Add(int.Parse(controllerGroup[index]));
                                }
                            }
                        }

                        // retrieve the mapping mannerism
                        mappingprofiles = ProfileParser.Parse(ProfileParser.Colon, allLinkProfileFeatures[count + 1]);
                        // The value part is read before the count check. A Manner field with no
                        // value, such as Manner:, therefore throws and gives false.
                        var properties = ProfileParser.Parse(ProfileParser.Comma, mappingprofiles[1]);
                        if (mappingprofiles.Count == 2)
                        {
                            if (mappingprofiles[0].Equals("Manner"))
                            {
                                // The number is cast without a range check, so a value outside
                                // Mannerism is stored as it is.
                                result.Manner = (Mannerism) int.Parse(mappingprofiles[1]);
                            }
                        }
                    }

                    return true;
                }
            }
                //parse error
            catch
            {
                //String Format Error    
            }
            // Reached only on failure, because a successful parse returns before this line.
            WriteLog("end");
            return false;
        }

        /// <summary>
        /// Appends a timestamped line to dm_log.txt in the current working directory and creates
        /// the file if it is absent. Any exception is swallowed, so logging never makes a parse
        /// fail.
        /// </summary>
        public static void WriteLog(string str)
        {
            try
            {
                var filePath = "dm_log.txt";
                StreamWriter sw;
                if (File.Exists(filePath))
                {
                    sw = File.AppendText(filePath);
                }
                else
                {
                    sw = File.CreateText(filePath);
                }
                sw.WriteLine(DateTime.Now.ToString() + " " + str);
                sw.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The largest number of semicolon fields TryParse accepts, matching the three fields
        /// ToString writes.
        /// </summary>
        private static readonly int FeaturesCount = 3;
    }
}
