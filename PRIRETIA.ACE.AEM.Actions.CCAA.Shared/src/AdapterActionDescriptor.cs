/*
 * Describes an action that belongs to a named adapter within a caste. It keeps the adapter name
 * and the bare action name, and passes the base a combined "adapter.action" name. The
 * three-argument form files the action under the fixed "Adapter Actions" sink, and the
 * four-argument form takes the sink from the caller.
 */
using System;

namespace PRIRETIA.ACE.AEM.Actions.CCAA.Shared
{
    [Serializable()]
    public class AdapterActionDescriptor : CasteActionDescriptor
    {
        private string AdapterName_;
        private String DisplayName_;

        public string DisplayName
        {
            get { return this.DisplayName_; }
        }

        public string AdapterName
        {
            get { return this.AdapterName_; }
        }

        /// <summary>
        /// Example: adapter "Mail" with action "Send" gives the base action name "Mail.Send", while
        /// DisplayName stays "Send".
        /// </summary>
        public AdapterActionDescriptor(string casteName, string adapterName, string actionName)
            : base(casteName, "Adapter Actions", adapterName + "." + actionName)
        {
            this.AdapterName_ = adapterName;
            this.DisplayName_ = actionName;
        }

        public AdapterActionDescriptor(string casteName, string adapterName, string sinkName, string actionName)
            : base(casteName, sinkName, adapterName + "." + actionName)
        {
            this.AdapterName_ = adapterName;
            this.DisplayName_ = actionName;
        }
    }
}
