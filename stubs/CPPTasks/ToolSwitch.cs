// Replacement for the switch model of the Visual C++ build tasks (Microsoft.Build.CPPTasks), which
// no registry serves: one command-line switch of a tool task, as a task property sets it.
using System.Collections;
using Microsoft.Build.Framework;

namespace Microsoft.Build.CPPTasks
{
    public enum ToolSwitchType
    {
        Boolean,
        Integer,
        String,
        StringArray,
        StringPathArray,
        File,
        Directory,
        ITaskItem,
        ITaskItemArray
    }

    public class ToolSwitch
    {
        public ToolSwitch(ToolSwitchType type)
        {
            Type = type;
        }

        public ToolSwitchType Type { get; }

        public string Name { get; set; }

        public string DisplayName { get; set; }

        public string Description { get; set; }

        /// <summary>The switch text; for a switch chosen from a switch map, the mapped text.</summary>
        public string SwitchValue { get; set; }

        /// <summary>The text of a boolean switch that is set to false.</summary>
        public string ReverseSwitchValue { get; set; }

        public string Value { get; set; }

        public bool BooleanValue { get; set; }

        public int Number { get; set; }

        public string[] StringList { get; set; }

        public ITaskItem[] TaskItemArray { get; set; }

        public string Separator { get; set; }

        public bool Required { get; set; }

        /// <summary>The value picks one of several switch texts, so SwitchValue stands alone.</summary>
        public bool MultipleValues { get; set; }

        public bool IsValid { get; set; } = true;

        public ArrayList ArgumentRelationList { get; set; } = new ArrayList();
    }

    /// <summary>Ties a switch, when it has the given value, to another property of the task.</summary>
    public class ArgumentRelation
    {
        public ArgumentRelation(string argument, string value, bool required, string separator)
        {
            Argument = argument;
            Value = value;
            Required = required;
            Separator = separator;
        }

        public string Argument { get; }

        public string Value { get; }

        public bool Required { get; }

        public string Separator { get; }
    }
}
