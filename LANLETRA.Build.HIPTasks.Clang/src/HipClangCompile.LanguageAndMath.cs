using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Collections.Generic;
using Microsoft.Build.Utilities;
using Microsoft.Build.CPPTasks;
using Microsoft.Build.Framework;

namespace LANLETRA.Build.HIPTasks.Clang
{
    /// <summary>
    /// A class used to represent all the switches associated with hipclang's compile tool
    /// </summary>
    public partial class HipClangCompile : ClangCompile
    {
        #region Hip Clang Compile settings

        #region "language"

        /// <summary>
        /// If -ffor-scope is specified, the scope of variables declared in a for-init-statement is limited to the 'for' loop itself; if -fno-for-scope is specified, the scope of variables declared in a for-init-statement extends to the end of the enclosing scope.
        /// Property:    -ffor-scope -fno-for-scope
        /// Switch:     -ffor-scope -fno-for-scope
        /// </summary>
        public virtual bool ForStatementScope
        {
            // The getter reports false both when the switch was set to false and when it was never
            // set, so callers cannot use it to tell the two apart. The IsPropertySet check comes
            // first so the dictionary lookup only runs when an entry exists, which avoids a
            // missing-key lookup on an unset property.
            get { return IsPropertySet("ForStatementScope") && ActiveToolSwitches["ForStatementScope"].BooleanValue; }
            set
            {
                // The old entry is removed before the new one is added because Add on the switch
                // dictionary rejects a key that is already present. Setting the property twice
                // therefore replaces the earlier value and never duplicates it on the command
                // line.
                ActiveToolSwitches.Remove("ForStatementScope");
                // A Boolean switch carries both spellings. When BooleanValue is true, SwitchValue
                // is emitted. When it is false, ReverseSwitchValue is emitted, so an explicit
                // false yields "-fno-for-scope" rather than no flag at all.
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.DisplayName = "For Statement Scope";
                toolSwitch.Description = "If -ffor-scope is specified, the scope of variables declared in a for-init-statement is limited to the 'for' loop itself; if -fno-for-scope is specified, the scope of variables declared in a for-init-statement extends to the end of the enclosing scope.  (-ffor-scope, -fno-for-scope)";
                toolSwitch.Name = "ForStatementScope";
                toolSwitch.SwitchValue = "-ffor-scope";
                toolSwitch.ReverseSwitchValue = "-fno-for-scope";
                toolSwitch.BooleanValue = value;
                // An empty relation list means this switch neither depends on nor pulls in any
                // other switch when the command line is built.
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("ForStatementScope", toolSwitch);
                // The switch is recorded in the active dictionary and also handed to
                // AddActiveSwitchToolValue. Both steps are needed for the value to take part in
                // command-line generation and tracking.
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Allow '$' in identifiers.
        /// Property:    -fdollars-in-identifiers -fno-dollars-in-identifiers
        /// Switch:     -fdollars-in-identifiers -fno-dollars-in-identifiers
        /// </summary>
        public virtual bool AllowDollarInIdentifiers
        {
            // The result is false unless the property was assigned true. An unset property and an
            // explicit false look the same here.
            get { return IsPropertySet("AllowDollarInIdentifiers") && ActiveToolSwitches["AllowDollarInIdentifiers"].BooleanValue; }
            set
            {
                // Removing first keeps the key unique, so a later assignment overrides an earlier
                // one instead of throwing on Add.
                ActiveToolSwitches.Remove("AllowDollarInIdentifiers");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.DisplayName = "Allow '$' In Identifiers";
                toolSwitch.Description = "Allow '$' in identifiers.  (-fdollars-in-identifiers, -fno-dollars-in-identifiers)";
                toolSwitch.Name = "AllowDollarInIdentifiers";
                toolSwitch.SwitchValue = "-fdollars-in-identifiers";
                // With false, "-fno-dollars-in-identifiers" is passed, so an explicit false
                // actively turns the feature off instead of leaving the compiler default in place.
                toolSwitch.ReverseSwitchValue = "-fno-dollars-in-identifiers";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("AllowDollarInIdentifiers", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }
        #endregion

        #region "code-gen"

        /// <summary>
        /// Emit section containing metadata on function stack sizes.
        /// Property:    -fstack-size-section -fno-stack-size-section
        /// Switch:     -fstack-size-section -fno-stack-size-section
        /// </summary>
        public virtual bool EmitFunctionStackMetadataSection
        {
            // The getter short-circuits on IsPropertySet, so reading an unassigned property
            // returns false without touching the dictionary.
            get { return IsPropertySet("EmitFunctionStackMetadataSection") && ActiveToolSwitches["EmitFunctionStackMetadataSection"].BooleanValue; }
            set
            {
                // Each assignment rebuilds the switch from scratch after dropping the previous
                // entry. This keeps exactly one entry under this name.
                ActiveToolSwitches.Remove("EmitFunctionStackMetadataSection");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.DisplayName = "Emit Function Stack Metadata Section";
                toolSwitch.Description = "Emit section containing metadata on function stack sizes.  (-fstack-size-section, -fno-stack-size-section)";
                toolSwitch.Name = "EmitFunctionStackMetadataSection";
                toolSwitch.SwitchValue = "-fstack-size-section";
                // With false, the reverse spelling is emitted, so assigning false is different
                // from never assigning the property.
                toolSwitch.ReverseSwitchValue = "-fno-stack-size-section";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("EmitFunctionStackMetadataSection", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Emit .su file containing information on function stack sizes.
        /// Property:    -fstack-usage
        /// Switch:     -fstack-usage
        /// </summary>
        public virtual bool EmitFunctionStackMetadataSectionFile
        {
            // This getter returns false for both the unset case and an explicit false.
            get { return IsPropertySet("EmitFunctionStackMetadataSectionFile") && ActiveToolSwitches["EmitFunctionStackMetadataSectionFile"].BooleanValue; }
            set
            {
                // The previous entry is dropped so the following Add does not fail on a duplicate
                // key.
                ActiveToolSwitches.Remove("EmitFunctionStackMetadataSectionFile");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.DisplayName = "Emit Function Stack Metadata Section File";
                toolSwitch.Description = "Emit .su file containing information on function stack sizes.  (-fstack-usage)";
                toolSwitch.Name = "EmitFunctionStackMetadataSectionFile";
                // This switch has no ReverseSwitchValue. Assigning false therefore adds no flag,
                // and the result matches leaving the property unset.
                toolSwitch.SwitchValue = "-fstack-usage";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("EmitFunctionStackMetadataSectionFile", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Minimize whitespace when emitting preprocessor output.
        /// Property:    -fminimize-whitespace -fno-minimize-whitespace
        /// Switch:     -fminimize-whitespace -fno-minimize-whitespace
        /// </summary>
        public virtual bool MinimizeWhitespace
        {
            // False is returned when the property was never assigned.
            get { return IsPropertySet("MinimizeWhitespace") && ActiveToolSwitches["MinimizeWhitespace"].BooleanValue; }
            set
            {
                // Remove-then-Add lets the last assignment win.
                ActiveToolSwitches.Remove("MinimizeWhitespace");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.DisplayName = "Minimize Whitespace";
                toolSwitch.Description = "Minimize whitespace when emitting preprocessor output.  (-fminimize-whitespace, -fno-minimize-whitespace)";
                toolSwitch.Name = "MinimizeWhitespace";
                toolSwitch.SwitchValue = "-fminimize-whitespace";
                // An explicit false emits "-fno-minimize-whitespace".
                toolSwitch.ReverseSwitchValue = "-fno-minimize-whitespace";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("MinimizeWhitespace", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Keep static const variables if unused.
        /// Property:    -fkeep-static-consts -fno-keep-static-consts
        /// Switch:     -fkeep-static-consts -fno-keep-static-consts
        /// </summary>
        public virtual bool KeepUnusedStaticConstVariables
        {
            // An unassigned property reads as false.
            get { return IsPropertySet("KeepUnusedStaticConstVariables") && ActiveToolSwitches["KeepUnusedStaticConstVariables"].BooleanValue; }
            set
            {
                // The old entry must go first, because Add throws if the key is already present.
                ActiveToolSwitches.Remove("KeepUnusedStaticConstVariables");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.DisplayName = "Keep Unused Static Const Variables";
                toolSwitch.Description = "Keep static const variables if unused.  (-fkeep-static-consts, -fno-keep-static-consts)";
                toolSwitch.Name = "KeepUnusedStaticConstVariables";
                toolSwitch.SwitchValue = "-fkeep-static-consts";
                // False maps to "-fno-keep-static-consts", so false is an active choice and not an
                // omission.
                toolSwitch.ReverseSwitchValue = "-fno-keep-static-consts";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("KeepUnusedStaticConstVariables", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Movrs instruction set.
        /// Property:    -mmovrs -mno-movrs
        /// Switch:     -mmovrs -mno-movrs
        /// </summary>
        public virtual bool Movrs
        {
            // This getter reads false until the property has been assigned true.
            get { return IsPropertySet("Movrs") && ActiveToolSwitches["Movrs"].BooleanValue; }
            set
            {
                // Reassigning replaces the earlier entry, since the key is removed before Add.
                ActiveToolSwitches.Remove("Movrs");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.DisplayName = "Movrs";
                toolSwitch.Description = "Movrs instruction set.  (-mmovrs, -mno-movrs)";
                toolSwitch.Name = "Movrs";
                toolSwitch.SwitchValue = "-mmovrs";
                // False emits "-mno-movrs" and true emits "-mmovrs". One of the two is always
                // passed once the property is set.
                toolSwitch.ReverseSwitchValue = "-mno-movrs";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("Movrs", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Enable matrix data type and related builtin functions.
        /// Property:    -fenable-matrix
        /// Switch:     -fenable-matrix
        /// </summary>
        public virtual bool EnableMatrixDataTypes
        {
            // An unset property reads as false.
            get { return IsPropertySet("EnableMatrixDataTypes") && ActiveToolSwitches["EnableMatrixDataTypes"].BooleanValue; }
            set
            {
                // The previous entry is removed so the key stays unique in the dictionary.
                ActiveToolSwitches.Remove("EnableMatrixDataTypes");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.DisplayName = "Keep Unused Static Const Variables";
                toolSwitch.Description = "Enable matrix data type and related builtin functions.  (-fenable-matrix)";
                toolSwitch.Name = "EnableMatrixDataTypes";
                // No reverse spelling is given, so false contributes nothing to the command line
                // and behaves like an unset property.
                toolSwitch.SwitchValue = "-fenable-matrix";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("EnableMatrixDataTypes", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Enable heap memory profiling.
        /// Property:    -fmemory-profile -fno-memory-profile
        /// Switch:     -fmemory-profile -fno-memory-profile
        /// </summary>
        public virtual bool HeapMemoryProfiling
        {
            // The getter returns false unless the property was assigned true.
            get { return IsPropertySet("HeapMemoryProfiling") && ActiveToolSwitches["HeapMemoryProfiling"].BooleanValue; }
            set
            {
                // Removing first makes repeated assignment replace, not duplicate, the switch.
                ActiveToolSwitches.Remove("HeapMemoryProfiling");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.DisplayName = "Enable Heap Memory Profiling";
                toolSwitch.Description = "Enable heap memory profiling.  (-fmemory-profile, -fno-memory-profile)";
                toolSwitch.Name = "HeapMemoryProfiling";
                toolSwitch.SwitchValue = "-fmemory-profile";
                // An explicit false passes "-fno-memory-profile".
                toolSwitch.ReverseSwitchValue = "-fno-memory-profile";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("HeapMemoryProfiling", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// This option determines whether the compiler optimizes tail recursive calls. It enables conversion of tail recursion into loops.
        /// Property:    -foptimize-sibling-calls -fno-optimize-sibling-calls
        /// Switch:     -foptimize-sibling-calls -fno-optimize-sibling-calls
        /// </summary>
        public virtual bool OptimizeSiblingCalls
        {
            // False is returned both when the property is unset and when it is assigned false.
            get { return IsPropertySet("OptimizeSiblingCalls") && ActiveToolSwitches["OptimizeSiblingCalls"].BooleanValue; }
            set
            {
                // The last assignment wins because the old entry is removed before Add.
                ActiveToolSwitches.Remove("OptimizeSiblingCalls");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.DisplayName = "Optimize Sibling Calls";
                toolSwitch.Description = "This option determines whether the compiler optimizes tail recursive calls. It enables conversion of tail recursion into loops.  (-foptimize-sibling-calls, -fno-optimize-sibling-calls)";
                toolSwitch.Name = "OptimizeSiblingCalls";
                toolSwitch.SwitchValue = "-foptimize-sibling-calls";
                // With false, "-fno-optimize-sibling-calls" is emitted, which disables the
                // optimization explicitly.
                toolSwitch.ReverseSwitchValue = "-fno-optimize-sibling-calls";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("OptimizeSiblingCalls", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Do not allow optimizations that assume the arguments and results of floating point arithmetic are not +/-Inf.
        /// Property:    -fhonor-infinities -fno-honor-infinities
        /// Switch:     -fhonor-infinities -fno-honor-infinities
        /// </summary>
        public virtual bool HonorInfinities
        {
            // An unassigned property reads as false. Read this way, "not honoring infinities"
            // cannot be told apart from "not specified".
            get { return IsPropertySet("HonorInfinities") && ActiveToolSwitches["HonorInfinities"].BooleanValue; }
            set
            {
                // Remove-then-Add keeps one entry per name.
                ActiveToolSwitches.Remove("HonorInfinities");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.DisplayName = "Honor Infinities";
                toolSwitch.Description = "Do not allow optimizations that assume the arguments and results of floating point arithmetic are not +/-Inf.  (-fhonor-infinities, -fno-honor-infinities)";
                toolSwitch.Name = "HonorInfinities";
                toolSwitch.SwitchValue = "-fhonor-infinities";
                // False yields "-fno-honor-infinities". The finite-math and unsafe-math switches
                // below act on the same kind of assumptions, and all of them are passed
                // independently, with no relation list linking them.
                toolSwitch.ReverseSwitchValue = "-fno-honor-infinities";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("HonorInfinities", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Don't use GOT indirection to reference external data symbols.
        /// Property:    -fdirect-access-external-data -fno-direct-access-external-data
        /// Switch:     -fdirect-access-external-data -fno-direct-access-external-data
        /// </summary>
        public virtual bool DirectAccessExternalData
        {
            // The result is false unless the property was set true.
            get { return IsPropertySet("DirectAccessExternalData") && ActiveToolSwitches["DirectAccessExternalData"].BooleanValue; }
            set
            {
                // The old entry is dropped so Add cannot fail on an existing key.
                ActiveToolSwitches.Remove("DirectAccessExternalData");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.DisplayName = "Direct Access External Data";
                toolSwitch.Description = "Don't use GOT indirection to reference external data symbols.  (-fdirect-access-external-data, -fno-direct-access-external-data)";
                toolSwitch.Name = "DirectAccessExternalData";
                toolSwitch.SwitchValue = "-fdirect-access-external-data";
                // False emits "-fno-direct-access-external-data".
                toolSwitch.ReverseSwitchValue = "-fno-direct-access-external-data";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("DirectAccessExternalData", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Use jump tables for lowering switches.
        /// Property:    -fjump-tables -fno-jump-tables
        /// Switch:     -fjump-tables -fno-jump-tables
        /// </summary>
        public virtual bool UseJumpTables
        {
            // An unset property reads as false.
            get { return IsPropertySet("UseJumpTables") && ActiveToolSwitches["UseJumpTables"].BooleanValue; }
            set
            {
                // Reassignment replaces the earlier switch.
                ActiveToolSwitches.Remove("UseJumpTables");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.DisplayName = "Use Jump Tables";
                toolSwitch.Description = "Use jump tables for lowering switches.  (-fjump-tables, -fno-jump-tables)";
                toolSwitch.Name = "UseJumpTables";
                toolSwitch.SwitchValue = "-fjump-tables";
                // False emits "-fno-jump-tables".
                toolSwitch.ReverseSwitchValue = "-fno-jump-tables";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("UseJumpTables", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Allow ('-fno-honor-nans') or do not allow ('-fhonor-nans' [default, except with '-Ofast']) optimizations that assume the arguments and results of floating point arithmetic are not NaN.
        /// Property:    -fhonor-nans -fno-honor-nans
        /// Switch:     -fhonor-nans -fno-honor-nans
        /// </summary>
        public virtual bool HonorNans
        {
            // The getter returns false for an unassigned property, even though the description
            // names "-fhonor-nans" as the compiler default. The C# value and the compiler default
            // can therefore differ until the property is set.
            get { return IsPropertySet("HonorNans") && ActiveToolSwitches["HonorNans"].BooleanValue; }
            set
            {
                // Removing first keeps the key unique across repeated assignments.
                ActiveToolSwitches.Remove("HonorNans");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.DisplayName = "Honor NaNs";
                toolSwitch.Description = "Allow ('-fno-honor-nans') or do not allow ('-fhonor-nans' [default, except with '-Ofast']) optimizations that assume the arguments and results of floating point arithmetic are not NaN.  (-fhonor-nans, -fno-honor-nans)";
                toolSwitch.Name = "HonorNans";
                toolSwitch.SwitchValue = "-fhonor-nans";
                // False passes "-fno-honor-nans", which lets the compiler assume no NaNs.
                toolSwitch.ReverseSwitchValue = "-fno-honor-nans";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("HonorNans", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Enable ('-ffinite-math-only') or disable ('-fno-finite-math-only' [default, except with '-Ofast']) optimizations that ignore the possibility of NaN and +/-Inf.
        /// Property:    -ffinite-math-only -fno-finite-math-only
        /// Switch:     -ffinite-math-only -fno-finite-math-only
        /// </summary>
        public virtual bool FiniteMathOnly
        {
            // An unset property reads as false.
            get { return IsPropertySet("FiniteMathOnly") && ActiveToolSwitches["FiniteMathOnly"].BooleanValue; }
            set
            {
                // The last assignment replaces any earlier one.
                ActiveToolSwitches.Remove("FiniteMathOnly");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.DisplayName = "Finite Math Only";
                toolSwitch.Description = "Enable ('-ffinite-math-only') or disable ('-fno-finite-math-only' [default, except with '-Ofast']) optimizations that ignore the possibility of NaN and +/-Inf.  (-ffinite-math-only, -fno-finite-math-only)";
                toolSwitch.Name = "FiniteMathOnly";
                toolSwitch.SwitchValue = "-ffinite-math-only";
                // False passes "-fno-finite-math-only". Because this is explicit, it overrides a
                // default that an optimization level might otherwise change.
                toolSwitch.ReverseSwitchValue = "-fno-finite-math-only";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("FiniteMathOnly", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        #endregion

        #region "lang"

        /// <summary>
        /// Allow GNU-extension keywords regardless of language standard.
        /// Property:    -fgnu-keywords -fno-gnu-keywords
        /// Switch:     -fgnu-keywords -fno-gnu-keywords
        /// </summary>
        public virtual bool GnuKeywords
        {
            // False is returned until the property is assigned true.
            get { return IsPropertySet("GnuKeywords") && ActiveToolSwitches["GnuKeywords"].BooleanValue; }
            set
            {
                // The previous entry is removed before Add so the key stays unique.
                ActiveToolSwitches.Remove("GnuKeywords");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.DisplayName = "Allow GNU-extension Keywords";
                toolSwitch.Description = "Allow GNU-extension keywords regardless of language standard.  (-fgnu-keywords, -fno-gnu-keywords)";
                toolSwitch.Name = "GnuKeywords";
                toolSwitch.SwitchValue = "-fgnu-keywords";
                // False emits "-fno-gnu-keywords".
                toolSwitch.ReverseSwitchValue = "-fno-gnu-keywords";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("GnuKeywords", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Require math functions to indicate errors by setting errno. If '-fno-math-errno' do not set errno after calling math functions that are executed with a single instruction, e.g., 'sqrt'. A program that relies on IEEE exceptions for math error handling may want to use this flag for speed while maintaining IEEE arithmetic compatibility. This option is not turned on by any '-O' option since it can result in incorrect output for programs that depend on an exact implementation of IEEE or ISO rules/specifications for math functions. It may, however, yield faster code for programs that do not require the guarantees of these specifications. The default is '-fmath-errno'.
        /// Property:    -fmath-errno -fno-math-errno
        /// Switch:     -fmath-errno -fno-math-errno
        /// </summary>
        public virtual bool ErrnoForMathFunctions
        {
            // The getter returns false when unset, while the description gives "-fmath-errno" as
            // the compiler default. Reading this property does not reflect that default.
            get { return IsPropertySet("ErrnoForMathFunctions") && ActiveToolSwitches["ErrnoForMathFunctions"].BooleanValue; }
            set
            {
                // Remove-then-Add means reassigning overrides.
                ActiveToolSwitches.Remove("ErrnoForMathFunctions");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.DisplayName = "Errno For Math Functions";
                toolSwitch.Description = "Require math functions to indicate errors by setting errno. If '-fno-math-errno' do not set errno after calling math functions that are executed with a single instruction, e.g., 'sqrt'. A program that relies on IEEE exceptions for math error handling may want to use this flag for speed while maintaining IEEE arithmetic compatibility. This option is not turned on by any '-O' option since it can result in incorrect output for programs that depend on an exact implementation of IEEE or ISO rules/specifications for math functions. It may, however, yield faster code for programs that do not require the guarantees of these specifications. The default is '-fmath-errno'.  (-fmath-errno, -fno-math-errno)";
                toolSwitch.Name = "ErrnoForMathFunctions";
                toolSwitch.SwitchValue = "-fmath-errno";
                // False passes "-fno-math-errno".
                toolSwitch.ReverseSwitchValue = "-fno-math-errno";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("ErrnoForMathFunctions", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// If '-fno-trapping-math' compile code assuming that floating-point operations cannot generate user-visible traps. These traps include division by zero, overflow, underflow, inexact result and invalid operation. This option requires that '-fno-signaling-math' be in effect. Setting this option may allow faster code if one relies on 'non-stop' IEEE arithmetic, for example. This option should never be turned on by any '-O' option since it can result in incorrect output for programs that depend on an exact implementation of IEEE or ISO rules/specifications for math functions. The default is '-ftrapping-math'.
        /// Property:    -ftrapping-math -fno-trapping-math
        /// Switch:     -ftrapping-math -fno-trapping-math
        /// </summary>
        public virtual bool TrappingMath
        {
            // An unassigned property reads as false, even though the description gives
            // "-ftrapping-math" as the compiler default.
            get { return IsPropertySet("TrappingMath") && ActiveToolSwitches["TrappingMath"].BooleanValue; }
            set
            {
                // The old entry is dropped so Add does not throw.
                ActiveToolSwitches.Remove("TrappingMath");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.DisplayName = "Trapping Math";
                toolSwitch.Description = "If '-fno-trapping-math' compile code assuming that floating-point operations cannot generate user-visible traps. These traps include division by zero, overflow, underflow, inexact result and invalid operation. This option requires that '-fno-signaling-math' be in effect. Setting this option may allow faster code if one relies on 'non-stop' IEEE arithmetic, for example. This option should never be turned on by any '-O' option since it can result in incorrect output for programs that depend on an exact implementation of IEEE or ISO rules/specifications for math functions. The default is '-ftrapping-math'.  (-ftrapping-math, -fno-trapping-math)";
                toolSwitch.Name = "TrappingMath";
                toolSwitch.SwitchValue = "-ftrapping-math";
                // False passes "-fno-trapping-math". The description's requirement on signaling
                // math is not enforced here, because the relation list is empty.
                toolSwitch.ReverseSwitchValue = "-fno-trapping-math";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("TrappingMath", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Allow optimizations for floating-point arithmetic that (a) assume that arguments and results are valid and (b) may violate IEEE or ANSI standards. When used at link time, it may include libraries or startup files that change the default FPU control word or other similar optimizations. This option is not turned on by any '-O' option since it can result in incorrect output for programs that depend on an exact implementation of IEEE or ISO rules/specifications for math functions. It may, however, yield faster code for programs that do not require the guarantees of these specifications. Enables '-fno-signed-zeros', '-fno-trapping-math', '-fassociative-math' and '-freciprocal-math'. The default is '-fno-unsafe-math-optimizations'.
        /// Property:    -funsafe-math-optimizations -fno-unsafe-math-optimizations
        /// Switch:     -funsafe-math-optimizations -fno-unsafe-math-optimizations
        /// </summary>
        public virtual bool UnsafeMathOptimizations
        {
            // False is returned until the property is assigned true.
            get { return IsPropertySet("UnsafeMathOptimizations") && ActiveToolSwitches["UnsafeMathOptimizations"].BooleanValue; }
            set
            {
                // The earlier entry is removed so only the latest assignment is kept.
                ActiveToolSwitches.Remove("UnsafeMathOptimizations");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.DisplayName = "Unsafe Math Optimizations";
                toolSwitch.Description = "Allow optimizations for floating-point arithmetic that (a) assume that arguments and results are valid and (b) may violate IEEE or ANSI standards. When used at link time, it may include libraries or startup files that change the default FPU control word or other similar optimizations. This option is not turned on by any '-O' option since it can result in incorrect output for programs that depend on an exact implementation of IEEE or ISO rules/specifications for math functions. It may, however, yield faster code for programs that do not require the guarantees of these specifications. Enables '-fno-signed-zeros', '-fno-trapping-math', '-fassociative-math' and '-freciprocal-math'. The default is '-fno-unsafe-math-optimizations'.  (-funsafe-math-optimizations, -fno-unsafe-math-optimizations)";
                toolSwitch.Name = "UnsafeMathOptimizations";
                toolSwitch.SwitchValue = "-funsafe-math-optimizations";
                // This switch and the individual math switches are emitted separately. Nothing
                // here reconciles them, so their order on the command line is decided when the
                // command line is built.
                toolSwitch.ReverseSwitchValue = "-fno-unsafe-math-optimizations";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("UnsafeMathOptimizations", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// If '-fno-signed-zeros' allow optimizations for floating-point arithmetic that ignore the signedness of zero. IEEE arithmetic specifies the behavior of distinct +0.0 and -0.0 values, which then prohibits simplification of expressions such as x+0.0 or 0.0*x (even with '-ffinite-math-only'). This option implies that the sign of a zero result isn’t significant. The default is '-fsigned-zeros'.
        /// Property:    -fsigned-zeros -fno-signed-zeros
        /// Switch:     -fsigned-zeros -fno-signed-zeros
        /// </summary>
        public virtual bool SignedZeros
        {
            // An unset property reads as false, although the description gives "-fsigned-zeros" as
            // the default.
            get { return IsPropertySet("SignedZeros") && ActiveToolSwitches["SignedZeros"].BooleanValue; }
            set
            {
                // Removing first keeps one entry under this name.
                ActiveToolSwitches.Remove("SignedZeros");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.DisplayName = "Signed Zeros";
                toolSwitch.Description = "If '-fno-signed-zeros' allow optimizations for floating-point arithmetic that ignore the signedness of zero. IEEE arithmetic specifies the behavior of distinct +0.0 and -0.0 values, which then prohibits simplification of expressions such as x+0.0 or 0.0*x (even with '-ffinite-math-only'). This option implies that the sign of a zero result isn’t significant. The default is '-fsigned-zeros'.  (-fsigned-zeros, -fno-signed-zeros)";
                toolSwitch.Name = "SignedZeros";
                toolSwitch.SwitchValue = "-fsigned-zeros";
                // False emits "-fno-signed-zeros".
                toolSwitch.ReverseSwitchValue = "-fno-signed-zeros";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("SignedZeros", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Disable transformations and optimizations that assume default floating-point rounding behavior. This is round-to-zero for all floating point to integer conversions, and round-to-nearest for all other arithmetic truncations. This option should be specified for programs that change the FP rounding mode dynamically, or that may be executed with a non-default rounding mode. This option disables constant folding of floating-point expressions at compile time (which may be affected by rounding mode) and arithmetic transformations that are unsafe in the presence of sign-dependent rounding modes. The default is '-fno-rounding-math'.
        /// Property:    -frounding-math -fno-rounding-math
        /// Switch:     -frounding-math -fno-rounding-math
        /// </summary>
        public virtual bool RoundingMath
        {
            // The getter returns false for an unassigned property.
            get { return IsPropertySet("RoundingMath") && ActiveToolSwitches["RoundingMath"].BooleanValue; }
            set
            {
                // Reassignment replaces the previous entry.
                ActiveToolSwitches.Remove("RoundingMath");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.DisplayName = "Rounding Math";
                toolSwitch.Description = "Disable transformations and optimizations that assume default floating-point rounding behavior. This is round-to-zero for all floating point to integer conversions, and round-to-nearest for all other arithmetic truncations. This option should be specified for programs that change the FP rounding mode dynamically, or that may be executed with a non-default rounding mode. This option disables constant folding of floating-point expressions at compile time (which may be affected by rounding mode) and arithmetic transformations that are unsafe in the presence of sign-dependent rounding modes. The default is '-fno-rounding-math'.  (-frounding-math, -fno-rounding-math)";
                toolSwitch.Name = "RoundingMath";
                toolSwitch.SwitchValue = "-frounding-math";
                // False emits "-fno-rounding-math".
                toolSwitch.ReverseSwitchValue = "-fno-rounding-math";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("RoundingMath", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Allow re-association of operands in series of floating-point operations. This violates the ISO C and C++ language standard by possibly changing computation result. NOTE: re-ordering may change the sign of zero as well as ignore NaNs and inhibit or create underflow or overflow (and thus cannot be used on code that relies on rounding behavior like (x + 2**52) - 2**52. May also reorder floating-point comparisons and thus may not be used when ordered comparisons are required. This option requires that both '-fno-signed-zeros' and '-fno-trapping-math' be in effect. Moreover, it doesn’t make much sense with '-frounding-math'. The default is '-fno-associative-math'.
        /// Property:    -fassociative-math -fno-associative-math
        /// Switch:     -fassociative-math -fno-associative-math
        /// </summary>
        public virtual bool AssociativeMath
        {
            // An unset property reads as false.
            get { return IsPropertySet("AssociativeMath") && ActiveToolSwitches["AssociativeMath"].BooleanValue; }
            set
            {
                // The old entry is removed before Add so the key is unique.
                ActiveToolSwitches.Remove("AssociativeMath");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.DisplayName = "Associative Math";
                toolSwitch.Description = "Allow re-association of operands in series of floating-point operations. This violates the ISO C and C++ language standard by possibly changing computation result. NOTE: re-ordering may change the sign of zero as well as ignore NaNs and inhibit or create underflow or overflow (and thus cannot be used on code that relies on rounding behavior like (x + 2**52) - 2**52. May also reorder floating-point comparisons and thus may not be used when ordered comparisons are required. This option requires that both '-fno-signed-zeros' and '-fno-trapping-math' be in effect. Moreover, it doesn’t make much sense with '-frounding-math'. The default is '-fno-associative-math'.  (-fassociative-math, -fno-associative-math)";
                toolSwitch.Name = "AssociativeMath";
                toolSwitch.SwitchValue = "-fassociative-math";
                // The description says this needs "-fno-signed-zeros" and "-fno-trapping-math". No
                // relation is recorded here, so those must be set through their own properties.
                toolSwitch.ReverseSwitchValue = "-fno-associative-math";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("AssociativeMath", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Allow the reciprocal of a value to be used instead of dividing by the value if this enables optimizations. For example x / y can be replaced with x * (1/y), which is useful if (1/y) is subject to common subexpression elimination. Note that this loses precision and increases the number of flops operating on the value. The default is '-fno-reciprocal-math'.
        /// Property:    -freciprocal-math -fno-reciprocal-math
        /// Switch:     -freciprocal-math -fno-reciprocal-math
        /// </summary>
        public virtual bool ReciprocalMath
        {
            // False is returned until the property is assigned true.
            get { return IsPropertySet("ReciprocalMath") && ActiveToolSwitches["ReciprocalMath"].BooleanValue; }
            set
            {
                // Remove-then-Add lets the last assignment win.
                ActiveToolSwitches.Remove("ReciprocalMath");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.DisplayName = "Reciprocal Math";
                toolSwitch.Description = "Allow the reciprocal of a value to be used instead of dividing by the value if this enables optimizations. For example x / y can be replaced with x * (1/y), which is useful if (1/y) is subject to common subexpression elimination. Note that this loses precision and increases the number of flops operating on the value. The default is '-fno-reciprocal-math'.  (-freciprocal-math, -fno-reciprocal-math)";
                toolSwitch.Name = "ReciprocalMath";
                toolSwitch.SwitchValue = "-freciprocal-math";
                // False emits "-fno-reciprocal-math".
                toolSwitch.ReverseSwitchValue = "-fno-reciprocal-math";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("ReciprocalMath", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Use separate accesses for consecutive bitfield runs with legal widths and alignments.
        /// Property:    -ffine-grained-bitfield-accesses -fno-fine-grained-bitfield-accesses
        /// Switch:     -ffine-grained-bitfield-accesses -fno-fine-grained-bitfield-accesses
        /// </summary>
        public virtual bool FineGrainedBitfieldAccesses
        {
            // An unassigned property reads as false.
            get { return IsPropertySet("FineGrainedBitfieldAccesses") && ActiveToolSwitches["FineGrainedBitfieldAccesses"].BooleanValue; }
            set
            {
                // The previous entry is dropped to avoid a duplicate-key failure on Add.
                ActiveToolSwitches.Remove("FineGrainedBitfieldAccesses");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.DisplayName = "Fine-grained Bitfield Accesses";
                toolSwitch.Description = "Use separate accesses for consecutive bitfield runs with legal widths and alignments.  (-ffine-grained-bitfield-accesses, -fno-fine-grained-bitfield-accesses)";
                toolSwitch.Name = "FineGrainedBitfieldAccesses";
                toolSwitch.SwitchValue = "-ffine-grained-bitfield-accesses";
                // False emits "-fno-fine-grained-bitfield-accesses".
                toolSwitch.ReverseSwitchValue = "-fno-fine-grained-bitfield-accesses";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("FineGrainedBitfieldAccesses", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Enables the use of blocks and entire functions of assembly code within a C or C++ file.
        /// Property:    -fasm-blocks -fno-asm-blocks
        /// Switch:     -fasm-blocks -fno-asm-blocks
        /// </summary>
        public virtual bool EnableAssemblerBlocks
        {
            // The result is false unless the property was set true.
            get { return IsPropertySet("EnableAssemblerBlocks") && ActiveToolSwitches["EnableAssemblerBlocks"].BooleanValue; }
            set
            {
                // Reassigning replaces the earlier switch.
                ActiveToolSwitches.Remove("EnableAssemblerBlocks");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.DisplayName = "Enable Assembler Blocks";
                toolSwitch.Description = "Enables the use of blocks and entire functions of assembly code within a C or C++ file..  (-fasm-blocks, -fno-asm-blocks)";
                toolSwitch.Name = "EnableAssemblerBlocks";
                toolSwitch.SwitchValue = "-fasm-blocks";
                // False emits "-fno-asm-blocks".
                toolSwitch.ReverseSwitchValue = "-fno-asm-blocks";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("EnableAssemblerBlocks", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Generate local calls to out-of-line atomic operations.
        /// Property:    -moutline-atomics -mno-outline-atomics
        /// Switch:     -moutline-atomics -mno-outline-atomics
        /// </summary>
        public virtual bool OutlineAtomics
        {
            // An unset property reads as false.
            get { return IsPropertySet("OutlineAtomics") && ActiveToolSwitches["OutlineAtomics"].BooleanValue; }
            set
            {
                // The old entry is removed first so Add succeeds on every assignment.
                ActiveToolSwitches.Remove("OutlineAtomics");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.DisplayName = "Outline Atomics";
                toolSwitch.Description = "Generate local calls to out-of-line atomic operations.  (-moutline-atomics, -mno-outline-atomics)";
                toolSwitch.Name = "OutlineAtomics";
                toolSwitch.SwitchValue = "-moutline-atomics";
                // False emits "-mno-outline-atomics".
                toolSwitch.ReverseSwitchValue = "-mno-outline-atomics";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("OutlineAtomics", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Use emutls functions to access thread_local variables.
        /// Property:    -femulated-tls -fno-emulated-tls
        /// Switch:     -femulated-tls -fno-emulated-tls
        /// </summary>
        public virtual bool EmulatedTls
        {
            // False is returned when the property was never assigned.
            get { return IsPropertySet("EmulatedTls") && ActiveToolSwitches["EmulatedTls"].BooleanValue; }
            set
            {
                // Remove-then-Add keeps a single entry.
                ActiveToolSwitches.Remove("EmulatedTls");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.DisplayName = "Emulated Tls";
                toolSwitch.Description = "Use emutls functions to access thread_local variables.  (-femulated-tls, -fno-emulated-tls)";
                toolSwitch.Name = "EmulatedTls";
                toolSwitch.SwitchValue = "-femulated-tls";
                // False emits "-fno-emulated-tls".
                toolSwitch.ReverseSwitchValue = "-fno-emulated-tls";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("EmulatedTls", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Enables or disables support for the operator names specified in the standard.
        /// Property:    -foperator-names -fno-operator-names
        /// Switch:     -foperator-names -fno-operator-names
        /// </summary>
        public virtual bool OperatorNames
        {
            // An unset property reads as false.
            get { return IsPropertySet("OperatorNames") && ActiveToolSwitches["OperatorNames"].BooleanValue; }
            set
            {
                // The earlier entry is dropped so the latest assignment wins.
                ActiveToolSwitches.Remove("OperatorNames");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean);
                toolSwitch.DisplayName = "Operator Names";
                toolSwitch.Description = "Enables or disables support for the operator names specified in the standard.  (-foperator-names, -fno-operator-names)";
                toolSwitch.Name = "OperatorNames";
                toolSwitch.SwitchValue = "-foperator-names";
                // False emits "-fno-operator-names".
                toolSwitch.ReverseSwitchValue = "-fno-operator-names";
                toolSwitch.BooleanValue = value;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("OperatorNames", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Selects the long double implementation.
        /// Property:    -mlong-double-128 -mlong-double-80 -mlong-double-64
        /// Switch:     -mlong-double-128 -mlong-double-80 -mlong-double-64
        /// </summary>
        public virtual string LongDoubleImplementation
        {
            // This property has only a setter, so its value can be assigned but not read back
            // through it.
            set
            {
                // As with the Boolean switches, the old entry is removed so a new value replaces
                // the earlier one.
                ActiveToolSwitches.Remove("LongDoubleImplementation");
                // Each row maps an accepted property value to the switch text. For example, the
                // value "80" selects "-mlong-double-80", and "128" selects "-mlong-double-128".
                string[][] map = new string[][] {
                    new string[] {"64", "-mlong-double-64"},
                    new string[] {"80", "-mlong-double-80"},
                    new string[] {"128", "-mlong-double-128"}
                };
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.String);
                toolSwitch.DisplayName = "Long Double Implementation";
                toolSwitch.Description = "Selects the long double implementation.  (-mlong-double-128, -mlong-double-80, -mlong-double-64).";
                toolSwitch.Name = "LongDoubleImplementation";
                // The switch text is looked up from the map by value. Only "64", "80" and "128"
                // have entries, so the emitted flag always comes from this table.
                toolSwitch.SwitchValue = ReadSwitchMap("LongDoubleImplementation", map, value);
                // The raw value is kept alongside the mapped switch text, so both the chosen size
                // and its flag stay on the switch.
                toolSwitch.Value = value;
                toolSwitch.MultipleValues = true;
                toolSwitch.ArgumentRelationList = new ArrayList();
                ActiveToolSwitches.Add("LongDoubleImplementation", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }
        #endregion

        #endregion
    }
}
