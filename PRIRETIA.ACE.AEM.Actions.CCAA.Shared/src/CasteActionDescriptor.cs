/*
 * Forms the base of the caste-scoped descriptors, adding a caste name and a Visible flag to the
 * foundation ActionDescriptor, which receives a sink label and an action name.
 */
using System;
using PRIRETIA.ACE.NEWAEM.Foundation;

namespace PRIRETIA.ACE.AEM.Actions.CCAA.Shared
{
    [Serializable()]
    public class CasteActionDescriptor : ActionDescriptor
    {
        private string CasteName_;
        private Boolean Visible_;

        public String CasteName
        {
            get { return this.CasteName_; }
        }

        public Boolean Visible
        {
            get { return this.Visible_; }
        }

        /// <summary>
        /// Only this overload can set Visible to false, and it fixes the sink to "Caste Actions"; a
        /// literal bool third argument selects it over the all-string overload.
        /// </summary>
        public CasteActionDescriptor(string casteName, string actionName, bool visible)
            : base("Caste Actions", actionName)
        {
            this.CasteName_ = casteName;
            this.Visible_ = visible;
        }

        /// <summary>
        /// The adapter descriptors reach the base through this overload, so they are always
        /// visible.
        /// </summary>
        public CasteActionDescriptor(string casteName, string sinkName, string actionName)
            : base(sinkName, actionName)
        {
            this.CasteName_ = casteName;
            this.Visible_ = true;
        }
    }
}
