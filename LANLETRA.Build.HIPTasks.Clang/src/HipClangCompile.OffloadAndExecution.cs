/*
 * Exposes clang HIP compiler options as MSBuild task properties and turns them into command-line
 * switches. Each setter drops any earlier entry of the same name from ActiveToolSwitches, builds a
 * ToolSwitch carrying the flag spelling and value, stores it, and registers the switch through
 * AddActiveSwitchToolValue. Getters, where present, read the stored switch back and fall back to
 * false, null or 1 when the property was never assigned. ValidateRelations then checks the
 * registered flag spellings to decide whether -c is appended, and strips switches that do not
 * apply at -O0 or to C input. ExecuteTool optionally echoes the final command and then runs it
 * through the base class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Resources;

using Microsoft.Build.CPPTasks;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;

namespace LANLETRA.Build.HIPTasks.Clang
{
    public partial class HipClangCompile : ClangCompile
    {
        /// <summary>
        /// Boolean switch between -fexperimental-relative-c++-abi-vtables and its -fno- form. The
        /// getter reports true only when the property was assigned and the stored switch holds
        /// true, so an unassigned property reads as false.
        /// </summary>
        public virtual bool ExperimentalCppClassABI
        {
            get
            {
                return IsPropertySet(nameof(ExperimentalCppClassABI)) && ActiveToolSwitches[nameof(ExperimentalCppClassABI)].BooleanValue;
            }
            set
            {
                // Removing first means a second assignment replaces the stored switch instead of
                // adding another entry under the same key.
                ActiveToolSwitches.Remove("ExperimentalCppClassABI");
                ToolSwitch switchToAdd = new(ToolSwitchType.Boolean)
                {
                    Name = "ExperimentalCppClassABI",
                    DisplayName = "Use the experimental C++ class ABI for classes with virtual tables",
                    Description = "Use the experimental C++ class ABI for classes with virtual tables.  (-fexperimental-relative-c++-abi-vtables, -fno-experimental-relative-c++-abi-vtables)",
                    SwitchValue = "-fexperimental-relative-c++-abi-vtables",
                    ReverseSwitchValue = "-fno-experimental-relative-c++-abi-vtables",
                    BooleanValue = value,
                    ArgumentRelationList = []
                };
                ActiveToolSwitches.Add("ExperimentalCppClassABI", switchToAdd);
                // Also records the switch in the flag-keyed lookup, ActiveToolSwitchesValues, that
                // IsSwitchValueSet and RemoveSwitchToolBasedOnValue read.
                AddActiveSwitchToolValue(switchToAdd);
            }
        }

        /// <summary>
        /// Same remove, build and store pattern as ExperimentalCppClassABI, here choosing between
        /// -fdiscard-value-names and -fno-discard-value-names.
        /// </summary>
        public virtual bool DiscardValueNames
        {
            get
            {
                return IsPropertySet(nameof(DiscardValueNames)) && ActiveToolSwitches[nameof(DiscardValueNames)].BooleanValue;
            }
            set
            {
                ActiveToolSwitches.Remove("DiscardValueNames");
                ToolSwitch switchToAdd = new(ToolSwitchType.Boolean)
                {
                    Name = "DiscardValueNames",
                    DisplayName = "Discard Value Names",
                    Description = "Discard value names in LLVM IR.  (-fdiscard-value-names, -fno-discard-value-names)",
                    SwitchValue = "-fdiscard-value-names",
                    ReverseSwitchValue = "-fno-discard-value-names",
                    BooleanValue = value,
                    ArgumentRelationList = []
                };
                ActiveToolSwitches.Add("DiscardValueNames", switchToAdd);
                AddActiveSwitchToolValue(switchToAdd);
            }
        }

        /// <summary>
        /// Unlike most neighbouring booleans, this switch sets no ReverseSwitchValue, so
        /// -fno-crash-diagnostics is the only spelling it carries.
        /// </summary>
        public virtual bool NoCrashDiagnostics
        {
            get
            {
                return IsPropertySet(nameof(NoCrashDiagnostics)) && ActiveToolSwitches[nameof(NoCrashDiagnostics)].BooleanValue;
            }
            set
            {
                ActiveToolSwitches.Remove("NoCrashDiagnostics");
                ToolSwitch switchToAdd = new(ToolSwitchType.Boolean)
                {
                    Name = "NoCrashDiagnostics",
                    DisplayName = "No Crash Diagnostics",
                    Description = "Disable auto-generation of preprocessed source files and a script for reproduction during a clang crash.  (-fno-crash-diagnostics)",
                    SwitchValue = "-fno-crash-diagnostics",
                    BooleanValue = value,
                    ArgumentRelationList = []
                };
                ActiveToolSwitches.Add("NoCrashDiagnostics", switchToAdd);
                AddActiveSwitchToolValue(switchToAdd);
            }
        }

        /// <summary>
        /// Boolean pair -frtti-data / -fno-rtti-data; like the others, it reads false until
        /// assigned.
        /// </summary>
        public virtual bool RuntimeTypeInfoData
        {
            get
            {
                return IsPropertySet(nameof(RuntimeTypeInfoData)) && ActiveToolSwitches[nameof(RuntimeTypeInfoData)].BooleanValue;
            }
            set
            {
                ActiveToolSwitches.Remove("RuntimeTypeInfoData");
                ToolSwitch switchToAdd = new(ToolSwitchType.Boolean)
                {
                    Name = "RuntimeTypeInfoData",
                    DisplayName = "Enable Run-Time Type Information Data",
                    Description = "Controls whether or not we emit RTTI data for polymorphic types.  (-frtti-data, -fno-rtti-data)",
                    SwitchValue = "-frtti-data",
                    ReverseSwitchValue = "-fno-rtti-data",
                    BooleanValue = value,
                    ArgumentRelationList = []
                };
                ActiveToolSwitches.Add("RuntimeTypeInfoData", switchToAdd);
                AddActiveSwitchToolValue(switchToAdd);
            }
        }

        /// <summary>
        /// Its -fgpu-rdc spelling is the one ValidateRelations looks for: once that flag is
        /// registered, the task stops appending -c.
        /// </summary>
        public virtual bool GenerateRelocatableDeviceCode
        {
            get
            {
                return IsPropertySet(nameof(GenerateRelocatableDeviceCode)) && ActiveToolSwitches[nameof(GenerateRelocatableDeviceCode)].BooleanValue;
            }
            set
            {
                ActiveToolSwitches.Remove("GenerateRelocatableDeviceCode");
                ToolSwitch switchToAdd = new(ToolSwitchType.Boolean)
                {
                    Name = "GenerateRelocatableDeviceCode",
                    DisplayName = "Generate Relocatable Device Code",
                    Description = "Generate relocatable device code, also known as separate compilation mode.  (-fgpu-rdc, -fno-gpu-rdc)",
                    SwitchValue = "-fgpu-rdc",
                    ReverseSwitchValue = "-fno-gpu-rdc",
                    BooleanValue = value,
                    ArgumentRelationList = []
                };
                ActiveToolSwitches.Add("GenerateRelocatableDeviceCode", switchToAdd);
                AddActiveSwitchToolValue(switchToAdd);
            }
        }

        /// <summary>
        /// Boolean pair -fcxx-exceptions / -fno-cxx-exceptions, stored under EnableCppExceptions.
        /// </summary>
        public virtual bool EnableCppExceptions
        {
            get
            {
                return IsPropertySet(nameof(EnableCppExceptions)) && ActiveToolSwitches[nameof(EnableCppExceptions)].BooleanValue;
            }
            set
            {
                ActiveToolSwitches.Remove("EnableCppExceptions");
                ToolSwitch switchToAdd = new(ToolSwitchType.Boolean)
                {
                    Name = "EnableCppExceptions",
                    DisplayName = "Enable C++ Exceptions",
                    Description = "Enable C++ Exceptions.  (-fcxx-exceptions, -fno-cxx-exceptions)",
                    SwitchValue = "-fcxx-exceptions",
                    ReverseSwitchValue = "-fno-cxx-exceptions",
                    BooleanValue = value,
                    ArgumentRelationList = []
                };
                ActiveToolSwitches.Add("EnableCppExceptions", switchToAdd);
                AddActiveSwitchToolValue(switchToAdd);
            }
        }

        /// <summary>
        /// Boolean pair -fbuiltin / -fno-builtin, stored under IntrinsicFunctions.
        /// </summary>
        public virtual bool IntrinsicFunctions
        {
            get
            {
                return IsPropertySet(nameof(IntrinsicFunctions)) && ActiveToolSwitches[nameof(IntrinsicFunctions)].BooleanValue;
            }
            set
            {
                ActiveToolSwitches.Remove("IntrinsicFunctions");
                ToolSwitch switchToAdd = new(ToolSwitchType.Boolean)
                {
                    Name = "IntrinsicFunctions",
                    DisplayName = "Enable Intrinsic Functions",
                    Description = "Enables intrinsic functions. Using intrinsic functions generates faster, but possibly larger, code.  (-fbuiltin, -fno-builtin)",
                    SwitchValue = "-fbuiltin",
                    ReverseSwitchValue = "-fno-builtin",
                    BooleanValue = value,
                    ArgumentRelationList = []
                };
                ActiveToolSwitches.Add("IntrinsicFunctions", switchToAdd);
                AddActiveSwitchToolValue(switchToAdd);
            }
        }

        /// <summary>
        /// Write-only. The chosen mode is kept in Value, and ReadSwitchMap picks the flag from
        /// switchmap, so assigning "random" yields SwitchValue -fuse-cuid=random.
        /// </summary>
        public virtual string UseCuid
        {
            set
            {
                ActiveToolSwitches.Remove("UseCuid");
                // Each row pairs an accepted property value with the exact flag it produces.
                // Supporting another mode means adding a row here.
                string[][] switchmap = [["hash", "-fuse-cuid=hash"], ["random", "-fuse-cuid=random"], ["none", "-fuse-cuid=none"]];
                ToolSwitch switchToAdd = new(ToolSwitchType.StringPathArray)
                {
                    Name = "UseCuid",
                    DisplayName = "Method To Generate IDs For Compilation Units",
                    Description = "Method to generate IDs for compilation units for single source offloading languages CUDA and HIP: 'hash' (IDs are generated by hashing file path and command line options) | 'random' (ID's are generated as random numbers) | 'none' (disabled). Default is 'hash'. This option will be overridden by option '-cuid=[ID]' if it is specified.  (-fuse-cuid=hash, -fuse-cuid=random, -fuse-cuid=none)",
                    SwitchValue = this.ReadSwitchMap(nameof(UseCuid), switchmap, value),
                    ArgumentRelationList = [],
                    Value = value,
                    MultipleValues = true
                };
                ActiveToolSwitches.Add("UseCuid", switchToAdd);
                AddActiveSwitchToolValue(switchToAdd);
            }
        }

        /// <summary>
        /// Write-only. SwitchValue holds only the --hipspv-pass-plugin= prefix, and the assigned
        /// path goes into Value to follow it.
        /// </summary>
        public virtual string PathToHIPtoSPIRVplugin
        {
            set
            {
                ActiveToolSwitches.Remove("PathToHIPtoSPIRVplugin");
                ToolSwitch switchToAdd = new(ToolSwitchType.StringPathArray)
                {
                    Name = "PathToHIPtoSPIRVplugin",
                    DisplayName = "Path To HIP To SPIRV Plugin",
                    Description = "Path to a pass plugin for HIP to SPIR-V passes.  (--hipspv-pass-plugin=)",
                    SwitchValue = @"--hipspv-pass-plugin=",
                    Value = value,
                    ArgumentRelationList = []
                };
                ActiveToolSwitches.Add("PathToHIPtoSPIRVplugin", switchToAdd);
                AddActiveSwitchToolValue(switchToAdd);
            }
        }

        /// <summary>
        /// Write-only list switch. The assigned array goes into StringList behind the
        /// --offload-arch= prefix, so an array such as gfx908:xnack+ and gfx90a carries both target
        /// IDs.
        /// </summary>
        public virtual string[] OffloadArch
        {
            set
            {
                ActiveToolSwitches.Remove("OffloadArch");
                ToolSwitch switchToAdd = new ToolSwitch(ToolSwitchType.StringArray)
                {
                    Name = "OffloadArch",
                    DisplayName = "Offload Architectures",
                    Description = "One or more semicolon-separated HIP offloading architectures." +
                                  " Each offloading architecture consists of HIP" +
                                  " offloading target ID in the form of a device architecture" +
                                  " followed by target ID features delimited by a colon. Each" +
                                  " target ID feature is a pre-defined string followed by a plus or minus" +
                                  " sign (e.g. gfx908:xnack+:sramecc-). May be specified more" +
                                  " than once." +
                                  " The supported offloading target IDs:" +
                                  " gfx700; gfx701; gfx702; gfx703; gfx704; gfx705; gfx801; gfx802;" +
                                  " gfx803; gfx805; gfx810; gfx900; gfx902; gfx904; gfx906; gfx908;" +
                                  " gfx909; gfx90a; gfx90c; gfx940; gfx941; gfx942; gfx1010; gfx1011;" +
                                  " gfx1012; gfx1013; gfx1030; gfx1031; gfx1032; gfx1033; gfx1034; gfx1035; gfx1036;" +
                                  " gfx1100; gfx1101; gfx1102; gfx1103; gfx1150; gfx1151; gfx1152; gfx1200; gfx1201." +
                                  "  (--offload-arch=arch;arch;...)",
                    SwitchValue = "--offload-arch=",
                    StringList = value,
                    ArgumentRelationList = []
                };
                ActiveToolSwitches.Add("OffloadArch", switchToAdd);
                AddActiveSwitchToolValue(switchToAdd);
            }
        }

        /// <summary>
        /// Not virtual, and unlike the other string properties it has a getter, which returns the
        /// stored Value, or null while unassigned.
        /// </summary>
        public string GenericOffloadArch
        {
            get
            {
                if (base.IsPropertySet("GenericOffloadArch"))
                {
                    return base.ActiveToolSwitches["GenericOffloadArch"].Value;
                }
                return null;
            }
            set
            {
                ActiveToolSwitches.Remove("GenericOffloadArch");
                // Maps a short family name to a full flag; for example "10-3" becomes
                // --offload-arch=gfx10-3-generic. It shares the --offload-arch spelling with
                // OffloadArch, and ValidateRelations drops both for C input.
                string[][] switchmap = [["9", "--offload-arch=gfx9-generic"], ["9-4", "--offload-arch=gfx9-4-generic"], ["10-1", "--offload-arch=gfx10-1-generic"], ["10-3", "--offload-arch=gfx10-3-generic"], ["11", "--offload-arch=gfx11-generic"], ["12", "--offload-arch=gfx12-generic"]];
                ToolSwitch switchToAdd = new(ToolSwitchType.StringPathArray)
                {
                    Name = "GenericOffloadArch",
                    DisplayName = "Generic Offload Architectures",
                    Description = "Specifiy the generic offload GPU architecture for which the" +
                                  " HIP input files must be compiled. Valid values for 'arch' are" +
                                  " gfx9-generic, gfx9-4-generic, gfx10-1-generic, gfx10-3-generic, gfx11-generic, and gfx12-generic." +
                                  "  (--offload-arch=arch)",
                    SwitchValue = this.ReadSwitchMap(nameof(GenericOffloadArch), switchmap, value),
                    ArgumentRelationList = [],
                    Value = value,
                    MultipleValues = true
                };
                ActiveToolSwitches.Add("GenericOffloadArch", switchToAdd);
                AddActiveSwitchToolValue(switchToAdd);
            }
        }

        /// <summary>
        /// Write-only list of excluded targets behind --no-offload-arch=, in the same target ID
        /// form that OffloadArch accepts.
        /// </summary>
        public virtual string[] NoOffloadArch
        {
            set
            {
                ActiveToolSwitches.Remove("NoOffloadArch");
                ToolSwitch switchToAdd = new(ToolSwitchType.StringArray)
                {
                    Name = "NoOffloadArch",
                    DisplayName = "Excluded Offload Architectures",
                    Description = "HIP target ID not for offloading in the" +
                                  " form of a device architecture followed by target ID features" +
                                  " delimited by a colon. Each target ID feature is a" +
                                  " pre-defined string followed by a plus or minus sign (e.g." +
                                  " gfx908:xnack+:sramecc-). May be specified more than once." +
                                  "  (--no-offload-arch=arch)",
                    SwitchValue = "--no-offload-arch=",
                    StringList = value,
                    ArgumentRelationList = []
                };
                ActiveToolSwitches.Add("NoOffloadArch", switchToAdd);
                AddActiveSwitchToolValue(switchToAdd);
            }
        }

        /// <summary>
        /// Carries only -no-hip-rt; there is no reverse spelling for the false case.
        /// </summary>
        public virtual bool DoNotLinkHipRt
        {
            get
            {
                return IsPropertySet(nameof(DoNotLinkHipRt)) && ActiveToolSwitches[nameof(DoNotLinkHipRt)].BooleanValue;
            }
            set
            {
                ActiveToolSwitches.Remove("DoNotLinkHipRt");
                ToolSwitch switchToAdd = new(ToolSwitchType.Boolean)
                {
                    Name = "DoNotLinkHipRt",
                    DisplayName = "Do Not Link Against HIP Runtime",
                    Description = "Do not link against HIP runtime libraries.  (-no-hip-rt)",
                    SwitchValue = "-no-hip-rt",
                    BooleanValue = value,
                    ArgumentRelationList = []
                };
                ActiveToolSwitches.Add("DoNotLinkHipRt", switchToAdd);
                AddActiveSwitchToolValue(switchToAdd);
            }
        }

        /// <summary>
        /// Boolean pair -fhip-kernel-arg-name / -fno-hip-kernel-arg-name, stored under
        /// PreserveKernelArgumentNames.
        /// </summary>
        public virtual bool PreserveKernelArgumentNames
        {
            get
            {
                return IsPropertySet(nameof(PreserveKernelArgumentNames)) && ActiveToolSwitches[nameof(PreserveKernelArgumentNames)].BooleanValue;
            }
            set
            {
                ActiveToolSwitches.Remove("PreserveKernelArgumentNames");
                ToolSwitch switchToAdd = new(ToolSwitchType.Boolean)
                {
                    Name = "PreserveKernelArgumentNames",
                    DisplayName = "Preserve Kernel Argument Names",
                    Description = "Specify that kernel argument names are preserved (HIP only).  (-fhip-kernel-arg-name, -fno-hip-kernel-arg-name)",
                    SwitchValue = "-fhip-kernel-arg-name",
                    ReverseSwitchValue = "-fno-hip-kernel-arg-name",
                    BooleanValue = value,
                    ArgumentRelationList = []
                };
                ActiveToolSwitches.Add("PreserveKernelArgumentNames", switchToAdd);
                AddActiveSwitchToolValue(switchToAdd);
            }
        }

        /// <summary>
        /// Write-only mapped switch. Only legacy and per-thread have rows, and assigning per-thread
        /// gives -fgpu-default-stream=per-thread.
        /// </summary>
        public virtual string DefaultStream
        {
            set
            {
                ActiveToolSwitches.Remove("DefaultStream");
                string[][] switchmap = [["legacy", "-fgpu-default-stream=legacy"], ["per-thread", "-fgpu-default-stream=per-thread"]];
                ToolSwitch switchToAdd = new(ToolSwitchType.StringPathArray)
                {
                    Name = "DefaultStream",
                    DisplayName = "Specify Default Stream",
                    Description = "Specify default stream. Valid values are 'legacy' and 'per-thread'." +
                                  " The default value is 'legacy'. (HIP only).  (-fgpu-default-stream={legacy|per-thread}",
                    SwitchValue = ReadSwitchMap(nameof(DefaultStream), switchmap, value),
                    ArgumentRelationList = [],
                    Value = value,
                    MultipleValues = true
                };
                ActiveToolSwitches.Add("DefaultStream", switchToAdd);
                AddActiveSwitchToolValue(switchToAdd);
            }
        }

        /// <summary>
        /// Overrides the base ShowIncludes so that the name maps to clang's -H flag. It follows the
        /// same read-back rule as the other booleans.
        /// </summary>
        public override bool ShowIncludes
        {
            get
            {
                return IsPropertySet(nameof(ShowIncludes)) && ActiveToolSwitches[nameof(ShowIncludes)].BooleanValue;
            }
            set
            {
                ActiveToolSwitches.Remove("ShowIncludes");
                ToolSwitch switchToAdd = new(ToolSwitchType.Boolean)
                {
                    Name = "ShowIncludes",
                    DisplayName = "Show Includes",
                    Description = "Generates a list of include files with compiler output.  (-H)",
                    SwitchValue = "-H",
                    BooleanValue = value,
                    ArgumentRelationList = []
                };
                ActiveToolSwitches.Add("ShowIncludes", switchToAdd);
                AddActiveSwitchToolValue(switchToAdd);
            }
        }

        /// <summary>
        /// Integer switch emitted as -parallel-jobs= followed by Number. The getter returns 1 while
        /// the property is unassigned.
        /// </summary>
        public virtual int ParallelClangJobs
        {
            get
            {
                if (IsPropertySet(nameof(ParallelClangJobs)))
                {
                    return ActiveToolSwitches[nameof(ParallelClangJobs)].Number;
                }
                return 1;
            }
            set
            {
                ActiveToolSwitches.Remove("ParallelClangJobs");
                ToolSwitch switchToAdd = new(ToolSwitchType.Integer)
                {
                    Name = "ParallelClangJobs",
                    DisplayName = "Specify Number of Parallel Clang Jobs",
                    Description = "Specify number of parallel jobs for clang to schedule (AMDGPU only).  (-parallel-jobs=num)",
                    SwitchValue = "-parallel-jobs=",
                    Number = value,
                    ArgumentRelationList = []
                };
                // The bounds span the whole int range, so IsValid mirrors whatever ValidateInteger
                // returns for the name and value under those bounds.
                if (ValidateInteger(nameof(ParallelClangJobs), int.MinValue, int.MaxValue, value))
                {
                    switchToAdd.IsValid = true;
                }
                else
                {
                    switchToAdd.IsValid = false;
                }
                ActiveToolSwitches.Add("ParallelClangJobs", switchToAdd);
                AddActiveSwitchToolValue(switchToAdd);
            }
        }

        /// <summary>
        /// Boolean -MP switch that, unlike the others, also lists ProcessorNumber as a related
        /// argument.
        /// </summary>
        public virtual bool MultiProcessorCompilation
        {
            get
            {
                return IsPropertySet(nameof(MultiProcessorCompilation)) && ActiveToolSwitches[nameof(MultiProcessorCompilation)].BooleanValue;
            }
            set
            {
                ActiveToolSwitches.Remove("MultiProcessorCompilation");
                ToolSwitch switchToAdd = new(ToolSwitchType.Boolean)
                {
                    Name = "MultiProcessorCompilation",
                    DisplayName = "Multi-processor Compilation",
                    Description = "Multi-processor Compilation.  (-MP)",
                    SwitchValue = "-MP",
                    BooleanValue = value,
                    ArgumentRelationList = []
                };
                // Adds a relation to ProcessorNumber for the value "true", passing false and an
                // empty string as the remaining ArgumentRelation arguments. It is added after the
                // initializer, which leaves the list empty.
                switchToAdd.ArgumentRelationList.Add(new ArgumentRelation("ProcessorNumber", "true", false, ""));
                ActiveToolSwitches.Add("MultiProcessorCompilation", switchToAdd);
                AddActiveSwitchToolValue(switchToAdd);
            }
        }

        /// <summary>
        /// With Verbose on, the command is logged at high importance as the quoted tool path, then
        /// the command-line part, then the response-file part. The base class runs the tool either
        /// way, and its result is returned unchanged.
        /// </summary>
        protected override int ExecuteTool(string pathToTool, string responseFileCommands, string commandLineCommands)
        {
            if (Verbose)
            {
                Log.LogMessage(MessageImportance.High, "\"" + pathToTool + "\" " + commandLineCommands + " " + responseFileCommands, []);
            }

            return base.ExecuteTool(pathToTool, responseFileCommands, commandLineCommands);
        }

        /// <summary>
        /// Asks whether a flag was registered by trying the given text with one and with two
        /// leading dashes; "fgpu-rdc" matches a -fgpu-rdc key. Null or empty input returns false
        /// without any lookup.
        /// </summary>
        protected bool IsSwitchValueSet(string switchValue)
        {
            return !string.IsNullOrEmpty(switchValue) && (ActiveToolSwitchesValues.ContainsKey("-" + switchValue) || ActiveToolSwitchesValues.ContainsKey("--" + switchValue));
        }

        /// <summary>
        /// Removes the switch whose flag text matches, trying the single-dash key first and
        /// returning as soon as that one is removed, otherwise using the double-dash key. The
        /// owning entry is removed from ActiveToolSwitches by the switch's Name.
        /// </summary>
        protected void RemoveSwitchToolBasedOnValue(string switchValue)
        {
            // Indexing happens only after this test has found at least one of the two spellings
            // among the registered values.
            if (ActiveToolSwitchesValues.Count > 0 &&
                (ActiveToolSwitchesValues.ContainsKey("-" + switchValue) || ActiveToolSwitchesValues.ContainsKey("--" + switchValue)))
            {
                ToolSwitch valueSwitchToolToRemove = ActiveToolSwitchesValues["-" + switchValue];

                if (valueSwitchToolToRemove != null)
                {
                    ActiveToolSwitches.Remove(valueSwitchToolToRemove.Name);
                    return;
                }

                valueSwitchToolToRemove = ActiveToolSwitchesValues["--" + switchValue];

                if (valueSwitchToolToRemove != null)
                {
                    ActiveToolSwitches.Remove(valueSwitchToolToRemove.Name);
                }
            }
        }

        /// <summary>
        /// Runs after the base relation checks and edits the switch set based on the flags
        /// registered so far by the property setters.
        /// </summary>
        protected override void ValidateRelations()
        {
            base.ValidateRelations();

            // If -fgpu-rdc is registered, AlwaysAppend is cleared. Otherwise -c is appended to
            // every invocation, so clang compiles each input without linking.
            if (IsSwitchValueSet("fgpu-rdc"))
            {
                AlwaysAppend = "";
            }
            else
            {
                AlwaysAppend = "-c";
            }

            if (IsSwitchValueSet("O0"))
            {
                // At -O0, the switch whose registered text is the whole two-part -mllvm setting
                // for early inlining and function calls is removed. The key must match that text
                // exactly, spaces included.
                RemoveSwitchToolBasedOnValue("mllvm -amdgpu-early-inline-all=true -mllvm -amdgpu-function-calls=false");
            }

            // When the language switch -x c is registered, the C++ standard and HIP device
            // options, including both offload architecture switches, are removed by property name.
            // This keeps them off a C compile.
            if (IsSwitchValueSet("x c"))
            {
                ActiveToolSwitches.Remove("CppLanguageStandard");
                ActiveToolSwitches.Remove("WavefrontSize");
                ActiveToolSwitches.Remove("WavefrontExecutionMode");
                ActiveToolSwitches.Remove("UseNewHipKernelLaunchApi");
                ActiveToolSwitches.Remove("CodeObjectVersion");
                ActiveToolSwitches.Remove("ThreadgroupSplitExecution");
                ActiveToolSwitches.Remove("UnsafeFPAtomics");
                ActiveToolSwitches.Remove("FlushDenormalsToZero");
                ActiveToolSwitches.Remove("OffloadArch");
                ActiveToolSwitches.Remove("GenericOffloadArch");
            }
        }

        protected override ArrayList SwitchOrderList
        {
            // Returns the switchOrderList field, which the base task reads to order switches on
            // the generated command line.
            get { return switchOrderList; }
        }
    }
}
