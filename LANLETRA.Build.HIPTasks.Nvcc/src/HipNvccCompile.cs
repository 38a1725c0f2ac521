/*
 * Defines an MSBuild task that runs nvcc.exe under file tracking and turns project settings into
 * nvcc command-line switches. Each public property setter builds one ToolSwitch, which may be a
 * literal flag, a flag with a reverse form, a prefix applied to a list, or a flag picked from a
 * name-to-flag table. The setter stores it in the base class's ActiveToolSwitches under the
 * property name, after removing any earlier entry under that name, and then registers it with
 * AddActiveSwitchToolValue. Getters read back from the same dictionary and return null or false
 * when the key is absent, and several properties have only a setter. switchOrderList gives the
 * order of those keys, ending with Sources, and ExecuteTool echoes the full command when Verbose
 * is on before handing off to the base class.
 */
using System;
using System.IO;
using System.Collections;
using System.Resources;
using System.Diagnostics;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;
using Microsoft.Build.CPPTasks;

namespace LANLETRA.Build.HIPTasks.Nvcc
{
    /// <summary>
    /// Apart from the AlwaysAppend auto-property, every setting in this class lives in the base
    /// class's ActiveToolSwitches dictionary, keyed by the property name. The getters keep no
    /// copies of their own and read straight from that dictionary each time. The other fields are
    /// readonly: the two tlog names and the order list.
    /// </summary>
    public class HipNvccCompile : TrackedVCToolTask
    {
        /// <summary>
        /// The full type name makes these names unique to this task. With the namespace shown they
        /// read "LANLETRA.Build.HIPTasks.Nvcc.HipNvccCompile.read.1.tlog" and "...write.1.tlog".
        /// Renaming the class or its namespace changes both file names.
        /// </summary>
        readonly string firstReadTlog = $"{typeof(HipNvccCompile).FullName}.read.1.tlog";
        readonly string firstWriteTlog = $"{typeof(HipNvccCompile).FullName}.write.1.tlog";

        /// <summary>
        /// The entries are the same strings the setters use as ActiveToolSwitches keys.
        /// SwitchOrderList hands this list to the base class as the switch order, so a new property
        /// needs its key added here at the intended position. Sources is the final entry, which
        /// puts the input files after every option. BuildingInIde, TrackerLogDirectory, CompileAs,
        /// Verbose and SuppressStartupBanner lead the list. HIPCustomDir and CUDACustomDir have no
        /// entry.
        /// </summary>
        readonly ArrayList switchOrderList = new ArrayList()
        {
            "BuildingInIde",
            "TrackerLogDirectory",
            "CompileAs",
            "Verbose",
            "SuppressStartupBanner",
            "GpuArchitecture",
            "CLanguageStandard",
            "CppLanguageStandard",
            "CallingConvention",
            "GpuCode",
            "GenerateCode",
            "NvccAdditionalOptions",
            "AdditionalIncludeDirectories",
            "AdditionalUsingDirectories",
            "AdditionalBMIDirectories",
            "InlineFunctionExpansion",
            "PreprocessKeepComments",
            "PreprocessSuppressLineNumbers",
            "UseStandardPreprocessor",
            "IntrinsicFunctions",
            "Optimization",
            "FavorSizeOrSpeed",
            "EnableFiberSafeOptimizations",
            "WholeProgramOptimization",
            "HostDebugInfo",
            "GPUDebugInfo",
            "GenerateLineInfo",
            "DebugInformationFormat",
            "WarningLevel",
            "TreatWarningAsError",
            "OmitFramePointers",
            "OpenMPSupport",
            "PreprocessorDefinitions",
            "UndefinePreprocessorDefinitions",
            "UndefineAllPreprocessorDefinitions",
            "PreprocessToFile",
            "ShowIncludes",
            "DisableLanguageExtensions",
            "TreatWChar_tAsBuiltInType",
            "FloatingPointModel",
            "FloatingPointExceptions",
            "StringPooling",
            "IgnoreStandardIncludePath",
            "MinimalRebuild",
            "ExceptionHandling",
            "SmallerTypeCheck",
            "BasicRuntimeChecks",
            "StructMemberAlignment",
            "BufferSecurityCheck",
            "ControlFlowGuard",
            "FunctionLevelLinking",
            "EnableParallelCodeGeneration",
            "EnableEnhancedInstructionSet",
            "EnableASAN",
            "EnableFuzzer",
            "SDLCheck",
            "BrowseInformation",
            "MultiProcessorCompilation",
            "ConformanceMode",
            "PrecompiledHeader",
            "ForceConformanceInForLoopScope",
            "EnforceTypeConversionRules",
            "DiagnosticsFormat",
            "CreateHotpatchableImage",
            "SpectreMitigation",
            "IntelJCCErratum",
            "SupportJustMyCode",
            "RemoveUnreferencedCodeData",
            "TreatSpecificWarningsAsErrors",
            "DisableSpecificWarnings",
            "ErrorReporting",
            "GuardEHContMetadata",
            "UseFullPaths",
            "CompileAsWinRT",
            "CudaRuntime",
            "CudaDeviceRuntime",
            "ClCompiler",
            "RuntimeLibrary",
            "RuntimeTypeInfo",
            "AssemblerOutput",
            "TargetMachinePlatform",
            "OmitDefaultLibName",
            "AllowUnsupportedHostCompiler",
            "AdditionalOptions",
            "Sources"
        };

        /// <summary>
        /// GetExecutingAssembly returns the assembly that contains this task. The resource table
        /// named Microsoft.Build.CPPTasks.Strings is therefore looked up in this task's own
        /// assembly, not in the CPPTasks library. The base constructor receives the resulting
        /// ResourceManager. The constructor body itself sets nothing, so every switch starts unset
        /// until MSBuild assigns properties.
        /// </summary>
        public HipNvccCompile() : base(new ResourceManager("Microsoft.Build.CPPTasks.Strings", System.Reflection.Assembly.GetExecutingAssembly()))
        {
        }

        // <summary>
        // Required property
        // Switch=</summary> 
        public virtual ITaskItem[] Sources
        {
            // Returns null, not an empty array, when Sources was never assigned. TrackedInputFiles
            // passes this result on unchanged, so an unset Sources leaves the tracked input list
            // null as well. When Sources is set, the getter returns the TaskItemArray held by the
            // stored switch.
            get
            {
                if (IsPropertySet("Sources"))
                {
                    return ActiveToolSwitches["Sources"].TaskItemArray;
                }
                return null;
            }
            set
            {
                // Every setter in this class begins by dropping any earlier entry under its key. A
                // second assignment therefore replaces the first switch instead of colliding with
                // it on Add, and the dictionary holds at most one switch per property name.
                ActiveToolSwitches.Remove("Sources");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.ITaskItemArray);
                // Items of this array are separated by a single space. No SwitchValue is set, so
                // the source paths carry no flag in front of them. Unlike most setters, this one
                // also sets no Name, DisplayName or Description.
                toolSwitch.Separator = " ";
                // Sources is the only switch in the class marked Required. Every other property
                // may stay unset without the switch set lacking anything it demands.
                toolSwitch.Required = true;
                toolSwitch.TaskItemArray = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("Sources", toolSwitch);
                // Every setter calls AddActiveSwitchToolValue last, after the switch is fully
                // built and stored in ActiveToolSwitches. The two protected helpers at the end of
                // the class search ActiveToolSwitchesValues by flag text rather than by property
                // name.
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=</summary> 
        public virtual string TrackerLogDirectory
        {
            // Returns the text stored by the setter, which has already been through
            // EnsureTrailingSlash, so it can differ from the string first assigned. Returns null
            // when the property was never set. TrackerIntermediateDirectory turns that null into
            // an empty string.
            get
            {
                if (IsPropertySet("TrackerLogDirectory"))
                {
                    return ActiveToolSwitches["TrackerLogDirectory"].Value;
                }
                return null;
            }
            set
            {
                ActiveToolSwitches.Remove("TrackerLogDirectory");
                // This is typed as a directory switch. Unlike most setters here, it is given no
                // Name and no SwitchValue, only a display name and a description.
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Directory);
                toolSwitch.DisplayName = "Tracker Log Directory";
                toolSwitch.Description = "Tracker Log Directory.";
                // EnsureTrailingSlash is applied on the way in rather than in the getter. Every
                // later reader, including this getter and TrackerIntermediateDirectory, therefore
                // sees the adjusted text.
                toolSwitch.Value = EnsureTrailingSlash(value);
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("TrackerLogDirectory", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // HIP Installation Path Directory
        // Switch=</summary> 
        public virtual string HIPCustomDir
        {
            // Returns the assigned path unchanged, or null when the property was never set. No
            // table lookup or slash handling takes place, unlike TrackerLogDirectory.
            get
            {
                if (IsPropertySet("HIPCustomDir"))
                {
                    return ActiveToolSwitches["HIPCustomDir"].Value;
                }
                return null;
            }
            set
            {
                ActiveToolSwitches.Remove("HIPCustomDir");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String);
                toolSwitch.Name = "HIPCustomDir";
                toolSwitch.DisplayName = "HIP Custom Root Directory";
                toolSwitch.Description = "Custom path to the ROCm HIP.";
                // An empty SwitchValue means this String switch carries no flag text of its own.
                // HIPCustomDir also has no key in switchOrderList, so it gets no place in the
                // switch order.
                toolSwitch.SwitchValue = "";
                toolSwitch.Value = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("HIPCustomDir", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // CUDA Installation Path Directory
        // Switch=</summary> 
        public virtual string CUDACustomDir
        {
            // Returns the assigned path unchanged, or null when the property was never set.
            get
            {
                if (IsPropertySet("CUDACustomDir"))
                {
                    return ActiveToolSwitches["CUDACustomDir"].Value;
                }
                return null;
            }
            set
            {
                ActiveToolSwitches.Remove("CUDACustomDir");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String);
                toolSwitch.Name = "CUDACustomDir";
                toolSwitch.DisplayName = "CUDA Custom Root Directory";
                toolSwitch.Description = "Custom path to the CUDA Toolkit.";
                // Built the same way as HIPCustomDir: a String switch with an empty SwitchValue,
                // kept under its own key, and absent from switchOrderList.
                toolSwitch.SwitchValue = "";
                toolSwitch.Value = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("CUDACustomDir", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Value=Default|CompileAsC|CompileAsCpp; 
        // true=-x cu; 
        // false=-x c; 
        // true=-x cu</summary> 
        public virtual string CompileAs
        {
            // Returns the table key that was assigned, such as Default, CompileAsC or
            // CompileAsCpp, not the -x flag text. The setter keeps the raw input in Value and the
            // mapped flag in SwitchValue.
            get
            {
                if (IsPropertySet("CompileAs"))
                {
                    return ActiveToolSwitches["CompileAs"].Value;
                }
                return null;
            }
            set
            {
                ActiveToolSwitches.Remove("CompileAs");
                // Default and CompileAsCpp share the same flag, -x cu, so either choice treats the
                // sources as CUDA. Only CompileAsC selects -x c. For example, CompileAs =
                // "CompileAsC" matches the second row, and "-x c" becomes the SwitchValue.
                string[][] switchMap = new string[][]
                    {
                        new string[] { "Default", "-x cu" },
                        new string[] { "CompileAsC", "-x c" },
                        new string[] { "CompileAsCpp", "-x cu" }
                    };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String);
                toolSwitch.Name = "CompileAs";
                toolSwitch.DisplayName = "Compile As";
                toolSwitch.Description = "Select compile language option for .c, .cpp, and .hip files. The defult is 'cu'.  (-x cu, -x c)";
                // SwitchValue is whatever ReadSwitchMap returns for value against the table above.
                // The property name is passed along with the table, and no matching of value
                // against the rows is done in this class itself.
                toolSwitch.SwitchValue = ReadSwitchMap("CompileAs", switchMap, value);
                toolSwitch.Value = value;
                // MultipleValues is set on every table-driven String switch in this class. Plain
                // String switches such as ClCompiler, GpuCode, HIPCustomDir and CUDACustomDir
                // leave it unset.
                toolSwitch.MultipleValues = true;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("CompileAs", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-v</summary> 
        public virtual bool Verbose
        {
            // Besides adding -v to the command, Verbose is read by ExecuteTool, which logs the
            // whole command line at high importance when this getter returns true. An unset
            // Verbose counts as false, so nothing extra is logged by default.
            get
            {
                if (IsPropertySet("Verbose"))
                {
                    return ActiveToolSwitches["Verbose"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("Verbose");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "Verbose";
                toolSwitch.DisplayName = "Enable Verbose mode";
                toolSwitch.Description = "Show commands to run and use verbose output.  (-v)";
                // This is a plain nvcc flag and is not forwarded with -Xcompiler.
                // IsSwitchValueSet("v") and RemoveSwitchToolBasedOnValue("v") look for this
                // spelling, "-v".
                toolSwitch.SwitchValue = "-v";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("Verbose", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Value=None|Shared|Static; 
        // true=-cudart none; 
        // false=-cudart shared; 
        // true=-cudart static</summary> 
        public string CudaRuntime
        {
            // Returns the table key (None, Shared or Static), or null when the property was never
            // assigned. The getter never returns the -cudart text.
            get
            {
                if (IsPropertySet("CudaRuntime"))
                {
                    return ActiveToolSwitches["CudaRuntime"].Value;
                }
                return null;
            }
            set
            {
                ActiveToolSwitches.Remove("CudaRuntime");
                // Each row turns a key into a -cudart form; for example, "Static" becomes "-cudart
                // static". Only these three spellings appear in the table, and any lookup of other
                // text is left to ReadSwitchMap.
                string[][] switchMap = new string[][]
                    {
                        new string[] { "None", "-cudart none" },
                        new string[] { "Shared", "-cudart shared" },
                        new string[] { "Static", "-cudart static" }
                    };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String);
                toolSwitch.Name = "CudaRuntime";
                toolSwitch.DisplayName = "Cuda Runtime";
                toolSwitch.Description = "Specify the type of CUDA runtime library to be used.  (-cudart none, -cudart shared , -cudart static)";
                toolSwitch.SwitchValue = ReadSwitchMap("CudaRuntime", switchMap, value);
                toolSwitch.Value = value;
                toolSwitch.MultipleValues = true;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("CudaRuntime", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Value=None|Static; 
        // true=-cudadevrt none; 
        // false=-cudadevrt static</summary> 
        public string CudaDeviceRuntime
        {
            // Returns the table key None or Static, or null when the property was never set.
            get
            {
                if (IsPropertySet("CudaDeviceRuntime"))
                {
                    return ActiveToolSwitches["CudaDeviceRuntime"].Value;
                }
                return null;
            }
            set
            {
                ActiveToolSwitches.Remove("CudaDeviceRuntime");
                // The table has two rows only: None gives "-cudadevrt none" and Static gives
                // "-cudadevrt static". Unlike CudaRuntime, there is no Shared row. In
                // switchOrderList this key follows CudaRuntime directly.
                string[][] switchMap = new string[][]
                    {
                        new string[] { "None", "-cudadevrt none" },
                        new string[] { "Static", "-cudadevrt static" },
                    };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String);
                toolSwitch.Name = "CudaDeviceRuntime";
                toolSwitch.DisplayName = "Cuda Device Runtime";
                toolSwitch.Description = "Specify the type of CUDA device runtime library to be used.  (-cudadevrt none, -cudadevrt static)";
                toolSwitch.SwitchValue = ReadSwitchMap("CudaDeviceRuntime", switchMap, value);
                toolSwitch.Value = value;
                toolSwitch.MultipleValues = true;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("CudaDeviceRuntime", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Value=64; 
        // true=--machine 64</summary> 
        public string TargetMachinePlatform
        {
            // Returns the assigned text, normally "64", or null when the property was never set.
            get
            {
                if (IsPropertySet("TargetMachinePlatform"))
                {
                    return ActiveToolSwitches["TargetMachinePlatform"].Value;
                }
                return null;
            }
            set
            {
                ActiveToolSwitches.Remove("TargetMachinePlatform");
                // The table has a single row, so "64" is the only value paired with flag text, and
                // it becomes "--machine 64". This is a double-dash flag; IsSwitchValueSet and
                // RemoveSwitchToolBasedOnValue try both the one-dash and the two-dash spelling.
                string[][] switchMap = new string[][]
                    {
                        new string[] { "64", "--machine 64" },
                    };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String);
                toolSwitch.Name = "TargetMachinePlatform";
                toolSwitch.DisplayName = "Target Machine Platform";
                toolSwitch.Description = "Select the platform for the target machine (x64 is the only supported by HIP).  (--machine 64)";
                toolSwitch.SwitchValue = ReadSwitchMap("TargetMachinePlatform", switchMap, value);
                toolSwitch.Value = value;
                toolSwitch.MultipleValues = true;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("TargetMachinePlatform", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-ccbin=</summary> 
        public virtual string ClCompiler
        {
            // Returns the host compiler path as assigned, or null when the property was never set.
            get
            {
                if (IsPropertySet("ClCompiler"))
                {
                    return ActiveToolSwitches["ClCompiler"].Value;
                }
                return null;
            }
            set
            {
                ActiveToolSwitches.Remove("ClCompiler");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String);
                toolSwitch.Name = "ClCompiler";
                toolSwitch.DisplayName = "Microsoft C++ Compiler cl.exe";
                toolSwitch.Description = "Path to the default host compiler executable file.  (-ccbin=[path])";
                // The flag ends in "=", giving the -ccbin=[path] form, and the path itself is held
                // in Value. No table is involved and the setter checks nothing about the path, so
                // any string is stored as it is.
                toolSwitch.SwitchValue = "-ccbin=";
                toolSwitch.Value = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("ClCompiler", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Never returns null. An unset TrackerLogDirectory becomes string.Empty here, while a set
        /// one comes back with the trailing slash its setter ensured.
        /// </summary>
        protected override string TrackerIntermediateDirectory
        {
            get
            {
                // TrackerLogDirectory is read twice, once for the test and once for the result.
                // Each read goes through IsPropertySet and the dictionary again, so both reads see
                // the same stored value.
                if (TrackerLogDirectory != null)
                {
                    return TrackerLogDirectory;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// The tracked inputs are exactly the Sources items, in the same order and with no
        /// filtering. When Sources is unset, this also returns null.
        /// </summary>
        protected override ITaskItem[] TrackedInputFiles
        {
            get
            {
                return Sources;
            }
        }

        /// <summary>
        /// This is only a file name, nvcc.exe, with no directory part. ExecuteTool later receives
        /// pathToTool from the base class and prints it in quotes when Verbose is on.
        /// </summary>
        protected override string ToolName
        {
            get
            {
                return "nvcc.exe";
            }
        }

        protected override string CommandTLogName
        {
            get;
        }

        protected override string[] ReadTLogNames
        {
            get;
        }

        protected override string[] WriteTLogNames
        {
            get;
        }

        protected override string AlwaysAppend
        {
            get;
            set;
        }

        // <summary>
        // Switch=</summary> 
        public virtual bool BuildingInIde
        {
            // An unset BuildingInIde reads as false, the same as an explicit false. Only
            // IsPropertySet can tell the two apart.
            get
            {
                if (IsPropertySet("BuildingInIde"))
                {
                    return ActiveToolSwitches["BuildingInIde"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("BuildingInIde");
                // Only Name and BooleanValue are filled in, with no SwitchValue and no
                // DisplayName. The switch therefore carries an on/off state but no flag text of
                // its own. Its key is the first entry in switchOrderList.
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "BuildingInIde";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("BuildingInIde", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-D </summary> 
        public virtual string[] PreprocessorDefinitions
        {
            // Returns the stored StringList, or null when the property was never assigned.
            get
            {
                if (IsPropertySet("PreprocessorDefinitions"))
                {
                    return ActiveToolSwitches["PreprocessorDefinitions"].StringList;
                }
                return null;
            }
            set
            {
                ActiveToolSwitches.Remove("PreprocessorDefinitions");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.StringArray);
                toolSwitch.Name = "PreprocessorDefinitions";
                toolSwitch.DisplayName = "Preprocessor Definitions";
                toolSwitch.Description = "Defines a preprocessing symbols for your source file.  (-D [macro])";
                // The prefix ends with a space, matching the "-D [macro]" form, and is the prefix
                // for each entry in the list. For example, ["DEBUG", "N=2"] is written in that
                // form as -D DEBUG and -D N=2. These definitions go to nvcc itself, not through
                // -Xcompiler.
                toolSwitch.SwitchValue = "-D ";
                toolSwitch.StringList = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("PreprocessorDefinitions", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-U </summary> 
        public virtual string[] UndefinePreprocessorDefinitions
        {
            // Returns the stored list of macro names, or null when the property was never set.
            get
            {
                if (IsPropertySet("UndefinePreprocessorDefinitions"))
                {
                    return ActiveToolSwitches["UndefinePreprocessorDefinitions"].StringList;
                }
                return null;
            }
            set
            {
                ActiveToolSwitches.Remove("UndefinePreprocessorDefinitions");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.StringArray);
                toolSwitch.Name = "UndefinePreprocessorDefinitions";
                toolSwitch.DisplayName = "Undefine Preprocessor Definitions";
                toolSwitch.Description = "Specifies one or more preprocessor undefines.  (-U [macro])";
                // This setter mirrors PreprocessorDefinitions but uses -U. In switchOrderList it
                // sits right after PreprocessorDefinitions and before
                // UndefinePreprocessorDefinitions' all-at-once counterpart,
                // UndefineAllPreprocessorDefinitions.
                toolSwitch.SwitchValue = "-U ";
                toolSwitch.StringList = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("UndefinePreprocessorDefinitions", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Value=MultiThreaded|MultiThreadedDebug|MultiThreadedDLL|MultiThreadedDebugDLL; 
        // true=-Xcompiler -MT; 
        // true=-Xcompiler -MTd; 
        // true=-Xcompiler -MD; 
        // true=-Xcompiler -MDd</summary> 
        public virtual string RuntimeLibrary
        {
            // Returns the chosen row name, such as MultiThreadedDLL, not the -M flag, or null when
            // the property was never set.
            get
            {
                if (IsPropertySet("RuntimeLibrary"))
                {
                    return ActiveToolSwitches["RuntimeLibrary"].Value;
                }
                return null;
            }
            set
            {
                ActiveToolSwitches.Remove("RuntimeLibrary");
                // Every row forwards a host runtime flag through -Xcompiler. The four names cover
                // static and DLL runtimes, each in a release and a debug variant. For example,
                // "MultiThreadedDebugDLL" maps to "-Xcompiler -MDd" and "MultiThreaded" maps to
                // "-Xcompiler -MT".
                string[][] switchMap = new string[][]
                    {
                        new string[] { "MultiThreaded", "-Xcompiler -MT" },
                        new string[] { "MultiThreadedDebug", "-Xcompiler -MTd" },
                        new string[] { "MultiThreadedDLL", "-Xcompiler -MD" },
                        new string[] { "MultiThreadedDebugDLL", "-Xcompiler -MDd" }
                    };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String);
                toolSwitch.Name = "RuntimeLibrary";
                toolSwitch.DisplayName = "Runtime Library";
                toolSwitch.Description = "Specify runtime library for linking.  (-MT, -MTd, -MD, -MDd)";
                toolSwitch.SwitchValue = ReadSwitchMap("RuntimeLibrary", switchMap, value);
                toolSwitch.Value = value;
                toolSwitch.MultipleValues = true;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("RuntimeLibrary", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -Zl</summary> 
        public virtual bool OmitDefaultLibName
        {
            // Reports false both when the switch was never set and when it was set to false.
            get
            {
                if (IsPropertySet("OmitDefaultLibName"))
                {
                    return ActiveToolSwitches["OmitDefaultLibName"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("OmitDefaultLibName");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "OmitDefaultLibName";
                toolSwitch.DisplayName = "Omit Default Library Name";
                toolSwitch.Description = "Do not include default library names in .obj files.  (-Zl)";
                // One string holds both the nvcc forwarding option and the host flag -Zl. There is
                // no ReverseSwitchValue, so unlike OpenMPSupport there is no separate flag text
                // for false.
                toolSwitch.SwitchValue = "-Xcompiler -Zl";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("OmitDefaultLibName", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-g</summary> 
        public virtual bool HostDebugInfo
        {
            // Reports false when unset. The value is independent of GPUDebugInfo, which is stored
            // under its own key.
            get
            {
                if (IsPropertySet("HostDebugInfo"))
                {
                    return ActiveToolSwitches["HostDebugInfo"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("HostDebugInfo");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "HostDebugInfo";
                toolSwitch.DisplayName = "Generate Host Debug Information";
                toolSwitch.Description = "Specifies whether or not host debugging information is generated by the CUDA compiler.  (-g)";
                // Lower-case -g requests host debug information. The upper-case -G of GPUDebugInfo
                // is the device-side flag, so the letter case of this string matters. It is a
                // plain nvcc option with no -Xcompiler in front.
                toolSwitch.SwitchValue = "-g";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("HostDebugInfo", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-G</summary> 
        public virtual bool GPUDebugInfo
        {
            // Reports false when unset. Its key follows HostDebugInfo and precedes
            // GenerateLineInfo in switchOrderList.
            get
            {
                if (IsPropertySet("GPUDebugInfo"))
                {
                    return ActiveToolSwitches["GPUDebugInfo"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("GPUDebugInfo");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "GPUDebugInfo";
                toolSwitch.DisplayName = "Generate GPU Debug Information";
                toolSwitch.Description = "Specifies whether or not GPU debugging information is generated by the CUDA Compiler.  (-G)";
                // Upper-case -G, passed to nvcc directly. The case sensitivity noted for
                // HostDebugInfo applies equally here.
                toolSwitch.SwitchValue = "-G";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("GPUDebugInfo", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Value=None|OldStyle|ProgramDatabase|EditAndContinue; 
        // true=; 
        // true=-Xcompiler -Z7; 
        // true=-Xcompiler -Zi; 
        // true=-Xcompiler -ZI</summary> 
        public virtual string DebugInformationFormat
        {
            // Returns the row name (None, OldStyle, ProgramDatabase or EditAndContinue), or null
            // when the property was never set.
            get
            {
                if (IsPropertySet("DebugInformationFormat"))
                {
                    return ActiveToolSwitches["DebugInformationFormat"].Value;
                }
                return null;
            }
            set
            {
                ActiveToolSwitches.Remove("DebugInformationFormat");
                // None pairs with an empty string rather than a flag. The other three forward -Z7,
                // -Zi or -ZI to the host compiler. ProgramDatabase and EditAndContinue differ only
                // in the case of the final letter, so these strings must keep their case.
                string[][] switchMap = new string[][]
                    {
                        new string[] { "None", "" },
                        new string[] { "OldStyle", "-Xcompiler -Z7" },
                        new string[] { "ProgramDatabase", "-Xcompiler -Zi" },
                        new string[] { "EditAndContinue", "-Xcompiler -ZI" }
                    };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String);
                toolSwitch.Name = "DebugInformationFormat";
                toolSwitch.DisplayName = "Debug Information Format";
                toolSwitch.Description = "Specifies the type of debugging information generated by the compiler. This requires compatible linker settings.  (-Z7, -Zi, -ZI)";
                toolSwitch.SwitchValue = ReadSwitchMap("DebugInformationFormat", switchMap, value);
                toolSwitch.Value = value;
                toolSwitch.MultipleValues = true;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("DebugInformationFormat", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-lineinfo</summary> 
        public virtual bool GenerateLineInfo
        {
            // Reports false when the switch was never set.
            get
            {
                if (IsPropertySet("GenerateLineInfo"))
                {
                    return ActiveToolSwitches["GenerateLineInfo"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("GenerateLineInfo");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "GenerateLineInfo";
                toolSwitch.DisplayName = "Generate Line Number Information";
                toolSwitch.Description = "Generates line number information for device code. If Generate GPU Debug Information is on (-G), line information is automatically generated.  (-lineinfo)";
                // Passed straight to nvcc without -Xcompiler. Like -G, this flag concerns device
                // code rather than the host compiler.
                toolSwitch.SwitchValue = "-lineinfo";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("GenerateLineInfo", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Value=35|37|50|52|53|60|61|62|70|72|75|80|86|87|89|90|90a|100|100a|101|101a|120|120a|all|all-major|native; 
        // true=-arch=compute_35; 
        // true=-arch=compute_37; 
        // true=-arch=compute_50; 
        // true=-arch=compute_52; 
        // true=-arch=compute_53; 
        // true=-arch=compute_60; 
        // true=-arch=compute_61; 
        // true=-arch=compute_62; 
        // true=-arch=compute_70; 
        // true=-arch=compute_72; 
        // true=-arch=compute_75; 
        // true=-arch=compute_80; 
        // true=-arch=compute_86; 
        // true=-arch=compute_87; 
        // true=-arch=compute_89; 
        // true=-arch=compute_90; 
        // true=-arch=compute_90a; 
        // true=-arch=compute_100; 
        // true=-arch=compute_100a; 
        // true=-arch=compute_101; 
        // true=-arch=compute_101a; 
        // true=-arch=compute_120; 
        // true=-arch=compute_120a; 
        // true=-arch=all; 
        // true=-arch=all-major; 
        // true=-arch=native</summary> 
        public string GpuArchitecture
        {
            // Returns the row key, such as "86" or "native", not the -arch text, or null when the
            // property was never set.
            get
            {
                if (IsPropertySet("GpuArchitecture"))
                {
                    return ActiveToolSwitches["GpuArchitecture"].Value;
                }
                return null;
            }
            set
            {
                ActiveToolSwitches.Remove("GpuArchitecture");
                // The table has 26 rows. Numeric keys gain a compute_ prefix, while the last three
                // pass through as written. For example, "90a" maps to "-arch=compute_90a", but
                // "all-major" maps to "-arch=all-major". Supporting a new architecture means
                // adding a row here; the description text below is not read by the lookup.
                string[][] switchMap = new string[][]
                    {
                        new string[] { "35", "-arch=compute_35" },
                        new string[] { "37", "-arch=compute_37" },
                        new string[] { "50", "-arch=compute_50" },
                        new string[] { "52", "-arch=compute_52" },
                        new string[] { "53", "-arch=compute_53" },
                        new string[] { "60", "-arch=compute_60" },
                        new string[] { "61", "-arch=compute_61" },
                        new string[] { "62", "-arch=compute_62" },
                        new string[] { "70", "-arch=compute_70" },
                        new string[] { "72", "-arch=compute_72" },
                        new string[] { "75", "-arch=compute_75" },
                        new string[] { "80", "-arch=compute_80" },
                        new string[] { "86", "-arch=compute_86" },
                        new string[] { "87", "-arch=compute_87" },
                        new string[] { "89", "-arch=compute_89" },
                        new string[] { "90", "-arch=compute_90" },
                        new string[] { "90a", "-arch=compute_90a" },
                        new string[] { "100", "-arch=compute_100" },
                        new string[] { "100a", "-arch=compute_100a" },
                        new string[] { "101", "-arch=compute_101" },
                        new string[] { "101a", "-arch=compute_101a" },
                        new string[] { "120", "-arch=compute_120" },
                        new string[] { "120a", "-arch=compute_120a" },
                        new string[] { "all", "-arch=all" },
                        new string[] { "all-major", "-arch=all-major" },
                        new string[] { "native", "-arch=native" }
                    };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String);
                toolSwitch.Name = "GpuArchitecture";
                toolSwitch.DisplayName = "Target GPU Architecture";
                toolSwitch.Description = "Specify the name of the class of NVIDIA virtual GPU architecture for which the CUDA input files must be compiled. Valid values for 'arch' are compute_35, compute_37, compute_50, compute_52, compute_53, compute_60, compute_61, compute_62, compute_70, compute_72, compute_75, compute_80, compute_86, compute_87, compute_89, compute_90, compute_90a, compute_100, compute_100a, compute_101, compute_101a, compute_120, compute_120a, all, all-major, and native. Note compute_35, compute_37 are removed in CUDA 12.0, and compute_50 architecture is deprecated, and may be removed in a future release (Use -Wno-deprecated-gpu-targets to suppress warning).  (-arch={arch|all|all-major|native})";
                // The nvcc -arch= flag uses '=' and is unrelated to the host-side -arch: flags of
                // EnableEnhancedInstructionSet. The two are stored under different keys and can
                // both be set.
                toolSwitch.SwitchValue = ReadSwitchMap("GpuArchitecture", switchMap, value);
                toolSwitch.Value = value;
                toolSwitch.MultipleValues = true;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("GpuArchitecture", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-I </summary> 
        public virtual string[] AdditionalIncludeDirectories
        {
            // Returns the stored directory list, or null when the property was never set.
            get
            {
                if (IsPropertySet("AdditionalIncludeDirectories"))
                {
                    return ActiveToolSwitches["AdditionalIncludeDirectories"].StringList;
                }
                return null;
            }
            set
            {
                ActiveToolSwitches.Remove("AdditionalIncludeDirectories");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.StringArray);
                toolSwitch.Name = "AdditionalIncludeDirectories";
                toolSwitch.DisplayName = "Additional Include Directories";
                toolSwitch.Description = "Specifies one or more directories to add to the include path. Separate with ';' if more than one.  (-I [path])";
                // As with -D, the prefix keeps a trailing space, giving the "-I [path]" form for
                // each directory. This is a plain nvcc option, not forwarded with -Xcompiler.
                toolSwitch.SwitchValue = "-I ";
                toolSwitch.StringList = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("AdditionalIncludeDirectories", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -AI</summary> 
        public virtual string[] AdditionalUsingDirectories
        {
            // Returns the stored list of #using directories, or null when the property was never
            // set.
            get
            {
                if (IsPropertySet("AdditionalUsingDirectories"))
                {
                    return ActiveToolSwitches["AdditionalUsingDirectories"].StringList;
                }
                return null;
            }
            set
            {
                ActiveToolSwitches.Remove("AdditionalUsingDirectories");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.StringArray);
                toolSwitch.Name = "AdditionalUsingDirectories";
                toolSwitch.DisplayName = "Additional #using Directories";
                toolSwitch.Description = "Specifies one or more directories (separate directory names with a semicolon) to be searched to resolve names passed to a #using directive.  (-AI[path])";
                // There is no trailing space here, so the directory is joined onto -AI, and the
                // -Xcompiler in front forwards that joined token to the host compiler. This
                // matches the -AI[path] form in the description.
                toolSwitch.SwitchValue = "-Xcompiler -AI";
                toolSwitch.StringList = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("AdditionalUsingDirectories", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -ifcSearchDir -Xcompiler </summary> 
        public virtual string[] AdditionalBMIDirectories
        {
            // Returns the stored list of module search directories, or null when the property was
            // never set.
            get
            {
                if (IsPropertySet("AdditionalBMIDirectories"))
                {
                    return ActiveToolSwitches["AdditionalBMIDirectories"].StringList;
                }
                return null;
            }
            set
            {
                ActiveToolSwitches.Remove("AdditionalBMIDirectories");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.StringArray);
                toolSwitch.Name = "AdditionalBMIDirectories";
                toolSwitch.DisplayName = "Additional BMI Directories";
                toolSwitch.Description = "Specifies one or more directories to be searched to resolve names passed to an import directive. Separate with ';' if more than one.  (-ifcSearchDir [path])";
                // This prefix forwards two host tokens, -ifcSearchDir and then the directory, each
                // behind its own -Xcompiler. The trailing space separates the last -Xcompiler from
                // the path that follows it.
                toolSwitch.SwitchValue = "-Xcompiler -ifcSearchDir -Xcompiler ";
                toolSwitch.StringList = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("AdditionalBMIDirectories", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-code=</summary> 
        public virtual string GpuCode
        {
            // Returns the -code text exactly as assigned, or null when the property was never set.
            get
            {
                if (IsPropertySet("GpuCode"))
                {
                    return ActiveToolSwitches["GpuCode"].Value;
                }
                return null;
            }
            set
            {
                ActiveToolSwitches.Remove("GpuCode");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String);
                toolSwitch.Name = "GpuCode";
                toolSwitch.DisplayName = "GPU Code";
                toolSwitch.Description = "Specify the name of the NVIDIA GPU to assemble and optimize PTX for. nvcc embeds a compiled code image in the resulting executable for each specified code architecture, which is a true binary load image for each real architecture (such as sm_50), and PTX code for the virtual architecture (such as compute_50). During runtime, such embedded PTX code is dynamically compiled by the CUDA runtime system if no binary load image is found for the current GPU. Architectures specified for options -arch and -code may be virtual as well as real, but the code architectures must be compatible with the arch architecture. When the -code option is used, the value for the -arch option must be a virtual PTX architecture. For instance, -arch=compute_60 is not compatible with -code=sm_52, because the earlier compilation stages will assume the availability of compute_60 features that are not present on sm_52. Valid values for 'code' are sm_35, sm_37, sm_50, sm_52, sm_53, sm_60, sm_61, sm_62, sm_70, sm_72, sm_75, sm_80, sm_86, sm_87, sm_89, sm_90, sm_90a, sm_100, sm_100a, sm_101, sm_101a, sm_120, and sm_120a. Note GPU codes sm_35, sm_37 are removed in CUDA 12.0, and sm_50 is deprecated and may be removed in a future release.  (Use -Wno-deprecated-gpu-targets to suppress warning).  (-code=code;code;...)";
                // No table is used: the assigned text is the value for -code=, so a value such as
                // "sm_80" or a comma list is passed through without checks. Compatibility with the
                // architecture chosen in GpuArchitecture is not checked anywhere in this class.
                toolSwitch.SwitchValue = "-code=";
                toolSwitch.Value = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("GpuCode", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-gencode=</summary> 
        public virtual string[] GenerateCode
        {
            // Returns the rewritten "arch=...,code=..." strings produced by the setter, not the
            // [arch],[code] pairs that were assigned.
            get
            {
                if (IsPropertySet("GenerateCode"))
                {
                    return ActiveToolSwitches["GenerateCode"].StringList;
                }
                return null;
            }
            set
            {
                ActiveToolSwitches.Remove("GenerateCode");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.StringArray);
                toolSwitch.Name = "GenerateCode";
                toolSwitch.DisplayName = "Generate Code";
                toolSwitch.Description = "Specifies the names of the NVIDIA GPUs to generate code for and the class of the NVIDIA GPU architectures for which the input files must be compiled. Specify the architecture and code in the format [arch],[code], multiple arch/code pairs may be specified separated by a ';' delimiter if the NVCC Compilation Type is compile (CUDART). Valid values for 'arch' are compute_35, compute_37, compute_50, compute_52, compute_53, compute_60, compute_61, compute_62, compute_70, compute_72, compute_75, compute_80, compute_86, compute_87, compute_89, compute_90, compute_90a, compute_100, compute_100a, compute_101, compute_101a, compute_120, compute_120a. Valid values for 'code' are sm_35, sm_37, sm_50, sm_52, sm_53, sm_60, sm_61, sm_62, sm_70, sm_72, sm_75, sm_80, sm_86, sm_87, sm_89, sm_90, and sm_90a, sm_100, sm_100a, sm_101, and sm_101a. Note GPU architectures compute_35, compute_37, and GPU codes sm_35, sm_37 are removed in CUDA 12.0, compute_50 and GPU code sm_50 are deprecated and may be removed in a future release.  (-gencode=arch,code;arch,code;...)";
                toolSwitch.SwitchValue = "-gencode=";
                toolSwitch.ArgumentRelationList = new ArrayList();
                // codes refers to the very array that was assigned, so the loop below overwrites
                // the caller's elements in place. A null value throws at codes.Length, and by then
                // the previous GenerateCode switch has already been removed.
                string[] codes = value;
                // The double quote opened here is closed by the one appended after the arch name,
                // so the whole code list ends up wrapped in quotes.
                string codePrefix = ",code=\"";
                for (int i = 0; i < codes.Length; i++)
                {
                    // Each entry is split on commas: the architecture comes first, followed by
                    // zero or more codes. For example, "compute_80, sm_80" splits into
                    // ["compute_80", " sm_80"].
                    string[] subCodes = codes[i].Split(',');
                    if (subCodes.Length < 1)
                    {
                        // We just skip the value
                        continue;
                    }

                    // Make sure we trim any whitspaces
                    for (int j = 0; j < subCodes.Length; j++)
                    {
                        // Trimming lets entries contain spaces after commas; the example above
                        // becomes ["compute_80", "sm_80"]. Surrounding whitespace on the arch
                        // itself is removed too.
                        subCodes[j] = subCodes[j].Trim();
                    }

                    // An entry with nothing before its first comma, such as ", sm_80" or just
                    // spaces, is replaced by an empty string rather than removed. The array
                    // therefore keeps its length and its positions.
                    if (String.IsNullOrEmpty(subCodes[0]))
                    {
                        codes[i] = "";
                        continue;
                    }

                    // For the running example, codes[i] now reads "arch=compute_80". An entry with
                    // no comma, such as "compute_75", stops at this form and becomes
                    // "arch=compute_75".
                    codes[i] = "arch=" + subCodes[0];
                    if (subCodes.Length >= 2)
                    {
                        bool codesInserted = false;
                        String codeStr = "";

                        // Empty pieces are skipped, so "compute_80,,sm_80" gives the same result
                        // as "compute_80,sm_80". Each kept code is followed by a comma, which
                        // leaves room for the arch name appended after the loop.
                        for (int j = 1; j < subCodes.Length; j++)
                        {
                            if (!String.IsNullOrEmpty(subCodes[j]))
                            {
                                codeStr += subCodes[j] + ",";
                                codesInserted = true;
                            }
                        }

                        // If every piece after the arch was empty, as in "compute_75,",
                        // codesInserted stays false and the entry remains "arch=compute_75" with
                        // no code part at all.
                        if (codesInserted)
                        {
                            // The arch name becomes the last item in the code list, so the virtual
                            // architecture is listed as a code as well. For example, "compute_80,
                            // sm_80" ends as arch=compute_80,code="sm_80,compute_80", and the
                            // -gencode= prefix goes in front of that text. Two codes,
                            // "compute_90,sm_90,sm_90a", give code="sm_90,sm_90a,compute_90".
                            codeStr += subCodes[0] + "\"";
                            codes[i] += codePrefix + codeStr;
                        }
                    }
                }
                // StringList is assigned only after the loop has rewritten the entries. The other
                // string-array setters assign value directly, and GenerateCode is the only setter
                // that edits its input.
                toolSwitch.StringList = codes;
                ActiveToolSwitches.Add("GenerateCode", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>Setter only</summary> 
        public string[] NvccAdditionalOptions
        {
            // This property is write-only: with no getter, the stored list can be read back only
            // through ActiveToolSwitches["NvccAdditionalOptions"]. Its key sits between
            // GenerateCode and AdditionalIncludeDirectories in switchOrderList.
            set
            {
                ActiveToolSwitches.Remove("NvccAdditionalOptions");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.StringArray);
                toolSwitch.Name = "NvccAdditionalOptions";
                toolSwitch.DisplayName = "Additional Compiler Options";
                toolSwitch.Description = "Additional semicolon separated options to pass to nvcc.";
                // No SwitchValue is set, so the entries carry no prefix and each string stands as
                // given. Unlike the -Xcompiler-based switches, nothing is added in front of them.
                toolSwitch.StringList = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("NvccAdditionalOptions", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Value=stdcpp03|stdcpp11|stdcpp14|stdcpp17|stdcpp20; 
        // true=-std=c++03; 
        // true=-std=c++11; 
        // true=-std=c++14; 
        // true=-std=c++17; 
        // true=-std=c++20</summary> 
        public string CppLanguageStandard
        {
            // Returns the row key, such as stdcpp17, or null when the property was never set.
            get
            {
                if (IsPropertySet("CppLanguageStandard"))
                {
                    return ActiveToolSwitches["CppLanguageStandard"].Value;
                }
                return null;
            }
            set
            {
                ActiveToolSwitches.Remove("CppLanguageStandard");
                // There are five rows, stdcpp03 through stdcpp20, and each produces a plain nvcc
                // -std=c++NN flag. For example, "stdcpp20" gives "-std=c++20". Unlike the C
                // standard below, these flags are not forwarded with -Xcompiler.
                string[][] switchMap = new string[][]
                    {
                        new string[] { "stdcpp03", "-std=c++03" },
                        new string[] { "stdcpp11", "-std=c++11" },
                        new string[] { "stdcpp14", "-std=c++14" },
                        new string[] { "stdcpp17", "-std=c++17" },
                        new string[] { "stdcpp20", "-std=c++20" }
                    };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String);
                toolSwitch.Name = "CppLanguageStandard";
                toolSwitch.DisplayName = "C++ Language Standard";
                toolSwitch.Description = "Determines the C++ language standard.  (-std=c++03, -std=c++11, -std=c++14, -std=c++17, -std=c++20)";
                toolSwitch.SwitchValue = ReadSwitchMap("CppLanguageStandard", switchMap, value);
                toolSwitch.Value = value;
                toolSwitch.MultipleValues = true;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("CppLanguageStandard", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Value=Default|stdc11|stdc17; 
        // true=; 
        // true=-Xcompiler -std:c11; 
        // true=-Xcompiler -std:c17</summary> 
        public string CLanguageStandard
        {
            // Returns Default, stdc11 or stdc17 as assigned, or null when the property was never
            // set.
            get
            {
                if (IsPropertySet("CLanguageStandard"))
                {
                    return ActiveToolSwitches["CLanguageStandard"].Value;
                }
                return null;
            }
            set
            {
                ActiveToolSwitches.Remove("CLanguageStandard");
                // Default pairs with an empty string. The C standards go to the host compiler in
                // its colon form: "stdc17" becomes "-Xcompiler -std:c17", not the nvcc -std= form
                // used by CppLanguageStandard.
                string[][] switchMap = new string[][]
                    {
                        new string[] { "Default", "" },
                        new string[] { "stdc11", "-Xcompiler -std:c11" },
                        new string[] { "stdc17", "-Xcompiler -std:c17" }
                    };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String);
                toolSwitch.Name = "CLanguageStandard";
                toolSwitch.DisplayName = "C Language Standard";
                toolSwitch.Description = "Determines the C language standard the compiler will enforce. It is recommended to use the latest version when possible.  (-std:c11, -std:c17)";
                toolSwitch.SwitchValue = ReadSwitchMap("CLanguageStandard", switchMap, value);
                toolSwitch.Value = value;
                toolSwitch.MultipleValues = true;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("CLanguageStandard", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -openmp; 
        // ReverseSwitch=-Xcompiler -openmp-</summary> 
        public virtual bool OpenMPSupport
        {
            // Reports false both for an explicit false and for a property that was never set.
            get
            {
                if (IsPropertySet("OpenMPSupport"))
                {
                    return ActiveToolSwitches["OpenMPSupport"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("OpenMPSupport");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "OpenMPSupport";
                toolSwitch.DisplayName = "OpenMP Support";
                toolSwitch.Description = "Enable OpenMP 2.0 language extensions.  (-openmp, -openmp-)";
                toolSwitch.SwitchValue = "-Xcompiler -openmp";
                // With a ReverseSwitchValue, the false case has its own text, -openmp-, alongside
                // -openmp for true. Both strings carry -Xcompiler, so the choice affects the host
                // compiler only.
                toolSwitch.ReverseSwitchValue = "-Xcompiler -openmp-";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("OpenMPSupport", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Value=Custom|Disabled|MinSpace|MaxSpeed|Full; 
        // true=; 
        // true=-Xcompiler -Od; 
        // true=-Xcompiler -O1; 
        // true=-Xcompiler -O2; 
        // true=-Xcompiler -Ox</summary> 
        public string Optimization
        {
            // Returns the row key, such as MaxSpeed, or null when the property was never set.
            get
            {
                if (IsPropertySet("Optimization"))
                {
                    return ActiveToolSwitches["Optimization"].Value;
                }
                return null;
            }
            set
            {
                ActiveToolSwitches.Remove("Optimization");
                // Custom pairs with an empty string. The other four rows forward -Od, -O1, -O2 or
                // -Ox to the host compiler through -Xcompiler. In switchOrderList this key sits
                // after IntrinsicFunctions and before FavorSizeOrSpeed.
                string[][] switchMap = new string[][]
                    {
                        new string[] { "Custom", "" },
                        new string[] { "Disabled", "-Xcompiler -Od" },
                        new string[] { "MinSpace", "-Xcompiler -O1" },
                        new string[] { "MaxSpeed", "-Xcompiler -O2" },
                        new string[] { "Full", "-Xcompiler -Ox" }
                    };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String);
                toolSwitch.Name = "Optimization";
                toolSwitch.DisplayName = "Optimization";
                toolSwitch.Description = "Select option for code optimization; choose Custom to use specific optimization options.  (-Od, -O1, -O2, -Ox)";
                toolSwitch.SwitchValue = ReadSwitchMap("Optimization", switchMap, value);
                toolSwitch.Value = value;
                toolSwitch.MultipleValues = true;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("Optimization", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Value=TurnOffAllWarnings|Level1|Level2|Level3|Level4|EnableAllWarnings; 
        // true=-Xcompiler -W0; 
        // true=-Xcompiler -W1; 
        // true=-Xcompiler -W2; 
        // true=-Xcompiler -W3; 
        // true=-Xcompiler -W4; 
        // true=-Xcompiler -Wall</summary> 
        public string WarningLevel
        {
            // Returns the row key, such as Level3, or null when the property was never set.
            get
            {
                if (IsPropertySet("WarningLevel"))
                {
                    return ActiveToolSwitches["WarningLevel"].Value;
                }
                return null;
            }
            set
            {
                ActiveToolSwitches.Remove("WarningLevel");
                // There are six rows, from TurnOffAllWarnings (-W0) up to EnableAllWarnings
                // (-Wall), all forwarded to the host compiler. For example, "Level4" gives
                // "-Xcompiler -W4".
                string[][] switchMap = new string[][]
                    {
                        new string[] { "TurnOffAllWarnings", "-Xcompiler -W0" },
                        new string[] { "Level1", "-Xcompiler -W1" },
                        new string[] { "Level2", "-Xcompiler -W2" },
                        new string[] { "Level3", "-Xcompiler -W3" },
                        new string[] { "Level4", "-Xcompiler -W4" },
                        new string[] { "EnableAllWarnings", "-Xcompiler -Wall" }
                    };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String);
                toolSwitch.Name = "WarningLevel";
                toolSwitch.DisplayName = "Warning Level";
                toolSwitch.Description = "Select how strict you want the compiler to be about code errors.  (-W0, -W1, -W2, -W3, -W4, -Wall)";
                toolSwitch.SwitchValue = ReadSwitchMap("WarningLevel", switchMap, value);
                toolSwitch.Value = value;
                toolSwitch.MultipleValues = true;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("WarningLevel", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -WX; 
        // ReverseSwitch=-Xcompiler -WX-</summary> 
        public virtual bool TreatWarningAsError
        {
            // Reports false when the switch was never set, the same as an explicit false.
            get
            {
                if (IsPropertySet("TreatWarningAsError"))
                {
                    return ActiveToolSwitches["TreatWarningAsError"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("TreatWarningAsError");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "TreatWarningAsError";
                toolSwitch.DisplayName = "Treat Warnings As Errors";
                toolSwitch.Description = "Treats all compiler warnings as errors. For a new project, it may be best to use -WX in all compilations; resolving all warnings will ensure the fewest possible hard-to-find code defects.  (-WX, -WX-)";
                toolSwitch.SwitchValue = "-Xcompiler -WX";
                // -WX- is the explicit opposite of -WX. Both strings go through -Xcompiler, so
                // they concern host compiler warnings only.
                toolSwitch.ReverseSwitchValue = "-Xcompiler -WX-";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("TreatWarningAsError", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -EP</summary> 
        public virtual bool PreprocessSuppressLineNumbers
        {
            // Reports false when the switch was never set.
            get
            {
                if (IsPropertySet("PreprocessSuppressLineNumbers"))
                {
                    return ActiveToolSwitches["PreprocessSuppressLineNumbers"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("PreprocessSuppressLineNumbers");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "PreprocessSuppressLineNumbers";
                toolSwitch.DisplayName = "Preprocess Suppress Line Numbers";
                toolSwitch.Description = "Preprocess without #line directives.  (-EP)";
                // -EP is forwarded to the host compiler. In switchOrderList this key comes right
                // after PreprocessKeepComments.
                toolSwitch.SwitchValue = "-Xcompiler -EP";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("PreprocessSuppressLineNumbers", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -C</summary> 
        public virtual bool PreprocessKeepComments
        {
            // Reports false when the switch was never set.
            get
            {
                if (IsPropertySet("PreprocessKeepComments"))
                {
                    return ActiveToolSwitches["PreprocessKeepComments"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("PreprocessKeepComments");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "PreprocessKeepComments";
                toolSwitch.DisplayName = "Keep Comments";
                toolSwitch.Description = "Suppresses comment strip from source code; requires that one of the 'Preprocessing' options be set.  (-C)";
                // The host -C flag is forwarded through -Xcompiler. The dependency on a
                // preprocessing option stated in the description is not enforced here: no
                // ArgumentRelation is recorded.
                toolSwitch.SwitchValue = "-Xcompiler -C";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("PreprocessKeepComments", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Value=Default|Disabled|OnlyExplicitInline|AnySuitable; 
        // true=; 
        // true=-Xcompiler -Ob0; 
        // true=-Xcompiler -Ob1; 
        // true=-Xcompiler -Ob2</summary> 
        public virtual string InlineFunctionExpansion
        {
            // This property is write-only: there is no getter, so its value is seen only through
            // ActiveToolSwitches. Default pairs with an empty string, and Disabled,
            // OnlyExplicitInline and AnySuitable map to -Ob0, -Ob1 and -Ob2 in that order.
            set
            {
                ActiveToolSwitches.Remove("InlineFunctionExpansion");
                string[][] switchMap = new string[][]
                    {
                        new string[] { "Default", "" },
                        new string[] { "Disabled", "-Xcompiler -Ob0" },
                        new string[] { "OnlyExplicitInline", "-Xcompiler -Ob1" },
                        new string[] { "AnySuitable", "-Xcompiler -Ob2" }
                    };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String);
                toolSwitch.Name = "InlineFunctionExpansion";
                toolSwitch.DisplayName = "Inline Function Expansion";
                toolSwitch.Description = "Select the level of inline function expansion for the build.  (-Ob0, -Ob1, -Ob2)";
                toolSwitch.SwitchValue = ReadSwitchMap("InlineFunctionExpansion", switchMap, value);
                toolSwitch.Value = value;
                toolSwitch.MultipleValues = true;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("InlineFunctionExpansion", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -Oi</summary> 
        public virtual bool IntrinsicFunctions
        {
            // Reports false when the switch was never set.
            get
            {
                if (IsPropertySet("IntrinsicFunctions"))
                {
                    return ActiveToolSwitches["IntrinsicFunctions"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("IntrinsicFunctions");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "IntrinsicFunctions";
                toolSwitch.DisplayName = "Enable Intrinsic Functions";
                toolSwitch.Description = "Enables intrinsic functions. Using intrinsic functions generates faster, but possibly larger, code.  (-Oi)";
                // -Oi is forwarded to the host compiler. There is no reverse flag, so false
                // produces no separate text.
                toolSwitch.SwitchValue = "-Xcompiler -Oi";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("IntrinsicFunctions", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Value=Size|Speed|Neither; 
        // true=-Xcompiler -Os; 
        // true=-Xcompiler -Ot; 
        // true=</summary> 
        public virtual string FavorSizeOrSpeed
        {
            // This property is write-only, like InlineFunctionExpansion, and has no getter to read
            // the chosen row back.
            set
            {
                ActiveToolSwitches.Remove("FavorSizeOrSpeed");
                // Neither pairs with an empty string. Size maps to -Os and Speed to -Ot, both
                // forwarded to the host compiler.
                string[][] switchMap = new string[][]
                    {
                        new string[] { "Size", "-Xcompiler -Os" },
                        new string[] { "Speed", "-Xcompiler -Ot" },
                        new string[] { "Neither", "" }
                    };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String);
                toolSwitch.Name = "FavorSizeOrSpeed";
                toolSwitch.DisplayName = "Favor Size Or Speed";
                toolSwitch.Description = "Whether to favor code size or code speed; 'Global Optimization' must be turned on.  (-Ot, -Os)";
                toolSwitch.SwitchValue = ReadSwitchMap("FavorSizeOrSpeed", switchMap, value);
                toolSwitch.Value = value;
                toolSwitch.MultipleValues = true;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("FavorSizeOrSpeed", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -Oy; 
        // ReverseSwitch=-Xcompiler -Oy-</summary> 
        public virtual bool OmitFramePointers
        {
            // Reports false when the switch was never set.
            get
            {
                if (IsPropertySet("OmitFramePointers"))
                {
                    return ActiveToolSwitches["OmitFramePointers"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("OmitFramePointers");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "OmitFramePointers";
                toolSwitch.DisplayName = "Omit Frame Pointers";
                toolSwitch.Description = "Suppresses creation of frame pointers on the call stack.  (-Oy, -Oy-)";
                toolSwitch.SwitchValue = "-Xcompiler -Oy";
                // -Oy- gives the false case its own flag text. Both forms go through -Xcompiler.
                toolSwitch.ReverseSwitchValue = "-Xcompiler -Oy-";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("OmitFramePointers", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -GT</summary> 
        public virtual bool EnableFiberSafeOptimizations
        {
            // Reports false when the switch was never set.
            get
            {
                if (IsPropertySet("EnableFiberSafeOptimizations"))
                {
                    return ActiveToolSwitches["EnableFiberSafeOptimizations"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("EnableFiberSafeOptimizations");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "EnableFiberSafeOptimizations";
                toolSwitch.DisplayName = "Enable Fiber-Safe Optimizations";
                toolSwitch.Description = "Enables memory space optimization when using fibers and thread local storage access.  (-GT)";
                // -GT is forwarded to the host compiler and has no reverse form.
                toolSwitch.SwitchValue = "-Xcompiler -GT";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("EnableFiberSafeOptimizations", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -GL</summary> 
        public virtual bool WholeProgramOptimization
        {
            // Reports false when the switch was never set.
            get
            {
                if (IsPropertySet("WholeProgramOptimization"))
                {
                    return ActiveToolSwitches["WholeProgramOptimization"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("WholeProgramOptimization");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "WholeProgramOptimization";
                toolSwitch.DisplayName = "Whole Program Optimization";
                toolSwitch.Description = "Enables cross-module optimizations by delaying code generation to link time; requires that linker option 'Link Time Code Generation' be turned on.  (-GL)";
                // -GL is forwarded to the host compiler. The linker requirement in the description
                // is not checked by this task.
                toolSwitch.SwitchValue = "-Xcompiler -GL";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("WholeProgramOptimization", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -GF; 
        // ReverseSwitch=-Xcompiler -GF-</summary> 
        public virtual bool StringPooling
        {
            // Reports false when the switch was never set.
            get
            {
                if (IsPropertySet("StringPooling"))
                {
                    return ActiveToolSwitches["StringPooling"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("StringPooling");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "StringPooling";
                toolSwitch.DisplayName = "Enable String Pooling";
                toolSwitch.Description = "Enables the compiler to create a single read-only copy of identical strings in the program image and in memory during execution, resulting in smaller programs, an optimization called string pooling. -O1, -O2, and -ZI automatically set -GF option.  (-GF, -GF-)";
                toolSwitch.SwitchValue = "-Xcompiler -GF";
                // -GF- gives the false case its own text, so an explicit false is written as -GF-
                // rather than left out.
                toolSwitch.ReverseSwitchValue = "-Xcompiler -GF-";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("StringPooling", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -Gm; 
        // ReverseSwitch=-Xcompiler -Gm-</summary> 
        public virtual bool MinimalRebuild
        {
            // Reports false when the switch was never set.
            get
            {
                if (IsPropertySet("MinimalRebuild"))
                {
                    return ActiveToolSwitches["MinimalRebuild"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("MinimalRebuild");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "MinimalRebuild";
                toolSwitch.DisplayName = "Enable Minimal Rebuild";
                toolSwitch.Description = "Enables minimal rebuild, which determines whether C++ source files that include changed C++ class definitions (stored in header (.h) files) need to be recompiled.  (-Gm, -Gm-)";
                toolSwitch.SwitchValue = "-Xcompiler -Gm";
                // -Gm and -Gm- are both forwarded through -Xcompiler.
                toolSwitch.ReverseSwitchValue = "-Xcompiler -Gm-";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("MinimalRebuild", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Value=Async|Sync|SyncCThrow|false; 
        // true=-Xcompiler -EHa; 
        // true=-Xcompiler -EHsc; 
        // true=-Xcompiler -EHs; 
        // true=</summary> 
        public virtual string ExceptionHandling
        {
            // This property is write-only and has no getter.
            set
            {
                ActiveToolSwitches.Remove("ExceptionHandling");
                // The key "false" is a string, not a bool, and pairs with an empty string. Sync
                // maps to -EHsc while SyncCThrow maps to -EHs, so those two differ only by the
                // trailing c.
                string[][] switchMap = new string[][]
                    {
                        new string[] { "Async", "-Xcompiler -EHa" },
                        new string[] { "Sync", "-Xcompiler -EHsc" },
                        new string[] { "SyncCThrow", "-Xcompiler -EHs" },
                        new string[] { "false", "" }
                    };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String);
                toolSwitch.Name = "ExceptionHandling";
                toolSwitch.DisplayName = "Enable C++ Exceptions";
                toolSwitch.Description = "Specifies the model of exception handling to be used by the compiler.  (-EHa, -EHsc, -EHs)";
                toolSwitch.SwitchValue = ReadSwitchMap("ExceptionHandling", switchMap, value);
                toolSwitch.Value = value;
                toolSwitch.MultipleValues = true;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("ExceptionHandling", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -RTCc</summary> 
        public virtual bool SmallerTypeCheck
        {
            // Reports false when the switch was never set.
            get
            {
                if (IsPropertySet("SmallerTypeCheck"))
                {
                    return ActiveToolSwitches["SmallerTypeCheck"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("SmallerTypeCheck");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "SmallerTypeCheck";
                toolSwitch.DisplayName = "Smaller Type Check";
                toolSwitch.Description = "Enable checking for conversion to smaller types, incompatible with any optimization type other than debug.  (-RTCc)";
                // -RTCc is forwarded to the host compiler and has no reverse form.
                toolSwitch.SwitchValue = "-Xcompiler -RTCc";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("SmallerTypeCheck", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Value=StackFrameRuntimeCheck|UninitializedLocalUsageCheck|EnableFastChecks|Default; 
        // true=-Xcompiler -RTCs; 
        // true=-Xcompiler -RTCu; 
        // true=-Xcompiler -RTC1; 
        // true=</summary> 
        public virtual string BasicRuntimeChecks
        {
            // This property is write-only and has no getter.
            set
            {
                ActiveToolSwitches.Remove("BasicRuntimeChecks");
                // EnableFastChecks maps to -RTC1, the stack-frame and uninitialized-use rows map
                // to -RTCs and -RTCu, and Default pairs with an empty string.
                string[][] switchMap = new string[][]
                    {
                        new string[] { "StackFrameRuntimeCheck", "-Xcompiler -RTCs" },
                        new string[] { "UninitializedLocalUsageCheck", "-Xcompiler -RTCu" },
                        new string[] { "EnableFastChecks", "-Xcompiler -RTC1" },
                        new string[] { "Default", "" }
                    };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String);
                toolSwitch.Name = "BasicRuntimeChecks";
                toolSwitch.DisplayName = "Basic Runtime Checks";
                toolSwitch.Description = "Perform basic runtime error checks, incompatible with any optimization type other than debug.  (-RTCs, -RTCu, -RTC1)";
                toolSwitch.SwitchValue = ReadSwitchMap("BasicRuntimeChecks", switchMap, value);
                toolSwitch.Value = value;
                toolSwitch.MultipleValues = true;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("BasicRuntimeChecks", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Value=Default|1Byte|2Bytes|4Bytes|8Bytes|16Bytes; 
        // true=; 
        // true=-Xcompiler -Zp1; 
        // true=-Xcompiler -Zp2; 
        // true=-Xcompiler -Zp4; 
        // true=-Xcompiler -Zp8; 
        // true=-Xcompiler -Zp16</summary> 
        public virtual string StructMemberAlignment
        {
            // This property is write-only and has no getter.
            set
            {
                ActiveToolSwitches.Remove("StructMemberAlignment");
                // Each row name spells out the byte count that ends its flag; for example,
                // "8Bytes" becomes "-Xcompiler -Zp8". Default pairs with an empty string.
                string[][] switchMap = new string[][]
                    {
                        new string[] { "Default", "" },
                        new string[] { "1Byte", "-Xcompiler -Zp1" },
                        new string[] { "2Bytes", "-Xcompiler -Zp2" },
                        new string[] { "4Bytes", "-Xcompiler -Zp4" },
                        new string[] { "8Bytes", "-Xcompiler -Zp8" },
                        new string[] { "16Bytes", "-Xcompiler -Zp16" }
                    };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String);
                toolSwitch.Name = "StructMemberAlignment";
                toolSwitch.DisplayName = "Struct Member Alignment";
                toolSwitch.Description = "Specifies 1, 2, 4, 8, or 16-byte boundaries for struct member alignment.  (-Zp[num])";
                toolSwitch.SwitchValue = ReadSwitchMap("StructMemberAlignment", switchMap, value);
                toolSwitch.Value = value;
                toolSwitch.MultipleValues = true;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("StructMemberAlignment", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Value=false|true; 
        // true=-Xcompiler -GS-; 
        // true=-Xcompiler -GS</summary> 
        public virtual string BufferSecurityCheck
        {
            // This property is write-only and has no getter.
            set
            {
                ActiveToolSwitches.Remove("BufferSecurityCheck");
                // Both rows produce text: "false" gives -GS- and "true" gives -GS. This
                // string-typed property expresses an on/off choice through the table rather than
                // through a Boolean switch with a reverse flag.
                string[][] switchMap = new string[][]
                    {
                        new string[] { "false", "-Xcompiler -GS-" },
                        new string[] { "true", "-Xcompiler -GS" }
                    };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String);
                toolSwitch.Name = "BufferSecurityCheck";
                toolSwitch.DisplayName = "Security Check";
                toolSwitch.Description = "The Security Check helps detect stack-buffer over-runs, a common attempted attack upon a program's security.  (-GS-, -GS)";
                toolSwitch.SwitchValue = ReadSwitchMap("BufferSecurityCheck", switchMap, value);
                toolSwitch.Value = value;
                toolSwitch.MultipleValues = true;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("BufferSecurityCheck", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Value=Guard|false; 
        // true=-Xcompiler -guard:cf; 
        // true=</summary> 
        public virtual string ControlFlowGuard
        {
            // This property is write-only and has no getter.
            set
            {
                ActiveToolSwitches.Remove("ControlFlowGuard");
                // There are two rows: "Guard" gives -guard:cf, and the string "false" pairs with
                // an empty string.
                string[][] switchMap = new string[][]
                    {
                        new string[] { "Guard", "-Xcompiler -guard:cf" },
                        new string[] { "false", "" }
                    };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String);
                toolSwitch.Name = "ControlFlowGuard";
                toolSwitch.DisplayName = "Control Flow Guard";
                toolSwitch.Description = "Guard security check helps detect attempts to dispatch to illegal block of code.  (-guard:cf)";
                toolSwitch.SwitchValue = ReadSwitchMap("ControlFlowGuard", switchMap, value);
                toolSwitch.Value = value;
                toolSwitch.MultipleValues = true;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("ControlFlowGuard", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -Gy; 
        // ReverseSwitch=-Xcompiler -Gy-</summary> 
        public virtual bool FunctionLevelLinking
        {
            // Reports false when the switch was never set.
            get
            {
                if (IsPropertySet("FunctionLevelLinking"))
                {
                    return ActiveToolSwitches["FunctionLevelLinking"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("FunctionLevelLinking");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "FunctionLevelLinking";
                toolSwitch.DisplayName = "Enable Function-Level Linking";
                toolSwitch.Description = "Allows the compiler to package individual functions in the form of packaged functions (COMDATs). Required for edit and continue to work.  (-Gy, -Gy-)";
                toolSwitch.SwitchValue = "-Xcompiler -Gy";
                // -Gy- gives the false case its own text. Both forms are forwarded to the host
                // compiler.
                toolSwitch.ReverseSwitchValue = "-Xcompiler -Gy-";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("FunctionLevelLinking", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -Qpar; 
        // ReverseSwitch=-Xcompiler -Qpar-</summary> 
        public virtual bool EnableParallelCodeGeneration
        {
            // Reports false when the switch was never set.
            get
            {
                if (IsPropertySet("EnableParallelCodeGeneration"))
                {
                    return ActiveToolSwitches["EnableParallelCodeGeneration"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("EnableParallelCodeGeneration");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "EnableParallelCodeGeneration";
                toolSwitch.DisplayName = "Enable Parallel Code Generation";
                toolSwitch.Description = "Allows the compiler to generate parallel code for loops identified using #pragma loop(hint_parallel[(n)]) when optimization is enabled.  (-Qpar, -Qpar-)";
                toolSwitch.SwitchValue = "-Xcompiler -Qpar";
                // -Qpar and -Qpar- both go through -Xcompiler.
                toolSwitch.ReverseSwitchValue = "-Xcompiler -Qpar-";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("EnableParallelCodeGeneration", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -Zc:preprocessor; 
        // ReverseSwitch=-Xcompiler -Zc:preprocessor-</summary> 
        public virtual bool UseStandardPreprocessor
        {
            // Reports false when the switch was never set.
            get
            {
                if (IsPropertySet("UseStandardPreprocessor"))
                {
                    return ActiveToolSwitches["UseStandardPreprocessor"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("UseStandardPreprocessor");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "UseStandardPreprocessor";
                toolSwitch.DisplayName = "Use Standard Conforming Preprocessor";
                toolSwitch.Description = "Use a standard conforming preprocessor. Currently implied by -std:c11 and -std:c17. To use legacy preprocessor set this property to 'No'.  (-Zc:preprocessor, -Zc:preprocessor-)";
                toolSwitch.SwitchValue = "-Xcompiler -Zc:preprocessor";
                // The reverse form -Zc:preprocessor- is the text for false. Both forms are
                // forwarded to the host compiler.
                toolSwitch.ReverseSwitchValue = "-Xcompiler -Zc:preprocessor-";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("UseStandardPreprocessor", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Value=StreamingSIMDExtensions|StreamingSIMDExtensions2|AdvancedVectorExtensions|AdvancedVectorExtensions2|AdvancedVectorExtensions512|NoExtensions|NotSet; 
        // true=-Xcompiler -arch:SSE; 
        // true=-Xcompiler -arch:SSE2; 
        // true=-Xcompiler -arch:AVX; 
        // true=-Xcompiler -arch:AVX2; 
        // true=-Xcompiler -arch:AVX512; 
        // true=-Xcompiler -arch:IA32; 
        // true=</summary> 
        public virtual string EnableEnhancedInstructionSet
        {
            // This property is write-only and has no getter.
            set
            {
                ActiveToolSwitches.Remove("EnableEnhancedInstructionSet");
                // There are seven rows. NoExtensions maps to -arch:IA32, and NotSet pairs with an
                // empty string. These colon-style host flags are stored under this key and are
                // separate from nvcc's own -arch=compute_NN set by GpuArchitecture.
                string[][] switchMap = new string[][]
                    {
                        new string[] { "StreamingSIMDExtensions", "-Xcompiler -arch:SSE" },
                        new string[] { "StreamingSIMDExtensions2", "-Xcompiler -arch:SSE2" },
                        new string[] { "AdvancedVectorExtensions", "-Xcompiler -arch:AVX" },
                        new string[] { "AdvancedVectorExtensions2", "-Xcompiler -arch:AVX2" },
                        new string[] { "AdvancedVectorExtensions512", "-Xcompiler -arch:AVX512" },
                        new string[] { "NoExtensions", "-Xcompiler -arch:IA32" },
                        new string[] { "NotSet", "" }
                    };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String);
                toolSwitch.Name = "EnableEnhancedInstructionSet";
                toolSwitch.DisplayName = "Enable Enhanced Instruction Set";
                toolSwitch.Description = "Enable use of instructions found on processors that support enhanced instruction sets. If no option is specified, the compiler will use instructions found on processors that support SSE2. Use of enhanced instructions can be disabled with -arch:IA32.  (-arch:SSE, -arch:SSE2, -arch:AVX, -arch:AVX2, -arch:AVX512, -arch:IA32)";
                toolSwitch.SwitchValue = ReadSwitchMap("EnableEnhancedInstructionSet", switchMap, value);
                toolSwitch.Value = value;
                toolSwitch.MultipleValues = true;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("EnableEnhancedInstructionSet", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -X</summary> 
        public virtual bool IgnoreStandardIncludePath
        {
            // Reports false when the switch was never set.
            get
            {
                if (IsPropertySet("IgnoreStandardIncludePath"))
                {
                    return ActiveToolSwitches["IgnoreStandardIncludePath"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("IgnoreStandardIncludePath");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "IgnoreStandardIncludePath";
                toolSwitch.DisplayName = "Ignore Standard Include Paths";
                toolSwitch.Description = "Prevents the compiler from searching for include files in directories specified in the INCLUDE environment variables.  (-X)";
                // -X is forwarded to the host compiler and has no reverse form.
                toolSwitch.SwitchValue = "-Xcompiler -X";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("IgnoreStandardIncludePath", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -u</summary> 
        public virtual bool UndefineAllPreprocessorDefinitions
        {
            // Reports false when the switch was never set.
            get
            {
                if (IsPropertySet("UndefineAllPreprocessorDefinitions"))
                {
                    return ActiveToolSwitches["UndefineAllPreprocessorDefinitions"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("UndefineAllPreprocessorDefinitions");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "UndefineAllPreprocessorDefinitions";
                toolSwitch.DisplayName = "Undefine All Preprocessor Definitions";
                toolSwitch.Description = "Undefine all previously defined preprocessor values.  (-u)";
                // This is the host -u flag. It is distinct from the nvcc -U prefix used by
                // UndefinePreprocessorDefinitions, even though the names differ only in case.
                toolSwitch.SwitchValue = "-Xcompiler -u";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("UndefineAllPreprocessorDefinitions", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Value=Precise|Strict|Fast; 
        // true=-Xcompiler -fp:precise; 
        // true=-Xcompiler -fp:strict; 
        // true=-Xcompiler -fp:fast</summary> 
        public virtual string FloatingPointModel
        {
            // This property is write-only and has no getter.
            set
            {
                ActiveToolSwitches.Remove("FloatingPointModel");
                // There are three rows, each a -fp: host flag. Unlike most tables here, there is
                // no empty-string row, so every listed key produces a flag.
                string[][] switchMap = new string[][]
                    {
                        new string[] { "Precise", "-Xcompiler -fp:precise" },
                        new string[] { "Strict", "-Xcompiler -fp:strict" },
                        new string[] { "Fast", "-Xcompiler -fp:fast" }
                    };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String);
                toolSwitch.Name = "FloatingPointModel";
                toolSwitch.DisplayName = "Floating Point Model";
                toolSwitch.Description = "Sets the floating point model.  (-fp:precise, -fp:strict, -fp:fast)";
                toolSwitch.SwitchValue = ReadSwitchMap("FloatingPointModel", switchMap, value);
                toolSwitch.Value = value;
                toolSwitch.MultipleValues = true;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("FloatingPointModel", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -P</summary> 
        public virtual bool PreprocessToFile
        {
            // Reports false when the switch was never set.
            get
            {
                if (IsPropertySet("PreprocessToFile"))
                {
                    return ActiveToolSwitches["PreprocessToFile"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("PreprocessToFile");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "PreprocessToFile";
                toolSwitch.DisplayName = "Preprocess to a File";
                toolSwitch.Description = "Preprocesses C and C++ source files and writes the preprocessed output to a file. This option suppresses compilation, thus it does not produce an .obj file.  (-P)";
                // -P is forwarded to the host compiler and has no reverse form.
                toolSwitch.SwitchValue = "-Xcompiler -P";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("PreprocessToFile", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -showIncludes</summary> 
        public virtual bool ShowIncludes
        {
            // Reports false when the switch was never set.
            get
            {
                if (IsPropertySet("ShowIncludes"))
                {
                    return ActiveToolSwitches["ShowIncludes"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("ShowIncludes");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "ShowIncludes";
                toolSwitch.DisplayName = "Show Includes";
                toolSwitch.Description = "Generates a list of include files with compiler output.  (-showIncludes)";
                // -showIncludes is forwarded through -Xcompiler, so the include list comes from
                // the host compiler's pass.
                toolSwitch.SwitchValue = "-Xcompiler -showIncludes";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("ShowIncludes", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -nologo</summary> 
        public virtual bool SuppressStartupBanner
        {
            // Reports false when the switch was never set.
            get
            {
                if (IsPropertySet("SuppressStartupBanner"))
                {
                    return ActiveToolSwitches["SuppressStartupBanner"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("SuppressStartupBanner");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "SuppressStartupBanner";
                toolSwitch.DisplayName = "Suppress Startup Banner";
                toolSwitch.Description = "Suppresses the display of the sign-on banner when the compiler starts up and display of informational messages during compiling.  (-nologo)";
                // -nologo is forwarded to the host compiler. Its key is the fifth entry in
                // switchOrderList, right after Verbose.
                toolSwitch.SwitchValue = "-Xcompiler -nologo";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("SuppressStartupBanner", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -Za</summary> 
        public virtual bool DisableLanguageExtensions
        {
            // Reports false when the switch was never set.
            get
            {
                if (IsPropertySet("DisableLanguageExtensions"))
                {
                    return ActiveToolSwitches["DisableLanguageExtensions"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("DisableLanguageExtensions");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "DisableLanguageExtensions";
                toolSwitch.DisplayName = "Disable Language Extensions";
                toolSwitch.Description = "Suppresses or enables language extensions.  (-Za)";
                // -Za is forwarded to the host compiler and has no reverse form.
                toolSwitch.SwitchValue = "-Xcompiler -Za";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("DisableLanguageExtensions", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -GR; 
        // ReverseSwitch=-Xcompiler -GR-</summary> 
        public virtual bool RuntimeTypeInfo
        {
            // Reports false when the switch was never set.
            get
            {
                if (IsPropertySet("RuntimeTypeInfo"))
                {
                    return ActiveToolSwitches["RuntimeTypeInfo"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("RuntimeTypeInfo");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "RuntimeTypeInfo";
                toolSwitch.DisplayName = "Enable Run-Time Type Information";
                toolSwitch.Description = "Adds code for checking C++ object types at run time (runtime type information).  (-GR, -GR-)";
                toolSwitch.SwitchValue = "-Xcompiler -GR";
                // -GR- gives the false case its own text. Both forms go through -Xcompiler.
                toolSwitch.ReverseSwitchValue = "-Xcompiler -GR-";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("RuntimeTypeInfo", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Value=Cdecl|FastCall|StdCall|VectorCall; 
        // true=-Xcompiler -Gd; 
        // true=-Xcompiler -Gr; 
        // true=-Xcompiler -Gz; 
        // true=-Xcompiler -Gv</summary> 
        public virtual string CallingConvention
        {
            // This property is write-only and has no getter.
            set
            {
                ActiveToolSwitches.Remove("CallingConvention");
                // Cdecl, FastCall, StdCall and VectorCall map to -Gd, -Gr, -Gz and -Gv
                // respectively. In switchOrderList this key comes right after CppLanguageStandard.
                string[][] switchMap = new string[][]
                    {
                        new string[] { "Cdecl", "-Xcompiler -Gd" },
                        new string[] { "FastCall", "-Xcompiler -Gr" },
                        new string[] { "StdCall", "-Xcompiler -Gz" },
                        new string[] { "VectorCall", "-Xcompiler -Gv" }
                    };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String);
                toolSwitch.Name = "CallingConvention";
                toolSwitch.DisplayName = "Calling Convention";
                toolSwitch.Description = "Select the default calling convention for your application (can be overridden by function).  (-Gd, -Gr, -Gz, -Gv)";
                toolSwitch.SwitchValue = ReadSwitchMap("CallingConvention", switchMap, value);
                toolSwitch.Value = value;
                toolSwitch.MultipleValues = true;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("CallingConvention", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -FR</summary> 
        public virtual bool BrowseInformation
        {
            // Reports false when the switch was never set.
            get
            {
                if (IsPropertySet("BrowseInformation"))
                {
                    return ActiveToolSwitches["BrowseInformation"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("BrowseInformation");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "BrowseInformation";
                toolSwitch.DisplayName = "Enable Browse Information";
                toolSwitch.Description = "Specifies that the compiler should generate .bsc file. Note that Visual Studio doesn't use .bsc files for C++ intellisense or browsing, so it is recommended to set this property to 'No'.  (-FR)";
                // -FR is forwarded to the host compiler and has no reverse form.
                toolSwitch.SwitchValue = "-Xcompiler -FR";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("BrowseInformation", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -fsanitize=address</summary> 
        public virtual bool EnableASAN
        {
            // Reports false when the switch was never set.
            get
            {
                if (IsPropertySet("EnableASAN"))
                {
                    return ActiveToolSwitches["EnableASAN"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("EnableASAN");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "EnableASAN";
                toolSwitch.DisplayName = "Enable Address Sanitizer";
                toolSwitch.Description = "Compiles and links program with AddressSanitizer. Currently available for x86 and x64 builds.  (-fsanitize=address)";
                // The sanitizer flag is forwarded to the host compiler only. Its key sits just
                // before EnableFuzzer in switchOrderList.
                toolSwitch.SwitchValue = "-Xcompiler -fsanitize=address";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("EnableASAN", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -sdl; 
        // ReverseSwitch=-Xcompiler -sdl-</summary> 
        public virtual bool SDLCheck
        {
            // Reports false when the switch was never set.
            get
            {
                if (IsPropertySet("SDLCheck"))
                {
                    return ActiveToolSwitches["SDLCheck"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("SDLCheck");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "SDLCheck";
                toolSwitch.DisplayName = "SDL checks";
                toolSwitch.Description = "Additional Security Development Lifecycle (SDL) recommended checks; includes enabling additional secure code generation features and enables extra security-relevant warnings as errors.  (-sdl, -sdl-)";
                toolSwitch.SwitchValue = "-Xcompiler -sdl";
                // -sdl- gives the false case its own text. Both forms go through -Xcompiler.
                toolSwitch.ReverseSwitchValue = "-Xcompiler -sdl-";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("SDLCheck", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Value=Caret|Column|Classic; 
        // true=-Xcompiler -diagnostics:caret; 
        // true=-Xcompiler -diagnostics:column; 
        // true=-Xcompiler -diagnostics:classic</summary> 
        public virtual string DiagnosticsFormat
        {
            // This property is write-only and has no getter.
            set
            {
                ActiveToolSwitches.Remove("DiagnosticsFormat");
                // Caret, Column and Classic each map to a -diagnostics: host flag. There is no
                // empty-string row.
                string[][] switchMap = new string[][]
                    {
                        new string[] { "Caret", "-Xcompiler -diagnostics:caret" },
                        new string[] { "Column", "-Xcompiler -diagnostics:column" },
                        new string[] { "Classic", "-Xcompiler -diagnostics:classic" }
                    };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String);
                toolSwitch.Name = "DiagnosticsFormat";
                toolSwitch.DisplayName = "Diagnostics Format";
                toolSwitch.Description = "Enables rich diagnostics, with column information and source context in diagnostic messages.  (-diagnostics:caret, -diagnostics:column, -diagnostics:classic)";
                toolSwitch.SwitchValue = ReadSwitchMap("DiagnosticsFormat", switchMap, value);
                toolSwitch.Value = value;
                toolSwitch.MultipleValues = true;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("DiagnosticsFormat", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -MP</summary> 
        public virtual bool MultiProcessorCompilation
        {
            // Reports false when the switch was never set.
            get
            {
                if (IsPropertySet("MultiProcessorCompilation"))
                {
                    return ActiveToolSwitches["MultiProcessorCompilation"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("MultiProcessorCompilation");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "MultiProcessorCompilation";
                toolSwitch.DisplayName = "Multi-processor Compilation";
                toolSwitch.Description = "Multi-processor Compilation.  (-MP)";
                toolSwitch.SwitchValue = "-Xcompiler -MP";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                // This is the only setter that records an ArgumentRelation, naming ProcessorNumber
                // with the value "true"; every other setter leaves its relation list empty.
                // ValidateRelations is where such relations are handed to the base class.
                toolSwitch.ArgumentRelationList.Add(new ArgumentRelation("ProcessorNumber", "true", false, ""));
                ActiveToolSwitches.Add("MultiProcessorCompilation", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Value=Default|true|false; 
        // true=; 
        // true=-Xcompiler -permissive-; 
        // true=-Xcompiler -permissive</summary> 
        public virtual string ConformanceMode
        {
            // Returns Default, true or false as the string that was assigned, or null when the
            // property was never set.
            get
            {
                if (IsPropertySet("ConformanceMode"))
                {
                    return ActiveToolSwitches["ConformanceMode"].Value;
                }
                return null;
            }
            set
            {
                ActiveToolSwitches.Remove("ConformanceMode");
                // The table reads inverted: "true" (conformance on) gives -permissive-, while
                // "false" gives -permissive. Default pairs with an empty string. For example,
                // ConformanceMode = "true" stores "-Xcompiler -permissive-" as the SwitchValue.
                string[][] switchMap = new string[][]
                    {
                        new string[] { "Default", "" },
                        new string[] { "true", "-Xcompiler -permissive-" },
                        new string[] { "false", "-Xcompiler -permissive" }
                    };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String);
                toolSwitch.Name = "ConformanceMode";
                toolSwitch.DisplayName = "Conformance mode";
                toolSwitch.Description = "Enables or suppresses conformance mode.  (-permissive-, -permissive)";
                toolSwitch.SwitchValue = ReadSwitchMap("ConformanceMode", switchMap, value);
                toolSwitch.Value = value;
                toolSwitch.MultipleValues = true;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("ConformanceMode", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -hotpatch</summary> 
        public virtual bool CreateHotpatchableImage
        {
            // Reports false when the switch was never set.
            get
            {
                if (IsPropertySet("CreateHotpatchableImage"))
                {
                    return ActiveToolSwitches["CreateHotpatchableImage"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("CreateHotpatchableImage");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "CreateHotpatchableImage";
                toolSwitch.DisplayName = "Create Hotpatchable Image";
                toolSwitch.Description = "When hotpatching is on, the compiler ensures that first instruction of each function is two bytes, which is required for hot patching.  (-hotpatch)";
                // -hotpatch is forwarded to the host compiler and has no reverse form.
                toolSwitch.SwitchValue = "-Xcompiler -hotpatch";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("CreateHotpatchableImage", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -fp:except; 
        // ReverseSwitch=-Xcompiler -fp:except-</summary> 
        public virtual bool FloatingPointExceptions
        {
            // Reports false when the switch was never set.
            get
            {
                if (IsPropertySet("FloatingPointExceptions"))
                {
                    return ActiveToolSwitches["FloatingPointExceptions"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("FloatingPointExceptions");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "FloatingPointExceptions";
                toolSwitch.DisplayName = "Enable Floating Point Exceptions";
                toolSwitch.Description = "Reliable floating-point exception model. Exceptions will be raised immediately after they are triggered.  (-fp:except)";
                toolSwitch.SwitchValue = "-Xcompiler -fp:except";
                // -fp:except- gives the false case its own text. This is separate from
                // FloatingPointModel, which has its own key and table.
                toolSwitch.ReverseSwitchValue = "-Xcompiler -fp:except-";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("FloatingPointExceptions", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -Zc:inline</summary> 
        public virtual bool RemoveUnreferencedCodeData
        {
            // Reports false when the switch was never set.
            get
            {
                if (IsPropertySet("RemoveUnreferencedCodeData"))
                {
                    return ActiveToolSwitches["RemoveUnreferencedCodeData"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("RemoveUnreferencedCodeData");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "RemoveUnreferencedCodeData";
                toolSwitch.DisplayName = "Remove unreferenced code and data";
                toolSwitch.Description = "When specified, compiler no longer generates symbol information for unreferenced code and data.  (-Zc:inline)";
                // -Zc:inline has no reverse form here, so false produces no separate text.
                toolSwitch.SwitchValue = "-Xcompiler -Zc:inline";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("RemoveUnreferencedCodeData", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -Zc:forScope; 
        // ReverseSwitch=-Xcompiler -Zc:forScope-</summary> 
        public virtual bool ForceConformanceInForLoopScope
        {
            // Reports false when the switch was never set.
            get
            {
                if (IsPropertySet("ForceConformanceInForLoopScope"))
                {
                    return ActiveToolSwitches["ForceConformanceInForLoopScope"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("ForceConformanceInForLoopScope");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "ForceConformanceInForLoopScope";
                toolSwitch.DisplayName = "Force Conformance in For Loop Scope";
                toolSwitch.Description = "Used to implement standard C++ behavior for the for statement loops with Microsoft extensions (-Za, -Ze (Disable Language Extensions)). -Zc:forScope is on by default.  (-Zc:forScope,-Zc:forScope-)";
                toolSwitch.SwitchValue = "-Xcompiler -Zc:forScope";
                // -Zc:forScope- gives the false case its own text. Both forms go through
                // -Xcompiler.
                toolSwitch.ReverseSwitchValue = "-Xcompiler -Zc:forScope-";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("ForceConformanceInForLoopScope", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -Zc:rvalueCast; 
        // ReverseSwitch=-Xcompiler -Zc:rvalueCast-</summary> 
        public virtual bool EnforceTypeConversionRules
        {
            // Reports false when the switch was never set.
            get
            {
                if (IsPropertySet("EnforceTypeConversionRules"))
                {
                    return ActiveToolSwitches["EnforceTypeConversionRules"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("EnforceTypeConversionRules");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "EnforceTypeConversionRules";
                toolSwitch.DisplayName = "Enforce type conversion rules";
                toolSwitch.Description = "Used to identify an rvalue reference type as the result of a cast operation in accordance with the C++11 standard.  (-Zc:rvalueCast, -Zc:rvalueCast-)";
                toolSwitch.SwitchValue = "-Xcompiler -Zc:rvalueCast";
                // -Zc:rvalueCast and -Zc:rvalueCast- are both forwarded to the host compiler.
                toolSwitch.ReverseSwitchValue = "-Xcompiler -Zc:rvalueCast-";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("EnforceTypeConversionRules", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -fsanitize=fuzzer</summary> 
        public virtual bool EnableFuzzer
        {
            // Reports false when the switch was never set.
            get
            {
                if (IsPropertySet("EnableFuzzer"))
                {
                    return ActiveToolSwitches["EnableFuzzer"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("EnableFuzzer");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "EnableFuzzer";
                toolSwitch.DisplayName = "Enable Fuzzer Support (Experimental)";
                toolSwitch.Description = "Compiles programs with the Fuzzer. Enable AddressSanitizer for best results. Currently available for x86 and x64 builds.  (-fsanitize=fuzzer)";
                // The fuzzer flag is forwarded to the host compiler and is stored independently of
                // EnableASAN.
                toolSwitch.SwitchValue = "-Xcompiler -fsanitize=fuzzer";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("EnableFuzzer", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -Zc:wchar_t; 
        // ReverseSwitch=-Xcompiler -Zc:wchar_t-</summary> 
        public virtual bool TreatWChar_tAsBuiltInType
        {
            // Reports false when the switch was never set.
            get
            {
                if (IsPropertySet("TreatWChar_tAsBuiltInType"))
                {
                    return ActiveToolSwitches["TreatWChar_tAsBuiltInType"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("TreatWChar_tAsBuiltInType");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "TreatWChar_tAsBuiltInType";
                toolSwitch.DisplayName = "Treat WChar_t As Built in Type";
                toolSwitch.Description = "When specified, the type wchar_t becomes a native type that maps to __wchar_t in the same way that short maps to __int16. -Zc:wchar_t is on by default.  (-Zc:wchar_t, -Zc:wchar_t-)";
                toolSwitch.SwitchValue = "-Xcompiler -Zc:wchar_t";
                // -Zc:wchar_t- gives the false case its own text. Both forms go through
                // -Xcompiler.
                toolSwitch.ReverseSwitchValue = "-Xcompiler -Zc:wchar_t-";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("TreatWChar_tAsBuiltInType", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Value=Spectre|SpectreLoad|SpectreLoadCF|false; 
        // true=-Xcompiler -Qspectre; 
        // true=-Xcompiler -Qspectre-load; 
        // true=-Xcompiler -Qspectre-load-cf; 
        // true=</summary> 
        public virtual string SpectreMitigation
        {
            // Returns the row key, such as SpectreLoad, or null when the property was never set.
            get
            {
                if (IsPropertySet("SpectreMitigation"))
                {
                    return ActiveToolSwitches["SpectreMitigation"].Value;
                }
                return null;
            }
            set
            {
                ActiveToolSwitches.Remove("SpectreMitigation");
                // The string "false" pairs with an empty string. The other three rows forward
                // -Qspectre, -Qspectre-load or -Qspectre-load-cf to the host compiler.
                string[][] switchMap = new string[][]
                    {
                        new string[] { "Spectre", "-Xcompiler -Qspectre" },
                        new string[] { "SpectreLoad", "-Xcompiler -Qspectre-load" },
                        new string[] { "SpectreLoadCF", "-Xcompiler -Qspectre-load-cf" },
                        new string[] { "false", "" }
                    };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String);
                toolSwitch.Name = "SpectreMitigation";
                toolSwitch.DisplayName = "Spectre Mitigation";
                toolSwitch.Description = "Spectre mitigations for CVE 2017-5753.  (-Qspectre, -Qspectre-load, -Qspectre-load-cf)";
                toolSwitch.SwitchValue = ReadSwitchMap("SpectreMitigation", switchMap, value);
                toolSwitch.Value = value;
                toolSwitch.MultipleValues = true;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("SpectreMitigation", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Value=None|Prompt|Queue|Send; 
        // true=-Xcompiler -errorReport:none; 
        // true=-Xcompiler -errorReport:prompt; 
        // true=-Xcompiler -errorReport:queue; 
        // true=-Xcompiler -errorReport:send</summary> 
        public virtual string ErrorReporting
        {
            // Returns the row key, such as Queue, or null when the property was never set.
            get
            {
                if (IsPropertySet("ErrorReporting"))
                {
                    return ActiveToolSwitches["ErrorReporting"].Value;
                }
                return null;
            }
            set
            {
                ActiveToolSwitches.Remove("ErrorReporting");
                // There are four rows, each an -errorReport: host flag in lower case. For example,
                // "Prompt" becomes "-Xcompiler -errorReport:prompt".
                string[][] switchMap = new string[][]
                    {
                        new string[] { "None", "-Xcompiler -errorReport:none" },
                        new string[] { "Prompt", "-Xcompiler -errorReport:prompt" },
                        new string[] { "Queue", "-Xcompiler -errorReport:queue" },
                        new string[] { "Send", "-Xcompiler -errorReport:send" }
                    };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String);
                toolSwitch.Name = "ErrorReporting";
                toolSwitch.DisplayName = "Internal Compiler Error Reporting";
                toolSwitch.Description = "Specifies how internal tool errors should be reported back to Microsoft. The default in the IDE is prompt. The default from command line builds is queue.  (-errorReport:none|prompt|queue|send)";
                toolSwitch.SwitchValue = ReadSwitchMap("ErrorReporting", switchMap, value);
                toolSwitch.Value = value;
                toolSwitch.MultipleValues = true;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("ErrorReporting", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -FC</summary> 
        public virtual bool UseFullPaths
        {
            // Reports false when the switch was never set.
            get
            {
                if (IsPropertySet("UseFullPaths"))
                {
                    return ActiveToolSwitches["UseFullPaths"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("UseFullPaths");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "UseFullPaths";
                toolSwitch.DisplayName = "Use Full Paths";
                toolSwitch.Description = "Use full paths in diagnostic messages.  (-FC)";
                // -FC is forwarded to the host compiler and has no reverse form.
                toolSwitch.SwitchValue = "-Xcompiler -FC";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("UseFullPaths", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -ZW</summary> 
        public virtual bool CompileAsWinRT
        {
            // Reports false when the switch was never set.
            get
            {
                if (IsPropertySet("CompileAsWinRT"))
                {
                    return ActiveToolSwitches["CompileAsWinRT"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("CompileAsWinRT");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "CompileAsWinRT";
                toolSwitch.DisplayName = "Consume Windows Runtime Extension";
                toolSwitch.Description = "Consume the Windows Run Time languages extensions.  (-ZW)";
                // -ZW is forwarded to the host compiler and has no reverse form.
                toolSwitch.SwitchValue = "-Xcompiler -ZW";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("CompileAsWinRT", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -QIntel-jcc-erratum</summary> 
        public virtual bool IntelJCCErratum
        {
            // Reports false when the switch was never set.
            get
            {
                if (IsPropertySet("IntelJCCErratum"))
                {
                    return ActiveToolSwitches["IntelJCCErratum"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("IntelJCCErratum");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "IntelJCCErratum";
                toolSwitch.DisplayName = "Enable Intel JCC Erratum Mitigation";
                toolSwitch.Description = "Software mitigation for the performance impact caused by the Intel JCC erratum microcode update.  (-QIntel-jcc-erratum)";
                // The erratum flag is forwarded to the host compiler and has no reverse form.
                toolSwitch.SwitchValue = "-Xcompiler -QIntel-jcc-erratum";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("IntelJCCErratum", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -JMC</summary> 
        public virtual bool SupportJustMyCode
        {
            // Reports false when the switch was never set.
            get
            {
                if (IsPropertySet("SupportJustMyCode"))
                {
                    return ActiveToolSwitches["SupportJustMyCode"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("SupportJustMyCode");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "SupportJustMyCode";
                toolSwitch.DisplayName = "Support Just My Code Debugging";
                toolSwitch.Description = "Adds supporting code for enabling Just My Code debugging in this compilation unit.  (-JMC)";
                // -JMC is forwarded to the host compiler and has no reverse form.
                toolSwitch.SwitchValue = "-Xcompiler -JMC";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("SupportJustMyCode", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        public virtual bool AllowUnsupportedHostCompiler
        {
            get
            {
                // The && short-circuits, so the dictionary is indexed only after IsPropertySet
                // returns true. The result matches the if/return form of the other Boolean
                // getters.
                return IsPropertySet("AllowUnsupportedHostCompiler") && ActiveToolSwitches["AllowUnsupportedHostCompiler"].BooleanValue;
            }
            set
            {
                ActiveToolSwitches.Remove("AllowUnsupportedHostCompiler");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "AllowUnsupportedHostCompiler";
                toolSwitch.DisplayName = "Support Just My Code Debugging";
                toolSwitch.Description = "Disable nvcc check for supported host compiler versions. Using an unsupported host compiler may cause compilation failure or incorrect run time execution. Use at your own risk.  (-allow-unsupported-compiler)";
                // This is a plain nvcc option, not wrapped in -Xcompiler. Its key comes just
                // before AdditionalOptions and Sources at the end of switchOrderList.
                toolSwitch.SwitchValue = "-allow-unsupported-compiler";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("AllowUnsupportedHostCompiler", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -we</summary> 
        public virtual string[] TreatSpecificWarningsAsErrors
        {
            // Returns the stored list of warning numbers, or null when the property was never set.
            get
            {
                if (IsPropertySet("TreatSpecificWarningsAsErrors"))
                {
                    return ActiveToolSwitches["TreatSpecificWarningsAsErrors"].StringList;
                }
                return null;
            }
            set
            {
                ActiveToolSwitches.Remove("TreatSpecificWarningsAsErrors");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.StringArray);
                toolSwitch.Name = "TreatSpecificWarningsAsErrors";
                toolSwitch.DisplayName = "Treat Specific Warnings As Errors";
                toolSwitch.Description = "Treats the specific compiler warning as an error where num is a compiler warning.  (-we[num])";
                // There is no trailing space, so each warning number is joined onto -we in the
                // -we[num] form, inside the forwarded host argument.
                toolSwitch.SwitchValue = "-Xcompiler -we";
                toolSwitch.StringList = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("TreatSpecificWarningsAsErrors", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -wd</summary> 
        public virtual string[] DisableSpecificWarnings
        {
            // Returns the stored list of warning numbers, or null when the property was never set.
            get
            {
                if (IsPropertySet("DisableSpecificWarnings"))
                {
                    return ActiveToolSwitches["DisableSpecificWarnings"].StringList;
                }
                return null;
            }
            set
            {
                ActiveToolSwitches.Remove("DisableSpecificWarnings");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.StringArray);
                toolSwitch.Name = "DisableSpecificWarnings";
                toolSwitch.DisplayName = "Disable Specific Warnings";
                toolSwitch.Description = "Disable the desired warning numbers; put numbers in a semi-colon delimited list.  (-wd[num])";
                // This uses the same joined form as TreatSpecificWarningsAsErrors, but with -wd.
                // Its key follows TreatSpecificWarningsAsErrors in switchOrderList.
                toolSwitch.SwitchValue = "-Xcompiler -wd";
                toolSwitch.StringList = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("DisableSpecificWarnings", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Switch=-Xcompiler -guard:ehcont; 
        // ReverseSwitch=-Xcompiler -guard:ehcont-</summary> 
        public virtual bool GuardEHContMetadata
        {
            // Reports false when the switch was never set.
            get
            {
                if (IsPropertySet("GuardEHContMetadata"))
                {
                    return ActiveToolSwitches["GuardEHContMetadata"].BooleanValue;
                }
                return false;
            }
            set
            {
                ActiveToolSwitches.Remove("GuardEHContMetadata");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "GuardEHContMetadata";
                toolSwitch.DisplayName = "Enable EH Continuation Metadata";
                toolSwitch.Description = "Generates a sorted list of all the valid exception handling continuation targets for a binary, used during runtime for RIP validation. Currently available for x64 builds.  (-guard:ehcont, -guard:ehcont-)";
                toolSwitch.SwitchValue = "-Xcompiler -guard:ehcont";
                // -guard:ehcont- gives the false case its own text. Both forms go through
                // -Xcompiler.
                toolSwitch.ReverseSwitchValue = "-Xcompiler -guard:ehcont-";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("GuardEHContMetadata", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Value=NoListing|AssemblyCode|AssemblyAndMachineCode|AssemblyAndSourceCode|All; 
        // true=; 
        // true=-Xcompiler -FA; 
        // true=-Xcompiler -FAc; 
        // true=-Xcompiler -FAs; 
        // true=-Xcompiler -FAcs</summary> 
        public virtual string AssemblerOutput
        {
            // Returns the row key, such as AssemblyAndSourceCode, or null when the property was
            // never set.
            get
            {
                if (IsPropertySet("AssemblerOutput"))
                {
                    return ActiveToolSwitches["AssemblerOutput"].Value;
                }
                return null;
            }
            set
            {
                ActiveToolSwitches.Remove("AssemblerOutput");
                // NoListing pairs with an empty string. The remaining rows build up the -FA suffix
                // letters: c for machine code, s for source, and cs for both.
                string[][] switchMap = new string[][]
                    {
                        new string[] { "NoListing", "" },
                        new string[] { "AssemblyCode", "-Xcompiler -FA" },
                        new string[] { "AssemblyAndMachineCode", "-Xcompiler -FAc" },
                        new string[] { "AssemblyAndSourceCode", "-Xcompiler -FAs" },
                        new string[] { "All", "-Xcompiler -FAcs" }
                    };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String);
                toolSwitch.Name = "AssemblerOutput";
                toolSwitch.DisplayName = "Assembler Output";
                toolSwitch.Description = "Specifies the contents of assembly language output file.  (-FA, -FAc, -FAs, -FAcs)";
                toolSwitch.SwitchValue = ReadSwitchMap("AssemblerOutput", switchMap, value);
                toolSwitch.Value = value;
                toolSwitch.MultipleValues = true;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("AssemblerOutput", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        // <summary>
        // Value=Create|Use|NotUsing; 
        // true=-Xcompiler -Yc; 
        // true=-Xcompiler -Yu; 
        // true=</summary> 
        public virtual string PrecompiledHeader
        {
            // Returns Create, Use or NotUsing as assigned, or null when the property was never
            // set.
            get
            {
                if (IsPropertySet("PrecompiledHeader"))
                {
                    return ActiveToolSwitches["PrecompiledHeader"].Value;
                }
                return null;
            }
            set
            {
                ActiveToolSwitches.Remove("PrecompiledHeader");
                // Create and Use forward -Yc and -Yu with no header name attached. NotUsing pairs
                // with an empty string.
                string[][] switchMap = new string[][]
                    {
                        new string[] { "Create", "-Xcompiler -Yc" },
                        new string[] { "Use", "-Xcompiler -Yu" },
                        new string[] { "NotUsing", "" }
                    };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String);
                toolSwitch.Name = "PrecompiledHeader";
                toolSwitch.DisplayName = "Precompiled Header";
                toolSwitch.Description = "Create/Use Precompiled Header : Enables creation or use of a precompiled header during the build.  (-Yc, -Yu)";
                toolSwitch.SwitchValue = ReadSwitchMap("PrecompiledHeader", switchMap, value);
                toolSwitch.Value = value;
                toolSwitch.MultipleValues = true;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("PrecompiledHeader", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// This override adds logging around the launch and nothing else. The return value of
        /// base.ExecuteTool is passed back unchanged.
        /// </summary>
        protected override int ExecuteTool(string pathToTool, string responseFileCommands, string commandLineCommands)
        {
            // Verbose reads the switch dictionary, so this echo follows whatever the Verbose
            // property was set to for this run. It is separate from the -v output that nvcc itself
            // prints.
            if (Verbose)
            {
                // The message puts commandLineCommands before responseFileCommands, the reverse of
                // the parameter order. The tool path is quoted so that a path containing spaces
                // reads as one item.
                Log.LogMessage(MessageImportance.High, 
                    $"\"{pathToTool}\" {commandLineCommands} {responseFileCommands}");
            }
            
            return base.ExecuteTool(pathToTool, responseFileCommands, commandLineCommands);
        }

        /// <summary>
        /// Callers pass the flag text without its leading dashes, and the method checks both the
        /// one-dash and the two-dash spelling. For example, "v" looks for "-v" and "--v". A null or
        /// empty argument returns false before any lookup takes place.
        /// </summary>
        protected bool IsSwitchValueSet(string switchValue)
        {
            return !string.IsNullOrEmpty(switchValue) && (ActiveToolSwitchesValues.ContainsKey("-" + switchValue) || ActiveToolSwitchesValues.ContainsKey("--" + switchValue));
        }

        /// <summary>
        /// Given flag text without dashes, this finds the switch registered under "-" or "--" plus
        /// that text and removes that switch from ActiveToolSwitches. If neither spelling is
        /// registered, nothing changes.
        /// </summary>
        protected void RemoveSwitchToolBasedOnValue(string switchValue)
        {
            // The Count test skips both lookups when no switch values are registered at all. The
            // combined test then ensures that at least one spelling exists before anything is
            // removed.
            if (ActiveToolSwitchesValues.Count > 0 &&
                (ActiveToolSwitchesValues.ContainsKey("-" + switchValue) || ActiveToolSwitchesValues.ContainsKey("--" + switchValue)))
            {
                // The one-dash spelling wins. If both "-x" and "--x" are registered, only the
                // switch under "-x" is removed by this call, and the "--" branch is not reached.
                ToolSwitch toolSwitchToRemove = ActiveToolSwitchesValues.ContainsKey("-" + switchValue) ? ActiveToolSwitchesValues["-" + switchValue] : null;
                if (toolSwitchToRemove != null)
                {
                    // Removal goes by the switch's Name, which each setter sets to the same string
                    // as its dictionary key. Sources and TrackerLogDirectory set no Name.
                    ActiveToolSwitches.Remove(toolSwitchToRemove.Name);
                }
                else
                {
                    // This branch is reached only when no one-dash entry exists. The earlier
                    // combined test then guarantees that the two-dash key is present.
                    toolSwitchToRemove = ActiveToolSwitchesValues.ContainsKey("--" + switchValue) ? ActiveToolSwitchesValues["--" + switchValue] : null;
                    if (toolSwitchToRemove != null)
                    {
                        ActiveToolSwitches.Remove(toolSwitchToRemove.Name);
                    }
                }
            }
        }

        /// <summary>
        /// This override adds nothing to the base check. The only relation any setter in this class
        /// records is the ProcessorNumber one on MultiProcessorCompilation.
        /// </summary>
        protected override void ValidateRelations()
        {
            base.ValidateRelations();
        }

        /// <summary>
        /// Returns the readonly field itself, not a copy. The same list object is seen on every
        /// read during this task instance.
        /// </summary>
        protected override ArrayList SwitchOrderList
        {
            get
            {
                return this.switchOrderList;
            }
        }
    }
}
