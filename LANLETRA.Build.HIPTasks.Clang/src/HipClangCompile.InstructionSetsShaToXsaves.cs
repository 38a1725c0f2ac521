/*
 * Exposes a run of Clang compiler options as boolean properties on the compile task, each tied to
 * a flag pair such as -msha and -mno-sha, or to a single flag such as -fignore-exceptions. Every
 * setter builds a new Boolean ToolSwitch holding the value and the flag spellings. It then
 * replaces any earlier entry keyed by the property name in the base class's ActiveToolSwitches
 * dictionary and passes the switch to AddActiveSwitchToolValue. Every getter reads back from that
 * same dictionary, so ActiveToolSwitches is the shared state between setters, getters and the base
 * task that later builds the command line. Properties may be set in any order and any number of
 * times; the last assignment to a property wins.
 */
using System;

namespace LANLETRA.Build.HIPTasks.Clang
{
    #region HipClangCompile
    /// <summary>
    /// Clang style compiler
    /// </summary>
    public partial class HipClangCompile : Microsoft.Build.CPPTasks.ClangCompile
    {
        #region Tool switches
        /// <summary>
        /// Secure hash algorithm instructions.  (-msha, -mno-sha)
        /// </summary>
        public virtual bool SecureHashAlgorithm
        {
            // Reports false both when the property was never assigned and when it was set to
            // false, so the getter alone cannot tell "unset" from "off"; code that needs that
            // difference must call IsPropertySet itself.
            get
            {
                // The && short-circuits, so the dictionary indexer runs only after IsPropertySet
                // has found an entry under this name. Without that guard, reading the property on
                // a task where it was never set would hit a missing key.
                return IsPropertySet("SecureHashAlgorithm") && ActiveToolSwitches["SecureHashAlgorithm"].BooleanValue;
            }

            // Each assignment builds a brand-new switch instead of editing the stored one, so the
            // stored object always carries exactly the latest value and nothing left over from an
            // earlier assignment.
            set
            {
                // The Add below fails on a duplicate key in a Dictionary, so the old entry must go
                // first. Remove on a key that is not present just returns false, so the very first
                // assignment takes the same path as later ones.
                ActiveToolSwitches.Remove("SecureHashAlgorithm");
                // Boolean switch: the base command-line builder writes SwitchValue when
                // BooleanValue is true and ReverseSwitchValue when it is false. For example,
                // SecureHashAlgorithm = true yields -msha and SecureHashAlgorithm = false yields
                // -mno-sha. Leaving the property unset yields neither flag, because no entry
                // exists to emit.
                var toolSwitch = new Microsoft.Build.CPPTasks.ToolSwitch(Microsoft.Build.CPPTasks.ToolSwitchType.Boolean)
                {
                    Name = "SecureHashAlgorithm",
                    DisplayName = @"Secure Hash Algorithm",
                    Description = @"Secure hash algorithm instructions.  (-msha, -mno-sha)",
                    SwitchValue = @"-msha",
                    ReverseSwitchValue = @"-mno-sha",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                // The key must be spelled exactly like the strings in the getter and in the Remove
                // above. If they drift apart, the getter reports false forever and repeated
                // assignments add a second key instead of replacing the first.
                ActiveToolSwitches.Add("SecureHashAlgorithm", toolSwitch);
                // Runs after Add and receives the same instance that was just stored. This way the
                // base class's bookkeeping reflects the new value and not the switch that the
                // Remove discarded.
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Shadow stack built-in functions extension.  (-mshstk, -mno-shstk)
        /// </summary>
        public virtual bool ShadowStackBuiltinFunctions
        {
            get
            {
                // Gives true only after ShadowStackBuiltinFunctions = true has been assigned on
                // this task instance; a freshly created task has no entry and reads false.
                return IsPropertySet("ShadowStackBuiltinFunctions") && ActiveToolSwitches["ShadowStackBuiltinFunctions"].BooleanValue;
            }

            set
            {
                ActiveToolSwitches.Remove("ShadowStackBuiltinFunctions");
                // The new empty ArgumentRelationList means no extra argument is attached to this
                // flag. Setting false sends -mno-shstk, which is a different command line from
                // leaving the property unset, where neither -mshstk nor -mno-shstk appears.
                var toolSwitch = new Microsoft.Build.CPPTasks.ToolSwitch(Microsoft.Build.CPPTasks.ToolSwitchType.Boolean)
                {
                    Name = "ShadowStackBuiltinFunctions",
                    DisplayName = @"Shadow Stack Built-in Functions",
                    Description = @"Shadow stack built-in functions extension.  (-mshstk, -mno-shstk)",
                    SwitchValue = @"-mshstk",
                    ReverseSwitchValue = @"-mno-shstk",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                // One key per option: after the Remove above, this Add leaves exactly one
                // ShadowStackBuiltinFunctions entry whatever the number of prior assignments.
                ActiveToolSwitches.Add("ShadowStackBuiltinFunctions", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Enable SHA-512 hashing algorithm instructions.  (-msha512, -mno-sha512)
        /// </summary>
        public virtual bool Sha512
        {
            get
            {
                // The literal "Sha512" here must match the key the setter adds; the getter has no
                // other link to the stored switch.
                return IsPropertySet("Sha512") && ActiveToolSwitches["Sha512"].BooleanValue;
            }

            set
            {
                ActiveToolSwitches.Remove("Sha512");
                // Worked case: Sha512 = true followed by Sha512 = false leaves a single entry with
                // BooleanValue false. The compiler therefore receives -mno-sha512 once, not both
                // flags.
                var toolSwitch = new Microsoft.Build.CPPTasks.ToolSwitch(Microsoft.Build.CPPTasks.ToolSwitchType.Boolean)
                {
                    Name = "Sha512",
                    DisplayName = @"SHA 512",
                    Description = @"Enable SHA-512 hashing algorithm instructions.  (-msha512, -mno-sha512)",
                    SwitchValue = @"-msha512",
                    ReverseSwitchValue = @"-mno-sha512",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("Sha512", toolSwitch);
                // Called on every assignment, including ones that repeat the current value, so
                // assigning true twice still replaces the entry with a fresh switch.
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Streaming SIMD extensions.  (-msse, -mno-sse)
        /// </summary>
        public virtual bool StreamingSimdExtensions
        {
            get
            {
                // Reads the stored BooleanValue rather than keeping a backing field, so a value
                // placed in ActiveToolSwitches by other code under this key is what this getter
                // reports.
                return IsPropertySet("StreamingSimdExtensions") && ActiveToolSwitches["StreamingSimdExtensions"].BooleanValue;
            }

            set
            {
                ActiveToolSwitches.Remove("StreamingSimdExtensions");
                // StreamingSimdExtensions = false emits -mno-sse. An explicit false is therefore
                // an active request to disable the feature on the command line, not merely the
                // absence of -msse.
                var toolSwitch = new Microsoft.Build.CPPTasks.ToolSwitch(Microsoft.Build.CPPTasks.ToolSwitchType.Boolean)
                {
                    Name = "StreamingSimdExtensions",
                    DisplayName = @"Streaming SIMD Extensions",
                    Description = @"Streaming SIMD extensions.  (-msse, -mno-sse)",
                    SwitchValue = @"-msse",
                    ReverseSwitchValue = @"-mno-sse",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                // Same key as the getter, so a later read after setting true returns true.
                ActiveToolSwitches.Add("StreamingSimdExtensions", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Streaming SIMD extensions 2.  (-msse2, -mno-sse2)
        /// </summary>
        public virtual bool StreamingSimdExtensions2
        {
            get
            {
                // Keyed separately from StreamingSimdExtensions: the two properties are
                // independent entries, and setting one never changes what the other reports.
                return IsPropertySet("StreamingSimdExtensions2") && ActiveToolSwitches["StreamingSimdExtensions2"].BooleanValue;
            }

            set
            {
                ActiveToolSwitches.Remove("StreamingSimdExtensions2");
                // StreamingSimdExtensions2 = true emits -msse2. No relation to -msse is recorded
                // here, so any dependence between the two features is left to the compiler.
                var toolSwitch = new Microsoft.Build.CPPTasks.ToolSwitch(Microsoft.Build.CPPTasks.ToolSwitchType.Boolean)
                {
                    Name = "StreamingSimdExtensions2",
                    DisplayName = @"Streaming SIMD Extensions 2",
                    Description = @"Streaming SIMD extensions 2.  (-msse2, -mno-sse2)",
                    SwitchValue = @"-msse2",
                    ReverseSwitchValue = @"-mno-sse2",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                // Replaces only the StreamingSimdExtensions2 entry; the other SSE-level entries in
                // the dictionary stay as they were.
                ActiveToolSwitches.Add("StreamingSimdExtensions2", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Streaming SIMD extensions 3.  (-msse3, -mno-sse3)
        /// </summary>
        public virtual bool StreamingSimdExtensions3
        {
            get
            {
                // Returns false until the setter has run at least once, because IsPropertySet
                // finds no entry before then.
                return IsPropertySet("StreamingSimdExtensions3") && ActiveToolSwitches["StreamingSimdExtensions3"].BooleanValue;
            }

            set
            {
                ActiveToolSwitches.Remove("StreamingSimdExtensions3");
                // The flag pair differs from the property name only in spelling: true gives
                // -msse3, false gives -mno-sse3.
                var toolSwitch = new Microsoft.Build.CPPTasks.ToolSwitch(Microsoft.Build.CPPTasks.ToolSwitchType.Boolean)
                {
                    Name = "StreamingSimdExtensions3",
                    DisplayName = @"Streaming SIMD Extensions 3",
                    Description = @"Streaming SIMD extensions 3.  (-msse3, -mno-sse3)",
                    SwitchValue = @"-msse3",
                    ReverseSwitchValue = @"-mno-sse3",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("StreamingSimdExtensions3", toolSwitch);
                // Receives the switch only after it is in the dictionary, the same order every
                // setter here keeps.
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Streaming SIMD extensions 4.1.  (-msse4.1, -mno-sse4.1)
        /// </summary>
        public virtual bool StreamingSimdExtensions41
        {
            get
            {
                // The key "StreamingSimdExtensions41" has no dot even though the flag -msse4.1
                // does; only the key is used for lookup, and the flag text is never used as a key
                // here.
                return IsPropertySet("StreamingSimdExtensions41") && ActiveToolSwitches["StreamingSimdExtensions41"].BooleanValue;
            }

            set
            {
                ActiveToolSwitches.Remove("StreamingSimdExtensions41");
                // The dot in -msse4.1 and -mno-sse4.1 is part of the flag text passed through
                // unchanged, so these spellings must stay exactly as Clang expects them.
                var toolSwitch = new Microsoft.Build.CPPTasks.ToolSwitch(Microsoft.Build.CPPTasks.ToolSwitchType.Boolean)
                {
                    Name = "StreamingSimdExtensions41",
                    DisplayName = @"Streaming SIMD Extensions 4.1",
                    Description = @"Streaming SIMD extensions 4.1.  (-msse4.1, -mno-sse4.1)",
                    SwitchValue = @"-msse4.1",
                    ReverseSwitchValue = @"-mno-sse4.1",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                // Stored under the dot-free key, matching the getter and the Remove above.
                ActiveToolSwitches.Add("StreamingSimdExtensions41", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Streaming SIMD extensions 4.2.  (-msse4.2, -mno-sse4.2)
        /// </summary>
        public virtual bool StreamingSimdExtensions42
        {
            get
            {
                // Same guard pattern; the key "StreamingSimdExtensions42" is distinct from the 4.1
                // key, so the two can hold different values at once.
                return IsPropertySet("StreamingSimdExtensions42") && ActiveToolSwitches["StreamingSimdExtensions42"].BooleanValue;
            }

            set
            {
                ActiveToolSwitches.Remove("StreamingSimdExtensions42");
                // StreamingSimdExtensions42 = false gives -mno-sse4.2, and true gives -msse4.2.
                // Setting 4.1 and 4.2 to different values places both of their flags on the line.
                var toolSwitch = new Microsoft.Build.CPPTasks.ToolSwitch(Microsoft.Build.CPPTasks.ToolSwitchType.Boolean)
                {
                    Name = "StreamingSimdExtensions42",
                    DisplayName = @"Streaming SIMD Extensions 4.2",
                    Description = @"Streaming SIMD extensions 4.2.  (-msse4.2, -mno-sse4.2)",
                    SwitchValue = @"-msse4.2",
                    ReverseSwitchValue = @"-mno-sse4.2",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("StreamingSimdExtensions42", toolSwitch);
                // Each SSE property registers its own switch object; nothing here links them.
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Streaming SIMD extensions 4a.  (-msse4a, -mno-sse4a)
        /// </summary>
        public virtual bool StreamingSimdExtensions4a
        {
            get
            {
                // Separate entry from the 4.1 and 4.2 properties; setting this one never changes
                // what they report.
                return IsPropertySet("StreamingSimdExtensions4a") && ActiveToolSwitches["StreamingSimdExtensions4a"].BooleanValue;
            }

            set
            {
                ActiveToolSwitches.Remove("StreamingSimdExtensions4a");
                // StreamingSimdExtensions4a = true gives -msse4a; false gives -mno-sse4a.
                var toolSwitch = new Microsoft.Build.CPPTasks.ToolSwitch(Microsoft.Build.CPPTasks.ToolSwitchType.Boolean)
                {
                    Name = "StreamingSimdExtensions4a",
                    DisplayName = @"Streaming SIMD Extensions 4a",
                    Description = @"Streaming SIMD extensions 4a.  (-msse4a, -mno-sse4a)",
                    SwitchValue = @"-msse4a",
                    ReverseSwitchValue = @"-mno-sse4a",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                // Add after Remove keeps the dictionary free of duplicate keys for this option.
                ActiveToolSwitches.Add("StreamingSimdExtensions4a", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Supplemental streaming SIMD extension 3.  (-mssse3, -mno-ssse3)
        /// </summary>
        public virtual bool SupplementalStreamingSimdExtensions3
        {
            get
            {
                // Reads false for a task on which the property was never assigned, even though no
                // -mno-ssse3 will be emitted in that case.
                return IsPropertySet("SupplementalStreamingSimdExtensions3") && ActiveToolSwitches["SupplementalStreamingSimdExtensions3"].BooleanValue;
            }

            set
            {
                ActiveToolSwitches.Remove("SupplementalStreamingSimdExtensions3");
                // Triple s in the flag: true gives -mssse3 and false gives -mno-ssse3. These are
                // distinct from the -msse3 pair set by StreamingSimdExtensions3.
                var toolSwitch = new Microsoft.Build.CPPTasks.ToolSwitch(Microsoft.Build.CPPTasks.ToolSwitchType.Boolean)
                {
                    Name = "SupplementalStreamingSimdExtensions3",
                    DisplayName = @"Supplemental Streaming SIMD Extension 3",
                    Description = @"Supplemental streaming SIMD extension 3.  (-mssse3, -mno-ssse3)",
                    SwitchValue = @"-mssse3",
                    ReverseSwitchValue = @"-mno-ssse3",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("SupplementalStreamingSimdExtensions3", toolSwitch);
                // Same order as the other setters: remove, build, add, then register with the base
                // class.
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Trailing bit manipulation instructions.  (-mtbm, -mno-tbm)
        /// </summary>
        public virtual bool TrailingBitManipulation
        {
            get
            {
                // The guard keeps an unset option from throwing on read.
                return IsPropertySet("TrailingBitManipulation") && ActiveToolSwitches["TrailingBitManipulation"].BooleanValue;
            }

            set
            {
                ActiveToolSwitches.Remove("TrailingBitManipulation");
                // TrailingBitManipulation = true emits -mtbm; false emits -mno-tbm.
                var toolSwitch = new Microsoft.Build.CPPTasks.ToolSwitch(Microsoft.Build.CPPTasks.ToolSwitchType.Boolean)
                {
                    Name = "TrailingBitManipulation",
                    DisplayName = @"Trailing Bit Manipulation",
                    Description = @"Trailing bit manipulation instructions.  (-mtbm, -mno-tbm)",
                    SwitchValue = @"-mtbm",
                    ReverseSwitchValue = @"-mno-tbm",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                // Entry key equals the property name, which is also the switch Name set just
                // above.
                ActiveToolSwitches.Add("TrailingBitManipulation", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Transactional synchronization suspend load address tracking instructions.  (-mtsxldtrk, -mno-tsxldtrk)
        /// </summary>
        public virtual bool TransactionalSynchronizationSuspendLoadAddressTracking
        {
            get
            {
                // The long key string must match the setter's Add key exactly; a single-character
                // difference would make this getter always return false.
                return IsPropertySet("TransactionalSynchronizationSuspendLoadAddressTracking") && ActiveToolSwitches["TransactionalSynchronizationSuspendLoadAddressTracking"].BooleanValue;
            }

            set
            {
                ActiveToolSwitches.Remove("TransactionalSynchronizationSuspendLoadAddressTracking");
                // TransactionalSynchronizationSuspendLoadAddressTracking = false emits
                // -mno-tsxldtrk. The property name and the flag text are unrelated strings, so
                // renaming one does not change the other.
                var toolSwitch = new Microsoft.Build.CPPTasks.ToolSwitch(Microsoft.Build.CPPTasks.ToolSwitchType.Boolean)
                {
                    Name = "TransactionalSynchronizationSuspendLoadAddressTracking",
                    DisplayName = @"Transactional Synchronization Suspend Load Address Tracking",
                    Description = @"Transactional synchronization suspend load address tracking instructions.  (-mtsxldtrk, -mno-tsxldtrk)",
                    SwitchValue = @"-mtsxldtrk",
                    ReverseSwitchValue = @"-mno-tsxldtrk",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("TransactionalSynchronizationSuspendLoadAddressTracking", toolSwitch);
                // Receives the freshly built switch rather than the one that was removed.
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// User interrupts instructions.  (-muintr, -mno-uintr)
        /// </summary>
        public virtual bool UserInterrupts
        {
            get
            {
                // false both when unset and when explicitly false; use
                // IsPropertySet("UserInterrupts") to tell them apart.
                return IsPropertySet("UserInterrupts") && ActiveToolSwitches["UserInterrupts"].BooleanValue;
            }

            set
            {
                ActiveToolSwitches.Remove("UserInterrupts");
                // true gives -muintr; false gives -mno-uintr.
                var toolSwitch = new Microsoft.Build.CPPTasks.ToolSwitch(Microsoft.Build.CPPTasks.ToolSwitchType.Boolean)
                {
                    Name = "UserInterrupts",
                    DisplayName = @"User Interrupts",
                    Description = @"User interrupts instructions.  (-muintr, -mno-uintr)",
                    SwitchValue = @"-muintr",
                    ReverseSwitchValue = @"-mno-uintr",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                // Replaces any earlier UserInterrupts entry, so the latest assignment decides
                // which of the two flags is emitted.
                ActiveToolSwitches.Add("UserInterrupts", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Vector instructions for AES coding.  (-mvaes, -mno-vaes)
        /// </summary>
        public virtual bool VectorInstructionsForAESCoding
        {
            get
            {
                // Same guarded lookup; the key keeps the capitalised "AES" exactly as the setter
                // adds it.
                return IsPropertySet("VectorInstructionsForAESCoding") && ActiveToolSwitches["VectorInstructionsForAESCoding"].BooleanValue;
            }

            set
            {
                ActiveToolSwitches.Remove("VectorInstructionsForAESCoding");
                // VectorInstructionsForAESCoding = true emits -mvaes; false emits -mno-vaes.
                var toolSwitch = new Microsoft.Build.CPPTasks.ToolSwitch(Microsoft.Build.CPPTasks.ToolSwitchType.Boolean)
                {
                    Name = "VectorInstructionsForAESCoding",
                    DisplayName = @"Vector Instructions For AES Coding",
                    Description = @"Vector instructions for AES coding.  (-mvaes, -mno-vaes)",
                    SwitchValue = @"-mvaes",
                    ReverseSwitchValue = @"-mno-vaes",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                // Key lookup is by ordinal string equality in a default Dictionary, so
                // "VectorInstructionsForAesCoding" would be a different key.
                ActiveToolSwitches.Add("VectorInstructionsForAESCoding", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Carry-less multiplication quadword instructions.  (-mvpclmulqdq, -mno-vpclmulqdq)
        /// </summary>
        public virtual bool CarrylessMultiplicationQuadword
        {
            get
            {
                // The key has no hyphen even though the DisplayName below does; only the key is
                // used for lookup.
                return IsPropertySet("CarrylessMultiplicationQuadword") && ActiveToolSwitches["CarrylessMultiplicationQuadword"].BooleanValue;
            }

            set
            {
                ActiveToolSwitches.Remove("CarrylessMultiplicationQuadword");
                // CarrylessMultiplicationQuadword = true emits -mvpclmulqdq; false emits
                // -mno-vpclmulqdq.
                var toolSwitch = new Microsoft.Build.CPPTasks.ToolSwitch(Microsoft.Build.CPPTasks.ToolSwitchType.Boolean)
                {
                    Name = "CarrylessMultiplicationQuadword",
                    DisplayName = @"Carry-Less Multiplication Quadword",
                    Description = @"Carry-less multiplication quadword instructions.  (-mvpclmulqdq, -mno-vpclmulqdq)",
                    SwitchValue = @"-mvpclmulqdq",
                    ReverseSwitchValue = @"-mno-vpclmulqdq",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                // Stored under the hyphen-free key, which matches the getter.
                ActiveToolSwitches.Add("CarrylessMultiplicationQuadword", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Instructs compiler to emit a vzeroupper instruction before a transfer of control
        /// flow out of the function to minimize the AVX to SSE transition penalty as well
        /// as remove unnecessary zeroupper intrinsics.  (-mvzeroupper, -mno-vzeroupper)
        /// </summary>
        public virtual bool ZeroUpperBitsOfYMMRegisters
        {
            get
            {
                // Unset reads false, yet in that case neither -mvzeroupper nor -mno-vzeroupper is
                // sent, leaving the compiler's own default in force.
                return IsPropertySet("ZeroUpperBitsOfYMMRegisters") && ActiveToolSwitches["ZeroUpperBitsOfYMMRegisters"].BooleanValue;
            }

            set
            {
                ActiveToolSwitches.Remove("ZeroUpperBitsOfYMMRegisters");
                // Description and DisplayName are descriptive text; the flag sent comes from
                // SwitchValue or ReverseSwitchValue, so the long description does not reach the
                // command line. ZeroUpperBitsOfYMMRegisters = false gives -mno-vzeroupper.
                var toolSwitch = new Microsoft.Build.CPPTasks.ToolSwitch(Microsoft.Build.CPPTasks.ToolSwitchType.Boolean)
                {
                    Name = "ZeroUpperBitsOfYMMRegisters",
                    DisplayName = @"Zero Upper Bits Of YMM Registers",
                    Description = @"Instructs compiler to emit a vzeroupper instruction before a transfer of control flow out of the function to minimize the AVX to SSE transition penalty as well as remove unnecessary zeroupper intrinsics.  (-mvzeroupper, -mno-vzeroupper)",
                    SwitchValue = @"-mvzeroupper",
                    ReverseSwitchValue = @"-mno-vzeroupper",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                // Same remove-then-add replacement as the other switches, so one entry per option.
                ActiveToolSwitches.Add("ZeroUpperBitsOfYMMRegisters", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// User level monitor wait instruction.  (-mwaitpkg, -mno-waitpkg)
        /// </summary>
        public virtual bool UserLevelMonitorWait
        {
            get
            {
                // Same guarded read pattern as every other getter.
                return IsPropertySet("UserLevelMonitorWait") && ActiveToolSwitches["UserLevelMonitorWait"].BooleanValue;
            }

            set
            {
                ActiveToolSwitches.Remove("UserLevelMonitorWait");
                // UserLevelMonitorWait = true emits -mwaitpkg; false emits -mno-waitpkg.
                var toolSwitch = new Microsoft.Build.CPPTasks.ToolSwitch(Microsoft.Build.CPPTasks.ToolSwitchType.Boolean)
                {
                    Name = "UserLevelMonitorWait",
                    DisplayName = @"User Level Monitor Wait",
                    Description = @"User level monitor wait instruction.  (-mwaitpkg, -mno-waitpkg)",
                    SwitchValue = @"-mwaitpkg",
                    ReverseSwitchValue = @"-mno-waitpkg",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("UserLevelMonitorWait", toolSwitch);
                // Registered after the dictionary holds the new switch.
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Write back no invalidate instruction.  (-mwbnoinvd, -mno-wbnoinvd)
        /// </summary>
        public virtual bool WriteBackNoInvalidate
        {
            get
            {
                // false until the setter has run; the indexer is reached only when an entry
                // exists.
                return IsPropertySet("WriteBackNoInvalidate") && ActiveToolSwitches["WriteBackNoInvalidate"].BooleanValue;
            }

            set
            {
                ActiveToolSwitches.Remove("WriteBackNoInvalidate");
                // WriteBackNoInvalidate = true emits -mwbnoinvd; false emits -mno-wbnoinvd.
                var toolSwitch = new Microsoft.Build.CPPTasks.ToolSwitch(Microsoft.Build.CPPTasks.ToolSwitchType.Boolean)
                {
                    Name = "WriteBackNoInvalidate",
                    DisplayName = @"Write Back No Invalidate",
                    Description = @"Write back no invalidate instruction.  (-mwbnoinvd, -mno-wbnoinvd)",
                    SwitchValue = @"-mwbnoinvd",
                    ReverseSwitchValue = @"-mno-wbnoinvd",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                // Add after Remove, so repeated assignments never collide on the key.
                ActiveToolSwitches.Add("WriteBackNoInvalidate", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Wide key locker instructions.  (-mwidekl, -mno-widekl)
        /// </summary>
        public virtual bool WideKeyLocker
        {
            get
            {
                // Same guard; key "WideKeyLocker".
                return IsPropertySet("WideKeyLocker") && ActiveToolSwitches["WideKeyLocker"].BooleanValue;
            }

            set
            {
                ActiveToolSwitches.Remove("WideKeyLocker");
                // WideKeyLocker = true emits -mwidekl; false emits -mno-widekl.
                var toolSwitch = new Microsoft.Build.CPPTasks.ToolSwitch(Microsoft.Build.CPPTasks.ToolSwitchType.Boolean)
                {
                    Name = "WideKeyLocker",
                    DisplayName = @"Wide Key Locker",
                    Description = @"Wide key locker instructions.  (-mwidekl, -mno-widekl)",
                    SwitchValue = @"-mwidekl",
                    ReverseSwitchValue = @"-mno-widekl",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("WideKeyLocker", toolSwitch);
                // Registration follows the Add, as in each setter.
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Floating-point-related subset of the x86 architecture instruction set.  (-mx87, -mno-x87)
        /// </summary>
        public virtual bool X87
        {
            get
            {
                // The short key "X87" must match the setter's key exactly; lookup is
                // case-sensitive.
                return IsPropertySet("X87") && ActiveToolSwitches["X87"].BooleanValue;
            }

            set
            {
                ActiveToolSwitches.Remove("X87");
                // X87 = false emits -mno-x87, which asks the compiler not to use that instruction
                // set at all, a stronger effect than leaving the property unset.
                var toolSwitch = new Microsoft.Build.CPPTasks.ToolSwitch(Microsoft.Build.CPPTasks.ToolSwitchType.Boolean)
                {
                    Name = "X87",
                    DisplayName = @"X87",
                    Description = @"Floating-point-related subset of the x86 architecture instruction set.  (-mx87, -mno-x87)",
                    SwitchValue = @"-mx87",
                    ReverseSwitchValue = @"-mno-x87",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                // Key, Name and DisplayName are all the same short string here.
                ActiveToolSwitches.Add("X87", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Extended operations instruction set.  (-mxop, -mno-xop)
        /// </summary>
        public virtual bool ExtendedOperations
        {
            get
            {
                // Reads back the stored value, false when no entry exists.
                return IsPropertySet("ExtendedOperations") && ActiveToolSwitches["ExtendedOperations"].BooleanValue;
            }

            set
            {
                ActiveToolSwitches.Remove("ExtendedOperations");
                // ExtendedOperations = true emits -mxop; false emits -mno-xop.
                var toolSwitch = new Microsoft.Build.CPPTasks.ToolSwitch(Microsoft.Build.CPPTasks.ToolSwitchType.Boolean)
                {
                    Name = "ExtendedOperations",
                    DisplayName = @"Extended Operations",
                    Description = @"Extended operations instruction set.  (-mxop, -mno-xop)",
                    SwitchValue = @"-mxop",
                    ReverseSwitchValue = @"-mno-xop",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                // Replaces any previous ExtendedOperations entry.
                ActiveToolSwitches.Add("ExtendedOperations", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Save processor extended states instruction.  (-mxsave, -mno-xsave)
        /// </summary>
        public virtual bool SaveProcessorExtendedStates
        {
            get
            {
                // Separate entry from the three other extended-state properties below; each one is
                // read and written independently.
                return IsPropertySet("SaveProcessorExtendedStates") && ActiveToolSwitches["SaveProcessorExtendedStates"].BooleanValue;
            }

            set
            {
                ActiveToolSwitches.Remove("SaveProcessorExtendedStates");
                // SaveProcessorExtendedStates = true emits -mxsave. No relation to -mxsavec,
                // -mxsaveopt or -mxsaves is recorded, so those must be set through their own
                // properties.
                var toolSwitch = new Microsoft.Build.CPPTasks.ToolSwitch(Microsoft.Build.CPPTasks.ToolSwitchType.Boolean)
                {
                    Name = "SaveProcessorExtendedStates",
                    DisplayName = @"Save Processor Extended States",
                    Description = @"Save processor extended states instruction.  (-mxsave, -mno-xsave)",
                    SwitchValue = @"-mxsave",
                    ReverseSwitchValue = @"-mno-xsave",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("SaveProcessorExtendedStates", toolSwitch);
                // Registered after the Add, like the rest.
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Save processor extended states with compaction instruction.  (-mxsavec, -mno-xsavec)
        /// </summary>
        public virtual bool SaveProcessorExtendedStatesWithCompaction
        {
            get
            {
                // Guarded read on the "WithCompaction" key, which is distinct from the plain one
                // above.
                return IsPropertySet("SaveProcessorExtendedStatesWithCompaction") && ActiveToolSwitches["SaveProcessorExtendedStatesWithCompaction"].BooleanValue;
            }

            set
            {
                ActiveToolSwitches.Remove("SaveProcessorExtendedStatesWithCompaction");
                // true emits -mxsavec; false emits -mno-xsavec.
                var toolSwitch = new Microsoft.Build.CPPTasks.ToolSwitch(Microsoft.Build.CPPTasks.ToolSwitchType.Boolean)
                {
                    Name = "SaveProcessorExtendedStatesWithCompaction",
                    DisplayName = @"Save Processor Extended States With Compaction",
                    Description = @"Save processor extended states with compaction instruction.  (-mxsavec, -mno-xsavec)",
                    SwitchValue = @"-mxsavec",
                    ReverseSwitchValue = @"-mno-xsavec",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("SaveProcessorExtendedStatesWithCompaction", toolSwitch);
                // Same order of steps as every other setter.
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Save processor extended states optimized instruction.  (-mxsaveopt, -mno-xsaveopt)
        /// </summary>
        public virtual bool SaveProcessorExtendedStatesOptimized
        {
            get
            {
                // Returns false unless an entry exists and holds true.
                return IsPropertySet("SaveProcessorExtendedStatesOptimized") && ActiveToolSwitches["SaveProcessorExtendedStatesOptimized"].BooleanValue;
            }

            set
            {
                ActiveToolSwitches.Remove("SaveProcessorExtendedStatesOptimized");
                // true emits -mxsaveopt; false emits -mno-xsaveopt.
                var toolSwitch = new Microsoft.Build.CPPTasks.ToolSwitch(Microsoft.Build.CPPTasks.ToolSwitchType.Boolean)
                {
                    Name = "SaveProcessorExtendedStatesOptimized",
                    DisplayName = @"Save Processor Extended States Optimized",
                    Description = @"Save processor extended states optimized instruction.  (-mxsaveopt, -mno-xsaveopt)",
                    SwitchValue = @"-mxsaveopt",
                    ReverseSwitchValue = @"-mno-xsaveopt",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                // One entry per key after the Remove above.
                ActiveToolSwitches.Add("SaveProcessorExtendedStatesOptimized", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Save processor extended states supervisor instruction.  (-mxsaves, -mno-xsaves)
        /// </summary>
        public virtual bool SaveProcessorExtendedStatesSupervisor
        {
            get
            {
                // Same guard; the key ends in "Supervisor".
                return IsPropertySet("SaveProcessorExtendedStatesSupervisor") && ActiveToolSwitches["SaveProcessorExtendedStatesSupervisor"].BooleanValue;
            }

            set
            {
                ActiveToolSwitches.Remove("SaveProcessorExtendedStatesSupervisor");
                // true emits -mxsaves; false emits -mno-xsaves. The trailing s distinguishes it
                // from the plain -mxsave pair.
                var toolSwitch = new Microsoft.Build.CPPTasks.ToolSwitch(Microsoft.Build.CPPTasks.ToolSwitchType.Boolean)
                {
                    Name = "SaveProcessorExtendedStatesSupervisor",
                    DisplayName = @"Save Processor Extended States Supervisor",
                    Description = @"Save processor extended states supervisor instruction.  (-mxsaves, -mno-xsaves)",
                    SwitchValue = @"-mxsaves",
                    ReverseSwitchValue = @"-mno-xsaves",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("SaveProcessorExtendedStatesSupervisor", toolSwitch);
                // Registered with the base class after the dictionary update.
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Enable support for ignoring exception handling constructs.  (-fignore-exceptions)
        /// </summary>
        public virtual bool IgnoreExceptions
        {
            get
            {
                // Reads true only after IgnoreExceptions = true has been assigned.
                return IsPropertySet("IgnoreExceptions") && ActiveToolSwitches["IgnoreExceptions"].BooleanValue;
            }

            set
            {
                ActiveToolSwitches.Remove("IgnoreExceptions");
                // Unlike most switches in this set, no ReverseSwitchValue is assigned, so there is
                // no negative flag. true adds -fignore-exceptions, while false or unset adds
                // nothing for this option.
                var toolSwitch = new Microsoft.Build.CPPTasks.ToolSwitch(Microsoft.Build.CPPTasks.ToolSwitchType.Boolean)
                {
                    Name = "IgnoreExceptions",
                    DisplayName = @"Ignore Exceptions",
                    Description = @"Enable support for ignoring exception handling constructs.  (-fignore-exceptions)",
                    SwitchValue = @"-fignore-exceptions",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                // Even a false assignment stores an entry, so IsPropertySet("IgnoreExceptions")
                // becomes true although no flag will be written.
                ActiveToolSwitches.Add("IgnoreExceptions", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// The purpose of this flag is to control how the code generator applies the undefined
        /// behaviour return optimisation to value returning functions that flow-off without
        /// a required return.
        /// If '-fstrict-return' is on (default), then the code generator follows the current
        /// behaviour: it emits the IR for the undefined behaviour (trap with unreachable).
        /// Otherwise, the code generator emits the IR for the undefined behaviour only if
        /// the function avoided '-Wreturn-type' warnings. This avoidance is detected even
        /// if '-Wreturn-type' warnings are disabled ('-Wno-return-type').  (-fstrict-return,
        /// -fno-strict-return)
        /// </summary>
        public virtual bool StrictReturn
        {
            get
            {
                // false when unset, so the getter cannot reveal whether the compiler's own default
                // for -fstrict-return is in force or -fno-strict-return was asked for.
                return IsPropertySet("StrictReturn") && ActiveToolSwitches["StrictReturn"].BooleanValue;
            }

            set
            {
                ActiveToolSwitches.Remove("StrictReturn");
                // Only SwitchValue and ReverseSwitchValue reach the compiler; the long Description
                // is explanatory text. StrictReturn = false sends -fno-strict-return, while
                // leaving it unset sends neither flag.
                var toolSwitch = new Microsoft.Build.CPPTasks.ToolSwitch(Microsoft.Build.CPPTasks.ToolSwitchType.Boolean)
                {
                    Name = "StrictReturn",
                    DisplayName = @"Strict Return",
                    Description = @"The purpose of this flag is to control how the code generator applies the undefined behaviour return optimisation to value returning functions that flow-off without a required return. If '-fstrict-return' is on (default), then the code generator follows the current behaviour: it emits the IR for the undefined behaviour (trap with unreachable). Otherwise, the code generator emits the IR for the undefined behaviour only if the function avoided '-Wreturn-type' warnings. This avoidance is detected even if '-Wreturn-type' warnings are disabled ('-Wno-return-type').  (-fstrict-return, -fno-strict-return)",
                    SwitchValue = @"-fstrict-return",
                    ReverseSwitchValue = @"-fno-strict-return",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                // Add after Remove, so the most recent StrictReturn assignment is the one stored.
                ActiveToolSwitches.Add("StrictReturn", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Emit extra debug info to make sample profile more accurate. (-fdebug-info-for-profiling, -fno-debug-info-for-profiling)
        /// </summary>
        public virtual bool DebugInfoForProfiling
        {
            get
            {
                // Guarded read of the "DebugInfoForProfiling" entry.
                return IsPropertySet("DebugInfoForProfiling") && ActiveToolSwitches["DebugInfoForProfiling"].BooleanValue;
            }

            set
            {
                ActiveToolSwitches.Remove("DebugInfoForProfiling");
                // true emits -fdebug-info-for-profiling; false emits
                // -fno-debug-info-for-profiling.
                var toolSwitch = new Microsoft.Build.CPPTasks.ToolSwitch(Microsoft.Build.CPPTasks.ToolSwitchType.Boolean)
                {
                    Name = "DebugInfoForProfiling",
                    DisplayName = @"Emit Debug Info For Profiling",
                    Description = @"Emit extra debug info to make sample profile more accurate.  (-fdebug-info-for-profiling, -fno-debug-info-for-profiling)",
                    SwitchValue = @"-fdebug-info-for-profiling",
                    ReverseSwitchValue = @"-fno-debug-info-for-profiling",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("DebugInfoForProfiling", toolSwitch);
                // Registered after the dictionary update, as elsewhere.
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Enable C++17 aligned allocation functions. (-faligned-allocation, -fno-aligned-allocation)
        /// </summary>
        public virtual bool EnableAlignedAllocation
        {
            get
            {
                // false until EnableAlignedAllocation has been assigned true.
                return IsPropertySet("EnableAlignedAllocation") && ActiveToolSwitches["EnableAlignedAllocation"].BooleanValue;
            }

            set
            {
                ActiveToolSwitches.Remove("EnableAlignedAllocation");
                // true emits -faligned-allocation; false emits -fno-aligned-allocation, an
                // explicit opt-out distinct from leaving the property unset.
                var toolSwitch = new Microsoft.Build.CPPTasks.ToolSwitch(Microsoft.Build.CPPTasks.ToolSwitchType.Boolean)
                {
                    Name = "EnableAlignedAllocation",
                    DisplayName = @"Enable C++17 Aligned Allocation",
                    Description = @"Enable C++17 aligned allocation functions.  (-faligned-allocation, -fno-aligned-allocation)",
                    SwitchValue = @"-faligned-allocation",
                    ReverseSwitchValue = @"-fno-aligned-allocation",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("EnableAlignedAllocation", toolSwitch);
                // Same remove, add, register order as the other setters.
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Enables experimental strict floating point in LLVM. (-fexperimental-strict-floating-point)
        /// </summary>
        public virtual bool ExperimentalStrictFloatingPoint
        {
            get
            {
                // Guarded read; this option has only a positive flag.
                return IsPropertySet("ExperimentalStrictFloatingPoint") && ActiveToolSwitches["ExperimentalStrictFloatingPoint"].BooleanValue;
            }

            set
            {
                ActiveToolSwitches.Remove("ExperimentalStrictFloatingPoint");
                // No ReverseSwitchValue here either, so false gives no flag at all. Assigning true
                // adds -fexperimental-strict-floating-point; assigning false only records an entry
                // whose value is false.
                var toolSwitch = new Microsoft.Build.CPPTasks.ToolSwitch(Microsoft.Build.CPPTasks.ToolSwitchType.Boolean)
                {
                    Name = "ExperimentalStrictFloatingPoint",
                    DisplayName = @"Enable Experimental Strict Floating Point",
                    Description = @"Enables experimental strict floating point in LLVM.  (-fexperimental-strict-floating-point)",
                    SwitchValue = @"-fexperimental-strict-floating-point",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                // Stores an entry even for false, which makes IsPropertySet true for this name
                // after any assignment.
                ActiveToolSwitches.Add("ExperimentalStrictFloatingPoint", toolSwitch);
                AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Allow '__declspec' as a keyword.  (-fdeclspec, -fno-declspec)
        /// </summary>
        public virtual bool Declspec
        {
            get
            {
                // Reads back the stored value for "Declspec", false when absent.
                return IsPropertySet("Declspec") && ActiveToolSwitches["Declspec"].BooleanValue;
            }

            set
            {
                ActiveToolSwitches.Remove("Declspec");
                // Declspec = true emits -fdeclspec; false emits -fno-declspec.
                var toolSwitch = new Microsoft.Build.CPPTasks.ToolSwitch(Microsoft.Build.CPPTasks.ToolSwitchType.Boolean)
                {
                    Name = "Declspec",
                    DisplayName = @"Allow __declspec As A Keyword",
                    Description = @"Allow '__declspec' as a keyword.  (-fdeclspec, -fno-declspec)",
                    SwitchValue = @"-fdeclspec",
                    ReverseSwitchValue = @"-fno-declspec",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("Declspec", toolSwitch);
                // Last registration in the set; it follows the same order as every setter above
                // it.
                AddActiveSwitchToolValue(toolSwitch);
            }
        }
        #endregion
    }
    #endregion
}
