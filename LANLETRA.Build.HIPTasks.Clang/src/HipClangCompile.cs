/*
 * Drives clang.exe as an MSBuild tool task for HIP and C/C++ sources by turning task properties
 * into ToolSwitch entries held in the inherited ActiveToolSwitches collection. Every setter
 * follows the same sequence: drop any entry under the property's name, build a ToolSwitch, store
 * it under that name, then pass it to AddActiveSwitchToolValue. The ToolSwitch carries either a
 * fixed flag or a flag that ReadSwitchMap looks up from a table of name/flag pairs. Getters, where
 * present, read the stored switch back, returning null for unset string properties and false for
 * unset boolean ones. The constructor fills switchOrderList with switch names in a fixed sequence,
 * reusing the names the setters store under, such as CompileAs and WarningLevel.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;
using Microsoft.Build.CPPTasks;

namespace LANLETRA.Build.HIPTasks.Clang
{
    public partial class HipClangCompile : ClangCompile
    {
        /// <summary>
        /// Switch names in a fixed sequence; assigned once in the constructor and, being readonly,
        /// not reassigned afterwards, though the ArrayList itself remains mutable.
        /// </summary>
        readonly ArrayList switchOrderList;

        /// <summary>
        /// Runs the base ClangCompile constructor first, then builds switchOrderList; none of the
        /// property setters in this file read or change the list.
        /// </summary>
        public HipClangCompile()
            : base()
        {
            // Names here are the same strings the setters use as keys in ActiveToolSwitches, for
            // example CompileAs, WarningLevel, HIPPath and PreprocessSuppressLineNumbers. The
            // comment lines inside only group the names by topic, and the last group is marked as
            // having no required position.
            switchOrderList = new ArrayList()
            {
                "CompileAs",
                "AlwaysAppend",
                "CLanguageStandard",
                "CppLanguageStandard",
                "CallingConvention",
                // Generate Debug Information
                "GenerateRelocatableDeviceCode",
                // Debugging & Symbols
                "DebugInformationLevel",
                "DebugInformationFormat",
                "WarningLevel",
                "CodeObjectVersion",
                "EmitFullDebugInfo",
                "EmitMacroDebugInfo",
                "EnableGPUSanitizer",
                "UseCtorHoming",
                "UseNewHipKernelLaunchApi",
                // GCC Toolchain
                "GccToolChain",
                // Device
                "TargetArch",
                // Code Generation
                "AllowDeviceSideInitFunction",
                "BundleOutputFiles",
                "DeferHostDeviceDiagnostics",
                // Hip
                "DoNotIncludeHIPWrapper",
                "DoNotIncludePathsForHip",
                "DoNotEmitDebugInfoForUnusedSymbols",
                "DoNotEmitDebugInfoForUnusedTypes",
                "DoNotLinkDeviceLib",
                "DoNotLinkHipRt",
                // Clang
                "UseANSIEscapeCodes",
                "UninitializedGlobalVariablesInACommonBlock",
                "EnableChar8_t",
                "ForceEnableInt128_t",
                "FiniteLoops",
                "FixedPointTypes",
                "AllowConstantsMerging",
                "EmitMoreVirtualTables",
                "ConvergentFunctions",
                "NullPointerChecks",
                "DelayedTemplateParsing",
                "DisableExitTimeDestructorsRegistration",
                "ForStatementScope",
                "AllowDollarInIdentifiers",
                "EmitFunctionStackMetadataSection",
                "EmitFunctionStackMetadataSectionFile",
                "MinimizeWhitespace",
                "KeepUnusedStaticConstVariables",
                "Movrs",
                "EnableMatrixDataTypes",
                "HeapMemoryProfiling",
                "OptimizeSiblingCalls",
                "HonorInfinities",
                "DirectAccessExternalData",
                "UseJumpTables",
                "HonorNans",
                "GnuKeywords",
                "ErrnoForMathFunctions",
                "TrappingMath",
                "UnsafeMathOptimizations",
                "SignedZeros",
                "RoundingMath",
                "AssociativeMath",
                "ReciprocalMath",
                "FineGrainedBitfieldAccesses",
                "EnableAssemblerBlocks",
                "OutlineAtomics",
                "PreserveKernelArgumentNames",
                "EmulatedTls",
                "OperatorNames",
                "LongDoubleImplementation",
                "StrictEnums",
                "StrictFloatCastOverflow",
                "IntegratedAssembler",
                "VisibilityInlinesHidden",
                "StrictVtablePointers",
                "SystemZVector",
                "VisibilityFromDllStorageClass",
                "VisibilityInlinesHiddenStaticLocalVar",
                "UseSegmentedStack",
                "StackClashProtection",
                "ElideConstructors",
                "PascalStrings",
                "ProtectParentheses",
                "ReturnSmallStructsInRegisters",
                "SizedDeallocation",
                "ShortWchar",
                "Pedantic",
                "PedanticErrors",
                "PrintMacroDefinitions",
                "PrintIncludeDirectives",
                "PrintOnlyMacroDefinitions",
                "StackProtectorAllFunctions",
                "StackProtectorStrong",
                "VisibilityNewDeleteHidden",
                "InstrumentRiskyPointerOperations",
                "InstrumentRiskyPointerOperationsMT",
                "AssumeSaneOperatorNew",
                "EnableBlocks",
                "IntegratedCC1",
                "AllowEditorPlaceholders",
                "InstrumentFunctionEntryOnly",
                "PseudoProbesForSampleProfiling",
                "RetainCommentsFromSystemHeaders",
                "RewriteImports",
                "RewriteIncludes",
                "SuperwordLevelParallelismVectorization",
                "CoverageMapping",
                "GenerateInstrumentedCode",
                "SignedChar",
                "EnableCppExceptions",
                "UseSjLjExceptions",
                "UseSehExceptions",
                "StrictReturn",
                "DebugInfoForProfiling",
                "EnableAlignedAllocation",
                "ExperimentalStrictFloatingPoint",
                "Declspec",
                "ExperimentalCppClassABI",
                "DiscardValueNames",
                "NoCrashDiagnostics",
                "RuntimeTypeInfoData",
                "FfpBehavior",
                "FfpContract",
                "FfpEvaluationMethod",
                "FfpExceptionBehavior",
                "ControlFlowProtection",
                "ShowOverloads",
                "Sysroot",
                "PathToHIPtoSPIRVplugin",
                "UseCuid",
                "SignedBitfields",
                "YAMLOptimizationRecordFile",
                "SemanticInterposition",
                "ThreeDNow",
                "ThreeDNowa",
                "Adx",
                "Aes",
                "AmxAvx512",
                "AmxBf16",
                "AmxComplex",
                "AmxFp8",
                "AmxFp16",
                "AmxInt8",
                "AmxMovrs",
                "AmxTf32",
                "AmxTile",
                "AmxTranspose",
                "ApxFeatures",
                "Avx",
                "Avx2",
                "Avx512bf16",
                "Avx512bitalg",
                "Avx512bw",
                "Avx512cd",
                "Avx512dq",
                "Avx512f",
                "Avx512fp16",
                "Avx512ifma",
                "Avx512vbmi",
                "Avx512vbmi2",
                "Avx512vl",
                "Avx512vnni",
                "Avx512vp2intersect",
                "Avx512vpopcntdq",
                "Avxifma",
                "Avxneconvert",
                "Avxvnni",
                "AvxvnniInt8",
                "AvxvnniInt16",
                "Bmi",
                "Bmi2",
                "CacheLineDemote",
                "FlushCacheLineOptimized",
                "CacheLineWriteBack",
                "CacheLineClear",
                "CmpCcxAdd",
                "AccumulateCrc32Value",
                "CmpChg16b",
                "EnqueueCommand",
                "Evex512",
                "FloatingPointConversion16bit",
                "FusedMultiplyAdd",
                "FusedMultiplyAdd4",
                "DirectWriteToFSAndGS",
                "FXSR",
                "GaloisFieldNewInstructions",
                "HardReset",
                "InvalidateProcessContextIdentifier",
                "Keylocker",
                "LightWeightProfiling",
                "CountTheNumberOfLeadingZeroBits",
                "MultimediaExtensions",
                "ReverseByteOrderAndMove",
                "Move64BytesAsDirectStore",
                "MoveDoublewordAsDirectStore",
                "MonitorWait",
                "CarryLessMultiplication",
                "TotalMemoryEncryptionConfig",
                "MemoryProtectionKeysForUserspace",
                "PopulationCount",
                "Prefetch",
                "PrefetchDataIntoCachesInAnticipationOfAWrite",
                "WriteDataToAProcessorTracePacket",
                "RaoInt",
                "ReadProcessorId",
                "ReadRandom",
                "ReadProcessorRegisterInUserMode",
                "ReadRandomSeed",
                "UseRetpolineExternalThunk",
                "TransactionalSynchronization",
                "StoreAhIntoFlags",
                "SerializeInstructionExecution",
                "SoftwareGuardExtensions",
                "SecureHashAlgorithm",
                "ShadowStackBuiltinFunctions",
                "Sha512",
                "StreamingSimdExtensions",
                "StreamingSimdExtensions2",
                "StreamingSimdExtensions3",
                "StreamingSimdExtensions41",
                "StreamingSimdExtensions42",
                "StreamingSimdExtensions4a",
                "SupplementalStreamingSimdExtensions3",
                "TrailingBitManipulation",
                "TransactionalSynchronizationSuspendLoadAddressTracking",
                "UserInterrupts",
                "VectorInstructionsForAESCoding",
                "CarrylessMultiplicationQuadword",
                "ZeroUpperBitsOfYMMRegisters",
                "UserLevelMonitorWait",
                "WriteBackNoInvalidate",
                "WideKeyLocker",
                "X87",
                "ExtendedOperations",
                "SaveProcessorExtendedStates",
                "SaveProcessorExtendedStatesWithCompaction",
                "SaveProcessorExtendedStatesOptimized",
                "SaveProcessorExtendedStatesSupervisor",
                "IgnoreExceptions",
                "ISystem",
                "AdditionalIncludeDirectories",
                "TreatWarningAsError",
                "IntrinsicFunctions",
                "Optimization",
                "FloatingPointModel",
                "FloatingPointExceptions",
                "InlineFunctionExpansion",
                "EnableFunctionCalls",
                "WavefrontSize",
                "WavefrontExecutionMode",
                "ThreadgroupSplitExecution",
                "PreciseMemoryMode",
                "UnsafeFPAtomics",
                "FlushDenormalsToZero",
                "GpuMaxThreadsPerBlock",
                "Fp32CorrectlyRoundedDevideSqrt",
                "LanletraGpuIEEE",
                "FiniteMathOnly",
                "DiagnosticsFormat",
                "MSExtensions",
                "MSCompatibility",
                "MSCompatibilityVersion",
                "MSCompatibleVisibility",
                "MSVCErrorReport",
                "CompleteMemberPointerBaseTypes",
                "Verbose",
                "StrictAliasing",
                "ThumbMode",
                "OmitFramePointers",
                "ExceptionHandling",
                "FunctionLevelLinking",
                "DataLevelLinking",
                "EnableNeonCodegen",
                "FloatABI",
                "BufferSecurityCheck",
                "PositionIndependentCode",
                "UseShortEnums",
                "RuntimeLibrary",
                "RuntimeTypeInfo",
                "StructMemberAlignment",
                "UndefinePreprocessorDefinitions",
                "UndefineAllPreprocessorDefinitions",
                "ShowIncludes",
                "IgnoreStandardIncludePath",
                "ForcedIncludeFiles",
                "UseMultiToolTask",
                "MSCompilerVersion",
                "OffloadArch",
                "GenericOffloadArch",
                "NoOffloadArch",
                "OpenMPSupport",
                "AdditionalOptions",
                "ROCmDeviceLibPath",
                "HIPPath",
                "HIP_Version",
                "ParallelClangJobs",
                "PrintRocmSearchDirs",
                "MSPragmaPointersToMembers",
                "MSVolatile",
                "PreprocessorDefinitions",
                "OmitDefaultLibName",
                "PreprocessSuppressLineNumbers",
                "PreprocessKeepComments",
                "PreprocessorOnly",
                "ControlFlowGuard",
                "UnwindTables",
                "AsyncUnwindTables",
                "StringPooling",
                "ClangAdditionalOptions",
                "TrackerLogDirectory",
                "WarnOnDeprecatedConstructs",
                // Warnings
                "EmitAllDeclarations",
                "NoDeprecatedDeclarations",
                "NoDllexportExplicitInstantiationDecl",
                "NoUnusedParameter",
                "NoSignCompare",
                "NoMacroRedefined",
                // Others
                "EnableEnhancedInstructionSet",
                // Static Analyze
                "StaticAnalyzer",
                "StaticAnalyzerNoDefaultChecks",
                "StaticAnalyzerOutput",
                // Order or position does not matter
                "DefaultStream",
                "MultiProcessorCompilation",
                "Sources",
                "ObjectFileName",
                "BuildingInIde",
            };
        }
        /// <summary>
        /// Supplies the executable name the ToolTask base runs; this override fixes it to a single
        /// constant rather than deriving it from any property.
        /// </summary>
        protected override string ToolName
        {
            get
            {
                return "clang.exe";
            }
        }

        #region Custom Properties
        /// <summary>
        /// Plain auto-property override: the value is only stored here, and no ToolSwitch is built
        /// for it, unlike every other property in this file.
        /// </summary>
        protected override string AlwaysAppend { get; set; }
        /// <summary>
        /// Custom ROCm HIP root directory, kept as a String switch so that the getter can hand the
        /// same value back later.
        /// </summary>
        public virtual string HIPCustomDir
        {
            get
            {
                // Returns null until the setter has stored a switch under HIPCustomDir; afterwards
                // it returns the string last assigned, not a flag.
                if (IsPropertySet("HIPCustomDir")) return ActiveToolSwitches["HIPCustomDir"].Value;
                return null;
            }
            set
            {
                // Removing first lets a second assignment replace the earlier switch, since the
                // Add below reuses the same key.
                this.ActiveToolSwitches.Remove("HIPCustomDir");
                // A String switch carrying the raw value; ArgumentRelationList is an empty list,
                // so no relation to other switches is declared.
                var switchToAdd = new ToolSwitch(ToolSwitchType.String)
                {
                    Name = "HIPCustomDir",
                    DisplayName = "HIP Custom Root Directory",
                    Description = "Custom path to the ROCm HIP.",
                    SwitchValue = "",
                    Value = value,
                    ArgumentRelationList = new ArrayList()
                };
                // The key matches Name and the string the getter passes to IsPropertySet; renaming
                // one without the others would make the getter return null.
                this.ActiveToolSwitches.Add("HIPCustomDir", switchToAdd);
                // Registration with AddActiveSwitchToolValue comes after the collection insert
                // here and in every other setter, and both steps run again on each assignment.
                AddActiveSwitchToolValue(switchToAdd);
            }
        }
        /// <summary>
        /// Write-only: there is no getter, so the stored path is reachable only through
        /// ActiveToolSwitches. The value is paired with the --hip-path= prefix as a String switch.
        /// </summary>
        public virtual string HIPPath
        {
            set
            {
                // Same replace-then-add sequence as HIPCustomDir, keyed by HIPPath.
                this.ActiveToolSwitches.Remove("HIPPath");
                var switchToAdd = new ToolSwitch(ToolSwitchType.String)
                {
                    Name = "HIPPath",
                    DisplayName = "HIP Path",
                    Description = "HIP Runtime installation path, used for finding HIP version and adding HIP include path.  (--hip-path=[path])",
                    SwitchValue = "--hip-path=",
                    Value = value,
                    ArgumentRelationList = new ArrayList()
                };
                this.ActiveToolSwitches.Add("HIPPath", switchToAdd);
                AddActiveSwitchToolValue(switchToAdd);
            }
        }
        /// <summary>
        /// Write-only like HIPPath; the switch uses only the --rocm-device-lib-path= spelling,
        /// though the description also names the --hip-device-lib-path form.
        /// </summary>
        public virtual string ROCmDeviceLibPath
        {
            set
            {
                // Removing the old entry keeps at most one ROCmDeviceLibPath switch, however many
                // times the path is assigned.
                this.ActiveToolSwitches.Remove("ROCmDeviceLibPath");
                var switchToAdd = new ToolSwitch(ToolSwitchType.String)
                {
                    Name = "ROCmDeviceLibPath",
                    DisplayName = "ROCm Device Lib Path",
                    Description = "Path to ROCm Device Libraries.  (--rocm-device-lib-path=[path] or --hip-device-lib-path=[path])",
                    SwitchValue = "--rocm-device-lib-path=",
                    Value = value,
                    ArgumentRelationList = new ArrayList()
                };
                this.ActiveToolSwitches.Add("ROCmDeviceLibPath", switchToAdd);
                AddActiveSwitchToolValue(switchToAdd);
            }
        }
        /// <summary>
        /// Write-only version string paired with --hip-version=; this setter does not check that
        /// the value has the major.minor.patch form.
        /// </summary>
        public virtual string HIP_Version
        { 
            set
            {
                // Replaces any earlier HIP_Version switch before the new one is built.
                this.ActiveToolSwitches.Remove("HIP_Version");
                var switchToAdd = new ToolSwitch(ToolSwitchType.String)
                {
                    Name = "HIP_Version",
                    DisplayName = "HIP Version",
                    Description = "HIP version in the format of major.minor.patch.  (--hip-version=[m.m.p])",
                    SwitchValue = "--hip-version=",
                    Value = value,
                    ArgumentRelationList = new ArrayList()
                };
                this.ActiveToolSwitches.Add("HIP_Version", switchToAdd);
                AddActiveSwitchToolValue(switchToAdd);
            }
        }
        /// <summary>
        /// Boolean switch: the getter returns false both when the property was never set and when
        /// it was set to false.
        /// </summary>
        public virtual bool PrintRocmSearchDirs
        {

            get
            {
                // IsPropertySet is checked first, so the indexer is only reached for a key the
                // setter has already stored.
                return IsPropertySet("PrintRocmSearchDirs") &&
                    ActiveToolSwitches["PrintRocmSearchDirs"].BooleanValue;
            }
            set
            {
                // No ReverseSwitchValue is given below, so there is no opposite flag for false,
                // unlike EmitFullDebugInfo.
                this.ActiveToolSwitches.Remove("PrintRocmSearchDirs");
                var switchToAdd = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "PrintRocmSearchDirs",
                    DisplayName = "Print ROCm Search Directories",
                    Description = "Print the paths used for finding ROCm installation.  (-print-rocm-search-dirs)",
                    SwitchValue = @"--print-rocm-search-dirs",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                this.ActiveToolSwitches.Add("PrintRocmSearchDirs", switchToAdd);
                AddActiveSwitchToolValue(switchToAdd);
            }
        }
        /// Specifies the kind of #pragma pointers_to_members.
        public virtual string MSPragmaPointersToMembers
        {
            set
            {
                this.ActiveToolSwitches.Remove("MSPragmaPointersToMembers");
                // Lookup table of property value to clang flag, rebuilt on every assignment. None
                // maps to an empty flag, while single, multiple and virtual each select the
                // matching -fms-memptr-rep= form; for example virtual gives
                // -fms-memptr-rep=virtual.
                string[][] s_MSPragmaPointersToMembersValues =
                {
                    new string[] { "None", "" },
                    new string[] { "single", "-fms-memptr-rep=single" },
                    new string[] { "multiple", "-fms-memptr-rep=multiple" },
                    new string[] { "virtual", "-fms-memptr-rep=virtual" }
                };
                // Value keeps the name as assigned, such as single, while SwitchValue holds the
                // flag ReadSwitchMap picked for it from the table above.
                var switchToAdd = new ToolSwitch(ToolSwitchType.String)
                {
                    Name = "MSPragmaPointersToMembers",
                    DisplayName = "Microsoft Pointers To Members Pragma Kind",
                    Description = "Specifies the kind of #pragma pointers_to_members.",
                    SwitchValue = ReadSwitchMap("MSPragmaPointersToMembers", s_MSPragmaPointersToMembersValues, value),
                    Value = value,
                    MultipleValues = true,
                    ArgumentRelationList = new ArrayList()
                };
                this.ActiveToolSwitches.Add("MSPragmaPointersToMembers", switchToAdd);
                AddActiveSwitchToolValue(switchToAdd);
            }
        }
        /// Enable Microsoft volatile semantic when loads and stores have acquire and release.
        public virtual bool MSVolatile
        {
            // Write-only boolean that carries -fms-volatile for true; no reverse flag is defined
            // for false.
            set
            {
                // Replaces any earlier MSVolatile switch before building the new one.
                this.ActiveToolSwitches.Remove("MSVolatile");
                var switchToAdd = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "MSVolatile",
                    DisplayName = "Microsoft Volatile Semantic Support",
                    Description = "Enable Microsoft volatile semantic when loads and stores have acquire and release.",
                    SwitchValue = @"-fms-volatile",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                this.ActiveToolSwitches.Add("MSVolatile", switchToAdd);
                AddActiveSwitchToolValue(switchToAdd);
            }
        }
        #endregion

        #region Custom Overriden Properties
        /// Specifies the type of debugging information generated by the compiler.
        public virtual string DebugInformationLevel
        {
            // Write-only; DisplayName and Description below are single spaces, so this switch
            // carries no descriptive text of its own.
            set
            {
                this.ActiveToolSwitches.Remove("DebugInformationLevel");
                // "Unspecified" maps to an empty flag, so no -ggdb level is passed.
                string[][] s_DebugInformationLevelValues =
                {
                    new string[] { "Unspecified", "" },
                    new string[] { "GGDB0", "-ggdb0" },
                    new string[] { "GGDB1", "-ggdb1" },
                    new string[] { "GGDB2", "-ggdb2" },
                    new string[] { "GGDB3", "-ggdb3" }
                };
                // The table maps each level name to one flag; for example GGDB2 yields -ggdb2
                // through ReadSwitchMap.
                var switchToAdd = new ToolSwitch(ToolSwitchType.String)
                {
                    Name = "DebugInformationLevel",
                    DisplayName = " ",
                    Description = " ",
                    SwitchValue = ReadSwitchMap("DebugInformationLevel", s_DebugInformationLevelValues, value),
                    Value = value,
                    MultipleValues = true,
                    ArgumentRelationList = new ArrayList()
                };
                this.ActiveToolSwitches.Add("DebugInformationLevel", switchToAdd);
                AddActiveSwitchToolValue(switchToAdd);
            }
        }
        /// <summary>
        /// Overrides the base WarningLevel with clang-style warning flags; the getter returns the
        /// level name that was assigned, not the flag string.
        /// </summary>
        public override string WarningLevel
        {
            get
            {
                if (IsPropertySet("WarningLevel")) return ActiveToolSwitches["WarningLevel"].Value;
                return null;
            }
            set
            {
                this.ActiveToolSwitches.Remove("WarningLevel");
                // One entry holds two flags in a single string: Level2 gives -Wall -Wextra, Level1
                // gives -Wall alone, TurnOffAllWarnings gives --no-warnings and EnableAllWarnings
                // gives -Weverything.
                string[][] s_WarningLevelValues =
                {
                    new string[] { "TurnOffAllWarnings", "--no-warnings" },
                    new string[] { "Level1", "-Wall" },
                    new string[] { "Level2", "-Wall -Wextra" },
                    new string[] { "EnableAllWarnings", "-Weverything" }
                };
                // MultipleValues is set on every table-driven switch in this file, each time
                // together with a ReadSwitchMap lookup.
                var switchToAdd = new ToolSwitch(ToolSwitchType.String)
                {
                    Name = "WarningLevel",
                    DisplayName = "Warning Level",
                    Description = "Select how strict you want the compiler to be about code errors.",
                    SwitchValue = ReadSwitchMap("WarningLevel", s_WarningLevelValues, value),
                    Value = value,
                    MultipleValues = true,
                    ArgumentRelationList = new ArrayList()
                };
                this.ActiveToolSwitches.Add("WarningLevel", switchToAdd);
                AddActiveSwitchToolValue(switchToAdd);
            }
        }
        /// Specifies the programming language for files that are specified as input in the build.
        public override string CompileAs
        {
            get
            {
                if (IsPropertySet("CompileAs")) return ActiveToolSwitches["CompileAs"].Value;
                return null;
            }
            set
            {
                // Replacing the entry keeps exactly one CompileAs switch no matter how often the
                // language is set.
                this.ActiveToolSwitches.Remove("CompileAs");
                // Default and CompileAsCpp both map to -x hip, so only CompileAsC changes the
                // input language, to C; a file set to CompileAsCpp is still passed as HIP source.
                string[][] s_CompileAsValues =
                {
                    new string[] { "Default", "-x hip" },
                    new string[] { "CompileAsC", "-x c" },
                    new string[] { "CompileAsCpp", "-x hip" }
                };
                var switchToAdd = new ToolSwitch(ToolSwitchType.String)
                {
                    Name = "CompileAs",
                    DisplayName = "Compile As",
                    Description = "Select compile language option for .c, .cpp, and .hip files. 'Default' is 'hip'.  (-x hip, -x c, -x c++)",
                    SwitchValue = ReadSwitchMap("CompileAs", s_CompileAsValues, value),
                    Value = value,
                    MultipleValues = true,
                    ArgumentRelationList = new ArrayList()
                };
                this.ActiveToolSwitches.Add("CompileAs", switchToAdd);
                AddActiveSwitchToolValue(switchToAdd);
            }
        }
        /// <summary>
        /// Overrides the base debug format with groups of clang debug flags; the getter returns the
        /// format name that was assigned.
        /// </summary>
        public override string DebugInformationFormat
        {
            get
            {
                if (IsPropertySet("DebugInformationFormat")) return ActiveToolSwitches["DebugInformationFormat"].Value;
                return null;
            }
            set
            {
                this.ActiveToolSwitches.Remove("DebugInformationFormat");
                // Each entry expands to several flags: None gives -g0, LineNumber gives -ggdb
                // -gcodeview -gline-tables-only, and FullDebug gives -g -ggdb -gcodeview
                // -fstandalone-debug. FullDebug and OldStyle carry -fstandalone-debug and
                // -fno-standalone-debug respectively, the same pair EmitFullDebugInfo uses.
                string[][] s_DebugInformationFormatValues =
                {
                    new string[] { "None", "-g0" },
                    new string[] { "OldStyle", "-ggdb -gcodeview -fno-standalone-debug" },
                    new string[] { "LineNumber", "-ggdb -gcodeview -gline-tables-only" },
                    new string[] { "FullDebug", "-g -ggdb -gcodeview -fstandalone-debug" }
                };
                var switchToAdd = new ToolSwitch(ToolSwitchType.String)
                {
                    Name = "DebugInformationFormat",
                    DisplayName = "Debug Information Format",
                    Description = "Specifies the type of debugging information generated by the compiler.",
                    SwitchValue = ReadSwitchMap("DebugInformationFormat", s_DebugInformationFormatValues, value),
                    Value = value,
                    MultipleValues = true,
                    ArgumentRelationList = new ArrayList()
                };
                this.ActiveToolSwitches.Add("DebugInformationFormat", switchToAdd);
                AddActiveSwitchToolValue(switchToAdd);
            }
        }
        /// Emit full debug info for all types used by the program; or limit debug information produced to reduce size of debug binary.
        public virtual bool EmitFullDebugInfo
        {
            // The getter gives false when unset, so a reader cannot tell an unset property from
            // one explicitly set to false.
            get
            {
                return IsPropertySet("EmitFullDebugInfo") &&
                    ActiveToolSwitches["EmitFullDebugInfo"].BooleanValue;
            }
            // Both directions have a flag: SwitchValue holds the one for true and
            // ReverseSwitchValue the one for false, -fno-standalone-debug.
            set
            {
                this.ActiveToolSwitches.Remove("EmitFullDebugInfo");
                var switchToAdd = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "EmitFullDebugInfo",
                    DisplayName = "Emit Full Debug Information",
                    Description = "Emit full debug info for all types used by the program; or limit debug information produced to reduce size of debug binary.  (-fstandalone-debug, -fno-standalone-debug)",
                    SwitchValue = @"-fstandalone-debug",
                    ReverseSwitchValue = @"-fno-standalone-debug",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                this.ActiveToolSwitches.Add("EmitFullDebugInfo", switchToAdd);
                AddActiveSwitchToolValue(switchToAdd);
            }
        }
        /// Emit macro debug information.
        public virtual bool EmitMacroDebugInfo
        {
            get
            {
                return IsPropertySet("EmitMacroDebugInfo") &&
                    ActiveToolSwitches["EmitMacroDebugInfo"].BooleanValue;
            }
            // Same on/off pattern as EmitFullDebugInfo: true pairs with -fdebug-macro and false
            // with -fno-debug-macro.
            set
            {
                this.ActiveToolSwitches.Remove("EmitMacroDebugInfo");
                var switchToAdd = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "EmitMacroDebugInfo",
                    DisplayName = "Emit Macro Debug Information",
                    Description = "Emit macro debug information.  (-fdebug-macro, -fno-debug-macro)",
                    SwitchValue = @"-fdebug-macro",
                    ReverseSwitchValue = @"-fno-debug-macro",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                this.ActiveToolSwitches.Add("EmitMacroDebugInfo", switchToAdd);
                AddActiveSwitchToolValue(switchToAdd);
            }
        }
        /// Enable sanitizer for AMDGPU target (AMDGPU only).
        public virtual bool EnableGPUSanitizer
        {
            get
            {
                return IsPropertySet("EnableGPUSanitizer") &&
                    ActiveToolSwitches["EnableGPUSanitizer"].BooleanValue;
            }
            // Paired flags again: -fgpu-sanitize for true and -fno-gpu-sanitize for false.
            set
            {
                this.ActiveToolSwitches.Remove("EnableGPUSanitizer");
                var switchToAdd = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "EnableGPUSanitizer",
                    DisplayName = "Enable sanitizer for AMDGPU target",
                    Description = "Enable sanitizer for AMDGPU target (AMDGPU only).  (-fgpu-sanitize, -fno-gpu-sanitize)",
                    SwitchValue = @"-fgpu-sanitize",
                    ReverseSwitchValue = @"-fno-gpu-sanitize",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                this.ActiveToolSwitches.Add("EnableGPUSanitizer", switchToAdd);
                AddActiveSwitchToolValue(switchToAdd);
            }
        }
        /// Use constructor homing if we are using limited debug info already. Clang only
        /// emits type info for a non-trivial, non-aggregate C++ class in the
        /// modules that contain a definition of one of its constructors. This
        /// relies on the additional assumption that all classes that are not
        /// trivially constructible have a non-trivial constructor that is used
        /// somewhere.
        public virtual bool UseCtorHoming
        {
            get
            {
                return IsPropertySet("UseCtorHoming") &&
                    ActiveToolSwitches["UseCtorHoming"].BooleanValue;
            }
            // The flag is preceded by -Xclang, the clang driver option that forwards the next
            // argument to the compiler front end; no reverse flag is defined.
            set
            {
                this.ActiveToolSwitches.Remove("UseCtorHoming");
                var switchToAdd = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "UseCtorHoming",
                    DisplayName = "Use Ctor Homing",
                    Description = "Use constructor homing if we are using limited debug info already. Clang only emits type info for a non-trivial, non-aggregate C++ class in the modules that contain a definition of one of its constructors. This relies on the additional assumption that all classes that are not trivially constructible have a non-trivial constructor that is used somewhere.  (-fuse-ctor-homing)",
                    SwitchValue = @"-Xclang -fuse-ctor-homing",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                this.ActiveToolSwitches.Add("UseCtorHoming", switchToAdd);
                AddActiveSwitchToolValue(switchToAdd);
            }
        }
        /// <summary>
        /// The getter is written on one line but behaves like the other boolean getters, returning
        /// false when unset. The single SwitchValue string holds two -mllvm pairs, so one switch
        /// feeds two backend options at once, and no ReverseSwitchValue is defined.
        /// </summary>
        public virtual bool EnableFunctionCalls
        {
            get
            {
                return IsPropertySet("EnableFunctionCalls") && ActiveToolSwitches["EnableFunctionCalls"].BooleanValue;
            }
            set
            {
                // Replaces any earlier EnableFunctionCalls switch so the two -mllvm options appear
                // at most once through this key.
                this.ActiveToolSwitches.Remove("EnableFunctionCalls");
                var switchToAdd = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "EnableFunctionCalls",
                    DisplayName = "Enable Function Calls",
                    Description = "Enable Function Calls (if optimization level > O0).",
                    // Use amdgpu-early-inline-all=true and amdgpu-function-calls=false.
                    SwitchValue = @"-mllvm -amdgpu-early-inline-all=true -mllvm -amdgpu-function-calls=false",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                this.ActiveToolSwitches.Add("EnableFunctionCalls", switchToAdd);
                AddActiveSwitchToolValue(switchToAdd);
            }
        }

        // Use new kernel launching API for HIP
        public virtual bool UseNewHipKernelLaunchApi
        {
            get
            {
                return IsPropertySet("UseNewHipKernelLaunchApi") &&
                    ActiveToolSwitches["UseNewHipKernelLaunchApi"].BooleanValue;
            }
            // Carries -fhip-new-launch-api for true; there is no counterpart flag for false.
            set
            {
                this.ActiveToolSwitches.Remove("UseNewHipKernelLaunchApi");
                var switchToAdd = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "UseNewHipKernelLaunchApi",
                    DisplayName = "Use New HIP Kernel Launch API",
                    Description = "New kernel launching API for HIP.  (-fhip-new-launch-api)",
                    SwitchValue = @"-fhip-new-launch-api",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                this.ActiveToolSwitches.Add("UseNewHipKernelLaunchApi", switchToAdd);
                AddActiveSwitchToolValue(switchToAdd);
            }
        }
        /// Determines the C++ language standard.
        public override string CppLanguageStandard
        {
            get
            {
                if (IsPropertySet("CppLanguageStandard")) return ActiveToolSwitches["CppLanguageStandard"].Value;
                return null;
            }
            // Replaces the previous C++ standard switch; the getter returns the name, such as
            // stdcpp17, not the -std= flag.
            set
            {
                this.ActiveToolSwitches.Remove("CppLanguageStandard");
                // Default maps to an empty flag, so no -std= option is chosen through this table;
                // stdcpplatest maps to -std=c++2c, and assigning stdcpp17 yields -std=c++17.
                string[][] s_CppLanguageStandardValues =
                {
                    new string[] { "Default", "" },
                    new string[] { "stdcpp14", "-std=c++14" },
                    new string[] { "stdcpp17", "-std=c++17" },
                    new string[] { "stdcpp20", "-std=c++20" },
                    new string[] { "stdcpplatest", "-std=c++2c" }
                };
                var switchToAdd = new ToolSwitch(ToolSwitchType.String)
                {
                    Name = "CppLanguageStandard",
                    DisplayName = "C++ Language Standard",
                    Description = "Determines the C++ language standard.  (-std=c++14, -std=c++17, -std=c++20, -std=c++2c)",
                    SwitchValue = ReadSwitchMap("CppLanguageStandard", s_CppLanguageStandardValues, value),
                    Value = value,
                    MultipleValues = true,
                    ArgumentRelationList = new ArrayList()
                };
                this.ActiveToolSwitches.Add("CppLanguageStandard", switchToAdd);
                AddActiveSwitchToolValue(switchToAdd);
            }
        }
        /// Determines the C language standard the compiler will enforce. It is recommended to use the latest version when possible.
        public override string CLanguageStandard
        {
            get
            {
                if (IsPropertySet("CLanguageStandard")) return ActiveToolSwitches["CLanguageStandard"].Value;
                return null;
            }
            // Replaces the previous C standard switch, keyed separately from CppLanguageStandard,
            // so both switches can be stored at once.
            set
            {
                this.ActiveToolSwitches.Remove("CLanguageStandard");
                // Only C11 and C17 are selectable; Default maps to an empty flag, as in the C++
                // table.
                string[][] s_CLanguageStandardValues =
                {
                    new string[] { "Default", "" },
                    new string[] { "stdc11", "-std=c11" },
                    new string[] { "stdc17", "-std=c17" }
                };
                var switchToAdd = new ToolSwitch(ToolSwitchType.String)
                {
                    Name = "CLanguageStandard",
                    DisplayName = "C Language Standard",
                    Description = "Determines the C language standard the compiler will enforce. It is recommended to use the latest version when possible.  (-std=c11, -std=c17)",
                    SwitchValue = ReadSwitchMap("CLanguageStandard", s_CLanguageStandardValues, value),
                    Value = value,
                    MultipleValues = true,
                    ArgumentRelationList = new ArrayList()
                };
                this.ActiveToolSwitches.Add("CLanguageStandard", switchToAdd);
                AddActiveSwitchToolValue(switchToAdd);
            }
        }
        public virtual bool PreprocessSuppressLineNumbers
        {
            get
            {
                return IsPropertySet("PreprocessSuppressLineNumbers") &&
                    ActiveToolSwitches["PreprocessSuppressLineNumbers"].BooleanValue;
            }
            // Affects preprocessed output: true gives -fno-use-line-directives and false gives
            // -fuse-line-directives, so either setting yields an explicit flag.
            set
            {
                this.ActiveToolSwitches.Remove("PreprocessSuppressLineNumbers");
                var switchToAdd = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "PreprocessSuppressLineNumbers",
                    DisplayName = "Suppress Line Numbers",
                    Description = "Preprocess without #line directives.  (-fno-use-line-directives, -fuse-line-directives)",
                    SwitchValue = @"-fno-use-line-directives",
                    ReverseSwitchValue = @"-fuse-line-directives",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                this.ActiveToolSwitches.Add("PreprocessSuppressLineNumbers", switchToAdd);
                AddActiveSwitchToolValue(switchToAdd);
            }
        }
        #endregion
    }
}
