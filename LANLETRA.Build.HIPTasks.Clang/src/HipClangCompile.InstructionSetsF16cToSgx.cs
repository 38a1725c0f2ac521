/*
 * Exposes the HIP Clang compile task's CPU instruction-set options as boolean properties, each
 * backed by a Boolean ToolSwitch kept in ActiveToolSwitches under the property's own name. A
 * setter clears any earlier entry for its key, builds a switch whose SwitchValue is the -m form
 * and ReverseSwitchValue the -mno- form, stores it, then passes the same object to
 * AddActiveSwitchToolValue. A getter returns true only when IsPropertySet accepts the name and the
 * stored switch's BooleanValue is true, so an option never assigned reads false. The properties
 * share only the ActiveToolSwitches table; none depends on another, no assignment order is
 * required, and a later assignment replaces an earlier one.
 */
using System;
using System.Collections;
using Microsoft.Build.CPPTasks;

namespace LANLETRA.Build.HIPTasks.Clang
{
   public partial class HipClangCompile
   {
      /// <summary>
      /// Works with the -mf16c and -mno-f16c forms. Example: assigning true stores a switch with
      /// BooleanValue true and the getter returns true; assigning false also stores a switch, so
      /// the key counts as set, yet the getter returns false, the same result as never assigning.
      /// The property is virtual, so a derived task can replace this behaviour.
      /// </summary>
      public virtual bool FloatingPointConversion16bit
      {
         get
         {
            // The && short-circuits, so when IsPropertySet is false the ActiveToolSwitches indexer
            // is never reached, and reading an option that was never assigned gives false instead
            // of looking up a key that has no entry.
            return IsPropertySet("FloatingPointConversion16bit") && ActiveToolSwitches["FloatingPointConversion16bit"].BooleanValue;
         }
         set
         {
            // Clearing the key first is what lets the property be assigned more than once; without
            // this Remove, a second assignment would reach Add with a key that is already present.
            ActiveToolSwitches.Remove("FloatingPointConversion16bit");
			// A new switch object is built on every assignment instead of changing the stored one,
			// so a reference taken earlier from ActiveToolSwitches keeps its old BooleanValue. The
			// empty ArgumentRelationList records no related arguments for this switch.
			ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
			{
				Name = "FloatingPointConversion16bit",
                DisplayName = "16-bit Ploating-point Conversion",
                Description = @"16-bit floating-point conversion instruction set.  (-mf16c, -mno-f16c)",
                SwitchValue = "-mf16c",
                ReverseSwitchValue = "-mno-f16c",
				BooleanValue = value,
				ArgumentRelationList = new ArrayList()
			};
			// The key must match the literal used in IsPropertySet, the getter's indexer, Remove
			// and Name. If they drifted apart, the getter would miss the stored switch, reading
			// false or failing on the lookup.
			ActiveToolSwitches.Add("FloatingPointConversion16bit", toolSwitch);
			// Runs after the Add, with the same object that is now stored under the key, so both
			// places hold the latest assignment.
			AddActiveSwitchToolValue(toolSwitch);
         }
      }
      /// <summary>
      /// Keyed "FusedMultiplyAdd": true pairs with -mfma and false with -mno-fma. This key is
      /// separate from "FusedMultiplyAdd4", so assigning one leaves the other's stored switch and
      /// getter result unchanged.
      /// </summary>
      public virtual bool FusedMultiplyAdd
      {
         get
         {
            return IsPropertySet("FusedMultiplyAdd") && ActiveToolSwitches["FusedMultiplyAdd"].BooleanValue;
         }
         set
         {
            // Remove matches the exact key only, so clearing "FusedMultiplyAdd" does not touch the
            // entry stored under "FusedMultiplyAdd4".
            ActiveToolSwitches.Remove("FusedMultiplyAdd");
			ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
			{
				Name = "FusedMultiplyAdd",
                DisplayName = "Fused Multiply-Add",
                Description = @"Fused multiply-add instruction set.  (-mfma, -mno-fma)",
                SwitchValue = "-mfma",
                ReverseSwitchValue = "-mno-fma",
				BooleanValue = value,
				ArgumentRelationList = new ArrayList()
			};
			ActiveToolSwitches.Add("FusedMultiplyAdd", toolSwitch);
			AddActiveSwitchToolValue(toolSwitch);
         }
      }
      /// <summary>
      /// Keyed "FusedMultiplyAdd4", with -mfma4 and -mno-fma4. Example: assigning true and then
      /// false leaves one entry with BooleanValue false, because the second assignment removes the
      /// first switch before adding its own, and the getter returns false.
      /// </summary>
      public virtual bool FusedMultiplyAdd4
      {
         get
         {
            return IsPropertySet("FusedMultiplyAdd4") && ActiveToolSwitches["FusedMultiplyAdd4"].BooleanValue;
         }
         set
         {
            ActiveToolSwitches.Remove("FusedMultiplyAdd4");
			ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
			{
				Name = "FusedMultiplyAdd4",
                DisplayName = "Fused Multiply-Add 4",
                Description = @"Fused multiply-add 4 instruction set.  (-mfma4, -mno-fma4)",
                SwitchValue = "-mfma4",
                ReverseSwitchValue = "-mno-fma4",
				BooleanValue = value,
				ArgumentRelationList = new ArrayList()
			};
			ActiveToolSwitches.Add("FusedMultiplyAdd4", toolSwitch);
			AddActiveSwitchToolValue(toolSwitch);
         }
      }
      /// <summary>
      /// Keyed "DirectWriteToFSAndGS", while its switch text is -mfsgsbase and -mno-fsgsbase. The
      /// command-line form does not follow the property name, so finding an option by its flag
      /// means searching SwitchValue, not the key.
      /// </summary>
      public virtual bool DirectWriteToFSAndGS
      {
         get
         {
            return IsPropertySet("DirectWriteToFSAndGS") && ActiveToolSwitches["DirectWriteToFSAndGS"].BooleanValue;
         }
         set
         {
            ActiveToolSwitches.Remove("DirectWriteToFSAndGS");
			// DisplayName and Description are text fields here. The command-line forms sit only in
			// SwitchValue and ReverseSwitchValue, so rewording the text does not change them.
			ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
			{
				Name = "DirectWriteToFSAndGS",
                DisplayName = "Allow Direct Write To FS And GS",
                Description = @"An extension that allows applications to directly write to the FS and GS segment registers.  (-mfsgsbase, -mno-fsgsbase)",
                SwitchValue = "-mfsgsbase",
                ReverseSwitchValue = "-mno-fsgsbase",
				BooleanValue = value,
				ArgumentRelationList = new ArrayList()
			};
			ActiveToolSwitches.Add("DirectWriteToFSAndGS", toolSwitch);
			AddActiveSwitchToolValue(toolSwitch);
         }
      }
      /// <summary>
      /// Keyed "FXSR", with -mfxsr and -mno-fxsr. The upper-case literal is repeated exactly in the
      /// getter, Remove, Name and Add, and all four must stay identical for the getter to find what
      /// the setter stored.
      /// </summary>
      public virtual bool FXSR
      {
         get
         {
            return IsPropertySet("FXSR") && ActiveToolSwitches["FXSR"].BooleanValue;
         }
         set
         {
            ActiveToolSwitches.Remove("FXSR");
			ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
			{
				Name = "FXSR",
                DisplayName = "FXSAVE and FXSTOR Instructions",
                Description = @"FXSAVE and FXSTOR Instructions support.  (-mfxsr, -mno-fxsr)",
                SwitchValue = "-mfxsr",
                ReverseSwitchValue = "-mno-fxsr",
				BooleanValue = value,
				ArgumentRelationList = new ArrayList()
			};
			ActiveToolSwitches.Add("FXSR", toolSwitch);
			AddActiveSwitchToolValue(toolSwitch);
         }
      }
      /// <summary>
      /// Keyed "GaloisFieldNewInstructions", with -mgfni and -mno-gfni. An option never assigned
      /// and one assigned false both read false here. Only the presence of the stored entry, which
      /// exists in the second case, tells them apart.
      /// </summary>
      public virtual bool GaloisFieldNewInstructions
      {
         get
         {
            return IsPropertySet("GaloisFieldNewInstructions") && ActiveToolSwitches["GaloisFieldNewInstructions"].BooleanValue;
         }
         set
         {
            ActiveToolSwitches.Remove("GaloisFieldNewInstructions");
			ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
			{
				Name = "GaloisFieldNewInstructions",
                DisplayName = "Galois Field New Instructions",
                Description = @"Galois Field New Instructions.  (-mgfni, -mno-gfni)",
                SwitchValue = "-mgfni",
                ReverseSwitchValue = "-mno-gfni",
				BooleanValue = value,
				ArgumentRelationList = new ArrayList()
			};
			ActiveToolSwitches.Add("GaloisFieldNewInstructions", toolSwitch);
			AddActiveSwitchToolValue(toolSwitch);
         }
      }
      /// <summary>
      /// Keyed "HardReset", with -mhreset and -mno-hreset. Example: a fresh task reads HardReset as
      /// false because IsPropertySet fails; after HardReset = true, IsPropertySet succeeds and the
      /// stored BooleanValue true is returned.
      /// </summary>
      public virtual bool HardReset
      {
         get
         {
            // The same guard as the other getters: the name check comes before the indexer so the
            // lookup happens only for a key a setter has already added.
            return IsPropertySet("HardReset") && ActiveToolSwitches["HardReset"].BooleanValue;
         }
         set
         {
            ActiveToolSwitches.Remove("HardReset");
			ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
			{
				Name = "HardReset",
                DisplayName = "Hard Reset Instruction",
                Description = @"Hard Reset Instruction.  (-mhreset, -mno-hreset)",
                SwitchValue = "-mhreset",
                ReverseSwitchValue = "-mno-hreset",
				BooleanValue = value,
				ArgumentRelationList = new ArrayList()
			};
			ActiveToolSwitches.Add("HardReset", toolSwitch);
			AddActiveSwitchToolValue(toolSwitch);
         }
      }
      /// <summary>
      /// Keyed "InvalidateProcessContextIdentifier", with -minvpcid and -mno-invpcid. Reassigning
      /// runs Remove, then Add, then AddActiveSwitchToolValue, and that order keeps exactly one
      /// entry under the key after each assignment.
      /// </summary>
      public virtual bool InvalidateProcessContextIdentifier
      {
         get
         {
            return IsPropertySet("InvalidateProcessContextIdentifier") && ActiveToolSwitches["InvalidateProcessContextIdentifier"].BooleanValue;
         }
         set
         {
            ActiveToolSwitches.Remove("InvalidateProcessContextIdentifier");
			ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
			{
				Name = "InvalidateProcessContextIdentifier",
                DisplayName = "Invalidate Process-Context Identifier",
                Description = @"Invalidate process-context identifier Instruction.  (-minvpcid, -mno-invpcid)",
                SwitchValue = "-minvpcid",
                ReverseSwitchValue = "-mno-invpcid",
				BooleanValue = value,
				ArgumentRelationList = new ArrayList()
			};
			ActiveToolSwitches.Add("InvalidateProcessContextIdentifier", toolSwitch);
			AddActiveSwitchToolValue(toolSwitch);
         }
      }
      /// <summary>
      /// Keyed "Keylocker", with -mkl and -mno-kl. Like every option here, it records nothing
      /// beyond the boolean; there is no argument value, because the switch type is Boolean.
      /// </summary>
      public virtual bool Keylocker
      {
         get
         {
            return IsPropertySet("Keylocker") && ActiveToolSwitches["Keylocker"].BooleanValue;
         }
         set
         {
            ActiveToolSwitches.Remove("Keylocker");
			ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
			{
				Name = "Keylocker",
                DisplayName = "Keylocker Instructions",
                Description = @"Keylocker Instructions.  (-mkl, -mno-kl)",
                SwitchValue = "-mkl",
                ReverseSwitchValue = "-mno-kl",
				BooleanValue = value,
				ArgumentRelationList = new ArrayList()
			};
			ActiveToolSwitches.Add("Keylocker", toolSwitch);
			AddActiveSwitchToolValue(toolSwitch);
         }
      }
      /// <summary>
      /// Keyed "LightWeightProfiling", with -mlwp and -mno-lwp. The key uses the capital W, and
      /// that spelling must stay the same in all five places it appears in this property.
      /// </summary>
      public virtual bool LightWeightProfiling
      {
         get
         {
            return IsPropertySet("LightWeightProfiling") && ActiveToolSwitches["LightWeightProfiling"].BooleanValue;
         }
         set
         {
            ActiveToolSwitches.Remove("LightWeightProfiling");
			ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
			{
				Name = "LightWeightProfiling",
                DisplayName = "Lightweight Profiling Instructions",
                Description = @"Lightweight profiling instructions.  (-mlwp, -mno-lwp)",
                SwitchValue = "-mlwp",
                ReverseSwitchValue = "-mno-lwp",
				BooleanValue = value,
				ArgumentRelationList = new ArrayList()
			};
			ActiveToolSwitches.Add("LightWeightProfiling", toolSwitch);
			AddActiveSwitchToolValue(toolSwitch);
         }
      }
      /// <summary>
      /// Keyed "CountTheNumberOfLeadingZeroBits", with -mlzcnt and -mno-lzcnt. Example: assigning
      /// false stores a switch whose BooleanValue is false, leaving the off form -mno-lzcnt as the
      /// one that applies to the switch.
      /// </summary>
      public virtual bool CountTheNumberOfLeadingZeroBits
      {
         get
         {
            return IsPropertySet("CountTheNumberOfLeadingZeroBits") && ActiveToolSwitches["CountTheNumberOfLeadingZeroBits"].BooleanValue;
         }
         set
         {
            ActiveToolSwitches.Remove("CountTheNumberOfLeadingZeroBits");
			ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
			{
				Name = "CountTheNumberOfLeadingZeroBits",
                DisplayName = "Count The Number Of Leading Zero Bits",
                Description = @"Count the number of leading zero bits instruction.  (-mlzcnt, -mno-lzcnt)",
                SwitchValue = "-mlzcnt",
                ReverseSwitchValue = "-mno-lzcnt",
				BooleanValue = value,
				ArgumentRelationList = new ArrayList()
			};
			ActiveToolSwitches.Add("CountTheNumberOfLeadingZeroBits", toolSwitch);
			AddActiveSwitchToolValue(toolSwitch);
         }
      }
      /// <summary>
      /// Keyed "MultimediaExtensions", with -mmmx and -mno-mmx. Assigning this option adds or
      /// replaces only its own entry and does not change any of the other instruction-set entries
      /// in ActiveToolSwitches.
      /// </summary>
      public virtual bool MultimediaExtensions
      {
         get
         {
            return IsPropertySet("MultimediaExtensions") && ActiveToolSwitches["MultimediaExtensions"].BooleanValue;
         }
         set
         {
            ActiveToolSwitches.Remove("MultimediaExtensions");
			ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
			{
				Name = "MultimediaExtensions",
                DisplayName = "Multimedia Extensions",
                Description = @"Multimedia extensions instruction set.  (-mmmx, -mno-mmx)",
                SwitchValue = "-mmmx",
                ReverseSwitchValue = "-mno-mmx",
				BooleanValue = value,
				ArgumentRelationList = new ArrayList()
			};
			ActiveToolSwitches.Add("MultimediaExtensions", toolSwitch);
			AddActiveSwitchToolValue(toolSwitch);
         }
      }
      /// <summary>
      /// Keyed "ReverseByteOrderAndMove", with -mmovbe and -mno-movbe. The getter reads the switch
      /// the last setter call stored, so its result always reflects the most recent assignment.
      /// </summary>
      public virtual bool ReverseByteOrderAndMove
      {
         get
         {
            return IsPropertySet("ReverseByteOrderAndMove") && ActiveToolSwitches["ReverseByteOrderAndMove"].BooleanValue;
         }
         set
         {
            ActiveToolSwitches.Remove("ReverseByteOrderAndMove");
			ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
			{
				Name = "ReverseByteOrderAndMove",
                DisplayName = "Reverse Byte Order And Move",
                Description = @"Reverse byte order and move instruction.  (-mmovbe, -mno-movbe)",
                SwitchValue = "-mmovbe",
                ReverseSwitchValue = "-mno-movbe",
				BooleanValue = value,
				ArgumentRelationList = new ArrayList()
			};
			ActiveToolSwitches.Add("ReverseByteOrderAndMove", toolSwitch);
			AddActiveSwitchToolValue(toolSwitch);
         }
      }
      /// <summary>
      /// Keyed "Move64BytesAsDirectStore", with -mmovdir64b and -mno-movdir64b. It is a separate
      /// entry from "MoveDoublewordAsDirectStore", so enabling one of the two direct-store options
      /// does not enable the other.
      /// </summary>
      public virtual bool Move64BytesAsDirectStore
      {
         get
         {
            return IsPropertySet("Move64BytesAsDirectStore") && ActiveToolSwitches["Move64BytesAsDirectStore"].BooleanValue;
         }
         set
         {
            ActiveToolSwitches.Remove("Move64BytesAsDirectStore");
			ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
			{
				Name = "Move64BytesAsDirectStore",
                DisplayName = "Move 64 Bytes As Direct Store",
                Description = @"Move 64 bytes as direct store instruction.  (-mmovdir64b, -mno-movdir64b)",
                SwitchValue = "-mmovdir64b",
                ReverseSwitchValue = "-mno-movdir64b",
				BooleanValue = value,
				ArgumentRelationList = new ArrayList()
			};
			ActiveToolSwitches.Add("Move64BytesAsDirectStore", toolSwitch);
			AddActiveSwitchToolValue(toolSwitch);
         }
      }
      /// <summary>
      /// Keyed "MoveDoublewordAsDirectStore", with -mmovdiri and -mno-movdiri. Example: setting
      /// only Move64BytesAsDirectStore = true leaves this key unset, so this getter still returns
      /// false.
      /// </summary>
      public virtual bool MoveDoublewordAsDirectStore
      {
         get
         {
            return IsPropertySet("MoveDoublewordAsDirectStore") && ActiveToolSwitches["MoveDoublewordAsDirectStore"].BooleanValue;
         }
         set
         {
            ActiveToolSwitches.Remove("MoveDoublewordAsDirectStore");
			ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
			{
				Name = "MoveDoublewordAsDirectStore",
                DisplayName = "Move Doubleword As Direct Store",
                Description = @"Move doubleword as direct store instruction.  (-mmovdiri, -mno-movdiri)",
                SwitchValue = "-mmovdiri",
                ReverseSwitchValue = "-mno-movdiri",
				BooleanValue = value,
				ArgumentRelationList = new ArrayList()
			};
			ActiveToolSwitches.Add("MoveDoublewordAsDirectStore", toolSwitch);
			AddActiveSwitchToolValue(toolSwitch);
         }
      }
      /// <summary>
      /// Keyed "MonitorWait", with -mmwaitx and -mno-mwaitx. The literal key, Name and the removed
      /// key are the same string, which the Remove-then-Add replacement relies on.
      /// </summary>
      public virtual bool MonitorWait
      {
         get
         {
            return IsPropertySet("MonitorWait") && ActiveToolSwitches["MonitorWait"].BooleanValue;
         }
         set
         {
            ActiveToolSwitches.Remove("MonitorWait");
			ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
			{
				Name = "MonitorWait",
                DisplayName = "Monitor Wait",
                Description = @"Monitor wait instructions.  (-mmwaitx, -mno-mwaitx)",
                SwitchValue = "-mmwaitx",
                ReverseSwitchValue = "-mno-mwaitx",
				BooleanValue = value,
				ArgumentRelationList = new ArrayList()
			};
			ActiveToolSwitches.Add("MonitorWait", toolSwitch);
			AddActiveSwitchToolValue(toolSwitch);
         }
      }
      /// <summary>
      /// Keyed "CarryLessMultiplication", with -mpclmul and -mno-pclmul. A switch stored here with
      /// BooleanValue false still carries its ReverseSwitchValue, which is why an explicit false is
      /// kept as an entry rather than removed.
      /// </summary>
      public virtual bool CarryLessMultiplication
      {
         get
         {
            return IsPropertySet("CarryLessMultiplication") && ActiveToolSwitches["CarryLessMultiplication"].BooleanValue;
         }
         set
         {
            ActiveToolSwitches.Remove("CarryLessMultiplication");
			ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
			{
				Name = "CarryLessMultiplication",
                DisplayName = "Carry-less Multiplication",
                Description = @"Carry-less multiplication instructions.  (-mpclmul, -mno-pclmul)",
                SwitchValue = "-mpclmul",
                ReverseSwitchValue = "-mno-pclmul",
				BooleanValue = value,
				ArgumentRelationList = new ArrayList()
			};
			ActiveToolSwitches.Add("CarryLessMultiplication", toolSwitch);
			AddActiveSwitchToolValue(toolSwitch);
         }
      }
      /// <summary>
      /// Keyed "TotalMemoryEncryptionConfig", with -mpconfig and -mno-pconfig. Each assignment
      /// builds a new ArrayList for ArgumentRelationList, so no relation list is shared between
      /// switches or across reassignments.
      /// </summary>
      public virtual bool TotalMemoryEncryptionConfig
      {
         get
         {
            return IsPropertySet("TotalMemoryEncryptionConfig") && ActiveToolSwitches["TotalMemoryEncryptionConfig"].BooleanValue;
         }
         set
         {
            ActiveToolSwitches.Remove("TotalMemoryEncryptionConfig");
			ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
			{
				Name = "TotalMemoryEncryptionConfig",
                DisplayName = "Total Memory Encryption Config",
                Description = @"Total memory encryption config instruction.  (-mpconfig, -mno-pconfig)",
                SwitchValue = "-mpconfig",
                ReverseSwitchValue = "-mno-pconfig",
				BooleanValue = value,
				ArgumentRelationList = new ArrayList()
			};
			ActiveToolSwitches.Add("TotalMemoryEncryptionConfig", toolSwitch);
			AddActiveSwitchToolValue(toolSwitch);
         }
      }
      /// <summary>
      /// Keyed "MemoryProtectionKeysForUserspace", with -mpku and -mno-pku. The getter's two-part
      /// check keeps a read before any assignment at false rather than going to the indexer.
      /// </summary>
      public virtual bool MemoryProtectionKeysForUserspace
      {
         get
         {
            return IsPropertySet("MemoryProtectionKeysForUserspace") && ActiveToolSwitches["MemoryProtectionKeysForUserspace"].BooleanValue;
         }
         set
         {
            ActiveToolSwitches.Remove("MemoryProtectionKeysForUserspace");
			ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
			{
				Name = "MemoryProtectionKeysForUserspace",
                DisplayName = "Memory Protection Keys For Userspace",
                Description = @"Memory protection keys for userspace instruction.  (-mpku, -mno-pku)",
                SwitchValue = "-mpku",
                ReverseSwitchValue = "-mno-pku",
				BooleanValue = value,
				ArgumentRelationList = new ArrayList()
			};
			ActiveToolSwitches.Add("MemoryProtectionKeysForUserspace", toolSwitch);
			AddActiveSwitchToolValue(toolSwitch);
         }
      }
      /// <summary>
      /// Keyed "PopulationCount", with -mpopcnt and -mno-popcnt. It is independent of the
      /// "CountTheNumberOfLeadingZeroBits" entry: each keeps its own switch and value.
      /// </summary>
      public virtual bool PopulationCount
      {
         get
         {
            return IsPropertySet("PopulationCount") && ActiveToolSwitches["PopulationCount"].BooleanValue;
         }
         set
         {
            ActiveToolSwitches.Remove("PopulationCount");
			ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
			{
				Name = "PopulationCount",
                DisplayName = "Population Count",
                Description = @"Population count instruction.  (-mpopcnt, -mno-popcnt)",
                SwitchValue = "-mpopcnt",
                ReverseSwitchValue = "-mno-popcnt",
				BooleanValue = value,
				ArgumentRelationList = new ArrayList()
			};
			ActiveToolSwitches.Add("PopulationCount", toolSwitch);
			AddActiveSwitchToolValue(toolSwitch);
         }
      }
      /// <summary>
      /// Keyed "Prefetch", with -mprefetchi and -mno-prefetchi. This is a different entry from
      /// "PrefetchDataIntoCachesInAnticipationOfAWrite", which uses -mprfchw, so the two
      /// prefetch-related options are set and read separately.
      /// </summary>
      public virtual bool Prefetch
      {
         get
         {
            return IsPropertySet("Prefetch") && ActiveToolSwitches["Prefetch"].BooleanValue;
         }
         set
         {
            ActiveToolSwitches.Remove("Prefetch");
			ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
			{
				Name = "Prefetch",
                DisplayName = "Instruction-cache Prefetch Instructions",
                Description = "Instruction-cache prefetch instructions.  (-mprefetchi,\u00A0-mno-prefetchi)",
                SwitchValue = "-mprefetchi",
                ReverseSwitchValue = "-mno-prefetchi",
				BooleanValue = value,
				ArgumentRelationList = new ArrayList()
			};
			ActiveToolSwitches.Add("Prefetch", toolSwitch);
			AddActiveSwitchToolValue(toolSwitch);
         }
      }
      /// <summary>
      /// Keyed "PrefetchDataIntoCachesInAnticipationOfAWrite", with -mprfchw and -mno-prfchw.
      /// Assigning true to "Prefetch" does not set this key, so this getter keeps returning false
      /// until it is assigned itself.
      /// </summary>
      public virtual bool PrefetchDataIntoCachesInAnticipationOfAWrite
      {
         get
         {
            return IsPropertySet("PrefetchDataIntoCachesInAnticipationOfAWrite") && ActiveToolSwitches["PrefetchDataIntoCachesInAnticipationOfAWrite"].BooleanValue;
         }
         set
         {
            ActiveToolSwitches.Remove("PrefetchDataIntoCachesInAnticipationOfAWrite");
			ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
			{
				Name = "PrefetchDataIntoCachesInAnticipationOfAWrite",
                DisplayName = "Prefetch Data Into Caches In Anticipation Of A Write",
                Description = @"Prefetch data into caches in anticipation of a write instruction.  (-mprfchw, -mno-prfchw)",
                SwitchValue = "-mprfchw",
                ReverseSwitchValue = "-mno-prfchw",
				BooleanValue = value,
				ArgumentRelationList = new ArrayList()
			};
			ActiveToolSwitches.Add("PrefetchDataIntoCachesInAnticipationOfAWrite", toolSwitch);
			AddActiveSwitchToolValue(toolSwitch);
         }
      }
      /// <summary>
      /// Keyed "WriteDataToAProcessorTracePacket", with -mptwrite and -mno-ptwrite. It follows the
      /// same Remove, build, Add and AddActiveSwitchToolValue order as every setter here.
      /// </summary>
      public virtual bool WriteDataToAProcessorTracePacket
      {
         get
         {
            return IsPropertySet("WriteDataToAProcessorTracePacket") && ActiveToolSwitches["WriteDataToAProcessorTracePacket"].BooleanValue;
         }
         set
         {
            ActiveToolSwitches.Remove("WriteDataToAProcessorTracePacket");
			ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
			{
				Name = "WriteDataToAProcessorTracePacket",
                DisplayName = "Write Data To A Processor Trace Packet",
                Description = @"Write data to a processor trace packet instruction.  (-mptwrite, -mno-ptwrite)",
                SwitchValue = "-mptwrite",
                ReverseSwitchValue = "-mno-ptwrite",
				BooleanValue = value,
				ArgumentRelationList = new ArrayList()
			};
			ActiveToolSwitches.Add("WriteDataToAProcessorTracePacket", toolSwitch);
			AddActiveSwitchToolValue(toolSwitch);
         }
      }
      public virtual bool RaoInt
      {
         get
         {
            return IsPropertySet("RaoInt") && ActiveToolSwitches["RaoInt"].BooleanValue;
         }
         set
         {
            ActiveToolSwitches.Remove("RaoInt");
			ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
			{
				Name = "RaoInt",
                DisplayName = "Rao Int",
                Description = "RaoInt instructions.  (-mraoint,\u00A0-mno-raoint)",
                SwitchValue = "-mraoint",
                ReverseSwitchValue = "-mno-raoint",
				BooleanValue = value,
				ArgumentRelationList = new ArrayList()
			};
			ActiveToolSwitches.Add("RaoInt", toolSwitch);
			AddActiveSwitchToolValue(toolSwitch);
         }
      }
      /// <summary>
      /// Keyed "ReadProcessorId", with -mrdpid and -mno-rdpid. Example: after ReadProcessorId =
      /// true, ActiveToolSwitches["ReadProcessorId"].BooleanValue is true and the getter returns
      /// true.
      /// </summary>
      public virtual bool ReadProcessorId
      {
         get
         {
            return IsPropertySet("ReadProcessorId") && ActiveToolSwitches["ReadProcessorId"].BooleanValue;
         }
         set
         {
            ActiveToolSwitches.Remove("ReadProcessorId");
			ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
			{
				Name = "ReadProcessorId",
                DisplayName = "Read Processor ID",
                Description = @"Read Processor ID instruction.  (-mrdpid, -mno-rdpid)",
                SwitchValue = "-mrdpid",
                ReverseSwitchValue = "-mno-rdpid",
				BooleanValue = value,
				ArgumentRelationList = new ArrayList()
			};
			ActiveToolSwitches.Add("ReadProcessorId", toolSwitch);
			AddActiveSwitchToolValue(toolSwitch);
         }
      }
      /// <summary>
      /// Keyed "ReadRandom", with -mrdrnd and -mno-rdrnd. Because Remove matches the exact key,
      /// clearing "ReadRandom" never removes the separate "ReadRandomSeed" entry, even though one
      /// name begins with the other.
      /// </summary>
      public virtual bool ReadRandom
      {
         get
         {
            return IsPropertySet("ReadRandom") && ActiveToolSwitches["ReadRandom"].BooleanValue;
         }
         set
         {
            ActiveToolSwitches.Remove("ReadRandom");
			ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
			{
				Name = "ReadRandom",
                DisplayName = "Read Random",
                Description = @"Read Random instruction.  (-mrdrnd, -mno-rdrnd)",
                SwitchValue = "-mrdrnd",
                ReverseSwitchValue = "-mno-rdrnd",
				BooleanValue = value,
				ArgumentRelationList = new ArrayList()
			};
			ActiveToolSwitches.Add("ReadRandom", toolSwitch);
			AddActiveSwitchToolValue(toolSwitch);
         }
      }
      /// <summary>
      /// Keyed "ReadProcessorRegisterInUserMode", with SwitchValue -mrdpru and ReverseSwitchValue
      /// -mno-rdpru. These two fields are what the stored switch carries as its on and off forms.
      /// </summary>
      public virtual bool ReadProcessorRegisterInUserMode
      {
         get
         {
            return IsPropertySet("ReadProcessorRegisterInUserMode") && ActiveToolSwitches["ReadProcessorRegisterInUserMode"].BooleanValue;
         }
         set
         {
            ActiveToolSwitches.Remove("ReadProcessorRegisterInUserMode");
			ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
			{
				Name = "ReadProcessorRegisterInUserMode",
                DisplayName = "Read Processor Register In User Mode",
                Description = "Read processor register in user mode.  (-mrdpru,\u00A0-mno-mrdpru)",
                SwitchValue = "-mrdpru",
                ReverseSwitchValue = "-mno-rdpru",
				BooleanValue = value,
				ArgumentRelationList = new ArrayList()
			};
			ActiveToolSwitches.Add("ReadProcessorRegisterInUserMode", toolSwitch);
			AddActiveSwitchToolValue(toolSwitch);
         }
      }
      /// <summary>
      /// Keyed "ReadRandomSeed", with -mrdseed and -mno-rdseed. Example: setting ReadRandom = true
      /// and leaving this option alone gives true for ReadRandom and false here.
      /// </summary>
      public virtual bool ReadRandomSeed
      {
         get
         {
            return IsPropertySet("ReadRandomSeed") && ActiveToolSwitches["ReadRandomSeed"].BooleanValue;
         }
         set
         {
            ActiveToolSwitches.Remove("ReadRandomSeed");
			ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
			{
				Name = "ReadRandomSeed",
                DisplayName = "Read Random Seed",
                Description = @"Read Random Seed instruction.  (-mrdseed, -mno-rdseed)",
                SwitchValue = "-mrdseed",
                ReverseSwitchValue = "-mno-rdseed",
				BooleanValue = value,
				ArgumentRelationList = new ArrayList()
			};
			ActiveToolSwitches.Add("ReadRandomSeed", toolSwitch);
			AddActiveSwitchToolValue(toolSwitch);
         }
      }
      /// <summary>
      /// Keyed "UseRetpolineExternalThunk", with -mretpoline-external-thunk and its -mno- form. The
      /// Description ties it to other retpoline settings, but its ArgumentRelationList is empty, so
      /// this class records no link to any other switch.
      /// </summary>
      public virtual bool UseRetpolineExternalThunk
      {
         get
         {
            return IsPropertySet("UseRetpolineExternalThunk") && ActiveToolSwitches["UseRetpolineExternalThunk"].BooleanValue;
         }
         set
         {
            ActiveToolSwitches.Remove("UseRetpolineExternalThunk");
			ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
			{
				Name = "UseRetpolineExternalThunk",
                DisplayName = "Use Retpoline External Thunk",
                Description = "When lowering an indirect call or branch using a 'retpoline', rely on the specified user provided thunk rather than emitting one ourselves. Only has effect when combined with some other retpoline feature.  (-mretpoline-external-thunk,\u00A0-mno-retpoline-external-thunk)",
                SwitchValue = "-mretpoline-external-thunk",
                ReverseSwitchValue = "-mno-retpoline-external-thunk",
				BooleanValue = value,
				ArgumentRelationList = new ArrayList()
			};
			ActiveToolSwitches.Add("UseRetpolineExternalThunk", toolSwitch);
			AddActiveSwitchToolValue(toolSwitch);
         }
      }
      /// <summary>
      /// Keyed "TransactionalSynchronization", with -mrtm and -mno-rtm. As elsewhere, the getter
      /// cannot distinguish never-assigned from assigned-false; both return false.
      /// </summary>
      public virtual bool TransactionalSynchronization
      {
         get
         {
            return IsPropertySet("TransactionalSynchronization") && ActiveToolSwitches["TransactionalSynchronization"].BooleanValue;
         }
         set
         {
            ActiveToolSwitches.Remove("TransactionalSynchronization");
			ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
			{
				Name = "TransactionalSynchronization",
                DisplayName = "Transactional Synchronization",
                Description = @"Transactional synchronization instructions.  (-mrtm, -mno-rtm)",
                SwitchValue = "-mrtm",
                ReverseSwitchValue = "-mno-rtm",
				BooleanValue = value,
				ArgumentRelationList = new ArrayList()
			};
			ActiveToolSwitches.Add("TransactionalSynchronization", toolSwitch);
			AddActiveSwitchToolValue(toolSwitch);
         }
      }
      /// <summary>
      /// Keyed "StoreAhIntoFlags", with -msahf and -mno-sahf. A later assignment fully replaces the
      /// earlier switch object instead of updating it.
      /// </summary>
      public virtual bool StoreAhIntoFlags
      {
         get
         {
            return IsPropertySet("StoreAhIntoFlags") && ActiveToolSwitches["StoreAhIntoFlags"].BooleanValue;
         }
         set
         {
            ActiveToolSwitches.Remove("StoreAhIntoFlags");
			ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
			{
				Name = "StoreAhIntoFlags",
                DisplayName = "Store AH Into Flags",
                Description = @"Store AH into flags instruction.  (-msahf, -mno-sahf)",
                SwitchValue = "-msahf",
                ReverseSwitchValue = "-mno-sahf",
				BooleanValue = value,
				ArgumentRelationList = new ArrayList()
			};
			ActiveToolSwitches.Add("StoreAhIntoFlags", toolSwitch);
			AddActiveSwitchToolValue(toolSwitch);
         }
      }
      /// <summary>
      /// Keyed "SerializeInstructionExecution", with -mserialize and -mno-serialize. Renaming the
      /// property needs the key literal changed in the getter, the Remove, Name and the Add
      /// together.
      /// </summary>
      public virtual bool SerializeInstructionExecution
      {
         get
         {
            return IsPropertySet("SerializeInstructionExecution") && ActiveToolSwitches["SerializeInstructionExecution"].BooleanValue;
         }
         set
         {
            ActiveToolSwitches.Remove("SerializeInstructionExecution");
			ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
			{
				Name = "SerializeInstructionExecution",
                DisplayName = "Serialize Instruction Execution",
                Description = @"Serialize instruction execution instruction.  (-mserialize, -mno-serialize)",
                SwitchValue = "-mserialize",
                ReverseSwitchValue = "-mno-serialize",
				BooleanValue = value,
				ArgumentRelationList = new ArrayList()
			};
			ActiveToolSwitches.Add("SerializeInstructionExecution", toolSwitch);
			AddActiveSwitchToolValue(toolSwitch);
         }
      }
      /// <summary>
      /// Keyed "SoftwareGuardExtensions", with -msgx and -mno-sgx. Example: assigning false and
      /// then true leaves one switch with BooleanValue true, so the getter returns true and the on
      /// form -msgx is the one the stored switch selects.
      /// </summary>
      public virtual bool SoftwareGuardExtensions
      {
         get
         {
            return IsPropertySet("SoftwareGuardExtensions") && ActiveToolSwitches["SoftwareGuardExtensions"].BooleanValue;
         }
         set
         {
            ActiveToolSwitches.Remove("SoftwareGuardExtensions");
			ToolSwitch toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
			{
				Name = "SoftwareGuardExtensions",
                DisplayName = "Software Guard Extensions",
                Description = @"Software guard extension instructions.  (-msgx, -mno-sgx)",
                SwitchValue = "-msgx",
                ReverseSwitchValue = "-mno-sgx",
				BooleanValue = value,
				ArgumentRelationList = new ArrayList()
			};
			ActiveToolSwitches.Add("SoftwareGuardExtensions", toolSwitch);
			AddActiveSwitchToolValue(toolSwitch);
         }
      }
   }
}
