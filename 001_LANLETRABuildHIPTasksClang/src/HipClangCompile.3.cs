using Microsoft.Build.CPPTasks;

namespace LANLETRA.Build.HIPTasks.Clang
{
    /// <summary>
    /// Task for compiling HIP sources with clang.
    /// </summary>
    public partial class HipClangCompile : ClangCompile
    {
        /// <summary>Gets or sets a no unused parameter warning message.</summary>
        /// <value>A no unused parameter warning message.</value>
        public virtual bool NoUnusedParameter
        {
            get
            {
                // IsPropertySet is checked first, so the dictionary lookup only runs for a switch
                // that has been stored. A property that was never assigned reads as false instead
                // of failing on a missing key.
                return IsPropertySet("NoUnusedParameter") && base.ActiveToolSwitches["NoUnusedParameter"].BooleanValue;
            }
            set
            {
                // Removing before adding makes each assignment replace any earlier switch stored
                // under this key. Every setter in this class follows the same remove, build, add
                // order, and assigning twice leaves exactly one entry.
                base.ActiveToolSwitches.Remove("NoUnusedParameter");
                ToolSwitch noUnusedParameter = new ToolSwitch(ToolSwitchType.Boolean);
                noUnusedParameter.Name = "NoUnusedParameter";
                noUnusedParameter.DisplayName = "No Unused Parameter";
                noUnusedParameter.Description = "Disables the warning message resulted from the formal parameter unreferenced in the function body (C4100).  (-Wno-unused-parameter)";
                noUnusedParameter.SwitchValue = "-Wno-unused-parameter";
                // This switch has no ReverseSwitchValue, so false contributes nothing to the
                // command line. Only true adds "-Wno-unused-parameter".
                noUnusedParameter.BooleanValue = value;
                noUnusedParameter.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("NoUnusedParameter", noUnusedParameter);
                // This registers the value with the base task after it has been added to
                // ActiveToolSwitches. The same call ends every setter in this class.
                AddActiveSwitchToolValue(noUnusedParameter);
            }
        }

        /// <summary>Gets or sets a no sign compare warning message.</summary>
        /// <value>A no sign compare warning message.</value>
        public virtual bool NoSignCompare
        {
            get
            {
                // This reads false until the setter has run, because the IsPropertySet check comes
                // before the lookup.
                return IsPropertySet("NoSignCompare") && base.ActiveToolSwitches["NoSignCompare"].BooleanValue;
            }
            set
            {
                base.ActiveToolSwitches.Remove("NoSignCompare");
                ToolSwitch noSignCompare = new ToolSwitch(ToolSwitchType.Boolean);
                noSignCompare.Name = "NoSignCompare";
                noSignCompare.DisplayName = "No Sign Compare";
                noSignCompare.Description = "Disables the warning message resulted from the signed/unsigned mismatch (C4018).  (-Wno-sign-compare)";
                noSignCompare.SwitchValue = "-Wno-sign-compare";
                // With no reverse form, false emits nothing and true emits "-Wno-sign-compare".
                noSignCompare.BooleanValue = value;
                noSignCompare.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("NoSignCompare", noSignCompare);
                AddActiveSwitchToolValue(noSignCompare);
            }
        }

        /// <summary>Gets or sets a no macro redefined warning message.</summary>
        /// <value>A no macro redefined warning message.</value>
        public virtual bool NoMacroRedefined
        {
            get
            {
                return IsPropertySet("NoMacroRedefined") && base.ActiveToolSwitches["NoMacroRedefined"].BooleanValue;
            }
            set
            {
                base.ActiveToolSwitches.Remove("NoMacroRedefined");
                ToolSwitch noMacroRedefined = new ToolSwitch(ToolSwitchType.Boolean);
                noMacroRedefined.Name = "NoMacroRedefined";
                noMacroRedefined.DisplayName = "No Macro Redefined";
                noMacroRedefined.Description = "Disables the warning message resulted from the macro redefinition (C4005).  (-Wno-macro-redefined)";
                noMacroRedefined.SwitchValue = "-Wno-macro-redefined";
                // With no reverse form, false emits nothing and true emits "-Wno-macro-redefined".
                noMacroRedefined.BooleanValue = value;
                noMacroRedefined.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("NoMacroRedefined", noMacroRedefined);
                AddActiveSwitchToolValue(noMacroRedefined);
            }
        }

        /// <summary>Gets or sets the specific name for the object file.</summary>
        /// <value>The specific name for the object file.</value>
        public override string ObjectFileName
        {
            // Only the setter is overridden, so reads still go through the base class getter. The
            // setter rebuilds the switch every time it is assigned, so the last assignment wins.
            set
            {
                // The old entry is removed before the new one is added under the same key. This
                // makes a repeated assignment replace the switch instead of failing on a duplicate
                // key or leaving two entries behind.
                base.ActiveToolSwitches.Remove("ObjectFileName");
                ToolSwitch objectFileName = new ToolSwitch(ToolSwitchType.String);
                objectFileName.Name = "ObjectFileName";
                objectFileName.DisplayName = "Object File Name";
                objectFileName.Description = "Specifies a name to override the default object file name; can be file or directory name.  (-o [name])";
                // The trailing space after "-o" separates the switch from the file or directory
                // name that follows. For example, a value of "out\a.o" renders as "-o out\a.o".
                objectFileName.SwitchValue = "-o ";
                objectFileName.Value = value;
                objectFileName.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("ObjectFileName", objectFileName);
                AddActiveSwitchToolValue(objectFileName);
            }
        }

        /// <summary>Gets or sets an enhanced instruction set for code generation.</summary>
        /// <value>An enhanced instruction set for code generation.</value>
        public virtual string EnableEnhancedInstructionSet
        {
            set
            {
                base.ActiveToolSwitches.Remove("EnableEnhancedInstructionSet");
                // Each row pairs a setting name with the switch text it produces. "NoExtensions"
                // expands to five negative switches in one string, turning off every listed
                // extension together. "NotSet" maps to an empty string, so no instruction set
                // switch is emitted.
                string[][] switchMap = new string[][] {
                    new string[]{"StreamingSIMDExtensions", "-msse"},
                    new string[]{"StreamingSIMDExtensions2", "-msse2"},
                    new string[]{"AdvancedVectorExtensions", "-mavx"},
                    new string[]{"AdvancedVectorExtensions2", "-mavx2"},
                    new string[]{"AdvancedVectorExtensions512", "-mavx512f"},
                    new string[]{"NoExtensions", "-mno-sse -mno-sse2 -mno-avx -mno-avx2 -mno-avx512f"},
                    new string[]{"NotSet", ""},
                };
                ToolSwitch enableEnhancedInstructionSet = new ToolSwitch(ToolSwitchType.String);
                enableEnhancedInstructionSet.Name = "EnableEnhancedInstructionSet";
                enableEnhancedInstructionSet.DisplayName = "Enable Enhanced Instruction Set";
                enableEnhancedInstructionSet.Description = "Enable use of instructions found on processors that support enhanced instruction sets. If no option is specified, the compiler will use instructions found on processors that support SSE2.";
                // ReadSwitchMap resolves the setting name through the table. For example,
                // "AdvancedVectorExtensions2" yields "-mavx2", and "NotSet" yields an empty
                // switch.
                enableEnhancedInstructionSet.SwitchValue = base.ReadSwitchMap("EnableEnhancedInstructionSet", switchMap, value);
                enableEnhancedInstructionSet.Value = value;
                // MultipleValues is set here and on StaticAnalyzerOutput, the two table-driven
                // string switches in this class.
                enableEnhancedInstructionSet.MultipleValues = true;
                enableEnhancedInstructionSet.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("EnableEnhancedInstructionSet", enableEnhancedInstructionSet);
                AddActiveSwitchToolValue(enableEnhancedInstructionSet);
            }
        }

        /// <summary>Gets or sets a run the static analyzer.</summary>
        /// <value>A run the static analyzer.</value>
        public virtual bool StaticAnalyzer
        {
            get
            {
                return IsPropertySet("StaticAnalyzer") && base.ActiveToolSwitches["StaticAnalyzer"].BooleanValue;
            }
            set
            {
                base.ActiveToolSwitches.Remove("StaticAnalyzer");
                ToolSwitch StaticAnalyzer = new ToolSwitch(ToolSwitchType.Boolean);
                StaticAnalyzer.Name = "StaticAnalyzer";
                StaticAnalyzer.DisplayName = "Static Analyzer";
                StaticAnalyzer.Description = "Run the static analyzer.  (-analyze)";
                // The emitted switch is the double-dash form "--analyze", and true adds it to the
                // command line.
                StaticAnalyzer.SwitchValue = "--analyze";
                StaticAnalyzer.BooleanValue = value;
                StaticAnalyzer.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("StaticAnalyzer", StaticAnalyzer);
                AddActiveSwitchToolValue(StaticAnalyzer);
            }
        }

        /// <summary>Gets or sets a disable default static analyzer checks.</summary>
        /// <value>A disable default static analyzer checks.</value>
        public virtual bool StaticAnalyzerNoDefaultChecks
        {
            get
            {
                return IsPropertySet("StaticAnalyzerNoDefaultChecks") && base.ActiveToolSwitches["StaticAnalyzerNoDefaultChecks"].BooleanValue;
            }
            set
            {
                base.ActiveToolSwitches.Remove("StaticAnalyzerNoDefaultChecks");
                ToolSwitch StaticAnalyzerNoDefaultChecks = new ToolSwitch(ToolSwitchType.Boolean);
                StaticAnalyzerNoDefaultChecks.Name = "StaticAnalyzerNoDefaultChecks";
                StaticAnalyzerNoDefaultChecks.DisplayName = "Static Analyzer No Default Checks";
                StaticAnalyzerNoDefaultChecks.Description = "Disable default static analyzer checks.  (-analyzer-no-default-checks)";
                // This is a boolean switch with no reverse form, so only true emits
                // "--analyzer-no-default-checks".
                StaticAnalyzerNoDefaultChecks.SwitchValue = "--analyzer-no-default-checks";
                StaticAnalyzerNoDefaultChecks.BooleanValue = value;
                StaticAnalyzerNoDefaultChecks.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("StaticAnalyzerNoDefaultChecks", StaticAnalyzerNoDefaultChecks);
                AddActiveSwitchToolValue(StaticAnalyzerNoDefaultChecks);
            }
        }

        /// <summary>Gets or sets a static analyzer report output format.</summary>
        /// <value>A static analyzer report output format.</value>
        public virtual string StaticAnalyzerOutput
        {
            set
            {
                base.ActiveToolSwitches.Remove("StaticAnalyzerOutput");
                string[][] switchMap = new string[][] {
                    new string[] { "html", "--analyzer-output html" },
                    new string[] { "plist", "--analyzer-output plist" },
                    new string[] { "plist-multi-file", "--analyzer-output plist-multi-file" },
                    new string[] { "plist-html", "--analyzer-output plist-html" },
                    new string[] { "sarif", "--analyzer-output sarif" },
                    new string[] { "sarif-html", "--analyzer-output sarif-html" },
                    new string[] { "text", "--analyzer-output text" },
                };
                ToolSwitch StaticAnalyzerOutput = new ToolSwitch(ToolSwitchType.String);
                StaticAnalyzerOutput.Name = "StaticAnalyzerOutput";
                StaticAnalyzerOutput.DisplayName = "Static Analyzer Output";
                StaticAnalyzerOutput.Description = "Static analyzer report output format.";
                // ReadSwitchMap turns the incoming value into the matching switch text from the
                // table above. Value keeps the raw setting name, so both the chosen setting and
                // the emitted switch stay available.
                StaticAnalyzerOutput.SwitchValue = base.ReadSwitchMap("StaticAnalyzerOutput", switchMap, value);
                StaticAnalyzerOutput.Value = value;
                StaticAnalyzerOutput.MultipleValues = true;
                StaticAnalyzerOutput.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("StaticAnalyzerOutput", StaticAnalyzerOutput);
                AddActiveSwitchToolValue(StaticAnalyzerOutput);
            }
        }

        /// <summary>Gets or sets a do not add include paths for HIP and do not include the default HIP wrapper headers.</summary>
        /// <value>A do not add include paths for HIP and do not include the default HIP wrapper headers.</value>
        public virtual bool DoNotIncludePathsForHip
        {
            get
            {
                return IsPropertySet("DoNotIncludePathsForHip") && base.ActiveToolSwitches["DoNotIncludePathsForHip"].BooleanValue;
            }
            set
            {
                base.ActiveToolSwitches.Remove("DoNotIncludePathsForHip");
                ToolSwitch DoNotIncludePathsForHip = new ToolSwitch(ToolSwitchType.Boolean);
                DoNotIncludePathsForHip.Name = "DoNotIncludePathsForHip";
                DoNotIncludePathsForHip.DisplayName = "Do Not Add Include Paths For HIP";
                DoNotIncludePathsForHip.Description = "Do not add include paths for HIP and do not include the default HIP wrapper headers.  (-nogpuinc)";
                // Only true emits "-nogpuinc". There is no negative form, so false leaves the
                // compiler's default include behavior in place.
                DoNotIncludePathsForHip.SwitchValue = "-nogpuinc";
                DoNotIncludePathsForHip.BooleanValue = value;
                DoNotIncludePathsForHip.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("DoNotIncludePathsForHip", DoNotIncludePathsForHip);
                AddActiveSwitchToolValue(DoNotIncludePathsForHip);
            }
        }

        /// <summary>Gets or sets a do not include the default HIP wrapper headers and include paths.</summary>
        /// <value>A do not include the default HIP wrapper headers and include paths.</value>
        public virtual bool DoNotIncludeHIPWrapper
        {
            get
            {
                return IsPropertySet("DoNotIncludeHIPWrapper") && base.ActiveToolSwitches["DoNotIncludeHIPWrapper"].BooleanValue;
            }
            set
            {
                base.ActiveToolSwitches.Remove("DoNotIncludeHIPWrapper");
                ToolSwitch DoNotIncludeHIPWrapper = new ToolSwitch(ToolSwitchType.Boolean);
                DoNotIncludeHIPWrapper.Name = "DoNotIncludeHIPWrapper";
                DoNotIncludeHIPWrapper.DisplayName = "Do Not Include The Default HIP Wrapper";
                DoNotIncludeHIPWrapper.Description = "Do not include the default HIP wrapper headers and include paths.  (-nohipwrapperinc)";
                // Only true emits "-nohipwrapperinc"; false adds nothing.
                DoNotIncludeHIPWrapper.SwitchValue = "-nohipwrapperinc";
                DoNotIncludeHIPWrapper.BooleanValue = value;
                DoNotIncludeHIPWrapper.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("DoNotIncludeHIPWrapper", DoNotIncludeHIPWrapper);
                AddActiveSwitchToolValue(DoNotIncludeHIPWrapper);
            }
        }

        /// <summary>Gets or sets a do not link device library for HIP device compilation.</summary>
        /// <value>A do not link device library for HIP device compilation.</value>
        public virtual bool DoNotLinkDeviceLib
        {
            get
            {
                return IsPropertySet("DoNotLinkDeviceLib") && base.ActiveToolSwitches["DoNotLinkDeviceLib"].BooleanValue;
            }
            set
            {
                base.ActiveToolSwitches.Remove("DoNotLinkDeviceLib");
                ToolSwitch DoNotLinkDeviceLib = new ToolSwitch(ToolSwitchType.Boolean);
                DoNotLinkDeviceLib.Name = "DoNotLinkDeviceLib";
                DoNotLinkDeviceLib.DisplayName = "Do Not Link Device Library For HIP";
                DoNotLinkDeviceLib.Description = "Do not link device library for HIP device compilation.  (-nogpulib)";
                // Only true emits "-nogpulib"; false adds nothing.
                DoNotLinkDeviceLib.SwitchValue = "-nogpulib";
                DoNotLinkDeviceLib.BooleanValue = value;
                DoNotLinkDeviceLib.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("DoNotLinkDeviceLib", DoNotLinkDeviceLib);
                AddActiveSwitchToolValue(DoNotLinkDeviceLib);
            }
        }

        /// <summary>Gets or sets a allow device side init function in hip.</summary>
        /// <value>A allow device side init function in hip.</value>
        public virtual bool AllowDeviceSideInitFunction
        {
            get
            {
                return IsPropertySet("AllowDeviceSideInitFunction") && base.ActiveToolSwitches["AllowDeviceSideInitFunction"].BooleanValue;
            }
            set
            {
                base.ActiveToolSwitches.Remove("AllowDeviceSideInitFunction");
                ToolSwitch AllowDeviceSideInitFunction = new ToolSwitch(ToolSwitchType.Boolean);
                AllowDeviceSideInitFunction.Name = "AllowDeviceSideInitFunction";
                AllowDeviceSideInitFunction.DisplayName = "Allow Device Side Init Function In HIP";
                AllowDeviceSideInitFunction.Description = "Allow device side init function in HIP (experimental).  (-fgpu-allow-device-init, -fno-gpu-allow-device-init)";
                AllowDeviceSideInitFunction.SwitchValue = "-fgpu-allow-device-init";
                // Because a reverse form is set, false does not simply omit the switch. It emits
                // "-fno-gpu-allow-device-init", so an explicit false overrides the compiler
                // default. Every boolean with a ReverseSwitchValue in this class behaves the same
                // way.
                AllowDeviceSideInitFunction.ReverseSwitchValue = "-fno-gpu-allow-device-init";
                AllowDeviceSideInitFunction.BooleanValue = value;
                AllowDeviceSideInitFunction.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("AllowDeviceSideInitFunction", AllowDeviceSideInitFunction);
                AddActiveSwitchToolValue(AllowDeviceSideInitFunction);
            }
        }

        /// <summary>Gets or sets a defer host/device related diagnostic messages for HIP.</summary>
        /// <value>A defer host/device related diagnostic messages for HIP.</value>
        public virtual bool DeferHostDeviceDiagnostics
        {
            get
            {
                return IsPropertySet("DeferHostDeviceDiagnostics") && base.ActiveToolSwitches["DeferHostDeviceDiagnostics"].BooleanValue;
            }
            set
            {
                base.ActiveToolSwitches.Remove("DeferHostDeviceDiagnostics");
                ToolSwitch DeferHostDeviceDiagnostics = new ToolSwitch(ToolSwitchType.Boolean);
                DeferHostDeviceDiagnostics.Name = "DeferHostDeviceDiagnostics";
                DeferHostDeviceDiagnostics.DisplayName = "Defer Host Device Diagnostic for HIP";
                DeferHostDeviceDiagnostics.Description = "Defer host/device related diagnostic messages for HIP.  (-fgpu-defer-diag, -fno-gpu-defer-diag)";
                DeferHostDeviceDiagnostics.SwitchValue = "-fgpu-defer-diag";
                // A value of true emits "-fgpu-defer-diag" and false emits "-fno-gpu-defer-diag".
                // Either value, once assigned, always puts one of the two switches on the command
                // line.
                DeferHostDeviceDiagnostics.ReverseSwitchValue = "-fno-gpu-defer-diag";
                DeferHostDeviceDiagnostics.BooleanValue = value;
                DeferHostDeviceDiagnostics.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("DeferHostDeviceDiagnostics", DeferHostDeviceDiagnostics);
                AddActiveSwitchToolValue(DeferHostDeviceDiagnostics);
            }
        }

        /// <summary>Gets or sets a bundle output files of hip device compilation.</summary>
        /// <value>A bundle output files of hip device compilation.</value>
        public virtual bool BundleOutputFiles
        {
            get
            {
                return IsPropertySet("BundleOutputFiles") && base.ActiveToolSwitches["BundleOutputFiles"].BooleanValue;
            }
            set
            {
                base.ActiveToolSwitches.Remove("BundleOutputFiles");
                ToolSwitch BundleOutputFiles = new ToolSwitch(ToolSwitchType.Boolean);
                BundleOutputFiles.Name = "BundleOutputFiles";
                BundleOutputFiles.DisplayName = "Bundle Output Files Of HIP Device Compilation";
                BundleOutputFiles.Description = "Bundle output files of HIP device compilation.  (--gpu-bundle-output, --no-gpu-bundle-output)";
                BundleOutputFiles.SwitchValue = "--gpu-bundle-output";
                // A value of false emits "--no-gpu-bundle-output", so device outputs stay
                // unbundled even where bundling would otherwise apply.
                BundleOutputFiles.ReverseSwitchValue = "--no-gpu-bundle-output";
                BundleOutputFiles.BooleanValue = value;
                BundleOutputFiles.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("BundleOutputFiles", BundleOutputFiles);
                AddActiveSwitchToolValue(BundleOutputFiles);
            }
        }

        /// <summary>Gets or sets a require member pointer base types to be complete.</summary>
        /// <value>A require member pointer base types to be complete.</value>
        public virtual bool CompleteMemberPointerBaseTypes
        {
            get
            {
                return IsPropertySet("CompleteMemberPointerBaseTypes") && base.ActiveToolSwitches["CompleteMemberPointerBaseTypes"].BooleanValue;
            }
            set
            {
                base.ActiveToolSwitches.Remove("CompleteMemberPointerBaseTypes");
                ToolSwitch CompleteMemberPointerBaseTypes = new ToolSwitch(ToolSwitchType.Boolean);
                CompleteMemberPointerBaseTypes.Name = "CompleteMemberPointerBaseTypes";
                CompleteMemberPointerBaseTypes.DisplayName = "Require Member Pointer Base Types To Be Complete";
                CompleteMemberPointerBaseTypes.Description = "Require member pointer base types to be complete if they would be significant under the Microsoft ABI.  (-fcomplete-member-pointers, -fno-complete-member-pointers)";
                CompleteMemberPointerBaseTypes.SwitchValue = "-fcomplete-member-pointers";
                // True and false each map to a switch, so both "-fcomplete-member-pointers" and
                // "-fno-complete-member-pointers" can appear on the command line.
                CompleteMemberPointerBaseTypes.ReverseSwitchValue = "-fno-complete-member-pointers";
                CompleteMemberPointerBaseTypes.BooleanValue = value;
                CompleteMemberPointerBaseTypes.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("CompleteMemberPointerBaseTypes", CompleteMemberPointerBaseTypes);
                AddActiveSwitchToolValue(CompleteMemberPointerBaseTypes);
            }
        }

        /// <summary>Gets or sets warnings for deprecated constructs and define __deprecated.</summary>
        /// <value>warnings for deprecated constructs and define __deprecated.</value>
        public virtual bool WarnOnDeprecatedConstructs
        {
            get
            {
                return IsPropertySet("WarnOnDeprecatedConstructs") && base.ActiveToolSwitches["WarnOnDeprecatedConstructs"].BooleanValue;
            }
            set
            {
                base.ActiveToolSwitches.Remove("WarnOnDeprecatedConstructs");
                ToolSwitch WarnOnDeprecatedConstructs = new ToolSwitch(ToolSwitchType.Boolean);
                WarnOnDeprecatedConstructs.Name = "WarnOnDeprecatedConstructs";
                WarnOnDeprecatedConstructs.DisplayName = "Enable Warnings For Deprecated Constructs";
                WarnOnDeprecatedConstructs.Description = "Enable warnings for deprecated constructs and define __DEPRECATED.  (-Wdeprecated, -Wno-deprecated)";
                WarnOnDeprecatedConstructs.SwitchValue = "-Wdeprecated";
                // A value of false emits "-Wno-deprecated", which turns these warnings off
                // explicitly instead of leaving the default.
                WarnOnDeprecatedConstructs.ReverseSwitchValue = "-Wno-deprecated";
                WarnOnDeprecatedConstructs.BooleanValue = value;
                WarnOnDeprecatedConstructs.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("WarnOnDeprecatedConstructs", WarnOnDeprecatedConstructs);
                AddActiveSwitchToolValue(WarnOnDeprecatedConstructs);
            }
        }

        /// <summary>Gets or sets a emit all declarations, even if unused.</summary>
        /// <value>A emit all declarations, even if unused.</value>
        public virtual bool EmitAllDeclarations
        {
            get
            {
                return IsPropertySet("EmitAllDeclarations") && base.ActiveToolSwitches["EmitAllDeclarations"].BooleanValue;
            }
            set
            {
                base.ActiveToolSwitches.Remove("EmitAllDeclarations");
                ToolSwitch EmitAllDeclarations = new ToolSwitch(ToolSwitchType.Boolean);
                EmitAllDeclarations.Name = "EmitAllDeclarations";
                EmitAllDeclarations.DisplayName = "Emit All Declarations";
                EmitAllDeclarations.Description = "Emit all declarations, even if unused.  (-femit-all-decls)";
                // Only true emits "-femit-all-decls"; false adds nothing.
                EmitAllDeclarations.SwitchValue = "-femit-all-decls";
                EmitAllDeclarations.BooleanValue = value;
                EmitAllDeclarations.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("EmitAllDeclarations", EmitAllDeclarations);
                AddActiveSwitchToolValue(EmitAllDeclarations);
            }
        }

        /// <summary>Gets or sets a do not emit debug info for defined but unused types.</summary>
        /// <value>A do not emit debug info for defined but unused types.</value>
        public virtual bool DoNotEmitDebugInfoForUnusedTypes
        {
            get
            {
                return IsPropertySet("DoNotEmitDebugInfoForUnusedTypes") && base.ActiveToolSwitches["DoNotEmitDebugInfoForUnusedTypes"].BooleanValue;
            }
            set
            {
                base.ActiveToolSwitches.Remove("DoNotEmitDebugInfoForUnusedTypes");
                ToolSwitch DoNotEmitDebugInfoForUnusedTypes = new ToolSwitch(ToolSwitchType.Boolean);
                DoNotEmitDebugInfoForUnusedTypes.Name = "DoNotEmitDebugInfoForUnusedTypes";
                DoNotEmitDebugInfoForUnusedTypes.DisplayName = "Do Not Emit Debug Info For Unused Types";
                DoNotEmitDebugInfoForUnusedTypes.Description = "Do not emit debug info for defined but unused types.  (-feliminate-unused-debug-types, -fno-eliminate-unused-debug-types)";
                DoNotEmitDebugInfoForUnusedTypes.SwitchValue = "-feliminate-unused-debug-types";
                // A value of false emits "-fno-eliminate-unused-debug-types", which keeps debug
                // info for unused types.
                DoNotEmitDebugInfoForUnusedTypes.ReverseSwitchValue = "-fno-eliminate-unused-debug-types";
                DoNotEmitDebugInfoForUnusedTypes.BooleanValue = value;
                DoNotEmitDebugInfoForUnusedTypes.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("DoNotEmitDebugInfoForUnusedTypes", DoNotEmitDebugInfoForUnusedTypes);
                AddActiveSwitchToolValue(DoNotEmitDebugInfoForUnusedTypes);
            }
        }

        /// <summary>Gets or sets a do not emit debug info for defined but unused symbols.</summary>
        /// <value>A do not emit debug info for defined but unused symbols.</value>
        public virtual bool DoNotEmitDebugInfoForUnusedSymbols
        {
            get
            {
                return IsPropertySet("DoNotEmitDebugInfoForUnusedSymbols") && base.ActiveToolSwitches["DoNotEmitDebugInfoForUnusedSymbols"].BooleanValue;
            }
            set
            {
                base.ActiveToolSwitches.Remove("DoNotEmitDebugInfoForUnusedSymbols");
                ToolSwitch DoNotEmitDebugInfoForUnusedSymbols = new ToolSwitch(ToolSwitchType.Boolean);
                DoNotEmitDebugInfoForUnusedSymbols.Name = "DoNotEmitDebugInfoForUnusedSymbols";
                DoNotEmitDebugInfoForUnusedSymbols.DisplayName = "Do Not Emit Debug Info For Unused Symbols";
                DoNotEmitDebugInfoForUnusedSymbols.Description = "Do not emit debug info for defined but unused symbols.  (-feliminate-unused-debug-symbols, -fno-eliminate-unused-debug-symbols)";
                DoNotEmitDebugInfoForUnusedSymbols.SwitchValue = "-feliminate-unused-debug-symbols";
                // A value of false emits "-fno-eliminate-unused-debug-symbols".
                DoNotEmitDebugInfoForUnusedSymbols.ReverseSwitchValue = "-fno-eliminate-unused-debug-symbols";
                DoNotEmitDebugInfoForUnusedSymbols.BooleanValue = value;
                DoNotEmitDebugInfoForUnusedSymbols.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("DoNotEmitDebugInfoForUnusedSymbols", DoNotEmitDebugInfoForUnusedSymbols);
                AddActiveSwitchToolValue(DoNotEmitDebugInfoForUnusedSymbols);
            }
        }

        /// <summary>Gets or sets a use ANSI escape codes for diagnostics.</summary>
        /// <value>A use ANSI escape codes for diagnostics.</value>
        public virtual bool UseANSIEscapeCodes
        {
            get
            {
                return IsPropertySet("UseANSIEscapeCodes") && base.ActiveToolSwitches["UseANSIEscapeCodes"].BooleanValue;
            }
            set
            {
                base.ActiveToolSwitches.Remove("UseANSIEscapeCodes");
                ToolSwitch UseANSIEscapeCodes = new ToolSwitch(ToolSwitchType.Boolean);
                UseANSIEscapeCodes.Name = "UseANSIEscapeCodes";
                UseANSIEscapeCodes.DisplayName = "Use ANSI Escape Codes";
                UseANSIEscapeCodes.Description = "Use ANSI escape codes for diagnostics.  (-fansi-escape-codes)";
                // Only true emits "-fansi-escape-codes"; false adds nothing.
                UseANSIEscapeCodes.SwitchValue = "-fansi-escape-codes";
                UseANSIEscapeCodes.BooleanValue = value;
                UseANSIEscapeCodes.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("UseANSIEscapeCodes", UseANSIEscapeCodes);
                AddActiveSwitchToolValue(UseANSIEscapeCodes);
            }
        }

        /// <summary>Gets or sets a place uninitialized global variables in a common block.</summary>
        /// <value>A place uninitialized global variables in a common block.</value>
        public virtual bool UninitializedGlobalVariablesInACommonBlock
        {
            get
            {
                return IsPropertySet("UninitializedGlobalVariablesInACommonBlock") && base.ActiveToolSwitches["UninitializedGlobalVariablesInACommonBlock"].BooleanValue;
            }
            set
            {
                base.ActiveToolSwitches.Remove("UninitializedGlobalVariablesInACommonBlock");
                ToolSwitch UninitializedGlobalVariablesInACommonBlock = new ToolSwitch(ToolSwitchType.Boolean);
                UninitializedGlobalVariablesInACommonBlock.Name = "UninitializedGlobalVariablesInACommonBlock";
                UninitializedGlobalVariablesInACommonBlock.DisplayName = "Uninitialized Global Variables In A Common Block";
                UninitializedGlobalVariablesInACommonBlock.Description = "Place uninitialized global variables in a common block.  (-fcommon, -fno-common)";
                UninitializedGlobalVariablesInACommonBlock.SwitchValue = "-fcommon";
                // A value of false emits "-fno-common", and true emits "-fcommon".
                UninitializedGlobalVariablesInACommonBlock.ReverseSwitchValue = "-fno-common";
                UninitializedGlobalVariablesInACommonBlock.BooleanValue = value;
                UninitializedGlobalVariablesInACommonBlock.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("UninitializedGlobalVariablesInACommonBlock", UninitializedGlobalVariablesInACommonBlock);
                AddActiveSwitchToolValue(UninitializedGlobalVariablesInACommonBlock);
            }
        }

        /// <summary>Gets or sets a enable c++ builtin type char8_t.</summary>
        /// <value>A enable c++ builtin type char8_t.</value>
        public virtual bool EnableChar8_t
        {
            get
            {
                return IsPropertySet("EnableChar8_t") && base.ActiveToolSwitches["EnableChar8_t"].BooleanValue;
            }
            set
            {
                base.ActiveToolSwitches.Remove("EnableChar8_t");
                ToolSwitch EnableChar8_t = new ToolSwitch(ToolSwitchType.Boolean);
                EnableChar8_t.Name = "EnableChar8_t";
                EnableChar8_t.DisplayName = "Enable C++ Builtin Type char8_t";
                EnableChar8_t.Description = "Enable C++ builtin type char8_t.  (-fchar8_t, -fno-char8_t)";
                EnableChar8_t.SwitchValue = "-fchar8_t";
                // A value of false emits "-fno-char8_t".
                EnableChar8_t.ReverseSwitchValue = "-fno-char8_t";
                EnableChar8_t.BooleanValue = value;
                EnableChar8_t.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("EnableChar8_t", EnableChar8_t);
                AddActiveSwitchToolValue(EnableChar8_t);
            }
        }

        /// <summary>Gets or sets a force enable support for int128_t type.</summary>
        /// <value>A force enable support for int128_t type.</value>
        public virtual bool ForceEnableInt128_t
        {
            get
            {
                return IsPropertySet("ForceEnableInt128_t") && base.ActiveToolSwitches["ForceEnableInt128_t"].BooleanValue;
            }
            set
            {
                base.ActiveToolSwitches.Remove("ForceEnableInt128_t");
                ToolSwitch ForceEnableInt128_t = new ToolSwitch(ToolSwitchType.Boolean);
                ForceEnableInt128_t.Name = "ForceEnableInt128_t";
                ForceEnableInt128_t.DisplayName = "Enable C++ Builtin Type char8_t";
                ForceEnableInt128_t.Description = "Enable Support For int128_t Type.  (-fforce-enable-int128, -fno-force-enable-int128)";
                ForceEnableInt128_t.SwitchValue = "-fforce-enable-int128";
                // A value of false emits "-fno-force-enable-int128".
                ForceEnableInt128_t.ReverseSwitchValue = "-fno-force-enable-int128";
                ForceEnableInt128_t.BooleanValue = value;
                ForceEnableInt128_t.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("ForceEnableInt128_t", ForceEnableInt128_t);
                AddActiveSwitchToolValue(ForceEnableInt128_t);
            }
        }

        /// <summary>Gets or sets a assume all loops are finite.</summary>
        /// <value>A assume all loops are finite.</value>
        public virtual bool FiniteLoops
        {
            get
            {
                return IsPropertySet("FiniteLoops") && base.ActiveToolSwitches["FiniteLoops"].BooleanValue;
            }
            set
            {
                base.ActiveToolSwitches.Remove("FiniteLoops");
                ToolSwitch FiniteLoops = new ToolSwitch(ToolSwitchType.Boolean);
                FiniteLoops.Name = "FiniteLoops";
                FiniteLoops.DisplayName = "Assume All Loops Are Finite";
                FiniteLoops.Description = "Assume all loops are finite.  (-ffinite-loops, -fno-finite-loops)";
                FiniteLoops.SwitchValue = "-ffinite-loops";
                // A value of false emits "-fno-finite-loops".
                FiniteLoops.ReverseSwitchValue = "-fno-finite-loops";
                FiniteLoops.BooleanValue = value;
                FiniteLoops.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("FiniteLoops", FiniteLoops);
                AddActiveSwitchToolValue(FiniteLoops);
            }
        }

        /// <summary>Gets or sets a enable fixed point types.</summary>
        /// <value>A enable fixed point types.</value>
        public virtual bool FixedPointTypes
        {
            get
            {
                return IsPropertySet("FixedPointTypes") && base.ActiveToolSwitches["FixedPointTypes"].BooleanValue;
            }
            set
            {
                base.ActiveToolSwitches.Remove("FixedPointTypes");
                ToolSwitch FixedPointTypes = new ToolSwitch(ToolSwitchType.Boolean);
                FixedPointTypes.Name = "FixedPointTypes";
                FixedPointTypes.DisplayName = "Enable Fixed Point Types";
                FixedPointTypes.Description = "Enable fixed point types.  (-ffixed-point, -fno-fixed-point)";
                FixedPointTypes.SwitchValue = "-ffixed-point";
                // A value of false emits "-fno-fixed-point".
                FixedPointTypes.ReverseSwitchValue = "-fno-fixed-point";
                FixedPointTypes.BooleanValue = value;
                FixedPointTypes.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("FixedPointTypes", FixedPointTypes);
                AddActiveSwitchToolValue(FixedPointTypes);
            }
        }

        /// <summary>Gets or sets a allow merging of constants.</summary>
        /// <value>A allow merging of constants.</value>
        public virtual bool AllowConstantsMerging
        {
            get
            {
                return IsPropertySet("AllowConstantsMerging") && base.ActiveToolSwitches["AllowConstantsMerging"].BooleanValue;
            }
            set
            {
                base.ActiveToolSwitches.Remove("AllowConstantsMerging");
                ToolSwitch AllowConstantsMerging = new ToolSwitch(ToolSwitchType.Boolean);
                AllowConstantsMerging.Name = "AllowConstantsMerging";
                AllowConstantsMerging.DisplayName = "Allow Merging Of Constants";
                AllowConstantsMerging.Description = "Allow merging of constants.  (-fmerge-all-constants, -fno-merge-all-constants)";
                AllowConstantsMerging.SwitchValue = "-fmerge-all-constants";
                // A value of false emits "-fno-merge-all-constants".
                AllowConstantsMerging.ReverseSwitchValue = "-fno-merge-all-constants";
                AllowConstantsMerging.BooleanValue = value;
                AllowConstantsMerging.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("AllowConstantsMerging", AllowConstantsMerging);
                AddActiveSwitchToolValue(AllowConstantsMerging);
            }
        }

        /// <summary>Gets or sets a emit more virtual tables to improve devirtualization.</summary>
        /// <value>A emit more virtual tables to improve devirtualization.</value>
        public virtual bool EmitMoreVirtualTables
        {
            get
            {
                return IsPropertySet("EmitMoreVirtualTables") && base.ActiveToolSwitches["EmitMoreVirtualTables"].BooleanValue;
            }
            set
            {
                base.ActiveToolSwitches.Remove("EmitMoreVirtualTables");
                ToolSwitch EmitMoreVirtualTables = new ToolSwitch(ToolSwitchType.Boolean);
                EmitMoreVirtualTables.Name = "EmitMoreVirtualTables";
                EmitMoreVirtualTables.DisplayName = "Emit More Virtual Tables";
                EmitMoreVirtualTables.Description = "Emit more virtual tables to improve devirtualization.  (-fforce-emit-vtables, -fno-force-emit-vtables)";
                EmitMoreVirtualTables.SwitchValue = "-fforce-emit-vtables";
                // A value of false emits "-fno-force-emit-vtables".
                EmitMoreVirtualTables.ReverseSwitchValue = "-fno-force-emit-vtables";
                EmitMoreVirtualTables.BooleanValue = value;
                EmitMoreVirtualTables.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("EmitMoreVirtualTables", EmitMoreVirtualTables);
                AddActiveSwitchToolValue(EmitMoreVirtualTables);
            }
        }

        /// <summary>Gets or sets a assume functions may be convergent.</summary>
        /// <value>A assume functions may be convergent.</value>
        public virtual bool ConvergentFunctions
        {
            get
            {
                return IsPropertySet("ConvergentFunctions") && base.ActiveToolSwitches["ConvergentFunctions"].BooleanValue;
            }
            set
            {
                base.ActiveToolSwitches.Remove("ConvergentFunctions");
                ToolSwitch ConvergentFunctions = new ToolSwitch(ToolSwitchType.Boolean);
                ConvergentFunctions.Name = "ConvergentFunctions";
                ConvergentFunctions.DisplayName = "Assume Functions May Be Convergent";
                ConvergentFunctions.Description = "Assume functions may be convergent.  (-fconvergent-functions)";
                // This switch has no reverse form, so only true emits "-fconvergent-functions".
                ConvergentFunctions.SwitchValue = "-fconvergent-functions";
                ConvergentFunctions.BooleanValue = value;
                ConvergentFunctions.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("ConvergentFunctions", ConvergentFunctions);
                AddActiveSwitchToolValue(ConvergentFunctions);
            }
        }

        /// <summary>Gets or sets a parse templated function definitions at the end of the translation unit.</summary>
        /// <value>A parse templated function definitions at the end of the translation unit.</value>
        public virtual bool DelayedTemplateParsing
        {
            get
            {
                return IsPropertySet("DelayedTemplateParsing") && base.ActiveToolSwitches["DelayedTemplateParsing"].BooleanValue;
            }
            set
            {
                base.ActiveToolSwitches.Remove("DelayedTemplateParsing");
                ToolSwitch DelayedTemplateParsing = new ToolSwitch(ToolSwitchType.Boolean);
                DelayedTemplateParsing.Name = "DelayedTemplateParsing";
                DelayedTemplateParsing.DisplayName = "Delayed Template Parsing";
                DelayedTemplateParsing.Description = "Parse templated function definitions at the end of the translation unit.  (-fdelayed-template-parsing, -fno-delayed-template-parsing)";
                DelayedTemplateParsing.SwitchValue = "-fdelayed-template-parsing";
                // A value of false emits "-fno-delayed-template-parsing".
                DelayedTemplateParsing.ReverseSwitchValue = "-fno-delayed-template-parsing";
                DelayedTemplateParsing.BooleanValue = value;
                DelayedTemplateParsing.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("DelayedTemplateParsing", DelayedTemplateParsing);
                AddActiveSwitchToolValue(DelayedTemplateParsing);
            }
        }

        /// <summary>Gets or sets a treat usage of null pointers as undefined behavior.</summary>
        /// <value>A treat usage of null pointers as undefined behavior.</value>
        public virtual bool NullPointerChecks
        {
            get
            {
                return IsPropertySet("NullPointerChecks") && base.ActiveToolSwitches["NullPointerChecks"].BooleanValue;
            }
            set
            {
                base.ActiveToolSwitches.Remove("NullPointerChecks");
                ToolSwitch NullPointerChecks = new ToolSwitch(ToolSwitchType.Boolean);
                NullPointerChecks.Name = "NullPointerChecks";
                NullPointerChecks.DisplayName = "Treat Usage Of Null Pointers As Undefined Behavior";
                NullPointerChecks.Description = "Treat usage of null pointers as undefined behavior (default).  (-fdelete-null-pointer-checks, -fno-delete-null-pointer-checks)";
                NullPointerChecks.SwitchValue = "-fdelete-null-pointer-checks";
                // A value of false emits "-fno-delete-null-pointer-checks", and true emits
                // "-fdelete-null-pointer-checks".
                NullPointerChecks.ReverseSwitchValue = "-fno-delete-null-pointer-checks";
                NullPointerChecks.BooleanValue = value;
                NullPointerChecks.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("NullPointerChecks", NullPointerChecks);
                AddActiveSwitchToolValue(NullPointerChecks);
            }
        }

        /// <summary>Gets or sets a disables registration of exit-time destructors.</summary>
        /// <value>A disables registration of exit-time destructors.</value>
        public virtual bool DisableExitTimeDestructorsRegistration
        {
            get
            {
                return IsPropertySet("DisableExitTimeDestructorsRegistration") && base.ActiveToolSwitches["DisableExitTimeDestructorsRegistration"].BooleanValue;
            }
            set
            {
                base.ActiveToolSwitches.Remove("DisableExitTimeDestructorsRegistration");
                ToolSwitch DisableExitTimeDestructorsRegistration = new ToolSwitch(ToolSwitchType.Boolean);
                DisableExitTimeDestructorsRegistration.Name = "DisableExitTimeDestructorsRegistration";
                DisableExitTimeDestructorsRegistration.DisplayName = "Disables Registration Of Exit-time Destructors";
                DisableExitTimeDestructorsRegistration.Description = "Disables registration of exit-time destructors of static or thread storage duration variables. Also adds [[clang::no_destroy]] and [[clang::always_destroy]] attributes to control static destructor registration: for disabling dtors in -fc++-static-destructors mode, and enabling dtors in -fno-c++-static-destructors mode, respectively.  (-fc++-static-destructors, -fno-c++-static-destructors)";
                // A value of true emits "-fno-c++-static-destructors" and false emits
                // "-fc++-static-destructors".
                DisableExitTimeDestructorsRegistration.SwitchValue = "-fno-c++-static-destructors";
                DisableExitTimeDestructorsRegistration.ReverseSwitchValue = "-fc++-static-destructors";
                DisableExitTimeDestructorsRegistration.BooleanValue = value;
                DisableExitTimeDestructorsRegistration.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("DisableExitTimeDestructorsRegistration", DisableExitTimeDestructorsRegistration);
                AddActiveSwitchToolValue(DisableExitTimeDestructorsRegistration);
            }
        }
    }
}
