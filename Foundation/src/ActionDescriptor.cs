using System;

namespace PRIRETIA.ACE.NEWAEM.Foundation
{
    /// <summary>
    /// Describes an action that an event manager sink carries out; the sink name says which sink.
    /// </summary>
    [Serializable()]
    public class ActionDescriptor
    {
        private string SinkName_;
        private string Name_;

        public string SinkName
        {
            get { return this.SinkName_; }
        }

        public string Name
        {
            get { return this.Name_; }
        }

        public ActionDescriptor(string sinkName, string actionName)
        {
            this.SinkName_ = sinkName;
            this.Name_ = actionName;
        }
    }
}
