// Replacement for the tool-task base of the Visual C++ build tasks (Microsoft.Build.CPPTasks), which
// no registry serves. Task properties register switches here; the command line is written from the
// active switches in the task's SwitchOrderList order, with the sources last.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;

namespace Microsoft.Build.CPPTasks
{
    public abstract class VCToolTask : ToolTask
    {
        /// <summary>A clang or gcc diagnostic: file:line:column: error: text.</summary>
        private static readonly Regex Diagnostic = new Regex(@"^(?<file>.+?):(?<line>\d+):(?<column>\d+): (?:fatal )?error: (?<text>.*)$");

        protected VCToolTask(ResourceManager taskResources)
            : base(taskResources)
        {
        }

        /// <summary>The switches that are set, by property name.</summary>
        protected Dictionary<string, ToolSwitch> ActiveToolSwitches { get; } = new Dictionary<string, ToolSwitch>();

        /// <summary>The switches that are set, by the switch text they write.</summary>
        protected SwitchValues ActiveToolSwitchesValues { get; } = new SwitchValues();

        /// <summary>Property names in the order their switches are written.</summary>
        protected abstract ArrayList SwitchOrderList { get; }

        /// <summary>Text written at AlwaysAppend's place in the switch order.</summary>
        protected virtual string AlwaysAppend { get; set; }

        /// <summary>Options written as they are given.</summary>
        public virtual string AdditionalOptions
        {
            get { return GetValue("AdditionalOptions"); }
            set { SetValue("AdditionalOptions", value); }
        }

        protected override Encoding ResponseFileEncoding
        {
            get { return new UTF8Encoding(false); }
        }

        protected static string EnsureTrailingSlash(string directoryName)
        {
            if (!string.IsNullOrEmpty(directoryName) && !directoryName.EndsWith("/") && !directoryName.EndsWith("\\"))
            {
                directoryName += Path.DirectorySeparatorChar;
            }
            return directoryName;
        }

        private protected string GetValue(string name)
        {
            return IsPropertySet(name) ? ActiveToolSwitches[name].Value : null;
        }

        /// <summary>Keeps a value that writes no switch of its own: options as they are given.</summary>
        private protected void SetValue(string name, string value)
        {
            ActiveToolSwitches[name] = new ToolSwitch(ToolSwitchType.String) { Name = name, Value = value };
        }

        protected bool IsPropertySet(string propertyName)
        {
            return ActiveToolSwitches.ContainsKey(propertyName);
        }

        protected void AddActiveSwitchToolValue(ToolSwitch switchToAdd)
        {
            var text = switchToAdd.Type == ToolSwitchType.Boolean && !switchToAdd.BooleanValue ? switchToAdd.ReverseSwitchValue : switchToAdd.SwitchValue;
            if (!string.IsNullOrEmpty(text))
            {
                ActiveToolSwitchesValues[text] = switchToAdd;
            }
        }

        /// <summary>The switch text that the map gives the value; an unmapped value is an error.</summary>
        protected string ReadSwitchMap(string propertyName, string[][] switchMap, string value)
        {
            foreach (var row in switchMap)
            {
                if (string.Equals(row[0], value, StringComparison.OrdinalIgnoreCase))
                {
                    return row[1];
                }
            }
            Log.LogError("{0}: \"{1}\" is not a valid value.", propertyName, value);
            return string.Empty;
        }

        protected bool ValidateInteger(string switchName, int min, int max, int value)
        {
            if (value < min || value > max)
            {
                Log.LogError("{0}: {1} is outside {2} to {3}.", switchName, value, min, max);
                return false;
            }
            return true;
        }

        /// <summary>A required relation needs its argument set whenever the switch has the relation's value.</summary>
        protected virtual void ValidateRelations()
        {
            foreach (var active in ActiveToolSwitches.Values)
            {
                foreach (ArgumentRelation relation in active.ArgumentRelationList ?? new ArrayList())
                {
                    var value = active.Type == ToolSwitchType.Boolean ? active.BooleanValue.ToString() : active.Value;
                    if (relation.Required && string.Equals(relation.Value, value, StringComparison.OrdinalIgnoreCase) && !IsPropertySet(relation.Argument))
                    {
                        Log.LogError("{0} needs {1}.", active.Name, relation.Argument);
                    }
                }
            }
        }

        protected override bool ValidateParameters()
        {
            return !Log.HasLoggedErrors && base.ValidateParameters();
        }

        protected override string GenerateFullPathToTool()
        {
            return ToolExe;
        }

        protected override string GenerateResponseFileCommands()
        {
            ValidateRelations();
            var builder = new CommandLineBuilder();
            foreach (string name in SwitchOrderList)
            {
                if (name == "AlwaysAppend")
                {
                    AppendText(builder, AlwaysAppend);
                }
                else if (name != "Sources" && ActiveToolSwitches.TryGetValue(name, out var active))
                {
                    AppendSwitch(builder, active);
                }
            }
            if (ActiveToolSwitches.TryGetValue("Sources", out var sources))
            {
                AppendSwitch(builder, sources);
            }
            return builder.ToString();
        }

        protected override void LogEventsFromTextOutput(string singleLine, MessageImportance messageImportance)
        {
            var match = Diagnostic.Match(singleLine);
            if (match.Success)
            {
                Log.LogError(null, null, null, match.Groups["file"].Value, int.Parse(match.Groups["line"].Value), int.Parse(match.Groups["column"].Value), 0, 0, match.Groups["text"].Value);
                return;
            }
            base.LogEventsFromTextOutput(singleLine, messageImportance);
        }

        private static void AppendText(CommandLineBuilder builder, string text)
        {
            if (!string.IsNullOrEmpty(text))
            {
                builder.AppendSwitch(text);
            }
        }

        private static void AppendSwitch(CommandLineBuilder builder, ToolSwitch active)
        {
            var switchText = active.SwitchValue ?? "";
            switch (active.Type)
            {
                case ToolSwitchType.Boolean:
                    AppendText(builder, active.BooleanValue ? switchText : active.ReverseSwitchValue);
                    break;
                case ToolSwitchType.Integer:
                    if (active.IsValid)
                    {
                        AppendText(builder, switchText + active.Number);
                    }
                    break;
                case ToolSwitchType.ITaskItemArray:
                    foreach (var item in active.TaskItemArray ?? new ITaskItem[0])
                    {
                        builder.AppendSwitchIfNotNull(switchText, item.ItemSpec);
                    }
                    break;
                case ToolSwitchType.StringArray:
                case ToolSwitchType.StringPathArray:
                    if (active.StringList != null)
                    {
                        foreach (var value in active.StringList)
                        {
                            builder.AppendSwitchIfNotNull(switchText, value);
                        }
                        break;
                    }
                    goto default;
                case ToolSwitchType.Directory:
                case ToolSwitchType.File:
                    // A path with no switch of its own is the task's to use, not the tool's.
                    if (switchText.Length > 0)
                    {
                        builder.AppendSwitchIfNotNull(switchText, active.Value);
                    }
                    break;
                default:
                    if (active.MultipleValues || switchText.Length == 0)
                    {
                        AppendText(builder, active.MultipleValues ? switchText : active.Value);
                    }
                    else
                    {
                        builder.AppendSwitchIfNotNull(switchText, active.Value);
                    }
                    break;
            }
        }

        /// <summary>Switches by their text; a text that no switch writes reads as null.</summary>
        public sealed class SwitchValues : Dictionary<string, ToolSwitch>
        {
            public new ToolSwitch this[string switchText]
            {
                get { return TryGetValue(switchText, out var found) ? found : null; }
                set { base[switchText] = value; }
            }
        }
    }
}
