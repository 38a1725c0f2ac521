/*
 * Describes an action that starts a program: it stores the program name and its parameter string
 * as given, and files the action under the fixed "Application Launch Actions" sink with the action
 * name passed through to the base.
 */
using System;

namespace PRIRETIA.ACE.AEM.Actions.CCAA.Shared
{
    [Serializable()]
    public class LaunchActionDescriptor : PRIRETIA.ACE.NEWAEM.Foundation.ActionDescriptor
    {
        private string ProgramName_;
        private string Parameters_;

        public string ProgramName
        {
            get { return this.ProgramName_; }
        }

        public string Parameters
        {
            get { return this.Parameters_; }
        }

        public LaunchActionDescriptor(string programName, string parameters, string actionName)
            : base("Application Launch Actions", actionName)
        {
            this.ProgramName_ = programName;
            this.Parameters_ = parameters;
        }
    }
}
