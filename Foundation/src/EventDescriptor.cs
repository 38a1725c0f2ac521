using System;

namespace PRIRETIA.ACE.NEWAEM.Foundation
{
    /// <summary>
    /// Describes an event that an event manager source raises; a subclass names the event by
    /// overriding GetName.
    /// </summary>
    [Serializable()]
    public class EventDescriptor
    {
        private string SourceName_;

        public string SourceName
        {
            get { return this.SourceName_; }
        }

        public string Name
        {
            get { return this.GetName(); }
        }

        public EventDescriptor(string sourceName)
        {
            this.SourceName_ = sourceName;
        }

        protected virtual string GetName()
        {
            return this.SourceName_;
        }
    }
}
