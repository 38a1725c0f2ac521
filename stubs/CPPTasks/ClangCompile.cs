// Replacement for the clang compile task of the Visual C++ build tasks (Microsoft.Build.CPPTasks),
// which no registry serves: the compile properties that a derived task leaves to its base, each
// with its clang switch.
using Microsoft.Build.Framework;

namespace Microsoft.Build.CPPTasks
{
    public abstract class ClangCompile : VCToolTask
    {
        protected ClangCompile()
            : base(null)
        {
        }

        [Required]
        public virtual ITaskItem[] Sources
        {
            get { return IsPropertySet("Sources") ? ActiveToolSwitches["Sources"].TaskItemArray : null; }
            set { SetSwitch(new ToolSwitch(ToolSwitchType.ITaskItemArray) { Name = "Sources", TaskItemArray = value }); }
        }

        public virtual string[] AdditionalIncludeDirectories
        {
            get { return GetStringList("AdditionalIncludeDirectories"); }
            set { SetSwitch(new ToolSwitch(ToolSwitchType.StringPathArray) { Name = "AdditionalIncludeDirectories", SwitchValue = "-I", StringList = value }); }
        }

        public virtual string[] PreprocessorDefinitions
        {
            get { return GetStringList("PreprocessorDefinitions"); }
            set { SetSwitch(new ToolSwitch(ToolSwitchType.StringArray) { Name = "PreprocessorDefinitions", SwitchValue = "-D", StringList = value }); }
        }

        public virtual string[] UndefinePreprocessorDefinitions
        {
            get { return GetStringList("UndefinePreprocessorDefinitions"); }
            set { SetSwitch(new ToolSwitch(ToolSwitchType.StringArray) { Name = "UndefinePreprocessorDefinitions", SwitchValue = "-U", StringList = value }); }
        }

        public virtual string[] ForcedIncludeFiles
        {
            get { return GetStringList("ForcedIncludeFiles"); }
            set { SetSwitch(new ToolSwitch(ToolSwitchType.StringPathArray) { Name = "ForcedIncludeFiles", SwitchValue = "-include ", StringList = value }); }
        }

        public virtual string Optimization
        {
            get { return GetValue("Optimization"); }
            set
            {
                string[][] map = { new[] { "Disabled", "-O0" }, new[] { "MinSpace", "-Os" }, new[] { "MaxSpeed", "-O2" }, new[] { "Full", "-O3" } };
                SetSwitch(new ToolSwitch(ToolSwitchType.String) { Name = "Optimization", SwitchValue = ReadSwitchMap("Optimization", map, value), Value = value, MultipleValues = true });
            }
        }

        public virtual bool TreatWarningAsError
        {
            get { return IsPropertySet("TreatWarningAsError") && ActiveToolSwitches["TreatWarningAsError"].BooleanValue; }
            set { SetSwitch(new ToolSwitch(ToolSwitchType.Boolean) { Name = "TreatWarningAsError", SwitchValue = "-Werror", BooleanValue = value }); }
        }

        public virtual bool Verbose
        {
            get { return IsPropertySet("Verbose") && ActiveToolSwitches["Verbose"].BooleanValue; }
            set { SetSwitch(new ToolSwitch(ToolSwitchType.Boolean) { Name = "Verbose", SwitchValue = "-v", BooleanValue = value }); }
        }

        public virtual bool ShowIncludes
        {
            get { return IsPropertySet("ShowIncludes") && ActiveToolSwitches["ShowIncludes"].BooleanValue; }
            set { SetSwitch(new ToolSwitch(ToolSwitchType.Boolean) { Name = "ShowIncludes", SwitchValue = "-H", BooleanValue = value }); }
        }

        public virtual bool FunctionLevelLinking
        {
            get { return IsPropertySet("FunctionLevelLinking") && ActiveToolSwitches["FunctionLevelLinking"].BooleanValue; }
            set { SetSwitch(new ToolSwitch(ToolSwitchType.Boolean) { Name = "FunctionLevelLinking", SwitchValue = "-ffunction-sections", ReverseSwitchValue = "-fno-function-sections", BooleanValue = value }); }
        }

        public virtual string ObjectFileName
        {
            get { return GetValue("ObjectFileName"); }
            set { SetSwitch(new ToolSwitch(ToolSwitchType.String) { Name = "ObjectFileName", SwitchValue = "-o ", Value = value }); }
        }

        // The properties below are the task's to define; the base only keeps what is set.
        public virtual string BufferSecurityCheck { get { return GetValue("BufferSecurityCheck"); } set { SetValue("BufferSecurityCheck", value); } }

        public virtual string ExceptionHandling { get { return GetValue("ExceptionHandling"); } set { SetValue("ExceptionHandling", value); } }

        public virtual string WarningLevel { get { return GetValue("WarningLevel"); } set { SetValue("WarningLevel", value); } }

        public virtual string CompileAs { get { return GetValue("CompileAs"); } set { SetValue("CompileAs", value); } }

        public virtual string DebugInformationFormat { get { return GetValue("DebugInformationFormat"); } set { SetValue("DebugInformationFormat", value); } }

        public virtual string CppLanguageStandard { get { return GetValue("CppLanguageStandard"); } set { SetValue("CppLanguageStandard", value); } }

        public virtual string CLanguageStandard { get { return GetValue("CLanguageStandard"); } set { SetValue("CLanguageStandard", value); } }

        private string[] GetStringList(string name)
        {
            return IsPropertySet(name) ? ActiveToolSwitches[name].StringList : null;
        }

        private void SetSwitch(ToolSwitch switchToAdd)
        {
            ActiveToolSwitches[switchToAdd.Name] = switchToAdd;
            AddActiveSwitchToolValue(switchToAdd);
        }
    }
}
