/*
 * Describes an action tied to an aspect of an adapter. It always files the action under the
 * "Aspect Actions" sink through the adapter descriptor's four-argument constructor, so the base
 * name is still "adapter.action". On top of that it records the aspect name and a Global flag.
 */
using System;

namespace PRIRETIA.ACE.AEM.Actions.CCAA.Shared
{
    [Serializable()]
    public class AspectActionDescriptor : AdapterActionDescriptor
    {
        private string AspectName_;
        private Boolean Global_;

        public string AspectName
        {
            get { return this.AspectName_; }
        }

        public Boolean Global
        {
            get { return this.Global_; }
        }

        public AspectActionDescriptor(string casteName, string adapterName, string aspectName,
            string actionName, Boolean global)
            : base(casteName, adapterName, "Aspect Actions", actionName)
        {
            this.AspectName_ = aspectName;
            this.Global_ = global;
        }

        /// <summary>
        /// Leaving out the flag makes the action non-global.
        /// </summary>
        public AspectActionDescriptor(string casteName, string adapterName, string aspectName,
            string actionName)
            : base(casteName, adapterName, "Aspect Actions", actionName)
        {
            this.AspectName_ = aspectName;
            this.Global_ = false;
        }
    }
}
