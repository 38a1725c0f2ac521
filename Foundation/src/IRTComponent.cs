using System;
using System.Collections.Generic;

namespace PRIRETIA.ACE.CLI.Component.Runtime.Shared
{
    /// <summary>
    /// The ACE runtime, reached through Communications.ConnectToObject("Runtime").
    /// </summary>
    public interface IRTComponent
    {
        /// <summary>What the runtime knows of the system.</summary>
        RuntimeData Get();
    }

    [Serializable]
    public class RuntimeData
    {
        public ConfigurationType ConfigurationType { get; set; }
    }

    [Serializable]
    public class ConfigurationType
    {
        /// <summary>The system configuration: category name to value, such as GraphicsProductType to Radeon.</summary>
        public Dictionary<string, string> ConfigurationTypeList { get; set; }
    }
}
