/*
 * Exposes boolean compiler options as virtual properties of HipClangCompile, each stored in the
 * inherited ActiveToolSwitches collection under a key equal to the property name. A setter
 * discards any earlier entry for that key and builds a new Boolean ToolSwitch. The switch holds
 * the forward flag, a reverse flag where one exists, and the assigned value. The setter stores the
 * switch, then passes that same instance to AddActiveSwitchToolValue. A getter reads the stored
 * BooleanValue only when IsPropertySet reports the key as set, and otherwise returns false. The
 * properties share only ActiveToolSwitches, depend on no call order among themselves, and each
 * relies on one string literal repeated in its getter, Remove, Name and Add.
 */
using Microsoft.Build.CPPTasks;
using System.Collections;

namespace LANLETRA.Build.HIPTasks.Clang
{
    /// <summary>
    /// Provides methods for HIPClangCompiler
    /// </summary>
    public partial class HipClangCompile : ClangCompile
    {
        /// <summary>
        /// Strict Enums
        /// </summary>
        public virtual bool StrictEnums
        {
            // IsPropertySet guards the indexer, so reading StrictEnums before any assignment
            // returns false instead of looking up a key that was never added. An unset property
            // and one explicitly set to false therefore read the same.
            get { return IsPropertySet("StrictEnums") ? ActiveToolSwitches["StrictEnums"].BooleanValue : false; }
            // Each assignment builds a fresh ToolSwitch instead of changing the stored one, so the
            // stored entry reflects only the most recent value.
            set
            {
                // Removing first means that assigning true and then false leaves a single
                // StrictEnums entry holding false, instead of the later Add meeting the earlier
                // entry under the same key.
                ActiveToolSwitches.Remove("StrictEnums");
                // The switch carries both spellings: -fstrict-enums as its forward flag and
                // -fno-strict-enums as its reverse. The empty ArgumentRelationList ties it to no
                // other switch.
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "StrictEnums",
                    DisplayName = "Strict Enums",
                    Description = "Enable optimizations based on the strict definition of an enum’s value range.  (-fstrict-enums, -fno-strict-enums)",
                    SwitchValue = "-fstrict-enums",
                    ReverseSwitchValue = "-fno-strict-enums",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                // This key must be the same literal the getter and Remove use. If they differ, the
                // getter would read a different entry, or none, from the one written here.
                ActiveToolSwitches.Add("StrictEnums", toolSwitch);
                // The call comes only after the entry is stored, and it receives the same instance
                // the getter will read back.
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Strict Float Cast Overflow
        /// </summary>
        public virtual bool StrictFloatCastOverflow
        {
            // Worked case: assigning true stores an entry whose BooleanValue is true, so the next
            // read passes the IsPropertySet check and returns true. Before any assignment, the
            // read returns false.
            get { return IsPropertySet("StrictFloatCastOverflow") ? ActiveToolSwitches["StrictFloatCastOverflow"].BooleanValue : false; }
            set
            {
                // Same replace-then-add order as every other setter here, so repeated assignments
                // never leave stale entries under this key.
                ActiveToolSwitches.Remove("StrictFloatCastOverflow");
                // The Description is joined from two string literals with +, which the compiler
                // folds into one constant. Only the flag fields affect the command line, not this
                // text.
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "StrictFloatCastOverflow",
                    DisplayName = "Strict Float Cast Overflow",
                    Description = "Assume that overflowing float-to-int casts are undefined " + "(default).  (-fstrict-float-cast-overflow, -fno-strict-float-cast-overflow)",
                    SwitchValue = "-fstrict-float-cast-overflow",
                    ReverseSwitchValue = "-fno-strict-float-cast-overflow",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                // Stored under the same literal that Name uses, keeping the entry's key and the
                // switch's own Name identical.
                ActiveToolSwitches.Add("StrictFloatCastOverflow", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Enable The Integrated Assembler
        /// </summary>
        public virtual bool IntegratedAssembler
        {
            // The false returned when unset is this property's answer, not the compiler's own
            // default for -fintegrated-as. Callers that need to know whether a choice was made
            // must check IsPropertySet.
            get { return IsPropertySet("IntegratedAssembler") ? ActiveToolSwitches["IntegratedAssembler"].BooleanValue : false; }
            set
            {
                // Without this removal, a second assignment to IntegratedAssembler would try to
                // add a key that is already present.
                ActiveToolSwitches.Remove("IntegratedAssembler");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "IntegratedAssembler",
                    DisplayName = "Enable The Integrated Assembler",
                    Description = "Enable The Integrated Assembler.  (-fintegrated-as, -fno-integrated-as)",
                    SwitchValue = "-fintegrated-as",
                    ReverseSwitchValue = "-fno-integrated-as",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                // From here on, the getter's IsPropertySet check decides whether this entry's
                // value or the fallback false is returned.
                ActiveToolSwitches.Add("IntegratedAssembler", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Hidden Visibility For Inline C++ Member Functions
        /// </summary>
        public virtual bool VisibilityInlinesHidden
        {
            // VisibilityInlinesHidden reads its value only from ActiveToolSwitches. No field on
            // the class backs it.
            get { return IsPropertySet("VisibilityInlinesHidden") ? ActiveToolSwitches["VisibilityInlinesHidden"].BooleanValue : false; }
            set
            {
                // A new value never merges with the old one; the old switch is dropped whole
                // before the new one is built.
                ActiveToolSwitches.Remove("VisibilityInlinesHidden");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "VisibilityInlinesHidden",
                    DisplayName = "Hidden Visibility For Inline C++ Member Functions",
                    Description = "Give inline C++ member functions hidden visibility by default.  (-fvisibility-inlines-hidden, -fno-visibility-inlines-hidden)",
                    SwitchValue = "-fvisibility-inlines-hidden",
                    ReverseSwitchValue = "-fno-visibility-inlines-hidden",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                ActiveToolSwitches.Add("VisibilityInlinesHidden", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Strict Vtable Pointers
        /// </summary>
        public virtual bool StrictVtablePointers
        {
            // Because the fallback is false, a template that never touches StrictVtablePointers
            // reads the same as one that turns it off.
            get { return IsPropertySet("StrictVtablePointers") ? ActiveToolSwitches["StrictVtablePointers"].BooleanValue : false; }
            set
            {
                // Removing by name first keeps at most one StrictVtablePointers entry in the
                // collection.
                ActiveToolSwitches.Remove("StrictVtablePointers");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "StrictVtablePointers",
                    DisplayName = "Strict Vtable Pointers",
                    Description = "Enable optimizations based on the strict rules for overwriting polymorphic C++ " + "objects.  (-fstrict-vtable-pointers, -fno-strict-vtable-pointers)",
                    SwitchValue = "-fstrict-vtable-pointers",
                    ReverseSwitchValue = "-fno-strict-vtable-pointers",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                ActiveToolSwitches.Add("StrictVtablePointers", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Enable System Z Vector
        /// </summary>
        public virtual bool SystemZVector
        {
            // SystemZVector follows the same pattern: the getter yields the stored value only once
            // the setter has run.
            get { return IsPropertySet("SystemZVector") ? ActiveToolSwitches["SystemZVector"].BooleanValue : false; }
            set
            {
                // Any earlier SystemZVector switch is discarded before the new one with the
                // forward flag -fzvector and reverse -fno-zvector is built.
                ActiveToolSwitches.Remove("SystemZVector");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "SystemZVector",
                    DisplayName = "Enable System Z Vector",
                    Description = "Enable System z vector language extension.  (-fzvector, -fno-zvector)",
                    SwitchValue = "-fzvector",
                    ReverseSwitchValue = "-fno-zvector",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                ActiveToolSwitches.Add("SystemZVector", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Visibility From Dll Storage Class
        /// </summary>
        public virtual bool VisibilityFromDllStorageClass
        {
            // Reads back whatever BooleanValue the last assignment stored, or false before the
            // first assignment.
            get { return IsPropertySet("VisibilityFromDllStorageClass") ? ActiveToolSwitches["VisibilityFromDllStorageClass"].BooleanValue : false; }
            set
            {
                // Replacing rather than updating means no property of an earlier switch, such as a
                // previous BooleanValue, survives the new assignment.
                ActiveToolSwitches.Remove("VisibilityFromDllStorageClass");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "VisibilityFromDllStorageClass",
                    DisplayName = "Visibility From Dll Storage Class",
                    Description = "Set the visibility of symbols in the generated code from their DLL storage class.  (-fvisibility-from-dllstorageclass, -fno-visibility-from-dllstorageclass)",
                    SwitchValue = "-fvisibility-from-dllstorageclass",
                    ReverseSwitchValue = "-fno-visibility-from-dllstorageclass",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                ActiveToolSwitches.Add("VisibilityFromDllStorageClass", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Hidden Visibility For Static Variables In Inline C++ Member Functions
        /// </summary>
        public virtual bool VisibilityInlinesHiddenStaticLocalVar
        {
            // The getter checks only this property's own key. The result does not depend on
            // whether VisibilityInlinesHidden is set.
            get { return IsPropertySet("VisibilityInlinesHiddenStaticLocalVar") ? ActiveToolSwitches["VisibilityInlinesHiddenStaticLocalVar"].BooleanValue : false; }
            set
            {
                ActiveToolSwitches.Remove("VisibilityInlinesHiddenStaticLocalVar");
                // The Description ties this flag to -fvisibility-inlines-hidden, but the empty
                // ArgumentRelationList records no such relation. This task neither requires nor
                // sets VisibilityInlinesHidden when this property is assigned; the caller must
                // pair them.
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "VisibilityInlinesHiddenStaticLocalVar",
                    DisplayName = "Hidden Visibility For Static Variables In Inline C++ Member Functions",
                    Description = "When -fvisibility-inlines-hidden is enabled, static variables in inline C++ member " + "functions will also be given hidden visibility by " + "default.  (-fvisibility-inlines-hidden-static-local-var," + " -fno-visibility-inlines-hidden-static-local-var)",
                    SwitchValue = "-fvisibility-inlines-hidden-static-local-var",
                    ReverseSwitchValue = "-fno-visibility-inlines-hidden-static-local-var",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                ActiveToolSwitches.Add("VisibilityInlinesHiddenStaticLocalVar", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Microsoft Compatible Visibility
        /// </summary>
        public virtual bool MSCompatibleVisibility
        {
            // Returns false both when unset and when set to false. There is no third state to tell
            // a deliberate false apart.
            get { return IsPropertySet("MSCompatibleVisibility") ? ActiveToolSwitches["MSCompatibleVisibility"].BooleanValue : false; }
            set
            {
                ActiveToolSwitches.Remove("MSCompatibleVisibility");
                // No ReverseSwitchValue is given, so this switch defines only the forward flag
                // -fvisibility-ms-compat and no negative spelling.
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "MSCompatibleVisibility",
                    DisplayName = "Microsoft Compatible Visibility",
                    Description = "Give global types 'default' visibility and global functions " + "and variables 'hidden' visibility by default.  (-fvisibility-ms-compat)",
                    SwitchValue = "-fvisibility-ms-compat",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                // The entry is stored even when the assigned value is false, so
                // IsPropertySet-based reads afterward see an explicit false.
                ActiveToolSwitches.Add("MSCompatibleVisibility", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Use Segmented Stack
        /// </summary>
        public virtual bool UseSegmentedStack
        {
            // UseSegmentedStack defaults to false through the getter's fallback, not through any
            // stored entry.
            get { return IsPropertySet("UseSegmentedStack") ? ActiveToolSwitches["UseSegmentedStack"].BooleanValue : false; }
            set
            {
                // Dropping the earlier entry keeps -fsplit-stack and -fno-split-stack from both
                // being held as separate UseSegmentedStack switches.
                ActiveToolSwitches.Remove("UseSegmentedStack");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "UseSegmentedStack",
                    DisplayName = "Use Segmented Stack",
                    Description = "Use segmented stack.  (-fsplit-stack, -fno-split-stack)",
                    SwitchValue = "-fsplit-stack",
                    ReverseSwitchValue = "-fno-split-stack",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                ActiveToolSwitches.Add("UseSegmentedStack", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Stack Clash Protection
        /// </summary>
        public virtual bool StackClashProtection
        {
            // StackClashProtection is read from the collection under its own name, matching the
            // literal in the setter below.
            get { return IsPropertySet("StackClashProtection") ? ActiveToolSwitches["StackClashProtection"].BooleanValue : false; }
            set
            {
                // As with the other toggles, removal precedes construction so the Add below always
                // targets a free key.
                ActiveToolSwitches.Remove("StackClashProtection");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "StackClashProtection",
                    DisplayName = "Stack Clash Protection",
                    Description = "Enable stack clash protection.  (-fstack-clash-protection, -fno-stack-clash-protection)",
                    SwitchValue = "-fstack-clash-protection",
                    ReverseSwitchValue = "-fno-stack-clash-protection",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                ActiveToolSwitches.Add("StackClashProtection", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Elide constructors
        /// </summary>
        public virtual bool ElideConstructors
        {
            // ElideConstructors returns false unless assigned. Nothing here consults the
            // compiler's default for eliding constructors.
            get { return IsPropertySet("ElideConstructors") ? ActiveToolSwitches["ElideConstructors"].BooleanValue : false; }
            set
            {
                ActiveToolSwitches.Remove("ElideConstructors");
                // The long Description is a single literal carried only as display text. The flags
                // used are SwitchValue -felide-constructors and ReverseSwitchValue
                // -fno-elide-constructors.
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "ElideConstructors",
                    DisplayName = "Elide Constructors",
                    Description = "Elide constructors when this seems plausible. With this option, C++ initializes y directly from the call to foo without going through a temporary in the following code: A foo (); A y = foo (); Without this option, C++ (1) initializes y by calling the appropriate constructor for type A; (2) assigns the result of foo to a temporary; and, finally, (3) replaces the initial value of y with the temporary. The default behavior ('-fno-elide-constructors') is specified by the draft ANSI C++ standard. If your program's constructors have side effects, '-felide-constructors' can change your program's behavior, since some constructor calls may be omitted.  (-felide-constructors, -fno-elide-constructors)",
                    SwitchValue = "-felide-constructors",
                    ReverseSwitchValue = "-fno-elide-constructors",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                ActiveToolSwitches.Add("ElideConstructors", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Pascal Strings
        /// </summary>
        public virtual bool PascalStrings
        {
            // PascalStrings returns the last stored value once assigned. For example, after
            // setting true and then false, the getter returns false.
            get { return IsPropertySet("PascalStrings") ? ActiveToolSwitches["PascalStrings"].BooleanValue : false; }
            set
            {
                // Each of those two assignments removes the prior PascalStrings entry, so only the
                // one holding false remains.
                ActiveToolSwitches.Remove("PascalStrings");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "PascalStrings",
                    DisplayName = "Pascal Strings",
                    Description = "Recognize and construct Pascal-style string literals.  (-fpascal-strings, -fno-pascal-strings)",
                    SwitchValue = "-fpascal-strings",
                    ReverseSwitchValue = "-fno-pascal-strings",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                ActiveToolSwitches.Add("PascalStrings", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Protect Parentheses
        /// </summary>
        public virtual bool ProtectParentheses
        {
            // ProtectParentheses follows the shared pattern of a guarded read with a false
            // fallback.
            get { return IsPropertySet("ProtectParentheses") ? ActiveToolSwitches["ProtectParentheses"].BooleanValue : false; }
            set
            {
                // Removal by key makes the setter idempotent: assigning the same value twice
                // leaves one equivalent entry.
                ActiveToolSwitches.Remove("ProtectParentheses");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "ProtectParentheses",
                    DisplayName = "Protect Parentheses",
                    Description = "Determines whether the optimizer honors parentheses when floating-point expressions " + "are evaluated..  (-fprotect-parens, -fno-protect-parens)",
                    SwitchValue = "-fprotect-parens",
                    ReverseSwitchValue = "-fno-protect-parens",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                ActiveToolSwitches.Add("ProtectParentheses", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Return Small Structs In Registers
        /// </summary>
        public virtual bool ReturnSmallStructsInRegisters
        {
            // Reads false until assigned, even though the switch itself offers only an enabling
            // flag.
            get { return IsPropertySet("ReturnSmallStructsInRegisters") ? ActiveToolSwitches["ReturnSmallStructsInRegisters"].BooleanValue : false; }
            set
            {
                ActiveToolSwitches.Remove("ReturnSmallStructsInRegisters");
                // Without a ReverseSwitchValue, this switch holds only -freg-struct-return and no
                // negative spelling to pair with it.
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "ReturnSmallStructsInRegisters",
                    DisplayName = "Return Small Structs In Registers",
                    Description = "Override the default ABI to return small structs in registers.  (-freg-struct-return)",
                    SwitchValue = "-freg-struct-return",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                ActiveToolSwitches.Add("ReturnSmallStructsInRegisters", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Sized Deallocation
        /// </summary>
        public virtual bool SizedDeallocation
        {
            // SizedDeallocation's getter and setter both key on the literal SizedDeallocation,
            // which must stay in step if renamed.
            get { return IsPropertySet("SizedDeallocation") ? ActiveToolSwitches["SizedDeallocation"].BooleanValue : false; }
            set
            {
                // The earlier SizedDeallocation switch is removed before -fsized-deallocation and
                // -fno-sized-deallocation are attached to a new one.
                ActiveToolSwitches.Remove("SizedDeallocation");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "SizedDeallocation",
                    DisplayName = "Sized Deallocation",
                    Description = "Enable C++14 sized global deallocation functions.  (-fsized-deallocation, -fno-sized-deallocation)",
                    SwitchValue = "-fsized-deallocation",
                    ReverseSwitchValue = "-fno-sized-deallocation",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                ActiveToolSwitches.Add("SizedDeallocation", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Short Wchar
        /// </summary>
        public virtual bool ShortWchar
        {
            // ShortWchar returns false when unset, whatever the Description says about the
            // compiler default.
            get { return IsPropertySet("ShortWchar") ? ActiveToolSwitches["ShortWchar"].BooleanValue : false; }
            set
            {
                // Replace-then-add again, so the stored entry always mirrors the latest assignment
                // to ShortWchar.
                ActiveToolSwitches.Remove("ShortWchar");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "ShortWchar",
                    DisplayName = "Short Wchar",
                    Description = "Force wchar_t to be a short unsigned int. The default is '-fshort-wchar'. (-fshort-wchar, -fno-short-wchar)",
                    SwitchValue = "-fshort-wchar",
                    ReverseSwitchValue = "-fno-short-wchar",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                ActiveToolSwitches.Add("ShortWchar", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Pedantic
        /// </summary>
        public virtual bool Pedantic
        {
            // Pedantic reads only its own entry. It is not affected by PedanticErrors.
            get { return IsPropertySet("Pedantic") ? ActiveToolSwitches["Pedantic"].BooleanValue : false; }
            set
            {
                ActiveToolSwitches.Remove("Pedantic");
                // The reverse flag here is spelled -no-pedantic, without the -f prefix, unlike the
                // other reverse flags in this class.
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "Pedantic",
                    DisplayName = "Pedantic",
                    Description = "The compiler generates warnings if the code uses any language feature that conflicts " + "with strict ISO C or ISO C++.  (-pedantic, -no-pedantic)",
                    SwitchValue = "-pedantic",
                    ReverseSwitchValue = "-no-pedantic",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                ActiveToolSwitches.Add("Pedantic", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Pedantic Errors
        /// </summary>
        public virtual bool PedanticErrors
        {
            // PedanticErrors is independent of Pedantic. Setting both true leaves two separate
            // entries in ActiveToolSwitches.
            get { return IsPropertySet("PedanticErrors") ? ActiveToolSwitches["PedanticErrors"].BooleanValue : false; }
            set
            {
                ActiveToolSwitches.Remove("PedanticErrors");
                // Only a forward flag, -pedantic-errors, is defined; there is no reverse value.
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "PedanticErrors",
                    DisplayName = "Pedantic Errors",
                    Description = "The compiler does not use any language feature that conflicts with strict ISO C or ISO C++ " + "and generate errors if code violates strict ISO C and ISO C++.  (-pedantic-errors)",
                    SwitchValue = "-pedantic-errors",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                ActiveToolSwitches.Add("PedanticErrors", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Print Macro Definitions
        /// </summary>
        public virtual bool PrintMacroDefinitions
        {
            // PrintMacroDefinitions stays false until assigned, like every property here.
            get { return IsPropertySet("PrintMacroDefinitions") ? ActiveToolSwitches["PrintMacroDefinitions"].BooleanValue : false; }
            set
            {
                ActiveToolSwitches.Remove("PrintMacroDefinitions");
                // The Description refers to -E mode, but nothing in this setter turns on
                // preprocessing. The switch only carries -dD.
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "PrintMacroDefinitions",
                    DisplayName = "Print Macro Definitions",
                    Description = "Print macro definitions in -E mode in addition to normal output.  (-dD)",
                    SwitchValue = "-dD",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                ActiveToolSwitches.Add("PrintMacroDefinitions", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Print Include Directives
        /// </summary>
        public virtual bool PrintIncludeDirectives
        {
            // PrintIncludeDirectives is read back from its own key, independent of the other -d
            // options.
            get { return IsPropertySet("PrintIncludeDirectives") ? ActiveToolSwitches["PrintIncludeDirectives"].BooleanValue : false; }
            set
            {
                ActiveToolSwitches.Remove("PrintIncludeDirectives");
                // Stores -dI as a forward-only flag. No relation to -dD or -dM is recorded in
                // ArgumentRelationList.
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "PrintIncludeDirectives",
                    DisplayName = "Print Include Directives",
                    Description = "Print include directives in -E mode in addition to normal output.  (-dI)",
                    SwitchValue = "-dI",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                ActiveToolSwitches.Add("PrintIncludeDirectives", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Print Only Macro Definitions
        /// </summary>
        public virtual bool PrintOnlyMacroDefinitions
        {
            // Independent of PrintMacroDefinitions: both can read true at once, since each has its
            // own entry.
            get { return IsPropertySet("PrintOnlyMacroDefinitions") ? ActiveToolSwitches["PrintOnlyMacroDefinitions"].BooleanValue : false; }
            set
            {
                ActiveToolSwitches.Remove("PrintOnlyMacroDefinitions");
                // Holds -dM with no reverse. Combining it with -dD is neither checked nor
                // prevented here.
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "PrintOnlyMacroDefinitions",
                    DisplayName = "Print Only Macro Definitions",
                    Description = "Print macro definitions in -E mode instead of normal output.  (-dM)",
                    SwitchValue = "-dM",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                ActiveToolSwitches.Add("PrintOnlyMacroDefinitions", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Stack Protector For All Functions
        /// </summary>
        public virtual bool StackProtectorAllFunctions
        {
            // StackProtectorAllFunctions returns false when unassigned, through the same
            // IsPropertySet guard.
            get { return IsPropertySet("StackProtectorAllFunctions") ? ActiveToolSwitches["StackProtectorAllFunctions"].BooleanValue : false; }
            set
            {
                ActiveToolSwitches.Remove("StackProtectorAllFunctions");
                // Only -fstack-protector-all is carried. StackProtectorStrong is stored
                // separately, so both may be set at once.
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "StackProtectorAllFunctions",
                    DisplayName = "Stack Protector For All Functions",
                    Description = "Enable stack protectors for all functions.  (-fstack-protector-all)",
                    SwitchValue = "-fstack-protector-all",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                ActiveToolSwitches.Add("StackProtectorAllFunctions", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Stack Protector Strong
        /// </summary>
        public virtual bool StackProtectorStrong
        {
            // StackProtectorStrong reads its own entry; setting StackProtectorAllFunctions leaves
            // this getter unchanged.
            get { return IsPropertySet("StackProtectorStrong") ? ActiveToolSwitches["StackProtectorStrong"].BooleanValue : false; }
            set
            {
                ActiveToolSwitches.Remove("StackProtectorStrong");
                // Forward-only switch with the flag -fstack-protector-strong; the four-part
                // Description is joined into one constant.
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "StackProtectorStrong",
                    DisplayName = "Stack Protector Strong",
                    Description = "Enable stack protectors for some functions vulnerable to stack smashing. " + "Compared to '-fstack-protector', this uses a stronger heuristic that includes functions " + "containing arrays of any size (and any type), as well as any calls to " + "'alloca' or the taking of an address from a local variable.  (-fstack-protector-strong)",
                    SwitchValue = "-fstack-protector-strong",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                ActiveToolSwitches.Add("StackProtectorStrong", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Hidden Visibility For new And delete Global Declarations
        /// </summary>
        public virtual bool VisibilityNewDeleteHidden
        {
            // Reads the stored value for VisibilityNewDeleteHidden, falling back to false.
            get { return IsPropertySet("VisibilityNewDeleteHidden") ? ActiveToolSwitches["VisibilityNewDeleteHidden"].BooleanValue : false; }
            set
            {
                ActiveToolSwitches.Remove("VisibilityNewDeleteHidden");
                // Only -fvisibility-global-new-delete-hidden is defined; there is no negative form
                // for a false value to map to.
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "VisibilityNewDeleteHidden",
                    DisplayName = "Hidden Visibility For new And delete Global Declarations",
                    Description = "Give global C++ operator new and delete declarations hidden " + "visibility.  (-fvisibility-global-new-delete-hidden)",
                    SwitchValue = "-fvisibility-global-new-delete-hidden",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                ActiveToolSwitches.Add("VisibilityNewDeleteHidden", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Instrument Risky Pointer Operations
        /// </summary>
        public virtual bool InstrumentRiskyPointerOperations
        {
            // InstrumentRiskyPointerOperations is separate from its MT counterpart; each getter
            // consults only its own key.
            get { return IsPropertySet("InstrumentRiskyPointerOperations") ? ActiveToolSwitches["InstrumentRiskyPointerOperations"].BooleanValue : false; }
            set
            {
                ActiveToolSwitches.Remove("InstrumentRiskyPointerOperations");
                // Holds -fmudflap alone. Nothing here stops both this and -fmudflapth from being
                // set together.
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "InstrumentRiskyPointerOperations",
                    DisplayName = "Instrument Risky Pointer Operations",
                    Description = "The compiler instruments risky pointer operations to prevent buffer overflows " + "and invalid heap use.  (-fmudflap)",
                    SwitchValue = "-fmudflap",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                ActiveToolSwitches.Add("InstrumentRiskyPointerOperations", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Instrument Risky Multi-threaded Pointer Operations
        /// </summary>
        public virtual bool InstrumentRiskyPointerOperationsMT
        {
            // The MT variant follows the same pattern and returns false until assigned.
            get { return IsPropertySet("InstrumentRiskyPointerOperationsMT") ? ActiveToolSwitches["InstrumentRiskyPointerOperationsMT"].BooleanValue : false; }
            set
            {
                ActiveToolSwitches.Remove("InstrumentRiskyPointerOperationsMT");
                // The Description suggests using -fmudflapth instead of -fmudflap, but this setter
                // does not clear InstrumentRiskyPointerOperations.
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "InstrumentRiskyPointerOperationsMT",
                    DisplayName = "Instrument Risky Multi-threaded Pointer Operations",
                    Description = "Use '-fmudflapth' instead of '-fmudflap' to compile and to link if " + "the program is multi-threaded.  (-fmudflapth)",
                    SwitchValue = "-fmudflapth",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                ActiveToolSwitches.Add("InstrumentRiskyPointerOperationsMT", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Assume Sane Operator New
        /// </summary>
        public virtual bool AssumeSaneOperatorNew
        {
            // AssumeSaneOperatorNew returns false when unset, even though its Description calls
            // the behavior enabled by default.
            get { return IsPropertySet("AssumeSaneOperatorNew") ? ActiveToolSwitches["AssumeSaneOperatorNew"].BooleanValue : false; }
            set
            {
                ActiveToolSwitches.Remove("AssumeSaneOperatorNew");
                // Forward-only switch: assigning false still stores an entry, but one with no
                // reverse flag defined.
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "AssumeSaneOperatorNew",
                    DisplayName = "Assume Sane Operator New",
                    Description = "Adds the malloc attribute to the global function new() and to the overloaded new operators; " + "enabled by default.  (-fassume-sane-operator-new)",
                    SwitchValue = "-fassume-sane-operator-new",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                ActiveToolSwitches.Add("AssumeSaneOperatorNew", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Enable Blocks
        /// </summary>
        public virtual bool EnableBlocks
        {
            // EnableBlocks reads the stored BooleanValue once the setter has placed an entry under
            // its key.
            get { return IsPropertySet("EnableBlocks") ? ActiveToolSwitches["EnableBlocks"].BooleanValue : false; }
            set
            {
                // The old EnableBlocks entry is removed so that the pair -fblocks and -fno-blocks
                // lives in one switch only.
                ActiveToolSwitches.Remove("EnableBlocks");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "EnableBlocks",
                    DisplayName = "Enable Blocks",
                    Description = "Enable the 'blocks' language feature.  (-fblocks, -fno-blocks)",
                    SwitchValue = "-fblocks",
                    ReverseSwitchValue = "-fno-blocks",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                ActiveToolSwitches.Add("EnableBlocks", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Run CC1 In-process
        /// </summary>
        public virtual bool IntegratedCC1
        {
            // IntegratedCC1's getter falls back to false, like the IntegratedAssembler toggle it
            // sits beside in behavior.
            get { return IsPropertySet("IntegratedCC1") ? ActiveToolSwitches["IntegratedCC1"].BooleanValue : false; }
            set
            {
                // Removal before building means the latest assignment to IntegratedCC1 fully
                // replaces the previous one.
                ActiveToolSwitches.Remove("IntegratedCC1");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "IntegratedCC1",
                    DisplayName = "Run CC1 In-process",
                    Description = "Run cc1 in-process.  (-fintegrated-cc1, -fno-integrated-cc1)",
                    SwitchValue = "-fintegrated-cc1",
                    ReverseSwitchValue = "-fno-integrated-cc1",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                ActiveToolSwitches.Add("IntegratedCC1", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Instrument Function Entry Only
        /// </summary>
        public virtual bool InstrumentFunctionEntryOnly
        {
            // InstrumentFunctionEntryOnly yields false until set. The getter does not look at any
            // other instrumentation property.
            get { return IsPropertySet("InstrumentFunctionEntryOnly") ? ActiveToolSwitches["InstrumentFunctionEntryOnly"].BooleanValue : false; }
            set
            {
                ActiveToolSwitches.Remove("InstrumentFunctionEntryOnly");
                // Carries only -finstrument-function-entry-bare, with no reverse value and an
                // empty relation list.
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "InstrumentFunctionEntryOnly",
                    DisplayName = "Instrument Function Entry Only",
                    Description = "Instrument function entry only, after inlining, without arguments " + "to the instrumentation call.  (-finstrument-function-entry-bare)",
                    SwitchValue = "-finstrument-function-entry-bare",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                ActiveToolSwitches.Add("InstrumentFunctionEntryOnly", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Allow Editor Placeholders
        /// </summary>
        public virtual bool AllowEditorPlaceholders
        {
            // The last toggle follows the same read path: check IsPropertySet, then index
            // ActiveToolSwitches by the literal name.
            get { return IsPropertySet("AllowEditorPlaceholders") ? ActiveToolSwitches["AllowEditorPlaceholders"].BooleanValue : false; }
            set
            {
                // Repeated assignments to AllowEditorPlaceholders never accumulate; each one
                // starts by discarding the prior entry.
                ActiveToolSwitches.Remove("AllowEditorPlaceholders");
                ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "AllowEditorPlaceholders",
                    DisplayName = "Allow Editor Placeholders",
                    Description = "Treat editor placeholders as valid source code.  (-fallow-editor-placeholders, -fno-allow-editor-placeholders)",
                    SwitchValue = "-fallow-editor-placeholders",
                    ReverseSwitchValue = "-fno-allow-editor-placeholders",
                    BooleanValue = value,
                    ArgumentRelationList = new ArrayList()
                };
                // Stored under AllowEditorPlaceholders, the literal that both the getter and
                // Remove rely on.
                ActiveToolSwitches.Add("AllowEditorPlaceholders", toolSwitch);
                // As in every setter, the new switch is passed on only after it is stored in
                // ActiveToolSwitches.
                AddActiveSwitchToolValue(toolSwitch);
            }
        }


    }
}
