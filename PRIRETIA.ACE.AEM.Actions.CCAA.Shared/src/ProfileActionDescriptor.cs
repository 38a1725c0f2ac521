/*
 * Describes a profile action filed under the "Profile Actions" sink, where the profile name also
 * serves as the base action name. An optional dictionary keyed by culture name supplies localized
 * display names. DisplayedProfileName looks up the current thread's UI culture name in that
 * dictionary and falls back to the plain name when there is no dictionary or no matching entry.
 */
using System;
using System.Collections.Generic;
using PRIRETIA.ACE.NEWAEM.Foundation;

namespace PRIRETIA.ACE.AEM.Actions.CCAA.Shared
{
    [Serializable()]
    public class ProfileActionDescriptor : ActionDescriptor
    {
        #region Class Properties

        #region ProfileName

        /// <summary>
        /// The Name of the Profile
        /// </summary>
        public string ProfileName
        {
            get { return this.Name; }
        }

        #endregion

        #region DisplayedProfileName

        /// <summary>
        /// The Profile Name with a localized version
        /// applied if one is available
        /// </summary>
        public string DisplayedProfileName
        {
            get
            {
                var _Result = this.Name;

                if (this.LocalizedDisplayNames_ != null)
                {
                    var _CurrentThread = System.Threading.Thread.CurrentThread;
                    if (_CurrentThread != null)
                    {
                        var _CurrentCultureName = _CurrentThread.CurrentUICulture.Name;
                        // There is no parent-culture fallback: a "fr-FR" UI culture finds no entry
                        // stored only under "fr", so the plain Name is returned.
                        if (this.LocalizedDisplayNames_.ContainsKey(_CurrentCultureName))
                        {
                            _Result = this.LocalizedDisplayNames_[_CurrentCultureName];
                        }
                    }
                }

                return _Result;
            }
        }

        #endregion
        #endregion

        #region Class Variables

        /// <summary>
        /// Localized versions of the display names
        /// </summary>
        private Dictionary<String, String> LocalizedDisplayNames_;

        #endregion

        #region Constructors

        /// <summary>
        /// Without a dictionary, DisplayedProfileName always returns the profile name.
        /// </summary>
        public ProfileActionDescriptor(string profileName)
            : base("Profile Actions", profileName)
        {
        }

        public ProfileActionDescriptor(string profileName, Dictionary<String, String> localizedDisplayNames)
            : base("Profile Actions", profileName)
        {
            // The caller's dictionary is kept by reference, so later changes to it show up in
            // DisplayedProfileName.
            this.LocalizedDisplayNames_ = localizedDisplayNames;
        }

        #endregion
    }
}
