/*
 * Exposes a group of clang compiler options as settable properties on the HIP compile task:
 * profiling and coverage instrumentation, source rewriting, exception models, floating-point
 * modes, control-flow protection, diagnostics and several x86 instruction-set extensions. Every
 * setter discards any earlier entry under the property's key, builds a fresh ToolSwitch holding
 * the flag text, stores it in the inherited ActiveToolSwitches table and passes it to
 * AddActiveSwitchToolValue. Getters read that same table, so a property has a value only after its
 * setter has run, and the last assignment wins. Boolean properties carry an on flag and, for most,
 * an off flag. String properties turn a fixed choice name into its flag through ReadSwitchMap.
 */
using System;
using System.Collections;
using System.IO;
using Microsoft.Build.CPPTasks;
using Microsoft.Build.Utilities;
using Microsoft.Build.Framework;

namespace LANLETRA.Build.HIPTasks.Clang
{
    public partial class HipClangCompile : ClangCompile
    {
        /// <summary>
        /// Boolean switch for pseudo-probe emission. The same literal key appears in IsPropertySet,
        /// the indexer, Remove, Name and Add. Renaming any one copy means the getter no longer
        /// finds what the setter stored.
        /// </summary>
        public virtual bool PseudoProbesForSampleProfiling
        {
            get
            {
                // The && short-circuits, so the indexer runs only after IsPropertySet reports the
                // key as set. A property that was never assigned therefore reads as false and
                // never touches a missing entry.
                return IsPropertySet("PseudoProbesForSampleProfiling") && ActiveToolSwitches["PseudoProbesForSampleProfiling"].BooleanValue;
            }
            set
            {
                // Removing the old entry first lets a later assignment replace the switch, so the
                // Add below never meets an existing entry under this key. Assigning false and then
                // true leaves a single switch holding true.
                ActiveToolSwitches.Remove("PseudoProbesForSampleProfiling");
                // A new ToolSwitch is built on every assignment, so the object stored by an
                // earlier assignment is replaced rather than edited.
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "PseudoProbesForSampleProfiling";
                toolSwitch.DisplayName = "Pseudo Probes For Sample Profiling";
                toolSwitch.Description = "Emit pseudo probes for sample profiling.  (-fpseudo-probe-for-profiling, -fno-pseudo-probe-for-profiling)";
                // The switch records both the on form and the off form on the next line, leaving
                // the choice between them to the BooleanValue stored below.
                toolSwitch.SwitchValue = "-fpseudo-probe-for-profiling";
                toolSwitch.ReverseSwitchValue = "-fno-pseudo-probe-for-profiling";
                // Assigning false still registers the switch. IsPropertySet then reports the key
                // as set, but the getter returns false because BooleanValue is false.
                toolSwitch.BooleanValue = value;
                // The empty relation list means this switch declares no tie to any other switch.
                toolSwitch.ArgumentRelationList = new ArrayList();
                // The key must equal Name and the getter's lookup string, because the getter finds
                // the switch only by this key.
                ActiveToolSwitches.Add("PseudoProbesForSampleProfiling", toolSwitch);
                // Registration comes after every field is filled in, so AddActiveSwitchToolValue
                // sees the final flag text and value.
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Boolean switch with a single flag. There is no ReverseSwitchValue, so false has no flag
        /// text of its own, only the stored BooleanValue.
        /// </summary>
        public virtual bool RetainCommentsFromSystemHeaders
        {
            get
            {
                return IsPropertySet("RetainCommentsFromSystemHeaders") && ActiveToolSwitches["RetainCommentsFromSystemHeaders"].BooleanValue;
            }
            set
            {
                ActiveToolSwitches.Remove("RetainCommentsFromSystemHeaders");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "RetainCommentsFromSystemHeaders";
                toolSwitch.DisplayName = "Retain Comments From System Headers";
                // This text is for display only. The flag the switch carries comes solely from
                // SwitchValue.
                toolSwitch.Description = "Comments from system headers are skipped during normal compilation. There is no sense in parsing them for diagnostics. Pass '-fretain-comments-from-system-headers' if you want them back..  (-fretain-comments-from-system-headers)";
                toolSwitch.SwitchValue = "-fretain-comments-from-system-headers";
                // True pairs with -fretain-comments-from-system-headers. False is stored as well,
                // so the property reads back as set but false.
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("RetainCommentsFromSystemHeaders", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Boolean switch for import rewriting, with -frewrite-imports as the on form and
        /// -fno-rewrite-imports as the off form.
        /// </summary>
        public virtual bool RewriteImports
        {
            get
            {
                return IsPropertySet("RewriteImports") && ActiveToolSwitches["RewriteImports"].BooleanValue;
            }
            set
            {
                // Only the RewriteImports entry is replaced here, so RewriteIncludes keeps
                // whatever was assigned to it.
                ActiveToolSwitches.Remove("RewriteImports");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "RewriteImports";
                toolSwitch.DisplayName = "Rewrite Imports";
                toolSwitch.Description = "Recursively rewrite imports.  (-frewrite-imports, -fno-rewrite-imports)";
                toolSwitch.SwitchValue = "-frewrite-imports";
                toolSwitch.ReverseSwitchValue = "-fno-rewrite-imports";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("RewriteImports", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Counterpart to RewriteImports for includes, kept under its own key. Setting one leaves
        /// the other's entry untouched.
        /// </summary>
        public virtual bool RewriteIncludes
        {
            get
            {
                return IsPropertySet("RewriteIncludes") && ActiveToolSwitches["RewriteIncludes"].BooleanValue;
            }
            set
            {
                ActiveToolSwitches.Remove("RewriteIncludes");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "RewriteIncludes";
                toolSwitch.DisplayName = "Rewrite Includes";
                toolSwitch.Description = "Recursively rewrite includes.  (-frewrite-includes, -fno-rewrite-includes)";
                toolSwitch.SwitchValue = "-frewrite-includes";
                toolSwitch.ReverseSwitchValue = "-fno-rewrite-includes";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("RewriteIncludes", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// The key is the long property name, while the flag text is the short -fslp-vectorize
        /// pair. Only the key is used for lookup, so the two need not resemble each other.
        /// </summary>
        public virtual bool SuperwordLevelParallelismVectorization
        {
            get
            {
                return IsPropertySet("SuperwordLevelParallelismVectorization") && ActiveToolSwitches["SuperwordLevelParallelismVectorization"].BooleanValue;
            }
            set
            {
                ActiveToolSwitches.Remove("SuperwordLevelParallelismVectorization");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "SuperwordLevelParallelismVectorization";
                toolSwitch.DisplayName = "Superword-level Parallelism Vectorization";
                toolSwitch.Description = "Enable the superword-level parallelism vectorization passes.  (-fslp-vectorize, -fno-slp-vectorize)";
                // The vectorization setting travels only as this flag pair. No optimization level
                // or other switch is consulted when building it.
                toolSwitch.SwitchValue = "-fslp-vectorize";
                toolSwitch.ReverseSwitchValue = "-fno-slp-vectorize";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("SuperwordLevelParallelismVectorization", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Coverage mapping is stored independently of GenerateInstrumentedCode. Nothing here turns
        /// on one when the other is set, as the empty relation list below shows.
        /// </summary>
        public virtual bool CoverageMapping
        {
            get
            {
                return IsPropertySet("CoverageMapping") && ActiveToolSwitches["CoverageMapping"].BooleanValue;
            }
            set
            {
                ActiveToolSwitches.Remove("CoverageMapping");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "CoverageMapping";
                toolSwitch.DisplayName = "Coverage Mapping";
                toolSwitch.Description = "Generate coverage mapping to enable code coverage analysis.  (-fcoverage-mapping, -fno-coverage-mapping)";
                // On form -fcoverage-mapping and off form -fno-coverage-mapping. Both are kept on
                // the one switch, whichever value is assigned.
                toolSwitch.SwitchValue = "-fcoverage-mapping";
                toolSwitch.ReverseSwitchValue = "-fno-coverage-mapping";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("CoverageMapping", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Boolean switch for instrumentation that collects execution counts.
        /// </summary>
        public virtual bool GenerateInstrumentedCode
        {
            get
            {
                return IsPropertySet("GenerateInstrumentedCode") && ActiveToolSwitches["GenerateInstrumentedCode"].BooleanValue;
            }
            set
            {
                ActiveToolSwitches.Remove("GenerateInstrumentedCode");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "GenerateInstrumentedCode";
                toolSwitch.DisplayName = "Generate Instrumented Code";
                toolSwitch.Description = "Generate instrumented code to collect execution counts into default.profraw file (overridden by '=' form of option or LLVM_PROFILE_FILE env var).  (-fprofile-instr-generate, -fno-profile-instr-generate)";
                // Only the bare flag is carried. This property builds no form with an attached
                // file name, so it cannot pass an output path.
                toolSwitch.SwitchValue = "-fprofile-instr-generate";
                toolSwitch.ReverseSwitchValue = "-fno-profile-instr-generate";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("GenerateInstrumentedCode", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Char signedness switch. Unlike the bitfield switch further down, it has an off form,
        /// -fno-signed-char, recorded next to the on form.
        /// </summary>
        public virtual bool SignedChar
        {
            get
            {
                return IsPropertySet("SignedChar") && ActiveToolSwitches["SignedChar"].BooleanValue;
            }
            set
            {
                ActiveToolSwitches.Remove("SignedChar");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "SignedChar";
                toolSwitch.DisplayName = "Signed Char";
                toolSwitch.Description = "Specifies whether chars are signed or unsigned.  (-fsigned-char, -fno-signed-char)";
                toolSwitch.SwitchValue = "-fsigned-char";
                toolSwitch.ReverseSwitchValue = "-fno-signed-char";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("SignedChar", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// SjLj exception model, with a single flag and no off form. Its key is separate from
        /// UseSehExceptions, and nothing here stops both from being set to true.
        /// </summary>
        public virtual bool UseSjLjExceptions
        {
            get
            {
                return IsPropertySet("UseSjLjExceptions") && ActiveToolSwitches["UseSjLjExceptions"].BooleanValue;
            }
            set
            {
                ActiveToolSwitches.Remove("UseSjLjExceptions");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "UseSjLjExceptions";
                toolSwitch.DisplayName = "Use SjLj Style Exceptions";
                toolSwitch.Description = "Use SjLj style exceptions.  (-fsjlj-exceptions)";
                toolSwitch.SwitchValue = "-fsjlj-exceptions";
                // When value is false, this one-flag switch still stays registered under its key.
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("UseSjLjExceptions", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// SEH exception model, built the same way as the SjLj switch with a single flag. Each
        /// model has its own entry, so setting one does not clear the other.
        /// </summary>
        public virtual bool UseSehExceptions
        {
            get
            {
                return IsPropertySet("UseSehExceptions") && ActiveToolSwitches["UseSehExceptions"].BooleanValue;
            }
            set
            {
                ActiveToolSwitches.Remove("UseSehExceptions");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "UseSehExceptions";
                toolSwitch.DisplayName = "Use SEH Style Exceptions";
                toolSwitch.Description = "Use SEH style exceptions.  (-fseh-exceptions)";
                toolSwitch.SwitchValue = "-fseh-exceptions";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("UseSehExceptions", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// String switch choosing how fused floating-point operations are formed. The getter
        /// returns null when no choice has been assigned.
        /// </summary>
        public virtual string FfpContract
        {
            get
            {
                if (IsPropertySet("FfpContract"))
                {
                    // Returns the choice name exactly as assigned, for example "Fast", not the
                    // flag -ffp-contract=fast.
                    return ActiveToolSwitches["FfpContract"].Value;
                }
                return null;
            }
            set
            {
                ActiveToolSwitches.Remove("FfpContract");
                string[][] map = new string[4][]
                {
                    new string[2] { "Fast", "-ffp-contract=fast" },
                    new string[2] { "On", "-ffp-contract=on" },
                    new string[2] { "Off", "-ffp-contract=off" },
                    new string[2] { "FastHonorPragmas", "-ffp-contract=fast-honor-pragmas" }
                };
                // This is a String switch because its flag comes from the chosen map row rather
                // than from an on/off pair.
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String);
                toolSwitch.Name = "FfpContract";
                toolSwitch.DisplayName = "FFP Contract";
                toolSwitch.Description = "Form fused FP ops (e.g. FMAs): fast (fuses across statements disregarding pragmas) | on (only fuses in the same statement unless dictated by pragmas) | off (never fuses) | fast-honor-pragmas (fuses across statements unless diectated by pragmas). Default is  'fast-honor-pragmas' for HIP.  (-ffp-contract={fast|on|off|fast-honor-pragmas})";
                // The flag resolved from the map becomes SwitchValue. The property name passed
                // first is the same string used as the key.
                toolSwitch.SwitchValue = ReadSwitchMap("FfpContract", map, value);
                // Value keeps the raw choice name, which is what the getter returns, so
                // SwitchValue and Value hold different strings for the same setting.
                toolSwitch.Value = value;
                // MultipleValues is set to true on every String switch in this file. The Boolean
                // switches leave it untouched.
                toolSwitch.MultipleValues = true;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("FfpContract", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// String switch for the umbrella floating-point model. The property is named Behavior, but
        /// the flag stem is -ffp-model.
        /// </summary>
        public virtual string FfpBehavior
        {
            get
            {
                if (IsPropertySet("FfpBehavior"))
                {
                    return ActiveToolSwitches["FfpBehavior"].Value;
                }
                return null;
            }
            set
            {
                ActiveToolSwitches.Remove("FfpBehavior");
                // Three choices. "Strict" selects -ffp-model=strict. The name "Fast" also appears
                // in the FfpContract map but yields a different flag there, because each setter
                // builds its own map.
                string[][] map = new string[3][]
                {
                    new string[2] { "Precise", "-ffp-model=precise" },
                    new string[2] { "Strict", "-ffp-model=strict" },
                    new string[2] { "Fast", "-ffp-model=fast" }
                };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String);
                toolSwitch.Name = "FfpBehavior";
                toolSwitch.DisplayName = "FFP Behavior";
                toolSwitch.Description = "Specifies floating point behavior. It is an umbrella option that encompasses functionality provided by other, single purpose, floating point options.  (-ffp-model={precise|strict|fast})";
                toolSwitch.SwitchValue = ReadSwitchMap("FfpBehavior", map, value);
                toolSwitch.Value = value;
                toolSwitch.MultipleValues = true;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("FfpBehavior", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// String switch for the floating-point evaluation method, returning null when never
        /// assigned.
        /// </summary>
        public virtual string FfpEvaluationMethod
        {
            get
            {
                if (IsPropertySet("FfpEvaluationMethod"))
                {
                    return ActiveToolSwitches["FfpEvaluationMethod"].Value;
                }
                return null;
            }
            set
            {
                ActiveToolSwitches.Remove("FfpEvaluationMethod");
                // "Double" matches the second row and yields -ffp-eval-method=double. The getter
                // still returns "Double".
                string[][] map = new string[3][]
                {
                    new string[2] { "Source", "-ffp-eval-method=source" },
                    new string[2] { "Double", "-ffp-eval-method=double" },
                    new string[2] { "Extended", "-ffp-eval-method=extended" }
                };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String);
                toolSwitch.Name = "FfpEvaluationMethod";
                toolSwitch.DisplayName = "FFP Evaluation Method";
                toolSwitch.Description = "Specifies the evaluation method to use for floating-point arithmetic.  (-ffp-eval-method={source|double|extended})";
                toolSwitch.SwitchValue = ReadSwitchMap("FfpEvaluationMethod", map, value);
                toolSwitch.Value = value;
                toolSwitch.MultipleValues = true;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("FfpEvaluationMethod", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// String switch for floating-point exception behavior, with three named choices.
        /// </summary>
        public virtual string FfpExceptionBehavior
        {
            get
            {
                if (IsPropertySet("FfpExceptionBehavior"))
                {
                    return ActiveToolSwitches["FfpExceptionBehavior"].Value;
                }
                return null;
            }
            set
            {
                ActiveToolSwitches.Remove("FfpExceptionBehavior");
                // The row names are capitalized while the flag values are lower case. For example,
                // "Maytrap" yields -ffp-exception-behavior=maytrap.
                string[][] map = new string[3][]
                {
                    new string[2] { "Ignore", "-ffp-exception-behavior=ignore" },
                    new string[2] { "Maytrap", "-ffp-exception-behavior=maytrap" },
                    new string[2] { "Strict", "-ffp-exception-behavior=strict" }
                };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String);
                toolSwitch.Name = "FfpExceptionBehavior";
                toolSwitch.DisplayName = "FFP Exception Behavior";
                toolSwitch.Description = "Specifies the exception behavior of floating-point operations.  (-ffp-exception-behavior={ignore|maytrap|strict})";
                toolSwitch.SwitchValue = ReadSwitchMap("FfpExceptionBehavior", map, value);
                toolSwitch.Value = value;
                toolSwitch.MultipleValues = true;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("FfpExceptionBehavior", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// String switch for control-flow protection, with four choices.
        /// </summary>
        public virtual string ControlFlowProtection
        {
            get
            {
                if (IsPropertySet("ControlFlowProtection"))
                {
                    return ActiveToolSwitches["ControlFlowProtection"].Value;
                }
                return null;
            }
            set
            {
                ActiveToolSwitches.Remove("ControlFlowProtection");
                // "None" still maps to a flag, -fcf-protection=none, so choosing it adds an
                // explicit switch rather than leaving the entry out. "Full" yields
                // -fcf-protection=full.
                string[][] map = new string[4][]
                {
                    new string[2] { "Return", "-fcf-protection=return" },
                    new string[2] { "Branch", "-fcf-protection=branch" },
                    new string[2] { "Full", "-fcf-protection=full" },
                    new string[2] { "None", "-fcf-protection=none" }
                };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String);
                toolSwitch.Name = "ControlFlowProtection";
                toolSwitch.DisplayName = "Control Flow Protection";
                toolSwitch.Description = "Instrument control-flow architecture protection.  (-fcf-protection={return|branch|full|none})";
                toolSwitch.SwitchValue = ReadSwitchMap("ControlFlowProtection", map, value);
                toolSwitch.Value = value;
                toolSwitch.MultipleValues = true;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("ControlFlowProtection", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Bitfield signedness switch. It has only the on form -fsigned-bitfields and no reverse,
        /// unlike SignedChar.
        /// </summary>
        public virtual bool SignedBitfields
        {
            get
            {
                return IsPropertySet("SignedBitfields") && ActiveToolSwitches["SignedBitfields"].BooleanValue;
            }
            set
            {
                ActiveToolSwitches.Remove("SignedBitfields");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "SignedBitfields";
                toolSwitch.DisplayName = "Signed Bitfields";
                toolSwitch.Description = "Specifies whether bit fields are signed or unsigned.  (-fsigned-bitfields)";
                toolSwitch.SwitchValue = "-fsigned-bitfields";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("SignedBitfields", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// String switch choosing which overload candidates diagnostics list.
        /// </summary>
        public virtual string ShowOverloads
        {
            get
            {
                if (IsPropertySet("ShowOverloads"))
                {
                    return ActiveToolSwitches["ShowOverloads"].Value;
                }
                return null;
            }
            set
            {
                ActiveToolSwitches.Remove("ShowOverloads");
                // Two rows: "Best" yields -fshow-overloads=best and "All" yields
                // -fshow-overloads=all. If the property is never assigned, no entry is stored and
                // the getter returns null.
                string[][] map = new string[2][]
                {
                    new string[2] { "Best", "-fshow-overloads=best" },
                    new string[2] { "All", "-fshow-overloads=all" }
                };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String);
                toolSwitch.Name = "ShowOverloads";
                toolSwitch.DisplayName = "Show Overloads";
                toolSwitch.Description = "Which overload candidates to show when overload resolution fails: best|all; defaults to all.  (-fshow-overloads=best, -fshow-overloads=all)";
                toolSwitch.SwitchValue = ReadSwitchMap("ShowOverloads", map, value);
                toolSwitch.Value = value;
                toolSwitch.MultipleValues = true;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("ShowOverloads", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Boolean switch for saving optimization records. Only the flag pair is carried, with no
        /// file name or format argument.
        /// </summary>
        public virtual bool YAMLOptimizationRecordFile
        {
            get
            {
                return IsPropertySet("YAMLOptimizationRecordFile") && ActiveToolSwitches["YAMLOptimizationRecordFile"].BooleanValue;
            }
            set
            {
                ActiveToolSwitches.Remove("YAMLOptimizationRecordFile");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "YAMLOptimizationRecordFile";
                toolSwitch.DisplayName = "Generate YAML Optimization Record File";
                toolSwitch.Description = "Generate a YAML optimization record file.  (-fsave-optimization-record, -fno-save-optimization-record)";
                // On form -fsave-optimization-record and off form -fno-save-optimization-record,
                // both recorded on the one switch.
                toolSwitch.SwitchValue = "-fsave-optimization-record";
                toolSwitch.ReverseSwitchValue = "-fno-save-optimization-record";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("YAMLOptimizationRecordFile", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Boolean switch for semantic interposition, with a full on/off pair.
        /// </summary>
        public virtual bool SemanticInterposition
        {
            get
            {
                return IsPropertySet("SemanticInterposition") && ActiveToolSwitches["SemanticInterposition"].BooleanValue;
            }
            set
            {
                ActiveToolSwitches.Remove("SemanticInterposition");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "SemanticInterposition";
                toolSwitch.DisplayName = "Semantic Interposition";
                // This long text is display material only and has no effect on the flag pair
                // below.
                toolSwitch.Description = "Some object formats, like ELF, allow interposing of symbols by the dynamic linker. This means that for symbols exported from the DSO, the compiler cannot perform interprocedural propagation, inlining and other optimizations in anticipation that the function or variable in question may change. While this feature is useful, for example, to rewrite memory allocation functions by a debugging implementation, it is expensive in the terms of code quality. With '-fno-semantic-interposition' the compiler assumes that if interposition happens for functions the overwriting function will have precisely the same semantics (and side effects). Similarly if interposition happens for variables, the constructor of the variable will be the same. The flag has no effect for functions explicitly declared inline (where it is never allowed for interposition to change semantics) and for symbols explicitly declared weak.  (-fsemantic-interposition, -fno-semantic-interposition)";
                toolSwitch.SwitchValue = "-fsemantic-interposition";
                toolSwitch.ReverseSwitchValue = "-fno-semantic-interposition";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("SemanticInterposition", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// The x86 instruction-set switches start here. Each feature gets its own key and an -m /
        /// -mno- flag pair, and they are set independently of one another.
        /// </summary>
        public virtual bool ThreeDNow
        {
            get
            {
                return IsPropertySet("ThreeDNow") && ActiveToolSwitches["ThreeDNow"].BooleanValue;
            }
            set
            {
                ActiveToolSwitches.Remove("ThreeDNow");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "ThreeDNow";
                toolSwitch.DisplayName = "3DNow";
                toolSwitch.Description = "3DNow instruction set.  (-m3dnow, -mno-3dnow)";
                // On form -m3dnow and off form -mno-3dnow.
                toolSwitch.SwitchValue = "-m3dnow";
                toolSwitch.ReverseSwitchValue = "-mno-3dnow";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("ThreeDNow", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Kept separate from ThreeDNow, so assigning one leaves the other's entry as it was.
        /// </summary>
        public virtual bool ThreeDNowa
        {
            get
            {
                return IsPropertySet("ThreeDNowa") && ActiveToolSwitches["ThreeDNowa"].BooleanValue;
            }
            set
            {
                ActiveToolSwitches.Remove("ThreeDNowa");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "ThreeDNowa";
                toolSwitch.DisplayName = "3DNowa";
                toolSwitch.Description = "3DNowa instruction set.  (-m3dnowa, -mno-3dnowa)";
                toolSwitch.SwitchValue = "-m3dnowa";
                toolSwitch.ReverseSwitchValue = "-mno-3dnowa";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("ThreeDNowa", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Instruction-set switch with -madx as the on form and -mno-adx as the off form.
        /// </summary>
        public virtual bool Adx
        {
            get
            {
                return IsPropertySet("Adx") && ActiveToolSwitches["Adx"].BooleanValue;
            }
            set
            {
                ActiveToolSwitches.Remove("Adx");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "Adx";
                toolSwitch.DisplayName = "Adx";
                toolSwitch.Description = "Adx instruction set.  (-madx, -mno-adx)";
                toolSwitch.SwitchValue = "-madx";
                toolSwitch.ReverseSwitchValue = "-mno-adx";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("Adx", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Instruction-set switch with -maes as the on form and -mno-aes as the off form.
        /// Unassigned, it reads as false.
        /// </summary>
        public virtual bool Aes
        {
            get
            {
                return IsPropertySet("Aes") && ActiveToolSwitches["Aes"].BooleanValue;
            }
            set
            {
                ActiveToolSwitches.Remove("Aes");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "Aes";
                toolSwitch.DisplayName = "Aes";
                toolSwitch.Description = "Aes instruction set.  (-maes, -mno-aes)";
                toolSwitch.SwitchValue = "-maes";
                toolSwitch.ReverseSwitchValue = "-mno-aes";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("Aes", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// AMX feature switches follow, each under its own key. Their empty relation lists mean
        /// that enabling one registers none of the others.
        /// </summary>
        public virtual bool AmxAvx512
        {
            get
            {
                return IsPropertySet("AmxAvx512") && ActiveToolSwitches["AmxAvx512"].BooleanValue;
            }
            set
            {
                ActiveToolSwitches.Remove("AmxAvx512");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "AmxAvx512";
                toolSwitch.DisplayName = "AmxAvx512";
                toolSwitch.Description = "AmxAvx512 instruction set.  (-mamx-avx512, -mno-amx-avx512)";
                toolSwitch.SwitchValue = "-mamx-avx512";
                toolSwitch.ReverseSwitchValue = "-mno-amx-avx512";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("AmxAvx512", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Flag pair -mamx-bf16 / -mno-amx-bf16. The key has no hyphen, but the flag does.
        /// </summary>
        public virtual bool AmxBf16
        {
            get
            {
                return IsPropertySet("AmxBf16") && ActiveToolSwitches["AmxBf16"].BooleanValue;
            }
            set
            {
                ActiveToolSwitches.Remove("AmxBf16");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "AmxBf16";
                toolSwitch.DisplayName = "AmxBf16";
                toolSwitch.Description = "Amx-bf16 instruction set.  (-mamx-bf16, -mno-amx-bf16)";
                toolSwitch.SwitchValue = "-mamx-bf16";
                toolSwitch.ReverseSwitchValue = "-mno-amx-bf16";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("AmxBf16", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Flag pair -mamx-complex / -mno-amx-complex.
        /// </summary>
        public virtual bool AmxComplex
        {
            get
            {
                return IsPropertySet("AmxComplex") && ActiveToolSwitches["AmxComplex"].BooleanValue;
            }
            set
            {
                ActiveToolSwitches.Remove("AmxComplex");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "AmxComplex";
                toolSwitch.DisplayName = "AmxComplex";
                toolSwitch.Description = "Amx-complex instruction set.  (-mamx-complex, -mno-amx-complex)";
                toolSwitch.SwitchValue = "-mamx-complex";
                toolSwitch.ReverseSwitchValue = "-mno-amx-complex";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("AmxComplex", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Flag pair -mamx-fp16 / -mno-amx-fp16.
        /// </summary>
        public virtual bool AmxFp16
        {
            get
            {
                return IsPropertySet("AmxFp16") && ActiveToolSwitches["AmxFp16"].BooleanValue;
            }
            set
            {
                ActiveToolSwitches.Remove("AmxFp16");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "AmxFp16";
                toolSwitch.DisplayName = "AmxFp16";
                // The escape places a no-break space between the two flags in the description text
                // only. The SwitchValue strings contain ordinary text.
                toolSwitch.Description = "Amx-fp16 instruction set.  (-mamx-fp16,\u00A0-mno-amx-fp16)";
                toolSwitch.SwitchValue = "-mamx-fp16";
                toolSwitch.ReverseSwitchValue = "-mno-amx-fp16";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("AmxFp16", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Flag pair -mamx-fp8 / -mno-amx-fp8.
        /// </summary>
        public virtual bool AmxFp8
        {
            get
            {
                return IsPropertySet("AmxFp8") && ActiveToolSwitches["AmxFp8"].BooleanValue;
            }
            set
            {
                ActiveToolSwitches.Remove("AmxFp8");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "AmxFp8";
                toolSwitch.DisplayName = "AmxFp8";
                // As in AmxFp16, the escaped space appears only in the description text, not in
                // either flag.
                toolSwitch.Description = "Amx-fp8 instruction set.  (-mamx-fp8,\u00A0-mno-amx-fp8)";
                toolSwitch.SwitchValue = "-mamx-fp8";
                toolSwitch.ReverseSwitchValue = "-mno-amx-fp8";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("AmxFp8", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Flag pair -mamx-int8 / -mno-amx-int8.
        /// </summary>
        public virtual bool AmxInt8
        {
            get
            {
                return IsPropertySet("AmxInt8") && ActiveToolSwitches["AmxInt8"].BooleanValue;
            }
            set
            {
                ActiveToolSwitches.Remove("AmxInt8");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "AmxInt8";
                toolSwitch.DisplayName = "AmxInt8";
                toolSwitch.Description = "Amx-int8 instruction set.  (-mamx-int8, -mno-amx-int8)";
                toolSwitch.SwitchValue = "-mamx-int8";
                toolSwitch.ReverseSwitchValue = "-mno-amx-int8";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("AmxInt8", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Flag pair -mamx-movrs / -mno-amx-movrs.
        /// </summary>
        public virtual bool AmxMovrs
        {
            get
            {
                return IsPropertySet("AmxMovrs") && ActiveToolSwitches["AmxMovrs"].BooleanValue;
            }
            set
            {
                ActiveToolSwitches.Remove("AmxMovrs");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "AmxMovrs";
                toolSwitch.DisplayName = "AmxMovrs";
                toolSwitch.Description = "Amx-movrs instruction set.  (-mamx-movrs, -mno-amx-movrs)";
                toolSwitch.SwitchValue = "-mamx-movrs";
                toolSwitch.ReverseSwitchValue = "-mno-amx-movrs";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("AmxMovrs", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Flag pair -mamx-tf32 / -mno-amx-tf32. Like every switch here, it is rebuilt and
        /// re-registered on each assignment.
        /// </summary>
        public virtual bool AmxTf32
        {
            get
            {
                return IsPropertySet("AmxTf32") && ActiveToolSwitches["AmxTf32"].BooleanValue;
            }
            set
            {
                ActiveToolSwitches.Remove("AmxTf32");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.Name = "AmxTf32";
                toolSwitch.DisplayName = "AmxTf32";
                toolSwitch.Description = "Amx-tf32 instruction set.  (-mamx-tf32, -mno-amx-tf32)";
                toolSwitch.SwitchValue = "-mamx-tf32";
                toolSwitch.ReverseSwitchValue = "-mno-amx-tf32";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("AmxTf32", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }
    }
}
