/*
 * Exposes clang options for warnings, the static analyzer, HIP device compilation and C++ language
 * features as task properties, and turns each property value into a clang command-line switch.
 * Every setter builds a fresh ToolSwitch and fills in its name, display text, description and flag
 * text. It removes any earlier entry under the property's own key, stores the new switch in the
 * base class's ActiveToolSwitches, and then passes it to AddActiveSwitchToolValue. Boolean getters
 * read the value back from that same collection, so each property's key string must be identical
 * in IsPropertySet, the indexer, Remove and Add. The two string properties with fixed accepted
 * values get their flag text from ReadSwitchMap and a table of value-to-flag pairs. Each setter
 * touches only its own key, so the order in which properties are assigned does not change another
 * property's entry.
 */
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
            // Returns true only when the property has been set and the stored switch holds true. A
            // property that was never assigned and one explicitly assigned false both read as
            // false, so this getter cannot tell the two apart. The && short-circuits, so the
            // ActiveToolSwitches indexer runs only after IsPropertySet has reported the name and
            // is never asked for a key the setter has not added.
            get
            {
                return IsPropertySet("NoUnusedParameter") && base.ActiveToolSwitches["NoUnusedParameter"].BooleanValue;
            }
            // Each assignment builds the switch from scratch instead of editing the stored one, so
            // the last value wins. Setting true and then false leaves one entry whose BooleanValue
            // is false.
            set
            {
                // Removing first lets a second assignment replace the entry left by the first,
                // instead of meeting an existing key at the Add below.
                base.ActiveToolSwitches.Remove("NoUnusedParameter");
                // A Boolean switch carries its state in BooleanValue rather than in Value, which
                // is what the getter reads back.
                ToolSwitch noUnusedParameter = new ToolSwitch(ToolSwitchType.Boolean);
                noUnusedParameter.Name = "NoUnusedParameter";
                noUnusedParameter.DisplayName = "No Unused Parameter";
                noUnusedParameter.Description = "Disables the warning message resulted from the formal parameter unreferenced in the function body (C4100).  (-Wno-unused-parameter)";
                // Only a positive flag is given and no ReverseSwitchValue, so false has no
                // opposite flag to select. The paired switches further down set both.
                noUnusedParameter.SwitchValue = "-Wno-unused-parameter";
                noUnusedParameter.BooleanValue = value;
                // A new empty ArrayList for each switch means this switch declares no argument
                // relations and shares no list object with any other switch.
                noUnusedParameter.ArgumentRelationList = new System.Collections.ArrayList();
                // The key here must be the same literal as in Remove above and in the getter's
                // IsPropertySet and indexer; if only one is renamed, the getter would look for a
                // key the setter never stored.
                base.ActiveToolSwitches.Add("NoUnusedParameter", noUnusedParameter);
                // This call comes after the switch is fully filled in and stored, so
                // AddActiveSwitchToolValue receives the finished switch rather than a partly built
                // one.
                AddActiveSwitchToolValue(noUnusedParameter);
            }
        }

        /// <summary>Gets or sets a no sign compare warning message.</summary>
        /// <value>A no sign compare warning message.</value>
        public virtual bool NoSignCompare
        {
            // Same read-back rule as NoUnusedParameter: false both when the property was never set
            // and when it was set to false.
            get
            {
                return IsPropertySet("NoSignCompare") && base.ActiveToolSwitches["NoSignCompare"].BooleanValue;
            }
            set
            {
                // Dropping the previous entry keeps a single "NoSignCompare" switch however many
                // times the property is assigned.
                base.ActiveToolSwitches.Remove("NoSignCompare");
                ToolSwitch noSignCompare = new ToolSwitch(ToolSwitchType.Boolean);
                noSignCompare.Name = "NoSignCompare";
                noSignCompare.DisplayName = "No Sign Compare";
                noSignCompare.Description = "Disables the warning message resulted from the signed/unsigned mismatch (C4018).  (-Wno-sign-compare)";
                // Like the other single-flag warning switches, this one only suppresses a warning
                // and offers no flag that turns it back on.
                noSignCompare.SwitchValue = "-Wno-sign-compare";
                noSignCompare.BooleanValue = value;
                noSignCompare.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("NoSignCompare", noSignCompare);
                // The switch is handed on only after its BooleanValue holds the assigned value.
                AddActiveSwitchToolValue(noSignCompare);
            }
        }

        /// <summary>Gets or sets a no macro redefined warning message.</summary>
        /// <value>A no macro redefined warning message.</value>
        public virtual bool NoMacroRedefined
        {
            // Reads the stored switch only after IsPropertySet confirms the key, so a task that
            // never assigns this property gets false without a lookup.
            get
            {
                return IsPropertySet("NoMacroRedefined") && base.ActiveToolSwitches["NoMacroRedefined"].BooleanValue;
            }
            set
            {
                // The remove-then-add pair means repeated assignments replace the entry rather
                // than adding a second one under the same key.
                base.ActiveToolSwitches.Remove("NoMacroRedefined");
                ToolSwitch noMacroRedefined = new ToolSwitch(ToolSwitchType.Boolean);
                noMacroRedefined.Name = "NoMacroRedefined";
                noMacroRedefined.DisplayName = "No Macro Redefined";
                noMacroRedefined.Description = "Disables the warning message resulted from the macro redefinition (C4005).  (-Wno-macro-redefined)";
                // Single-flag switch: true selects -Wno-macro-redefined, and there is no reverse
                // flag for false.
                noMacroRedefined.SwitchValue = "-Wno-macro-redefined";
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
            // Only the setter is overridden here, so reading the property uses the base class's
            // getter. The name is stored in a String switch, so the text goes into Value and there
            // is no BooleanValue.
            set
            {
                // Replaces any object-file switch stored by an earlier assignment, so the last
                // name assigned is the one kept.
                base.ActiveToolSwitches.Remove("ObjectFileName");
                ToolSwitch objectFileName = new ToolSwitch(ToolSwitchType.String);
                objectFileName.Name = "ObjectFileName";
                objectFileName.DisplayName = "Object File Name";
                objectFileName.Description = "Specifies a name to override the default object file name; can be file or directory name.  (-o [name])";
                // The trailing space keeps the flag apart from the file or directory name when the
                // two are joined on the command line.
                objectFileName.SwitchValue = "-o ";
                // The value is stored as given. This setter does not check it for null or empty.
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
            // Only a setter is declared, so the chosen value is kept only inside the stored switch
            // and cannot be read back through this property.
            set
            {
                // Clears the previous instruction-set switch before the new one is built, so
                // changing the value replaces the old flag instead of adding to it.
                base.ActiveToolSwitches.Remove("EnableEnhancedInstructionSet");
                // Each inner pair maps an accepted property value to the clang flag text it
                // selects. For example, "AdvancedVectorExtensions2" selects "-mavx2" and
                // "StreamingSIMDExtensions" selects "-msse". The "NoExtensions" entry maps to one
                // string that holds five negative flags separated by spaces, so that single value
                // turns off all five extension sets listed above it.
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
                // ReadSwitchMap resolves value against the table above, and its result becomes the
                // flag text. For example, "AdvancedVectorExtensions512" yields "-mavx512f". The
                // property name passed first tells the lookup which switch it is resolving.
                enableEnhancedInstructionSet.SwitchValue = base.ReadSwitchMap("EnableEnhancedInstructionSet", switchMap, value);
                // Value keeps the original name, such as "AdvancedVectorExtensions", while
                // SwitchValue holds the flag derived from it. Both come from the same input, so
                // they describe the same choice.
                enableEnhancedInstructionSet.Value = value;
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
            // Returns false unless the analyzer switch was assigned and holds true, checked in
            // that order so the indexer only sees keys that were added.
            get
            {
                return IsPropertySet("StaticAnalyzer") && base.ActiveToolSwitches["StaticAnalyzer"].BooleanValue;
            }
            set
            {
                // Removing the old entry first keeps exactly one "StaticAnalyzer" switch after any
                // number of assignments.
                base.ActiveToolSwitches.Remove("StaticAnalyzer");
                ToolSwitch staticAnalyzer = new ToolSwitch(ToolSwitchType.Boolean);
                staticAnalyzer.Name = "StaticAnalyzer";
                staticAnalyzer.DisplayName = "Static Analyzer";
                staticAnalyzer.Description = "Run the static analyzer.  (-analyze)";
                // A single flag with no reverse form, so true requests analysis and false has no
                // alternative flag to select.
                staticAnalyzer.SwitchValue = "--analyze";
                staticAnalyzer.BooleanValue = value;
                staticAnalyzer.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("StaticAnalyzer", staticAnalyzer);
                AddActiveSwitchToolValue(staticAnalyzer);
            }
        }

        /// <summary>Gets or sets a disable default static analyzer checks.</summary>
        /// <value>A disable default static analyzer checks.</value>
        public virtual bool StaticAnalyzerNoDefaultChecks
        {
            // Follows the same IsPropertySet-then-indexer order as the other Boolean getters; an
            // unassigned property reads as false.
            get
            {
                return IsPropertySet("StaticAnalyzerNoDefaultChecks") && base.ActiveToolSwitches["StaticAnalyzerNoDefaultChecks"].BooleanValue;
            }
            set
            {
                // Each assignment discards the earlier switch for this key before the new one is
                // added.
                base.ActiveToolSwitches.Remove("StaticAnalyzerNoDefaultChecks");
                ToolSwitch staticAnalyzerNoDefaultChecks = new ToolSwitch(ToolSwitchType.Boolean);
                staticAnalyzerNoDefaultChecks.Name = "StaticAnalyzerNoDefaultChecks";
                staticAnalyzerNoDefaultChecks.DisplayName = "Static Analyzer No Default Checks";
                staticAnalyzerNoDefaultChecks.Description = "Disable default static analyzer checks.  (-analyzer-no-default-checks)";
                // Single flag with no reverse form. This property only adds the option when true
                // and is independent of the StaticAnalyzer switch above.
                staticAnalyzerNoDefaultChecks.SwitchValue = "--analyzer-no-default-checks";
                staticAnalyzerNoDefaultChecks.BooleanValue = value;
                staticAnalyzerNoDefaultChecks.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("StaticAnalyzerNoDefaultChecks", staticAnalyzerNoDefaultChecks);
                AddActiveSwitchToolValue(staticAnalyzerNoDefaultChecks);
            }
        }

        /// <summary>Gets or sets a static analyzer report output format.</summary>
        /// <value>A static analyzer report output format.</value>
        public virtual string StaticAnalyzerOutput
        {
            // Only a setter is declared, so the chosen format is held only in the stored switch.
            set
            {
                // Any earlier output-format switch is removed so that a new format replaces the
                // old one instead of being added next to it.
                base.ActiveToolSwitches.Remove("StaticAnalyzerOutput");
                // Every flag shares the "--analyzer-output" prefix and differs only in a format
                // word equal to the accepted property value. For example, "sarif" selects
                // "--analyzer-output sarif" and "plist-multi-file" selects "--analyzer-output
                // plist-multi-file". The table has seven formats.
                string[][] switchMap = new string[][] {
                    new string[] { "html", "--analyzer-output html" },
                    new string[] { "plist", "--analyzer-output plist" },
                    new string[] { "plist-multi-file", "--analyzer-output plist-multi-file" },
                    new string[] { "plist-html", "--analyzer-output plist-html" },
                    new string[] { "sarif", "--analyzer-output sarif" },
                    new string[] { "sarif-html", "--analyzer-output sarif-html" },
                    new string[] { "text", "--analyzer-output text" },
                };
                ToolSwitch staticAnalyzerOutput = new ToolSwitch(ToolSwitchType.String);
                staticAnalyzerOutput.Name = "StaticAnalyzerOutput";
                staticAnalyzerOutput.DisplayName = "Static Analyzer Output";
                staticAnalyzerOutput.Description = "Static analyzer report output format.";
                // The format value is resolved through ReadSwitchMap against the seven pairs
                // above, the same way EnableEnhancedInstructionSet resolves its value.
                staticAnalyzerOutput.SwitchValue = base.ReadSwitchMap("StaticAnalyzerOutput", switchMap, value);
                staticAnalyzerOutput.Value = value;
                staticAnalyzerOutput.MultipleValues = true;
                staticAnalyzerOutput.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("StaticAnalyzerOutput", staticAnalyzerOutput);
                AddActiveSwitchToolValue(staticAnalyzerOutput);
            }
        }

        /// <summary>Gets or sets a do not add include paths for HIP and do not include the default HIP wrapper headers.</summary>
        /// <value>A do not add include paths for HIP and do not include the default HIP wrapper headers.</value>
        public virtual bool DoNotIncludePathsForHip
        {
            // True only when the property was assigned true; being unset and being assigned false
            // both read as false.
            get
            {
                return IsPropertySet("DoNotIncludePathsForHip") && base.ActiveToolSwitches["DoNotIncludePathsForHip"].BooleanValue;
            }
            set
            {
                // Removing first keeps one "DoNotIncludePathsForHip" entry across repeated
                // assignments.
                base.ActiveToolSwitches.Remove("DoNotIncludePathsForHip");
                ToolSwitch doNotIncludePathsForHip = new ToolSwitch(ToolSwitchType.Boolean);
                doNotIncludePathsForHip.Name = "DoNotIncludePathsForHip";
                doNotIncludePathsForHip.DisplayName = "Do Not Add Include Paths For HIP";
                doNotIncludePathsForHip.Description = "Do not add include paths for HIP and do not include the default HIP wrapper headers.  (-nogpuinc)";
                // Single flag: true adds -nogpuinc, and there is no reverse flag that would
                // restore the include paths. This key is separate from DoNotIncludeHIPWrapper
                // below, so setting one does not set the other.
                doNotIncludePathsForHip.SwitchValue = "-nogpuinc";
                doNotIncludePathsForHip.BooleanValue = value;
                doNotIncludePathsForHip.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("DoNotIncludePathsForHip", doNotIncludePathsForHip);
                AddActiveSwitchToolValue(doNotIncludePathsForHip);
            }
        }

        /// <summary>Gets or sets a do not include the default HIP wrapper headers and include paths.</summary>
        /// <value>A do not include the default HIP wrapper headers and include paths.</value>
        public virtual bool DoNotIncludeHIPWrapper
        {
            // Reads back the wrapper switch under its own key, which differs from the
            // include-paths key above.
            get
            {
                return IsPropertySet("DoNotIncludeHIPWrapper") && base.ActiveToolSwitches["DoNotIncludeHIPWrapper"].BooleanValue;
            }
            set
            {
                // Each assignment replaces the earlier wrapper switch rather than editing it.
                base.ActiveToolSwitches.Remove("DoNotIncludeHIPWrapper");
                ToolSwitch doNotIncludeHIPWrapper = new ToolSwitch(ToolSwitchType.Boolean);
                doNotIncludeHIPWrapper.Name = "DoNotIncludeHIPWrapper";
                doNotIncludeHIPWrapper.DisplayName = "Do Not Include The Default HIP Wrapper";
                doNotIncludeHIPWrapper.Description = "Do not include the default HIP wrapper headers and include paths.  (-nohipwrapperinc)";
                // Single flag with no reverse form, so false does not select a flag that turns the
                // wrappers back on.
                doNotIncludeHIPWrapper.SwitchValue = "-nohipwrapperinc";
                doNotIncludeHIPWrapper.BooleanValue = value;
                doNotIncludeHIPWrapper.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("DoNotIncludeHIPWrapper", doNotIncludeHIPWrapper);
                AddActiveSwitchToolValue(doNotIncludeHIPWrapper);
            }
        }

        /// <summary>Gets or sets a do not link device library for HIP device compilation.</summary>
        /// <value>A do not link device library for HIP device compilation.</value>
        public virtual bool DoNotLinkDeviceLib
        {
            // Returns false until the property has been assigned; after that it reflects the last
            // value stored.
            get
            {
                return IsPropertySet("DoNotLinkDeviceLib") && base.ActiveToolSwitches["DoNotLinkDeviceLib"].BooleanValue;
            }
            set
            {
                // Remove-then-add keeps exactly one device-library switch under this key.
                base.ActiveToolSwitches.Remove("DoNotLinkDeviceLib");
                ToolSwitch doNotLinkDeviceLib = new ToolSwitch(ToolSwitchType.Boolean);
                doNotLinkDeviceLib.Name = "DoNotLinkDeviceLib";
                doNotLinkDeviceLib.DisplayName = "Do Not Link Device Library For HIP";
                doNotLinkDeviceLib.Description = "Do not link device library for HIP device compilation.  (-nogpulib)";
                // A single flag: only its presence is controlled here, and there is no paired flag
                // for false.
                doNotLinkDeviceLib.SwitchValue = "-nogpulib";
                doNotLinkDeviceLib.BooleanValue = value;
                doNotLinkDeviceLib.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("DoNotLinkDeviceLib", doNotLinkDeviceLib);
                AddActiveSwitchToolValue(doNotLinkDeviceLib);
            }
        }

        /// <summary>Gets or sets a allow device side init function in hip.</summary>
        /// <value>A allow device side init function in hip.</value>
        public virtual bool AllowDeviceSideInitFunction
        {
            // Reads the same key the setter stores. Note that false is returned both when the
            // property is unset and when it holds false, even though this switch has a flag for
            // false.
            get
            {
                return IsPropertySet("AllowDeviceSideInitFunction") && base.ActiveToolSwitches["AllowDeviceSideInitFunction"].BooleanValue;
            }
            set
            {
                // The old entry goes first so the Add below stores the switch for the latest
                // assignment.
                base.ActiveToolSwitches.Remove("AllowDeviceSideInitFunction");
                ToolSwitch allowDeviceSideInitFunction = new ToolSwitch(ToolSwitchType.Boolean);
                allowDeviceSideInitFunction.Name = "AllowDeviceSideInitFunction";
                allowDeviceSideInitFunction.DisplayName = "Allow Device Side Init Function In HIP";
                allowDeviceSideInitFunction.Description = "Allow device side init function in HIP (experimental).  (-fgpu-allow-device-init, -fno-gpu-allow-device-init)";
                // This is the first of the paired switches. True selects -fgpu-allow-device-init
                // and false selects the -fno- form on the next line, so assigning false gives an
                // explicit negative flag.
                allowDeviceSideInitFunction.SwitchValue = "-fgpu-allow-device-init";
                allowDeviceSideInitFunction.ReverseSwitchValue = "-fno-gpu-allow-device-init";
                allowDeviceSideInitFunction.BooleanValue = value;
                allowDeviceSideInitFunction.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("AllowDeviceSideInitFunction", allowDeviceSideInitFunction);
                AddActiveSwitchToolValue(allowDeviceSideInitFunction);
            }
        }

        /// <summary>Gets or sets a defer host/device related diagnostic messages for HIP.</summary>
        /// <value>A defer host/device related diagnostic messages for HIP.</value>
        public virtual bool DeferHostDeviceDiagnostics
        {
            // The getter reports only the Boolean state; which of the two flags that state selects
            // is set in the setter below.
            get
            {
                return IsPropertySet("DeferHostDeviceDiagnostics") && base.ActiveToolSwitches["DeferHostDeviceDiagnostics"].BooleanValue;
            }
            set
            {
                // Assigning again replaces the switch, so switching from true to false changes
                // which of the paired flags the entry holds.
                base.ActiveToolSwitches.Remove("DeferHostDeviceDiagnostics");
                ToolSwitch deferHostDeviceDiagnostics = new ToolSwitch(ToolSwitchType.Boolean);
                deferHostDeviceDiagnostics.Name = "DeferHostDeviceDiagnostics";
                deferHostDeviceDiagnostics.DisplayName = "Defer Host Device Diagnostic for HIP";
                deferHostDeviceDiagnostics.Description = "Defer host/device related diagnostic messages for HIP.  (-fgpu-defer-diag, -fno-gpu-defer-diag)";
                // Paired flags: true selects -fgpu-defer-diag and false selects
                // -fno-gpu-defer-diag.
                deferHostDeviceDiagnostics.SwitchValue = "-fgpu-defer-diag";
                deferHostDeviceDiagnostics.ReverseSwitchValue = "-fno-gpu-defer-diag";
                deferHostDeviceDiagnostics.BooleanValue = value;
                deferHostDeviceDiagnostics.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("DeferHostDeviceDiagnostics", deferHostDeviceDiagnostics);
                AddActiveSwitchToolValue(deferHostDeviceDiagnostics);
            }
        }

        /// <summary>Gets or sets a bundle output files of hip device compilation.</summary>
        /// <value>A bundle output files of hip device compilation.</value>
        public virtual bool BundleOutputFiles
        {
            // As with the other getters, the && order means the indexer is only reached for a key
            // IsPropertySet has reported.
            get
            {
                return IsPropertySet("BundleOutputFiles") && base.ActiveToolSwitches["BundleOutputFiles"].BooleanValue;
            }
            set
            {
                // Removing the old switch first leaves one bundle switch under this key after each
                // assignment.
                base.ActiveToolSwitches.Remove("BundleOutputFiles");
                ToolSwitch bundleOutputFiles = new ToolSwitch(ToolSwitchType.Boolean);
                bundleOutputFiles.Name = "BundleOutputFiles";
                bundleOutputFiles.DisplayName = "Bundle Output Files Of HIP Device Compilation";
                bundleOutputFiles.Description = "Bundle output files of HIP device compilation.  (--gpu-bundle-output, --no-gpu-bundle-output)";
                // Unlike most switches in this class, both flags here use a double dash. True
                // selects --gpu-bundle-output and false selects --no-gpu-bundle-output.
                bundleOutputFiles.SwitchValue = "--gpu-bundle-output";
                bundleOutputFiles.ReverseSwitchValue = "--no-gpu-bundle-output";
                bundleOutputFiles.BooleanValue = value;
                bundleOutputFiles.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("BundleOutputFiles", bundleOutputFiles);
                AddActiveSwitchToolValue(bundleOutputFiles);
            }
        }

        /// <summary>Gets or sets a require member pointer base types to be complete.</summary>
        /// <value>A require member pointer base types to be complete.</value>
        public virtual bool CompleteMemberPointerBaseTypes
        {
            // Reads back the member-pointer switch under its own key. An unassigned property reads
            // as false.
            get
            {
                return IsPropertySet("CompleteMemberPointerBaseTypes") && base.ActiveToolSwitches["CompleteMemberPointerBaseTypes"].BooleanValue;
            }
            set
            {
                // The remove-then-add pair keeps one entry for this key however many times the
                // property is set.
                base.ActiveToolSwitches.Remove("CompleteMemberPointerBaseTypes");
                ToolSwitch completeMemberPointerBaseTypes = new ToolSwitch(ToolSwitchType.Boolean);
                completeMemberPointerBaseTypes.Name = "CompleteMemberPointerBaseTypes";
                completeMemberPointerBaseTypes.DisplayName = "Require Member Pointer Base Types To Be Complete";
                completeMemberPointerBaseTypes.Description = "Require member pointer base types to be complete if they would be significant under the Microsoft ABI.  (-fcomplete-member-pointers, -fno-complete-member-pointers)";
                // Paired flags: true selects -fcomplete-member-pointers and false selects
                // -fno-complete-member-pointers.
                completeMemberPointerBaseTypes.SwitchValue = "-fcomplete-member-pointers";
                completeMemberPointerBaseTypes.ReverseSwitchValue = "-fno-complete-member-pointers";
                completeMemberPointerBaseTypes.BooleanValue = value;
                completeMemberPointerBaseTypes.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("CompleteMemberPointerBaseTypes", completeMemberPointerBaseTypes);
                AddActiveSwitchToolValue(completeMemberPointerBaseTypes);
            }
        }

        /// <summary>Gets or sets warnings for deprecated constructs and define __deprecated.</summary>
        /// <value>warnings for deprecated constructs and define __deprecated.</value>
        public virtual bool WarnOnDeprecatedConstructs
        {
            // Reads back only the Boolean state; the warning flag that state selects is chosen in
            // the setter.
            get
            {
                return IsPropertySet("WarnOnDeprecatedConstructs") && base.ActiveToolSwitches["WarnOnDeprecatedConstructs"].BooleanValue;
            }
            set
            {
                // Removing first keeps one deprecation-warning switch stored after repeated
                // assignments.
                base.ActiveToolSwitches.Remove("WarnOnDeprecatedConstructs");
                ToolSwitch warnOnDeprecatedConstructs = new ToolSwitch(ToolSwitchType.Boolean);
                warnOnDeprecatedConstructs.Name = "WarnOnDeprecatedConstructs";
                warnOnDeprecatedConstructs.DisplayName = "Enable Warnings For Deprecated Constructs";
                warnOnDeprecatedConstructs.Description = "Enable warnings for deprecated constructs and define __DEPRECATED.  (-Wdeprecated, -Wno-deprecated)";
                // Paired flags: true selects -Wdeprecated and false selects -Wno-deprecated, so
                // this property can switch the warnings on or off.
                warnOnDeprecatedConstructs.SwitchValue = "-Wdeprecated";
                warnOnDeprecatedConstructs.ReverseSwitchValue = "-Wno-deprecated";
                warnOnDeprecatedConstructs.BooleanValue = value;
                warnOnDeprecatedConstructs.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("WarnOnDeprecatedConstructs", warnOnDeprecatedConstructs);
                AddActiveSwitchToolValue(warnOnDeprecatedConstructs);
            }
        }

        /// <summary>Gets or sets a emit all declarations, even if unused.</summary>
        /// <value>A emit all declarations, even if unused.</value>
        public virtual bool EmitAllDeclarations
        {
            // Returns false until the property is assigned true.
            get
            {
                return IsPropertySet("EmitAllDeclarations") && base.ActiveToolSwitches["EmitAllDeclarations"].BooleanValue;
            }
            set
            {
                // Each assignment replaces the stored switch for this key instead of editing it.
                base.ActiveToolSwitches.Remove("EmitAllDeclarations");
                ToolSwitch emitAllDeclarations = new ToolSwitch(ToolSwitchType.Boolean);
                emitAllDeclarations.Name = "EmitAllDeclarations";
                emitAllDeclarations.DisplayName = "Emit All Declarations";
                emitAllDeclarations.Description = "Emit all declarations, even if unused.  (-femit-all-decls)";
                // Single flag with no reverse form: true adds -femit-all-decls, and false has no
                // paired flag.
                emitAllDeclarations.SwitchValue = "-femit-all-decls";
                emitAllDeclarations.BooleanValue = value;
                emitAllDeclarations.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("EmitAllDeclarations", emitAllDeclarations);
                AddActiveSwitchToolValue(emitAllDeclarations);
            }
        }

        /// <summary>Gets or sets a do not emit debug info for defined but unused types.</summary>
        /// <value>A do not emit debug info for defined but unused types.</value>
        public virtual bool DoNotEmitDebugInfoForUnusedTypes
        {
            // True here means unused-type debug info is eliminated, matching the positive flag
            // below.
            get
            {
                return IsPropertySet("DoNotEmitDebugInfoForUnusedTypes") && base.ActiveToolSwitches["DoNotEmitDebugInfoForUnusedTypes"].BooleanValue;
            }
            set
            {
                // Remove-then-add keeps one switch under this key.
                base.ActiveToolSwitches.Remove("DoNotEmitDebugInfoForUnusedTypes");
                ToolSwitch doNotEmitDebugInfoForUnusedTypes = new ToolSwitch(ToolSwitchType.Boolean);
                doNotEmitDebugInfoForUnusedTypes.Name = "DoNotEmitDebugInfoForUnusedTypes";
                doNotEmitDebugInfoForUnusedTypes.DisplayName = "Do Not Emit Debug Info For Unused Types";
                doNotEmitDebugInfoForUnusedTypes.Description = "Do not emit debug info for defined but unused types.  (-feliminate-unused-debug-types, -fno-eliminate-unused-debug-types)";
                // The positive flag matches the property's "do not emit" sense: true selects
                // -feliminate-unused-debug-types and false selects the -fno- form.
                doNotEmitDebugInfoForUnusedTypes.SwitchValue = "-feliminate-unused-debug-types";
                doNotEmitDebugInfoForUnusedTypes.ReverseSwitchValue = "-fno-eliminate-unused-debug-types";
                doNotEmitDebugInfoForUnusedTypes.BooleanValue = value;
                doNotEmitDebugInfoForUnusedTypes.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("DoNotEmitDebugInfoForUnusedTypes", doNotEmitDebugInfoForUnusedTypes);
                AddActiveSwitchToolValue(doNotEmitDebugInfoForUnusedTypes);
            }
        }

        /// <summary>Gets or sets a do not emit debug info for defined but unused symbols.</summary>
        /// <value>A do not emit debug info for defined but unused symbols.</value>
        public virtual bool DoNotEmitDebugInfoForUnusedSymbols
        {
            // Reads the symbols switch, which is stored under a key separate from the unused-types
            // switch above, so the two are assigned independently.
            get
            {
                return IsPropertySet("DoNotEmitDebugInfoForUnusedSymbols") && base.ActiveToolSwitches["DoNotEmitDebugInfoForUnusedSymbols"].BooleanValue;
            }
            set
            {
                // Discards any earlier symbols switch before storing the new one.
                base.ActiveToolSwitches.Remove("DoNotEmitDebugInfoForUnusedSymbols");
                ToolSwitch doNotEmitDebugInfoForUnusedSymbols = new ToolSwitch(ToolSwitchType.Boolean);
                doNotEmitDebugInfoForUnusedSymbols.Name = "DoNotEmitDebugInfoForUnusedSymbols";
                doNotEmitDebugInfoForUnusedSymbols.DisplayName = "Do Not Emit Debug Info For Unused Symbols";
                doNotEmitDebugInfoForUnusedSymbols.Description = "Do not emit debug info for defined but unused symbols.  (-feliminate-unused-debug-symbols, -fno-eliminate-unused-debug-symbols)";
                // Same shape as the unused-types switch: true selects the eliminate flag and false
                // selects its -fno- form.
                doNotEmitDebugInfoForUnusedSymbols.SwitchValue = "-feliminate-unused-debug-symbols";
                doNotEmitDebugInfoForUnusedSymbols.ReverseSwitchValue = "-fno-eliminate-unused-debug-symbols";
                doNotEmitDebugInfoForUnusedSymbols.BooleanValue = value;
                doNotEmitDebugInfoForUnusedSymbols.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("DoNotEmitDebugInfoForUnusedSymbols", doNotEmitDebugInfoForUnusedSymbols);
                AddActiveSwitchToolValue(doNotEmitDebugInfoForUnusedSymbols);
            }
        }

        /// <summary>Gets or sets a use ANSI escape codes for diagnostics.</summary>
        /// <value>A use ANSI escape codes for diagnostics.</value>
        public virtual bool UseANSIEscapeCodes
        {
            // Reads back the escape-code switch; an unassigned property reads as false.
            get
            {
                return IsPropertySet("UseANSIEscapeCodes") && base.ActiveToolSwitches["UseANSIEscapeCodes"].BooleanValue;
            }
            set
            {
                // Each assignment replaces the entry rather than editing it.
                base.ActiveToolSwitches.Remove("UseANSIEscapeCodes");
                ToolSwitch useANSIEscapeCodes = new ToolSwitch(ToolSwitchType.Boolean);
                useANSIEscapeCodes.Name = "UseANSIEscapeCodes";
                useANSIEscapeCodes.DisplayName = "Use ANSI Escape Codes";
                useANSIEscapeCodes.Description = "Use ANSI escape codes for diagnostics.  (-fansi-escape-codes)";
                // Single flag with no reverse form, so false leaves no flag for this option to
                // select.
                useANSIEscapeCodes.SwitchValue = "-fansi-escape-codes";
                useANSIEscapeCodes.BooleanValue = value;
                useANSIEscapeCodes.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("UseANSIEscapeCodes", useANSIEscapeCodes);
                AddActiveSwitchToolValue(useANSIEscapeCodes);
            }
        }

        /// <summary>Gets or sets a place uninitialized global variables in a common block.</summary>
        /// <value>A place uninitialized global variables in a common block.</value>
        public virtual bool UninitializedGlobalVariablesInACommonBlock
        {
            // Returns the stored state for the common-block switch only after IsPropertySet
            // reports the key.
            get
            {
                return IsPropertySet("UninitializedGlobalVariablesInACommonBlock") && base.ActiveToolSwitches["UninitializedGlobalVariablesInACommonBlock"].BooleanValue;
            }
            set
            {
                // Removing first keeps one entry under this long key; the same literal must appear
                // in the getter's IsPropertySet and indexer.
                base.ActiveToolSwitches.Remove("UninitializedGlobalVariablesInACommonBlock");
                ToolSwitch uninitializedGlobalVariablesInACommonBlock = new ToolSwitch(ToolSwitchType.Boolean);
                uninitializedGlobalVariablesInACommonBlock.Name = "UninitializedGlobalVariablesInACommonBlock";
                uninitializedGlobalVariablesInACommonBlock.DisplayName = "Uninitialized Global Variables In A Common Block";
                uninitializedGlobalVariablesInACommonBlock.Description = "Place uninitialized global variables in a common block.  (-fcommon, -fno-common)";
                // Paired flags: true selects -fcommon and false selects -fno-common.
                uninitializedGlobalVariablesInACommonBlock.SwitchValue = "-fcommon";
                uninitializedGlobalVariablesInACommonBlock.ReverseSwitchValue = "-fno-common";
                uninitializedGlobalVariablesInACommonBlock.BooleanValue = value;
                uninitializedGlobalVariablesInACommonBlock.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("UninitializedGlobalVariablesInACommonBlock", uninitializedGlobalVariablesInACommonBlock);
                AddActiveSwitchToolValue(uninitializedGlobalVariablesInACommonBlock);
            }
        }

        /// <summary>Gets or sets a enable c++ builtin type char8_t.</summary>
        /// <value>A enable c++ builtin type char8_t.</value>
        public virtual bool EnableChar8_t
        {
            // Reads back the char8_t switch under its own key.
            get
            {
                return IsPropertySet("EnableChar8_t") && base.ActiveToolSwitches["EnableChar8_t"].BooleanValue;
            }
            set
            {
                // The earlier char8_t switch is removed so that the latest assignment is the one
                // stored.
                base.ActiveToolSwitches.Remove("EnableChar8_t");
                ToolSwitch enableChar8_t = new ToolSwitch(ToolSwitchType.Boolean);
                enableChar8_t.Name = "EnableChar8_t";
                enableChar8_t.DisplayName = "Enable C++ Builtin Type char8_t";
                enableChar8_t.Description = "Enable C++ builtin type char8_t.  (-fchar8_t, -fno-char8_t)";
                // Paired flags: true selects -fchar8_t and false selects -fno-char8_t.
                enableChar8_t.SwitchValue = "-fchar8_t";
                enableChar8_t.ReverseSwitchValue = "-fno-char8_t";
                enableChar8_t.BooleanValue = value;
                enableChar8_t.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("EnableChar8_t", enableChar8_t);
                AddActiveSwitchToolValue(enableChar8_t);
            }
        }

        /// <summary>Gets or sets a force enable support for int128_t type.</summary>
        /// <value>A force enable support for int128_t type.</value>
        public virtual bool ForceEnableInt128_t
        {
            // Reads the int128 switch under the "ForceEnableInt128_t" key; it is stored apart from
            // the char8_t switch above.
            get
            {
                return IsPropertySet("ForceEnableInt128_t") && base.ActiveToolSwitches["ForceEnableInt128_t"].BooleanValue;
            }
            set
            {
                // Remove-then-add replaces any earlier int128 switch.
                base.ActiveToolSwitches.Remove("ForceEnableInt128_t");
                ToolSwitch forceEnableInt128_t = new ToolSwitch(ToolSwitchType.Boolean);
                forceEnableInt128_t.Name = "ForceEnableInt128_t";
                forceEnableInt128_t.DisplayName = "Enable C++ Builtin Type char8_t";
                forceEnableInt128_t.Description = "Enable Support For int128_t Type.  (-fforce-enable-int128, -fno-force-enable-int128)";
                // Paired flags: true selects -fforce-enable-int128 and false selects
                // -fno-force-enable-int128.
                forceEnableInt128_t.SwitchValue = "-fforce-enable-int128";
                forceEnableInt128_t.ReverseSwitchValue = "-fno-force-enable-int128";
                forceEnableInt128_t.BooleanValue = value;
                forceEnableInt128_t.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("ForceEnableInt128_t", forceEnableInt128_t);
                AddActiveSwitchToolValue(forceEnableInt128_t);
            }
        }

        /// <summary>Gets or sets a assume all loops are finite.</summary>
        /// <value>A assume all loops are finite.</value>
        public virtual bool FiniteLoops
        {
            // Returns false until the property is assigned; after that it reflects the stored
            // value.
            get
            {
                return IsPropertySet("FiniteLoops") && base.ActiveToolSwitches["FiniteLoops"].BooleanValue;
            }
            set
            {
                // Each assignment rebuilds the loop switch and replaces the old one.
                base.ActiveToolSwitches.Remove("FiniteLoops");
                ToolSwitch finiteLoops = new ToolSwitch(ToolSwitchType.Boolean);
                finiteLoops.Name = "FiniteLoops";
                finiteLoops.DisplayName = "Assume All Loops Are Finite";
                finiteLoops.Description = "Assume all loops are finite.  (-ffinite-loops, -fno-finite-loops)";
                // Paired flags: true selects -ffinite-loops and false selects -fno-finite-loops.
                finiteLoops.SwitchValue = "-ffinite-loops";
                finiteLoops.ReverseSwitchValue = "-fno-finite-loops";
                finiteLoops.BooleanValue = value;
                finiteLoops.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("FiniteLoops", finiteLoops);
                AddActiveSwitchToolValue(finiteLoops);
            }
        }

        /// <summary>Gets or sets a enable fixed point types.</summary>
        /// <value>A enable fixed point types.</value>
        public virtual bool FixedPointTypes
        {
            // Reads back the fixed-point switch under its own key.
            get
            {
                return IsPropertySet("FixedPointTypes") && base.ActiveToolSwitches["FixedPointTypes"].BooleanValue;
            }
            set
            {
                // Removing first keeps one fixed-point entry after any number of assignments.
                base.ActiveToolSwitches.Remove("FixedPointTypes");
                ToolSwitch fixedPointTypes = new ToolSwitch(ToolSwitchType.Boolean);
                fixedPointTypes.Name = "FixedPointTypes";
                fixedPointTypes.DisplayName = "Enable Fixed Point Types";
                fixedPointTypes.Description = "Enable fixed point types.  (-ffixed-point, -fno-fixed-point)";
                // Paired flags: true selects -ffixed-point and false selects -fno-fixed-point.
                fixedPointTypes.SwitchValue = "-ffixed-point";
                fixedPointTypes.ReverseSwitchValue = "-fno-fixed-point";
                fixedPointTypes.BooleanValue = value;
                fixedPointTypes.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("FixedPointTypes", fixedPointTypes);
                AddActiveSwitchToolValue(fixedPointTypes);
            }
        }

        /// <summary>Gets or sets a allow merging of constants.</summary>
        /// <value>A allow merging of constants.</value>
        public virtual bool AllowConstantsMerging
        {
            // Reads back the constant-merging switch only after IsPropertySet reports it.
            get
            {
                return IsPropertySet("AllowConstantsMerging") && base.ActiveToolSwitches["AllowConstantsMerging"].BooleanValue;
            }
            set
            {
                // The earlier switch for this key is removed before the new one is added.
                base.ActiveToolSwitches.Remove("AllowConstantsMerging");
                ToolSwitch allowConstantsMerging = new ToolSwitch(ToolSwitchType.Boolean);
                allowConstantsMerging.Name = "AllowConstantsMerging";
                allowConstantsMerging.DisplayName = "Allow Merging Of Constants";
                allowConstantsMerging.Description = "Allow merging of constants.  (-fmerge-all-constants, -fno-merge-all-constants)";
                // Paired flags: true selects -fmerge-all-constants and false selects
                // -fno-merge-all-constants.
                allowConstantsMerging.SwitchValue = "-fmerge-all-constants";
                allowConstantsMerging.ReverseSwitchValue = "-fno-merge-all-constants";
                allowConstantsMerging.BooleanValue = value;
                allowConstantsMerging.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("AllowConstantsMerging", allowConstantsMerging);
                AddActiveSwitchToolValue(allowConstantsMerging);
            }
        }

        /// <summary>Gets or sets a emit more virtual tables to improve devirtualization.</summary>
        /// <value>A emit more virtual tables to improve devirtualization.</value>
        public virtual bool EmitMoreVirtualTables
        {
            // Returns false unless the vtable switch was assigned true.
            get
            {
                return IsPropertySet("EmitMoreVirtualTables") && base.ActiveToolSwitches["EmitMoreVirtualTables"].BooleanValue;
            }
            set
            {
                // Each assignment replaces the stored vtable switch.
                base.ActiveToolSwitches.Remove("EmitMoreVirtualTables");
                ToolSwitch emitMoreVirtualTables = new ToolSwitch(ToolSwitchType.Boolean);
                emitMoreVirtualTables.Name = "EmitMoreVirtualTables";
                emitMoreVirtualTables.DisplayName = "Emit More Virtual Tables";
                emitMoreVirtualTables.Description = "Emit more virtual tables to improve devirtualization.  (-fforce-emit-vtables, -fno-force-emit-vtables)";
                // Paired flags: true selects -fforce-emit-vtables and false selects
                // -fno-force-emit-vtables.
                emitMoreVirtualTables.SwitchValue = "-fforce-emit-vtables";
                emitMoreVirtualTables.ReverseSwitchValue = "-fno-force-emit-vtables";
                emitMoreVirtualTables.BooleanValue = value;
                emitMoreVirtualTables.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("EmitMoreVirtualTables", emitMoreVirtualTables);
                AddActiveSwitchToolValue(emitMoreVirtualTables);
            }
        }

        /// <summary>Gets or sets a assume functions may be convergent.</summary>
        /// <value>A assume functions may be convergent.</value>
        public virtual bool ConvergentFunctions
        {
            // Reads back the convergent-functions switch under its own key.
            get
            {
                return IsPropertySet("ConvergentFunctions") && base.ActiveToolSwitches["ConvergentFunctions"].BooleanValue;
            }
            set
            {
                // Remove-then-add keeps one entry for this key.
                base.ActiveToolSwitches.Remove("ConvergentFunctions");
                ToolSwitch convergentFunctions = new ToolSwitch(ToolSwitchType.Boolean);
                convergentFunctions.Name = "ConvergentFunctions";
                convergentFunctions.DisplayName = "Assume Functions May Be Convergent";
                convergentFunctions.Description = "Assume functions may be convergent.  (-fconvergent-functions)";
                // Single flag with no reverse form, unlike the paired switches around it, so false
                // has no flag to select.
                convergentFunctions.SwitchValue = "-fconvergent-functions";
                convergentFunctions.BooleanValue = value;
                convergentFunctions.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("ConvergentFunctions", convergentFunctions);
                AddActiveSwitchToolValue(convergentFunctions);
            }
        }

        /// <summary>Gets or sets a parse templated function definitions at the end of the translation unit.</summary>
        /// <value>A parse templated function definitions at the end of the translation unit.</value>
        public virtual bool DelayedTemplateParsing
        {
            // Reads the template-parsing switch; an unassigned property reads as false.
            get
            {
                return IsPropertySet("DelayedTemplateParsing") && base.ActiveToolSwitches["DelayedTemplateParsing"].BooleanValue;
            }
            set
            {
                // Removing first means that the last assignment alone decides which of the two
                // flags is stored.
                base.ActiveToolSwitches.Remove("DelayedTemplateParsing");
                ToolSwitch delayedTemplateParsing = new ToolSwitch(ToolSwitchType.Boolean);
                delayedTemplateParsing.Name = "DelayedTemplateParsing";
                delayedTemplateParsing.DisplayName = "Delayed Template Parsing";
                delayedTemplateParsing.Description = "Parse templated function definitions at the end of the translation unit.  (-fdelayed-template-parsing, -fno-delayed-template-parsing)";
                // Paired flags: true selects -fdelayed-template-parsing and false selects
                // -fno-delayed-template-parsing.
                delayedTemplateParsing.SwitchValue = "-fdelayed-template-parsing";
                delayedTemplateParsing.ReverseSwitchValue = "-fno-delayed-template-parsing";
                delayedTemplateParsing.BooleanValue = value;
                delayedTemplateParsing.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("DelayedTemplateParsing", delayedTemplateParsing);
                AddActiveSwitchToolValue(delayedTemplateParsing);
            }
        }

        /// <summary>Gets or sets a treat usage of null pointers as undefined behavior.</summary>
        /// <value>A treat usage of null pointers as undefined behavior.</value>
        public virtual bool NullPointerChecks
        {
            // True here corresponds to the delete form of the flag chosen in the setter, not to
            // keeping the checks.
            get
            {
                return IsPropertySet("NullPointerChecks") && base.ActiveToolSwitches["NullPointerChecks"].BooleanValue;
            }
            set
            {
                // The earlier null-pointer switch is removed before the replacement is stored.
                base.ActiveToolSwitches.Remove("NullPointerChecks");
                ToolSwitch nullPointerChecks = new ToolSwitch(ToolSwitchType.Boolean);
                nullPointerChecks.Name = "NullPointerChecks";
                nullPointerChecks.DisplayName = "Treat Usage Of Null Pointers As Undefined Behavior";
                nullPointerChecks.Description = "Treat usage of null pointers as undefined behavior (default).  (-fdelete-null-pointer-checks, -fno-delete-null-pointer-checks)";
                // Paired flags: true selects -fdelete-null-pointer-checks and false selects
                // -fno-delete-null-pointer-checks.
                nullPointerChecks.SwitchValue = "-fdelete-null-pointer-checks";
                nullPointerChecks.ReverseSwitchValue = "-fno-delete-null-pointer-checks";
                nullPointerChecks.BooleanValue = value;
                nullPointerChecks.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("NullPointerChecks", nullPointerChecks);
                AddActiveSwitchToolValue(nullPointerChecks);
            }
        }

        /// <summary>Gets or sets a disables registration of exit-time destructors.</summary>
        /// <value>A disables registration of exit-time destructors.</value>
        public virtual bool DisableExitTimeDestructorsRegistration
        {
            // True here means registration is disabled, so reading true corresponds to the
            // negative flag stored by the setter.
            get
            {
                return IsPropertySet("DisableExitTimeDestructorsRegistration") && base.ActiveToolSwitches["DisableExitTimeDestructorsRegistration"].BooleanValue;
            }
            set
            {
                // Remove-then-add keeps one destructor-registration switch under this key.
                base.ActiveToolSwitches.Remove("DisableExitTimeDestructorsRegistration");
                ToolSwitch disableExitTimeDestructorsRegistration = new ToolSwitch(ToolSwitchType.Boolean);
                disableExitTimeDestructorsRegistration.Name = "DisableExitTimeDestructorsRegistration";
                disableExitTimeDestructorsRegistration.DisplayName = "Disables Registration Of Exit-time Destructors";
                disableExitTimeDestructorsRegistration.Description = "Disables registration of exit-time destructors of static or thread storage duration variables. Also adds [[clang::no_destroy]] and [[clang::always_destroy]] attributes to control static destructor registration: for disabling dtors in -fc++-static-destructors mode, and enabling dtors in -fno-c++-static-destructors mode, respectively.  (-fc++-static-destructors, -fno-c++-static-destructors)";
                // A value of true emits "-fno-c++-static-destructors" and false emits
                // "-fc++-static-destructors".
                disableExitTimeDestructorsRegistration.SwitchValue = "-fno-c++-static-destructors";
                // The positive flag sits in the reverse slot, the opposite of every other paired
                // switch in this class. Swapping these two assignments would invert what the
                // property does.
                disableExitTimeDestructorsRegistration.ReverseSwitchValue = "-fc++-static-destructors";
                disableExitTimeDestructorsRegistration.BooleanValue = value;
                disableExitTimeDestructorsRegistration.ArgumentRelationList = new System.Collections.ArrayList();
                base.ActiveToolSwitches.Add("DisableExitTimeDestructorsRegistration", disableExitTimeDestructorsRegistration);
                AddActiveSwitchToolValue(disableExitTimeDestructorsRegistration);
            }
        }
    }
}
