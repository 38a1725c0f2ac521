namespace PRIRETIA.ACE.NEWAEM.Foundation
{
    /// <summary>
    /// An event raised to the event manager, named by the source that raised it.
    /// </summary>
    public class BaseAEMEvent
    {
        private string Name_;

        public string Name
        {
            get { return this.Name_; }
        }

        public BaseAEMEvent(string name)
        {
            this.Name_ = name;
        }
    }
}
