/*
 * Exposes clang and HIP code-generation settings as properties of the HipClangCompile MSBuild
 * task. Each property turns its value into a ToolSwitch that the base compile task keeps in
 * ActiveToolSwitches under the property's own name. Every setter follows the same sequence: remove
 * any earlier entry for that name, build a new switch, store it, then pass it to
 * AddActiveSwitchToolValue. Boolean properties carry either one flag or an enabling and disabling
 * flag pair, while string properties with fixed choices translate the chosen value through a small
 * table via ReadSwitchMap. Because ActiveToolSwitches is shared base state, the last assignment to
 * a property wins, and boolean getters read their answer back from it.
 */
using Microsoft.Build.CPPTasks;
using Microsoft.Build.Utilities;
using System;

namespace LANLETRA.Build.HIPTasks.Clang
{
    public partial class HipClangCompile : Microsoft.Build.CPPTasks.ClangCompile
    {
        /// <summary>
        /// Boolean task input for the -C flag. Unlike most boolean switches in this class it
        /// defines no disabling spelling, so only the enabled state has a flag of its own.
        /// </summary>
        public virtual bool PreprocessKeepComments
        {
            get
            {
                // Reads the value back from the switch stored by the setter rather than from a
                // field. A property that was never assigned reports false, so unset and explicitly
                // false look the same to callers.
                if (base.IsPropertySet("PreprocessKeepComments"))
                {
                    return base.ActiveToolSwitches["PreprocessKeepComments"].BooleanValue;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                // Dropping any earlier entry first means assigning the property twice leaves a
                // single switch under this name, holding the latest value, instead of clashing
                // with the existing key when it is added again.
                base.ActiveToolSwitches.Remove("PreprocessKeepComments");
                // ArgumentRelationList is a fresh empty list, so this switch declares no relations
                // to other switches.
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "PreprocessKeepComments",
                    DisplayName = "Keep Comments",
                    Description = "Suppresses comment strip from source code; requires that one of the 'Preprocessing' options be set.  (-C)",
                    SwitchValue = "-C",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                // The key matches both the switch Name and the string passed to IsPropertySet in
                // the getter. Renaming one without the others would make the getter fall through
                // to false.
                base.ActiveToolSwitches.Add("PreprocessKeepComments", toolSwitch);
                // The switch is stored in ActiveToolSwitches first and only then handed to
                // AddActiveSwitchToolValue, the same order used by every setter in this class.
                base.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Write-only string input. The selected level is kept only in the stored ToolSwitch, both
        /// as the raw Value and as the flag text chosen from the map.
        /// </summary>
        public virtual string InlineFunctionExpansion
        {
            set
            {
                base.ActiveToolSwitches.Remove("InlineFunctionExpansion");
                // Each row pairs an accepted property value with its clang flag text. For example,
                // "AnySuitable" maps to -finline-functions, while "Default" maps to empty text and
                // so selects no inlining flag of its own.
                string[][] map = new string[][] {
                    new string[] { "Default", "" },
                    new string[] { "Disabled", "-fno-inline-functions" },
                    new string[] { "OnlyExplicitOrImplicitInline", "-finline-hint-functions" },
                    new string[] { "AnySuitable", "-finline-functions" },
                };
                // SwitchValue comes from ReadSwitchMap applied to the incoming value, and Value
                // keeps the original choice, so both the label and the translated flag stay on the
                // switch.
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String)
                {
                    Name = "InlineFunctionExpansion",
                    DisplayName = "Inline Function Expansion",
                    Description = "Select the level of inline function expansion for the build.  (-fno-inline-functions, -finline-hint-functions, -finline-functions)",
                    SwitchValue = base.ReadSwitchMap("InlineFunctionExpansion", map, value),
                    Value = value,
                    MultipleValues = true,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                base.ActiveToolSwitches.Add("InlineFunctionExpansion", toolSwitch);
                base.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Extra clang arguments given as a string array. The property is neither virtual nor
        /// readable, and the array goes onto the switch's StringList as given, with no translation
        /// table.
        /// </summary>
        public string[] ClangAdditionalOptions
        {
            set
            {
                // Replaces rather than appends: a second assignment discards the earlier array
                // entirely instead of merging the two lists.
                base.ActiveToolSwitches.Remove("ClangAdditionalOptions");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.StringArray)
                {
                    Name = "ClangAdditionalOptions",
                    DisplayName = "Additional Compiler Options",
                    Description = "Additional options to pass to clang.",
                    StringList = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                base.ActiveToolSwitches.Add("ClangAdditionalOptions", toolSwitch);
                base.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Selects the HSA code object ABI version. The table lists only the three texts "4", "5"
        /// and "6".
        /// </summary>
        public virtual string CodeObjectVersion
        {
            set
            {
                base.ActiveToolSwitches.Remove("CodeObjectVersion");
                // Example: the value "5" is translated to -mcode-object-version=5, and the other
                // rows follow the same pattern with their own number.
                string[][] map = new string[][] {
                    new string[] { "4", "-mcode-object-version=4" },
                    new string[] { "5", "-mcode-object-version=5" },
                    new string[] { "6", "-mcode-object-version=6" },
                };
                // Value keeps the raw version text while SwitchValue holds the translated flag
                // produced from the table above.
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String)
                {
                    Name = "CodeObjectVersion",
                    DisplayName = "HSA Code Object Version",
                    Description = "Specify HSA Code Object ABI Version. Defaults to 5, minimal is 4.  (-mcode-object-version=)",
                    SwitchValue = base.ReadSwitchMap("CodeObjectVersion", map, value),
                    Value = value,
                    MultipleValues = true,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                base.ActiveToolSwitches.Add("CodeObjectVersion", toolSwitch);
                base.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Boolean with both spellings: SwitchValue enables unsafe floating point atomics, and
        /// ReverseSwitchValue names the matching -mno- form for the disabled state.
        /// </summary>
        public virtual bool UnsafeFPAtomics
        {
            get
            {
                if (base.IsPropertySet("UnsafeFPAtomics"))
                {
                    return base.ActiveToolSwitches["UnsafeFPAtomics"].BooleanValue;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                base.ActiveToolSwitches.Remove("UnsafeFPAtomics");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "UnsafeFPAtomics",
                    DisplayName = "Enable Unsafe Floating Point Atomics",
                    Description = "Enable unsafe floating point atomic instructions (AMDGPU only).  (-munsafe-fp-atomics, -mno-unsafe-fp-atomics)",
                    SwitchValue = "-munsafe-fp-atomics",
                    ReverseSwitchValue = "-mno-unsafe-fp-atomics",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                base.ActiveToolSwitches.Add("UnsafeFPAtomics", toolSwitch);
                base.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Toggles precise memory operation mode on AMDGPU targets, again with a paired enabling
        /// and disabling flag.
        /// </summary>
        public virtual bool PreciseMemoryMode
        {
            get
            {
                if (base.IsPropertySet("PreciseMemoryMode"))
                {
                    return base.ActiveToolSwitches["PreciseMemoryMode"].BooleanValue;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                base.ActiveToolSwitches.Remove("PreciseMemoryMode");
                // As with the other boolean switches, only BooleanValue varies with the input; the
                // flag spellings are fixed text.
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "PreciseMemoryMode",
                    DisplayName = "Enable Precise Memory Mode",
                    Description = "Enable precise memory mode (AMDGPU only).  (-mamdgpu-precise-memory-op, -mno-amdgpu-precise-memory-op)",
                    SwitchValue = "-mamdgpu-precise-memory-op",
                    ReverseSwitchValue = "-mno-amdgpu-precise-memory-op",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                base.ActiveToolSwitches.Add("PreciseMemoryMode", toolSwitch);
                base.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Chooses how clang formats diagnostics. Each table row expands to two flags at once, so
        /// one property controls both caret display and column reporting.
        /// </summary>
        public virtual string DiagnosticsFormat
        {
            set
            {
                base.ActiveToolSwitches.Remove("DiagnosticsFormat");
                // Example: "Column" yields -fno-caret-diagnostics -fshow-column, keeping column
                // numbers but dropping the caret line, while "Classic" turns both off and "Caret"
                // turns both on.
                string[][] map = new string[][] {
                    new string[] { "Caret", "-fcaret-diagnostics -fshow-column" },
                    new string[] { "Column", "-fno-caret-diagnostics -fshow-column" },
                    new string[] { "Classic", "-fno-caret-diagnostics -fno-show-column" },
                };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String)
                {
                    Name = "DiagnosticsFormat",
                    DisplayName = "Diagnostics Format",
                    Description = "Enables rich diagnostics, with column information and source context in diagnostic messages.",
                    SwitchValue = base.ReadSwitchMap("DiagnosticsFormat", map, value),
                    Value = value,
                    MultipleValues = true,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                base.ActiveToolSwitches.Add("DiagnosticsFormat", toolSwitch);
                base.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Maps onto a preprocessor definition rather than a dedicated compiler option: enabling it
        /// defines _VC_NODEFAULTLIB through -D. No disabling spelling is defined for this switch.
        /// </summary>
        public virtual bool OmitDefaultLibName
        {
            get
            {
                if (base.IsPropertySet("OmitDefaultLibName"))
                {
                    return base.ActiveToolSwitches["OmitDefaultLibName"].BooleanValue;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                base.ActiveToolSwitches.Remove("OmitDefaultLibName");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "OmitDefaultLibName",
                    DisplayName = "Omit Default Library Name",
                    Description = "Do not include default library names in .obj files.  (-D_VC_NODEFAULTLIB)",
                    SwitchValue = "-D_VC_NODEFAULTLIB",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                base.ActiveToolSwitches.Add("OmitDefaultLibName", toolSwitch);
                base.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Selects the wavefront size. The table is keyed by the numbers as text: "64" yields
        /// -mwavefrontsize64 and "32" yields its negation, -mno-wavefrontsize64.
        /// </summary>
        public virtual string WavefrontSize
        {
            set
            {
                base.ActiveToolSwitches.Remove("WavefrontSize");
                string[][] map = new string[][] {
                    new string[] { "32", "-mno-wavefrontsize64" },
                    new string[] { "64", "-mwavefrontsize64" },
                };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String)
                {
                    Name = "WavefrontSize",
                    DisplayName = "Specify Wavefront Size",
                    Description = "Specify wavefront size 64 or 32 mode (AMDGPU only).  (-mwavefrontsize64, -mno-wavefrontsize64)",
                    SwitchValue = base.ReadSwitchMap("WavefrontSize", map, value),
                    Value = value,
                    MultipleValues = true,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                base.ActiveToolSwitches.Add("WavefrontSize", toolSwitch);
                base.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Boolean for CU versus WGP execution. The enabling flag is -mcumode and the reverse is
        /// -mno-cumode, so true selects CU mode.
        /// </summary>
        public virtual bool WavefrontExecutionMode
        {
            get
            {
                if (base.IsPropertySet("WavefrontExecutionMode"))
                {
                    return base.ActiveToolSwitches["WavefrontExecutionMode"].BooleanValue;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                base.ActiveToolSwitches.Remove("WavefrontExecutionMode");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "WavefrontExecutionMode",
                    DisplayName = "Wavefront Execution Mode",
                    Description = "Specify CU or WGP wavefront.  (-mcumode, -mno-cumode)",
                    SwitchValue = "-mcumode",
                    ReverseSwitchValue = "-mno-cumode",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                base.ActiveToolSwitches.Add("WavefrontExecutionMode", toolSwitch);
                base.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Threadgroup split mode on AMDGPU, with -mtgsplit and -mno-tgsplit as the two spellings.
        /// </summary>
        public virtual bool ThreadgroupSplitExecution
        {
            get
            {
                if (base.IsPropertySet("ThreadgroupSplitExecution"))
                {
                    return base.ActiveToolSwitches["ThreadgroupSplitExecution"].BooleanValue;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                base.ActiveToolSwitches.Remove("ThreadgroupSplitExecution");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "ThreadgroupSplitExecution",
                    DisplayName = "Threadgroup Split Execution Mode",
                    Description = "Threadgroup Split Execution Mode (AMDGPU only).  (-mtgsplit, -mno-tgsplit)",
                    SwitchValue = "-mtgsplit",
                    ReverseSwitchValue = "-mno-tgsplit",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                base.ActiveToolSwitches.Add("ThreadgroupSplitExecution", toolSwitch);
                base.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Controls flushing of denormal floats to zero in GPU device code. Both spellings are
        /// recorded, so either state can be expressed on the command line.
        /// </summary>
        public virtual bool FlushDenormalsToZero
        {
            get
            {
                if (base.IsPropertySet("FlushDenormalsToZero"))
                {
                    return base.ActiveToolSwitches["FlushDenormalsToZero"].BooleanValue;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                base.ActiveToolSwitches.Remove("FlushDenormalsToZero");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "FlushDenormalsToZero",
                    DisplayName = "Flush Denormal Floating Point Values to Zero",
                    Description = "Flush denormal floating point values to zero in CUDA/HIP device mode.  (-fgpu-flush-denormals-to-zero, -fno-gpu-flush-denormals-to-zero)",
                    SwitchValue = "-fgpu-flush-denormals-to-zero",
                    ReverseSwitchValue = "-fno-gpu-flush-denormals-to-zero",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                base.ActiveToolSwitches.Add("FlushDenormalsToZero", toolSwitch);
                base.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Requests preprocessing only, through -E. This setter records only its own switch and
        /// does not touch PreprocessKeepComments, and no other setter in this class changes this
        /// one.
        /// </summary>
        public virtual bool PreprocessorOnly
        {
            get
            {
                if (base.IsPropertySet("PreprocessorOnly"))
                {
                    return base.ActiveToolSwitches["PreprocessorOnly"].BooleanValue;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                base.ActiveToolSwitches.Remove("PreprocessorOnly");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "PreprocessorOnly",
                    DisplayName = "Preprocessor Only",
                    Description = "Only run the preprocessor. Implicitly set if PreprocessKeepComments (-C) is set.  (-E)",
                    SwitchValue = "-E",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                base.ActiveToolSwitches.Add("PreprocessorOnly", toolSwitch);
                base.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Write-only limit passed as a string. There is no map, so the text is kept as Value next
        /// to switch text that ends in '='. For example, "256" is stored exactly as given, and
        /// nothing in this setter checks that it is a number.
        /// </summary>
        public virtual string GpuMaxThreadsPerBlock
        {
            set
            {
                base.ActiveToolSwitches.Remove("GpuMaxThreadsPerBlock");
                // Unlike the mapped string switches, MultipleValues is not set here, and
                // SwitchValue is fixed text rather than the result of ReadSwitchMap.
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String)
                {
                    Name = "GpuMaxThreadsPerBlock",
                    DisplayName = "GPU Max Threads Per Block",
                    Description = "Default Max Threads Per Block for Kernel Launch Bounds for HIP.  (--gpu-max-threads-per-block=arg)",
                    SwitchValue = "--gpu-max-threads-per-block=",
                    Value = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                base.ActiveToolSwitches.Add("GpuMaxThreadsPerBlock", toolSwitch);
                base.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Boolean for correctly rounded single-precision divide and square root in HIP code, with
        /// both enabling and disabling spellings.
        /// </summary>
        public virtual bool Fp32CorrectlyRoundedDevideSqrt
        {
            get
            {
                if (base.IsPropertySet("Fp32CorrectlyRoundedDevideSqrt"))
                {
                    return base.ActiveToolSwitches["Fp32CorrectlyRoundedDevideSqrt"].BooleanValue;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                base.ActiveToolSwitches.Remove("Fp32CorrectlyRoundedDevideSqrt");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "Fp32CorrectlyRoundedDevideSqrt",
                    DisplayName = "Correctly Rounded fp32 Devide and Sqrt",
                    Description = "Specify that single precision floating-point divide and sqrt used in the program source are correctly rounded.  (-fhip-fp32-correctly-rounded-divide-sqrt, -fno-hip-fp32-correctly-rounded-divide-sqrt)",
                    SwitchValue = "-fhip-fp32-correctly-rounded-divide-sqrt",
                    ReverseSwitchValue = "-fno-hip-fp32-correctly-rounded-divide-sqrt",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                base.ActiveToolSwitches.Add("Fp32CorrectlyRoundedDevideSqrt", toolSwitch);
                base.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Sets the AMDGPU IEEE mode flag. Per its description the option changes the ABI, which
        /// matters when objects compiled with different values of this property are combined.
        /// </summary>
        public virtual bool LanletraGpuIEEE
        {
            get
            {
                if (base.IsPropertySet("LanletraGpuIEEE"))
                {
                    return base.ActiveToolSwitches["LanletraGpuIEEE"].BooleanValue;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                base.ActiveToolSwitches.Remove("LanletraGpuIEEE");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "LanletraGpuIEEE",
                    DisplayName = "LANLETRA GPU IEEE",
                    Description = "Sets the IEEE bit in the expected default floating point mode register. Floating point opcodes that support exception flag gathering quiet and propagate signaling NaN inputs per IEEE 754-2008. This option changes the ABI. (AMDGPU only).  (-mamdgpu-ieee, -mno-amdgpu-ieee)",
                    SwitchValue = "-mamdgpu-ieee",
                    ReverseSwitchValue = "-mno-amdgpu-ieee",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                base.ActiveToolSwitches.Add("LanletraGpuIEEE", toolSwitch);
                base.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Overrides the base task's property to supply clang stack-protector flags. The input
        /// arrives as a string, and the table keys are the lowercase texts "true" and "false".
        /// </summary>
        public override string BufferSecurityCheck
        {
            set
            {
                base.ActiveToolSwitches.Remove("BufferSecurityCheck");
                // Example: "true" gives -fstack-protector and "false" gives -fno-stack-protector.
                string[][] map = new string[][] {
                    new string[] { "false", "-fno-stack-protector" },
                    new string[] { "true", "-fstack-protector" },
                };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String)
                {
                    Name = "BufferSecurityCheck",
                    DisplayName = "Security Check",
                    Description = "The Security Check helps detect stack-buffer over-runs, a common attempted attack upon a program's security. (-fstack-protector, -fno-stack-protector)",
                    SwitchValue = base.ReadSwitchMap("BufferSecurityCheck", map, value),
                    Value = value,
                    MultipleValues = true,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                base.ActiveToolSwitches.Add("BufferSecurityCheck", toolSwitch);
                base.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Struct packing choice. The byte-count values map to -fpack-struct=N, "None" maps to
        /// -fno-pack-struct, and "Default" maps to empty text that adds no packing flag.
        /// </summary>
        public virtual string StructMemberAlignment
        {
            set
            {
                base.ActiveToolSwitches.Remove("StructMemberAlignment");
                // Example: "4Bytes" becomes -fpack-struct=4. The keys carry the unit suffix, so a
                // bare "4" is not one of the rows.
                string[][] map = new string[][] {
                    new string[] { "Default", "" },
                    new string[] { "1Byte", "-fpack-struct=1" },
                    new string[] { "2Bytes", "-fpack-struct=2" },
                    new string[] { "4Bytes", "-fpack-struct=4" },
                    new string[] { "8Bytes", "-fpack-struct=8" },
                    new string[] { "16Bytes", "-fpack-struct=16" },
                    new string[] { "None", "-fno-pack-struct" },
                };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String)
                {
                    Name = "StructMemberAlignment",
                    DisplayName = "Struct Member Alignment",
                    Description = "Specifies 1, 2, 4, 8, or 16-byte boundaries for struct member alignment.  (-fpack-struct=[num])",
                    SwitchValue = base.ReadSwitchMap("StructMemberAlignment", map, value),
                    Value = value,
                    MultipleValues = true,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                base.ActiveToolSwitches.Add("StructMemberAlignment", toolSwitch);
                base.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Overrides the base task's boolean to express function-level linking as
        /// -ffunction-sections, which places each function in its own section, with
        /// -fno-function-sections as the reverse.
        /// </summary>
        public override bool FunctionLevelLinking
        {
            get
            {
                // Because this is an override, callers reaching the property through the base type
                // also get this read-back from ActiveToolSwitches, including false when unset.
                if (base.IsPropertySet("FunctionLevelLinking"))
                {
                    return base.ActiveToolSwitches["FunctionLevelLinking"].BooleanValue;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                base.ActiveToolSwitches.Remove("FunctionLevelLinking");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "FunctionLevelLinking",
                    DisplayName = "Enable Function-Level Linking",
                    Description = "Allows the compiler to package individual functions in the form of packaged functions by placing each function in its own section.  (-ffunction-sections, -fno-function-sections)",
                    SwitchValue = "-ffunction-sections",
                    ReverseSwitchValue = "-fno-function-sections",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                base.ActiveToolSwitches.Add("FunctionLevelLinking", toolSwitch);
                base.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Two-way floating point model: "Precise" maps to -fno-fast-math and "Fast" maps to
        /// -ffast-math.
        /// </summary>
        public virtual string FloatingPointModel
        {
            set
            {
                base.ActiveToolSwitches.Remove("FloatingPointModel");
                string[][] map = new string[][] {
                    new string[] { "Precise", "-fno-fast-math" },
                    new string[] { "Fast", "-ffast-math" },
                };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String)
                {
                    Name = "FloatingPointModel",
                    DisplayName = "Floating Point Model",
                    Description = "Sets the floating point model.  (-fno-fast-math, -ffast-math)",
                    SwitchValue = base.ReadSwitchMap("FloatingPointModel", map, value),
                    Value = value,
                    MultipleValues = true,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                base.ActiveToolSwitches.Add("FloatingPointModel", toolSwitch);
                base.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Maps floating point exception behaviour onto -ftrapping-math when true and
        /// -fno-trapping-math as the reverse spelling.
        /// </summary>
        public virtual bool FloatingPointExceptions
        {
            get
            {
                if (base.IsPropertySet("FloatingPointExceptions"))
                {
                    return base.ActiveToolSwitches["FloatingPointExceptions"].BooleanValue;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                base.ActiveToolSwitches.Remove("FloatingPointExceptions");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "FloatingPointExceptions",
                    DisplayName = "Enable Floating Point Exceptions",
                    Description = "Reliable floating-point exception model. Exceptions will be raised immediately after they are triggered.  (-ftrapping-math, -fno-trapping-math)",
                    SwitchValue = "-ftrapping-math",
                    ReverseSwitchValue = "-fno-trapping-math",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                base.ActiveToolSwitches.Add("FloatingPointExceptions", toolSwitch);
                base.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        public virtual bool OpenMPSupport
        {
            get
            {
                if (base.IsPropertySet("OpenMPSupport"))
                {
                    return base.ActiveToolSwitches["OpenMPSupport"].BooleanValue;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                base.ActiveToolSwitches.Remove("OpenMPSupport");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "OpenMPSupport",
                    DisplayName = "OpenMP Support",
                    Description = "Parse OpenMP pragmas and generate parallel code.  (-fopenmp, -fno-openmp)",
                    SwitchValue = "-fopenmp",
                    ReverseSwitchValue = "-fno-openmp",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                base.ActiveToolSwitches.Add("OpenMPSupport", toolSwitch);
                base.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Default calling convention, passed through -Xclang so that -fdefault-calling-conv
        /// reaches the clang frontend directly rather than the driver.
        /// </summary>
        public virtual string CallingConvention
        {
            set
            {
                base.ActiveToolSwitches.Remove("CallingConvention");
                // Example: "StdCall" becomes -Xclang -fdefault-calling-conv=stdcall as one switch
                // text, while "Default" maps to empty text and adds no convention flag.
                string[][] map = new string[][] {
                    new string[] { "Default", "" },
                    new string[] { "Cdecl", "-Xclang -fdefault-calling-conv=cdecl" },
                    new string[] { "FastCall", "-Xclang -fdefault-calling-conv=fastcall" },
                    new string[] { "StdCall", "-Xclang -fdefault-calling-conv=stdcall" },
                    new string[] { "VectorCall", "-Xclang -fdefault-calling-conv=vectorcall" },
                    new string[] { "RegCall", "-Xclang -fdefault-calling-conv=regcall" },
                };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String)
                {
                    Name = "CallingConvention",
                    DisplayName = "Calling Convention",
                    Description = "Select the default calling convention for your application (can be overridden by function).  (-fdefault-calling-conv=cdecl|fastcall|stdcall|vectorcall|regcall)",
                    SwitchValue = base.ReadSwitchMap("CallingConvention", map, value),
                    Value = value,
                    MultipleValues = true,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                base.ActiveToolSwitches.Add("CallingConvention", toolSwitch);
                base.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Overrides the base exception-handling property with clang spellings. Every model except
        /// "Disabled" starts with -fexceptions, and two of them add a frontend option through
        /// -Xclang.
        /// </summary>
        public override string ExceptionHandling
        {
            set
            {
                base.ActiveToolSwitches.Remove("ExceptionHandling");
                // Example: "SyncCThrow" gives -fexceptions -Xclang -fexternc-nounwind, "Async"
                // gives -fexceptions -Xclang -fasync-exceptions, and "Sync" gives plain
                // -fexceptions.
                string[][] map = new string[][] {
                    new string[] { "Async", "-fexceptions -Xclang -fasync-exceptions" },
                    new string[] { "Sync", "-fexceptions" },
                    new string[] { "SyncCThrow", "-fexceptions -Xclang -fexternc-nounwind" },
                    new string[] { "Disabled", "-fno-exceptions" },
                };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String)
                {
                    Name = "ExceptionHandling",
                    DisplayName = "Enable C++ Exceptions",
                    Description = "Specifies the model of exception handling to be used by the compiler.",
                    SwitchValue = base.ReadSwitchMap("ExceptionHandling", map, value),
                    Value = value,
                    MultipleValues = true,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                base.ActiveToolSwitches.Add("ExceptionHandling", toolSwitch);
                base.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Control flow guard mode, chosen as a string, with its frontend options passed through
        /// -Xclang.
        /// </summary>
        public virtual string ControlFlowGuard
        {
            set
            {
                base.ActiveToolSwitches.Remove("ControlFlowGuard");
                // "Guard" maps to -Xclang -cfguard and "Tables" maps to -Xclang
                // -cfguard-no-checks. "false" maps to empty text, so choosing it adds no guard
                // flag.
                string[][] map = new string[][] {
                    new string[] { "Guard", "-Xclang -cfguard" },
                    new string[] { "Tables", "-Xclang -cfguard-no-checks" },
                    new string[] { "false", "" },
                };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String)
                {
                    Name = "ControlFlowGuard",
                    DisplayName = "Control Flow Guard",
                    Description = "Guard security check helps detect attempts to dispatch to illegal block of code.  (-cfguard, -cfguard-no-checks)",
                    SwitchValue = base.ReadSwitchMap("ControlFlowGuard", map, value),
                    Value = value,
                    MultipleValues = true,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                base.ActiveToolSwitches.Add("ControlFlowGuard", toolSwitch);
                base.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Unwind table generation, via -funwind-tables or -fno-unwind-tables.
        /// </summary>
        public virtual bool UnwindTables
        {
            get
            {
                if (base.IsPropertySet("UnwindTables"))
                {
                    return base.ActiveToolSwitches["UnwindTables"].BooleanValue;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                base.ActiveToolSwitches.Remove("UnwindTables");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "UnwindTables",
                    DisplayName = "Unwind Tables",
                    Description = "Generates any needed static data, but does not affect the code generated.  (-funwind-tables, -fno-unwind-tables)",
                    SwitchValue = "-funwind-tables",
                    ReverseSwitchValue = "-fno-unwind-tables",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                base.ActiveToolSwitches.Add("UnwindTables", toolSwitch);
                base.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Asynchronous unwind tables, exact at each instruction boundary per the description, via
        /// -fasynchronous-unwind-tables or its -fno- form.
        /// </summary>
        public virtual bool AsyncUnwindTables
        {
            get
            {
                if (base.IsPropertySet("AsyncUnwindTables"))
                {
                    return base.ActiveToolSwitches["AsyncUnwindTables"].BooleanValue;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                base.ActiveToolSwitches.Remove("AsyncUnwindTables");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "AsyncUnwindTables",
                    DisplayName = "Asynchronous Unwind Tables",
                    Description = "Generate unwind table in dwarf2 format, if supported by target machine. The table is exact at each instruction boundary, so it can be used for stack unwinding from asynchronous events (such as debugger or garbage collector).  (-fasynchronous-unwind-tables, -fno-asynchronous-unwind-tables)",
                    SwitchValue = "-fasynchronous-unwind-tables",
                    ReverseSwitchValue = "-fno-asynchronous-unwind-tables",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                base.ActiveToolSwitches.Add("AsyncUnwindTables", toolSwitch);
                base.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Inverted mapping: the enabling SwitchValue is empty, and only the disabled state names a
        /// flag, -fwritable-strings, given through ReverseSwitchValue.
        /// </summary>
        public virtual bool StringPooling
        {
            get
            {
                if (base.IsPropertySet("StringPooling"))
                {
                    return base.ActiveToolSwitches["StringPooling"].BooleanValue;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                base.ActiveToolSwitches.Remove("StringPooling");
                // BooleanValue still records the caller's choice, so the getter returns true when
                // pooling was requested even though that state carries no flag text.
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "StringPooling",
                    DisplayName = "Enable String Pooling",
                    Description = "Enables the compiler to create a single read-only copy of identical strings in the program image and in memory during execution, resulting in smaller programs, an optimization called string pooling.",
                    SwitchValue = "",
                    ReverseSwitchValue = "-fwritable-strings",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                base.ActiveToolSwitches.Add("StringPooling", toolSwitch);
                base.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Turns on -nostdlibinc. Only an enabling spelling is defined for this switch.
        /// </summary>
        public virtual bool IgnoreStandardIncludePath
        {
            get
            {
                if (base.IsPropertySet("IgnoreStandardIncludePath"))
                {
                    return base.ActiveToolSwitches["IgnoreStandardIncludePath"].BooleanValue;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                base.ActiveToolSwitches.Remove("IgnoreStandardIncludePath");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "IgnoreStandardIncludePath",
                    DisplayName = "Ignore Standard Include Paths",
                    Description = "Prevents the compiler from searching for include files in directories specified in the INCLUDE environment variables.  (-nostdlibinc)",
                    SwitchValue = "-nostdlibinc",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                base.ActiveToolSwitches.Add("IgnoreStandardIncludePath", toolSwitch);
                base.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Silences deprecated-declaration warnings with -Wno-deprecated-declarations. No reverse
        /// spelling is defined.
        /// </summary>
        public virtual bool NoDeprecatedDeclarations
        {
            get
            {
                if (base.IsPropertySet("NoDeprecatedDeclarations"))
                {
                    return base.ActiveToolSwitches["NoDeprecatedDeclarations"].BooleanValue;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                base.ActiveToolSwitches.Remove("NoDeprecatedDeclarations");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "NoDeprecatedDeclarations",
                    DisplayName = "No Deprecated Declarations",
                    Description = "Disables the warning message resulted from the deprecated modifier or attribute of the declaration (C4996).  (-Wno-deprecated-declarations)",
                    SwitchValue = "-Wno-deprecated-declarations",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                base.ActiveToolSwitches.Add("NoDeprecatedDeclarations", toolSwitch);
                base.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Silences the dllexport explicit instantiation warning with
        /// -Wno-dllexport-explicit-instantiation-decl. Like the other warning toggles, it has only
        /// an enabling spelling.
        /// </summary>
        public virtual bool NoDllexportExplicitInstantiationDecl
        {
            get
            {
                if (base.IsPropertySet("NoDllexportExplicitInstantiationDecl"))
                {
                    return base.ActiveToolSwitches["NoDllexportExplicitInstantiationDecl"].BooleanValue;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                base.ActiveToolSwitches.Remove("NoDllexportExplicitInstantiationDecl");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "NoDllexportExplicitInstantiationDecl",
                    DisplayName = "No Dllexport Explicit Instantiation Declarations",
                    Description = "Disables the warning message resulted from the explicit template instantiation which is modified by both the '__declspec(dllexport)' and 'extern' keywords (C4910).  (-Wno-dllexport-explicit-instantiation-decl)",
                    SwitchValue = "-Wno-dllexport-explicit-instantiation-decl",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                base.ActiveToolSwitches.Add("NoDllexportExplicitInstantiationDecl", toolSwitch);
                base.AddActiveSwitchToolValue(toolSwitch);
            }
        }
    }
}
