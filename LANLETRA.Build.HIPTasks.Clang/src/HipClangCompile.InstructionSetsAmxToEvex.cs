/*
 * Exposes x86 instruction-set options for the HIP clang compile task as MSBuild properties, from
 * the AMX flags through EVEX512, and turns each assignment into a clang -m switch. Every setter
 * follows the same sequence: it drops any earlier entry under its key in the inherited
 * ActiveToolSwitches table, builds a ToolSwitch holding the flag spellings and the assigned value,
 * stores it under that key, and passes it to AddActiveSwitchToolValue. Getters read back from that
 * same table behind an IsPropertySet check, so the properties keep their state in the switch table
 * rather than in fields. ApxFeatures is the one string-valued property and has no getter.
 */
using Microsoft.Build.CPPTasks;

namespace LANLETRA.Build.HIPTasks.Clang {
    public partial class HipClangCompile : ClangCompile {
        /// <summary>
        /// Boolean switch keyed "AmxTile". The same literal appears in IsPropertySet, the indexer,
        /// Remove, Name and Add, and all five must match; otherwise the getter looks under a key
        /// the setter never writes.
        /// </summary>
        public virtual bool AmxTile {
            get {
                // The && short-circuits, so the indexer runs only after IsPropertySet reports the
                // property set. A task that never assigns AmxTile therefore reads false without a
                // lookup being attempted. An explicit false and an unset property both read as
                // false here, so callers cannot tell them apart through this getter.
                return IsPropertySet("AmxTile") && ActiveToolSwitches["AmxTile"].BooleanValue;
            }
            set {
                // Clearing the key first turns a repeated assignment into a replacement. For
                // example, AmxTile = true followed by AmxTile = false leaves one entry with
                // BooleanValue false, not two competing entries.
                ActiveToolSwitches.Remove("AmxTile");

                // SwitchValue and ReverseSwitchValue hold the on and off spellings, and
                // BooleanValue records which one this assignment picked. Name is the lookup key,
                // while DisplayName and Description are descriptive text only. The empty
                // ArgumentRelationList ties no other argument to this switch.
                var toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "AmxTile",
                    DisplayName = "AmxTile",
                    Description = "Amx-tile instruction set.  (-mamx-tile, -mno-amx-tile)",
                    SwitchValue = "-mamx-tile",
                    ReverseSwitchValue = "-mno-amx-tile",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                // The instance stored here under "AmxTile" is the one the getter's indexer later
                // returns, so its BooleanValue is what reads of AmxTile report.
                ActiveToolSwitches.Add("AmxTile", toolSwitch);

                // Runs last, after the switch is fully initialised and stored, and receives the
                // same instance that ActiveToolSwitches now holds under this key.
                this.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Same shape as AmxTile under the key "AmxTranspose"; true and false map to
        /// -mamx-transpose and -mno-amx-transpose.
        /// </summary>
        public virtual bool AmxTranspose {
            get {
                return IsPropertySet("AmxTranspose") && ActiveToolSwitches["AmxTranspose"].BooleanValue;
            }
            set {
                ActiveToolSwitches.Remove("AmxTranspose");

                var toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "AmxTranspose",
                    DisplayName = "AmxTranspose",
                    Description = "Amx-transpose instruction set.  (-mamx-transpose, -mno-amx-transpose)",
                    SwitchValue = "-mamx-transpose",
                    ReverseSwitchValue = "-mno-amx-transpose",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                // Because Remove ran first for this key, this Add stores a fresh entry even when
                // AmxTranspose is assigned several times during one build.
                ActiveToolSwitches.Add("AmxTranspose", toolSwitch);

                this.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// String-valued and set-only. With no getter, code that needs the chosen list must read
        /// ActiveToolSwitches["ApxFeatures"].Value directly. As a String switch it has one spelling
        /// and no ReverseSwitchValue, so there is no off form to select.
        /// </summary>
        public virtual string ApxFeatures {
            set {
                ActiveToolSwitches.Remove("ApxFeatures");

                // Value is appended after SwitchValue, which already ends in '='. Assigning
                // "egpr,ndd" gives -mapx-features=egpr,ndd. This setter does not check the names
                // against the list given in Description; whatever text is assigned is stored as
                // is. DisplayName "APX features" differs from the key "ApxFeatures", and only the
                // key is used for lookup.
                var toolSwitch = new ToolSwitch(ToolSwitchType.String)
                {
                    Name = "ApxFeatures",
                    DisplayName = "APX features",
                    Description = "Enable features of APX; 'arg' must be egpr, push2pop2, ppx, ndd, ccmp, nf, cf or zu.  (-mapx-features=arg1,arg2...)",
                    SwitchValue = "-mapx-features=",
                    Value = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                // Stored under "ApxFeatures", the same key removed above, so a second assignment
                // such as "ppx" replaces "egpr,ndd" rather than adding to it.
                ActiveToolSwitches.Add("ApxFeatures", toolSwitch);

                this.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Maps to -mavx and -mno-avx under the key "Avx". Trace: before any assignment the getter
        /// returns false at the IsPropertySet check; after Avx = true the table holds one switch
        /// whose BooleanValue is true, and the getter returns that value once IsPropertySet reports
        /// the key set.
        /// </summary>
        public virtual bool Avx {
            get {
                return IsPropertySet("Avx") && ActiveToolSwitches["Avx"].BooleanValue;
            }
            set {
                ActiveToolSwitches.Remove("Avx");

                var toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "Avx",
                    DisplayName = "Avx",
                    Description = "Avx instruction set.  (-mavx, -mno-avx)",
                    SwitchValue = "-mavx",
                    ReverseSwitchValue = "-mno-avx",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("Avx", toolSwitch);

                this.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Keyed "Avx2", a separate entry from "Avx". Setting one does not add, remove or change
        /// the other in ActiveToolSwitches.
        /// </summary>
        public virtual bool Avx2 {
            get {
                return IsPropertySet("Avx2") && ActiveToolSwitches["Avx2"].BooleanValue;
            }
            set {
                // Removing a key that is not yet present is the normal first-assignment case; the
                // following Add then creates the entry.
                ActiveToolSwitches.Remove("Avx2");

                var toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "Avx2",
                    DisplayName = "Avx2",
                    Description = "Avx2 instruction set.  (-mavx2, -mno-avx2)",
                    SwitchValue = "-mavx2",
                    ReverseSwitchValue = "-mno-avx2",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("Avx2", toolSwitch);

                this.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// First of the Avx512 properties, which run through Avx512vpopcntdq. Each one owns a
        /// separate key, so assigning Avx512bf16 touches only the "Avx512bf16" entry and leaves
        /// every other Avx512 entry as it was.
        /// </summary>
        public virtual bool Avx512bf16 {
            get {
                return IsPropertySet("Avx512bf16") && ActiveToolSwitches["Avx512bf16"].BooleanValue;
            }
            set {
                ActiveToolSwitches.Remove("Avx512bf16");

                var toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "Avx512bf16",
                    DisplayName = "Avx512bf16",
                    Description = "Avx512bf16 instruction set.  (-mavx512bf16, -mno-avx512bf16)",
                    SwitchValue = "-mavx512bf16",
                    ReverseSwitchValue = "-mno-avx512bf16",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("Avx512bf16", toolSwitch);

                this.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Keyed "Avx512bitalg"; true and false select -mavx512bitalg and -mno-avx512bitalg.
        /// </summary>
        public virtual bool Avx512bitalg {
            get {
                return IsPropertySet("Avx512bitalg") && ActiveToolSwitches["Avx512bitalg"].BooleanValue;
            }
            set {
                ActiveToolSwitches.Remove("Avx512bitalg");

                var toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "Avx512bitalg",
                    DisplayName = "Avx512bitalg",
                    Description = "Avx512bitalg instruction set.  (-mavx512bitalg, -mno-avx512bitalg)",
                    SwitchValue = "-mavx512bitalg",
                    ReverseSwitchValue = "-mno-avx512bitalg",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("Avx512bitalg", toolSwitch);

                this.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Keyed "Avx512bw". Like the other boolean properties, assigning false still stores a
        /// switch: it records BooleanValue false with -mno-avx512bw as the off spelling, rather
        /// than deleting the entry.
        /// </summary>
        public virtual bool Avx512bw {
            get {
                return IsPropertySet("Avx512bw") && ActiveToolSwitches["Avx512bw"].BooleanValue;
            }
            set {
                ActiveToolSwitches.Remove("Avx512bw");

                var toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "Avx512bw",
                    DisplayName = "Avx512bw",
                    Description = "Avx512bw instruction set.  (-mavx512bw, -mno-avx512bw)",
                    SwitchValue = "-mavx512bw",
                    ReverseSwitchValue = "-mno-avx512bw",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("Avx512bw", toolSwitch);

                this.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Keyed "Avx512cd" for -mavx512cd and -mno-avx512cd. The getter and setter share only this
        /// string, so a rename must change all five occurrences together.
        /// </summary>
        public virtual bool Avx512cd {
            get {
                return IsPropertySet("Avx512cd") && ActiveToolSwitches["Avx512cd"].BooleanValue;
            }
            set {
                ActiveToolSwitches.Remove("Avx512cd");

                var toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "Avx512cd",
                    DisplayName = "Avx512cd",
                    Description = "Avx512cd instruction set.  (-mavx512cd, -mno-avx512cd)",
                    SwitchValue = "-mavx512cd",
                    ReverseSwitchValue = "-mno-avx512cd",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("Avx512cd", toolSwitch);

                this.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Keyed "Avx512dq"; selects -mavx512dq or -mno-avx512dq.
        /// </summary>
        public virtual bool Avx512dq {
            get {
                return IsPropertySet("Avx512dq") && ActiveToolSwitches["Avx512dq"].BooleanValue;
            }
            set {
                ActiveToolSwitches.Remove("Avx512dq");

                var toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "Avx512dq",
                    DisplayName = "Avx512dq",
                    Description = "Avx512dq instruction set.  (-mavx512dq, -mno-avx512dq)",
                    SwitchValue = "-mavx512dq",
                    ReverseSwitchValue = "-mno-avx512dq",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("Avx512dq", toolSwitch);

                this.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Keyed "Avx512f". This setter does not set or clear any other Avx512 property; each of
        /// those is controlled only through its own property.
        /// </summary>
        public virtual bool Avx512f {
            get {
                return IsPropertySet("Avx512f") && ActiveToolSwitches["Avx512f"].BooleanValue;
            }
            set {
                ActiveToolSwitches.Remove("Avx512f");

                var toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "Avx512f",
                    DisplayName = "Avx512f",
                    Description = "Avx512f instruction set.  (-mavx512f, -mno-avx512f)",
                    SwitchValue = "-mavx512f",
                    ReverseSwitchValue = "-mno-avx512f",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("Avx512f", toolSwitch);

                this.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Keyed "Avx512fp16", selecting -mavx512fp16 or -mno-avx512fp16.
        /// </summary>
        public virtual bool Avx512fp16 {
            get {
                return IsPropertySet("Avx512fp16") && ActiveToolSwitches["Avx512fp16"].BooleanValue;
            }
            set {
                ActiveToolSwitches.Remove("Avx512fp16");

                var toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "Avx512fp16",
                    DisplayName = "Avx512fp16",
                    Description = "Avx512fp16 instruction set.  (-mavx512fp16, -mno-avx512fp16)",
                    SwitchValue = "-mavx512fp16",
                    ReverseSwitchValue = "-mno-avx512fp16",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("Avx512fp16", toolSwitch);

                this.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Keyed "Avx512ifma". This is a distinct entry from the later "Avxifma" key, whose flag is
        /// -mavxifma.
        /// </summary>
        public virtual bool Avx512ifma {
            get {
                return IsPropertySet("Avx512ifma") && ActiveToolSwitches["Avx512ifma"].BooleanValue;
            }
            set {
                ActiveToolSwitches.Remove("Avx512ifma");

                var toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "Avx512ifma",
                    DisplayName = "Avx512ifma",
                    Description = "Avx512ifma instruction set.  (-mavx512ifma, -mno-avx512ifma)",
                    SwitchValue = "-mavx512ifma",
                    ReverseSwitchValue = "-mno-avx512ifma",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("Avx512ifma", toolSwitch);

                this.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Keyed "Avx512vbmi"; selects -mavx512vbmi or -mno-avx512vbmi.
        /// </summary>
        public virtual bool Avx512vbmi {
            get {
                return IsPropertySet("Avx512vbmi") && ActiveToolSwitches["Avx512vbmi"].BooleanValue;
            }
            set {
                ActiveToolSwitches.Remove("Avx512vbmi");

                var toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "Avx512vbmi",
                    DisplayName = "Avx512vbmi",
                    Description = "Avx512vbmi instruction set.  (-mavx512vbmi, -mno-avx512vbmi)",
                    SwitchValue = "-mavx512vbmi",
                    ReverseSwitchValue = "-mno-avx512vbmi",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("Avx512vbmi", toolSwitch);

                this.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Keyed "Avx512vbmi2". This is separate from "Avx512vbmi", so enabling one leaves the
        /// other unset until it is assigned.
        /// </summary>
        public virtual bool Avx512vbmi2 {
            get {
                return IsPropertySet("Avx512vbmi2") && ActiveToolSwitches["Avx512vbmi2"].BooleanValue;
            }
            set {
                ActiveToolSwitches.Remove("Avx512vbmi2");

                var toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "Avx512vbmi2",
                    DisplayName = "Avx512vbmi2",
                    Description = "Avx512vbmi2 instruction set.  (-mavx512vbmi2, -mno-avx512vbmi2)",
                    SwitchValue = "-mavx512vbmi2",
                    ReverseSwitchValue = "-mno-avx512vbmi2",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("Avx512vbmi2", toolSwitch);

                this.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Keyed "Avx512vl", selecting -mavx512vl or -mno-avx512vl.
        /// </summary>
        public virtual bool Avx512vl {
            get {
                return IsPropertySet("Avx512vl") && ActiveToolSwitches["Avx512vl"].BooleanValue;
            }
            set {
                ActiveToolSwitches.Remove("Avx512vl");

                var toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "Avx512vl",
                    DisplayName = "Avx512vl",
                    Description = "Avx512vl instruction set.  (-mavx512vl, -mno-avx512vl)",
                    SwitchValue = "-mavx512vl",
                    ReverseSwitchValue = "-mno-avx512vl",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("Avx512vl", toolSwitch);

                this.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Keyed "Avx512vnni". This is distinct from "Avxvnni" further down, which emits -mavxvnni
        /// instead.
        /// </summary>
        public virtual bool Avx512vnni {
            get {
                return IsPropertySet("Avx512vnni") && ActiveToolSwitches["Avx512vnni"].BooleanValue;
            }
            set {
                ActiveToolSwitches.Remove("Avx512vnni");

                var toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "Avx512vnni",
                    DisplayName = "Avx512vnni",
                    Description = "Avx512vnni instruction set.  (-mavx512vnni, -mno-avx512vnni)",
                    SwitchValue = "-mavx512vnni",
                    ReverseSwitchValue = "-mno-avx512vnni",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("Avx512vnni", toolSwitch);

                this.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Keyed "Avx512vp2intersect", the longest key here; it selects -mavx512vp2intersect or
        /// -mno-avx512vp2intersect.
        /// </summary>
        public virtual bool Avx512vp2intersect {
            get {
                return IsPropertySet("Avx512vp2intersect") && ActiveToolSwitches["Avx512vp2intersect"].BooleanValue;
            }
            set {
                ActiveToolSwitches.Remove("Avx512vp2intersect");

                var toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "Avx512vp2intersect",
                    DisplayName = "Avx512vp2intersect",
                    Description = "Avx512vp2intersect instruction set.  (-mavx512vp2intersect, -mno-avx512vp2intersect)",
                    SwitchValue = "-mavx512vp2intersect",
                    ReverseSwitchValue = "-mno-avx512vp2intersect",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("Avx512vp2intersect", toolSwitch);

                this.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Last of the Avx512 properties, keyed "Avx512vpopcntdq".
        /// </summary>
        public virtual bool Avx512vpopcntdq {
            get {
                return IsPropertySet("Avx512vpopcntdq") && ActiveToolSwitches["Avx512vpopcntdq"].BooleanValue;
            }
            set {
                ActiveToolSwitches.Remove("Avx512vpopcntdq");

                var toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "Avx512vpopcntdq",
                    DisplayName = "Avx512vpopcntdq",
                    Description = "Avx512vpopcntdq instruction set.  (-mavx512vpopcntdq, -mno-avx512vpopcntdq)",
                    SwitchValue = "-mavx512vpopcntdq",
                    ReverseSwitchValue = "-mno-avx512vpopcntdq",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("Avx512vpopcntdq", toolSwitch);

                this.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Keyed "Avxvnni" for -mavxvnni and -mno-avxvnni.
        /// </summary>
        public virtual bool Avxvnni {
            get {
                return IsPropertySet("Avxvnni") && ActiveToolSwitches["Avxvnni"].BooleanValue;
            }
            set {
                ActiveToolSwitches.Remove("Avxvnni");

                var toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "Avxvnni",
                    DisplayName = "Avxvnni",
                    Description = "Avxvnni instruction set.  (-mavxvnni, -mno-avxvnni)",
                    SwitchValue = "-mavxvnni",
                    ReverseSwitchValue = "-mno-avxvnni",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("Avxvnni", toolSwitch);

                this.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// The key "AvxvnniInt8" is mixed case, while SwitchValue and ReverseSwitchValue use the
        /// all-lowercase -mavxvnniint8 and -mno-avxvnniint8.
        /// </summary>
        public virtual bool AvxvnniInt8 {
            get {
                return IsPropertySet("AvxvnniInt8") && ActiveToolSwitches["AvxvnniInt8"].BooleanValue;
            }
            set {
                ActiveToolSwitches.Remove("AvxvnniInt8");

                var toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "AvxvnniInt8",
                    DisplayName = "AvxvnniInt8",
                    Description = "AvxvnniInt8 instruction set.  (-mavxvnniint8,\u00A0-mno-avxvnniint8)",
                    SwitchValue = "-mavxvnniint8",
                    ReverseSwitchValue = "-mno-avxvnniint8",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("AvxvnniInt8", toolSwitch);

                this.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Keyed "AvxvnniInt16", mixed case like AvxvnniInt8, while its flags are lowercase
        /// -mavxvnniint16 and -mno-avxvnniint16.
        /// </summary>
        public virtual bool AvxvnniInt16 {
            get {
                return IsPropertySet("AvxvnniInt16") && ActiveToolSwitches["AvxvnniInt16"].BooleanValue;
            }
            set {
                ActiveToolSwitches.Remove("AvxvnniInt16");

                var toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "AvxvnniInt16",
                    DisplayName = "AvxvnniInt16",
                    Description = "AvxvnniInt16 instruction set.  (-mavxvnniint16, -mno-avxvnniint16)",
                    SwitchValue = "-mavxvnniint16",
                    ReverseSwitchValue = "-mno-avxvnniint16",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("AvxvnniInt16", toolSwitch);

                this.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Keyed "Avxifma" for -mavxifma and -mno-avxifma.
        /// </summary>
        public virtual bool Avxifma {
            get {
                return IsPropertySet("Avxifma") && ActiveToolSwitches["Avxifma"].BooleanValue;
            }
            set {
                ActiveToolSwitches.Remove("Avxifma");

                // As with AvxvnniInt8, the no-break space sits only in the Description text; the
                // switch spellings below it are unaffected.
                var toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "Avxifma",
                    DisplayName = "Avxifma",
                    Description = "Avxifma instruction set.  (-mavxifma,\u00A0-mno-avxifma)",
                    SwitchValue = "-mavxifma",
                    ReverseSwitchValue = "-mno-avxifma",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("Avxifma", toolSwitch);

                this.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Keyed "Avxneconvert", selecting -mavxneconvert or -mno-avxneconvert.
        /// </summary>
        public virtual bool Avxneconvert {
            get {
                return IsPropertySet("Avxneconvert") && ActiveToolSwitches["Avxneconvert"].BooleanValue;
            }
            set {
                ActiveToolSwitches.Remove("Avxneconvert");

                var toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "Avxneconvert",
                    DisplayName = "Avxneconvert",
                    Description = "Avxneconvert instruction set.  (-mavxneconvert, -mno-avxneconvert)",
                    SwitchValue = "-mavxneconvert",
                    ReverseSwitchValue = "-mno-avxneconvert",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("Avxneconvert", toolSwitch);

                this.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Keyed "Bmi" for -mbmi and -mno-bmi. It is independent of "Bmi2", and each is read only
        /// through its own key.
        /// </summary>
        public virtual bool Bmi {
            get {
                return IsPropertySet("Bmi") && ActiveToolSwitches["Bmi"].BooleanValue;
            }
            set {
                ActiveToolSwitches.Remove("Bmi");

                var toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "Bmi",
                    DisplayName = "Bmi",
                    Description = "Bmi instruction set.  (-mbmi, -mno-bmi)",
                    SwitchValue = "-mbmi",
                    ReverseSwitchValue = "-mno-bmi",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("Bmi", toolSwitch);

                this.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Keyed "Bmi2"; selects -mbmi2 or -mno-bmi2.
        /// </summary>
        public virtual bool Bmi2 {
            get {
                return IsPropertySet("Bmi2") && ActiveToolSwitches["Bmi2"].BooleanValue;
            }
            set {
                ActiveToolSwitches.Remove("Bmi2");

                var toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "Bmi2",
                    DisplayName = "Bmi2",
                    Description = "Bmi2 instruction set.  (-mbmi2, -mno-bmi2)",
                    SwitchValue = "-mbmi2",
                    ReverseSwitchValue = "-mno-bmi2",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("Bmi2", toolSwitch);

                this.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// From here on, several property names no longer follow their flags. The key
        /// "CacheLineDemote" maps to -mcldemote and -mno-cldemote, and DisplayName adds spaces that
        /// the key does not have.
        /// </summary>
        public virtual bool CacheLineDemote {
            get {
                return IsPropertySet("CacheLineDemote") && ActiveToolSwitches["CacheLineDemote"].BooleanValue;
            }
            set {
                ActiveToolSwitches.Remove("CacheLineDemote");

                // Name must stay "CacheLineDemote" without spaces to match the lookup key; only
                // DisplayName carries the spaced form.
                var toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "CacheLineDemote",
                    DisplayName = "Cache Line Demote",
                    Description = "Cache line demote instruction set.  (-mcldemote, -mno-cldemote)",
                    SwitchValue = "-mcldemote",
                    ReverseSwitchValue = "-mno-cldemote",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("CacheLineDemote", toolSwitch);

                this.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Keyed "FlushCacheLineOptimized" and mapped to -mclflushopt and -mno-clflushopt, so the
        /// flag text does not contain the property name.
        /// </summary>
        public virtual bool FlushCacheLineOptimized {
            get {
                return IsPropertySet("FlushCacheLineOptimized") && ActiveToolSwitches["FlushCacheLineOptimized"].BooleanValue;
            }
            set {
                ActiveToolSwitches.Remove("FlushCacheLineOptimized");

                var toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "FlushCacheLineOptimized",
                    DisplayName = "Flush Cache Line Optimized",
                    Description = "Flush cache line optimized instruction set.  (-mclflushopt, -mno-clflushopt)",
                    SwitchValue = "-mclflushopt",
                    ReverseSwitchValue = "-mno-clflushopt",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("FlushCacheLineOptimized", toolSwitch);

                this.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Keyed "CacheLineWriteBack" for -mclwb and -mno-clwb.
        /// </summary>
        public virtual bool CacheLineWriteBack {
            get {
                return IsPropertySet("CacheLineWriteBack") && ActiveToolSwitches["CacheLineWriteBack"].BooleanValue;
            }
            set {
                ActiveToolSwitches.Remove("CacheLineWriteBack");

                var toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "CacheLineWriteBack",
                    DisplayName = "Cache Line Write Back",
                    Description = "Cache Line Write Back instruction.  (-mclwb, -mno-clwb)",
                    SwitchValue = "-mclwb",
                    ReverseSwitchValue = "-mno-clwb",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("CacheLineWriteBack", toolSwitch);

                this.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Keyed "CacheLineClear" for -mclzero and -mno-clzero; the flag names a zeroing operation
        /// that the property name calls clearing.
        /// </summary>
        public virtual bool CacheLineClear {
            get {
                return IsPropertySet("CacheLineClear") && ActiveToolSwitches["CacheLineClear"].BooleanValue;
            }
            set {
                ActiveToolSwitches.Remove("CacheLineClear");

                var toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "CacheLineClear",
                    DisplayName = "Cache Line Clear",
                    Description = "Cache Line Clear instruction.  (-mclzero, -mno-clzero)",
                    SwitchValue = "-mclzero",
                    ReverseSwitchValue = "-mno-clzero",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("CacheLineClear", toolSwitch);

                this.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Keyed "CmpCcxAdd", while the flags are the lowercase -mcmpccxadd and -mno-cmpccxadd. Its
        /// Description also contains a no-break space between the two spellings.
        /// </summary>
        public virtual bool CmpCcxAdd {
            get {
                return IsPropertySet("CmpCcxAdd") && ActiveToolSwitches["CmpCcxAdd"].BooleanValue;
            }
            set {
                ActiveToolSwitches.Remove("CmpCcxAdd");

                var toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "CmpCcxAdd",
                    DisplayName = "CmpCcxAdd",
                    Description = "CmpCcxAdd instruction.  (-mcmpccxadd,\u00A0-mno-cmpccxadd)",
                    SwitchValue = "-mcmpccxadd",
                    ReverseSwitchValue = "-mno-cmpccxadd",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("CmpCcxAdd", toolSwitch);

                this.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Keyed "AccumulateCrc32Value", mapped to the much shorter -mcrc32 and -mno-crc32.
        /// </summary>
        public virtual bool AccumulateCrc32Value {
            get {
                return IsPropertySet("AccumulateCrc32Value") && ActiveToolSwitches["AccumulateCrc32Value"].BooleanValue;
            }
            set {
                ActiveToolSwitches.Remove("AccumulateCrc32Value");

                var toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "AccumulateCrc32Value",
                    DisplayName = "Accumulate CRC32 Value",
                    Description = "Accumulate CRC32 Value instruction.  (-mcrc32, -mno-crc32)",
                    SwitchValue = "-mcrc32",
                    ReverseSwitchValue = "-mno-crc32",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("AccumulateCrc32Value", toolSwitch);

                this.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Keyed "CmpChg16b" but emitting -mcx16 and -mno-cx16. The key and the flag share no
        /// spelling, so searching the command line for the property name will not find this switch.
        /// </summary>
        public virtual bool CmpChg16b {
            get {
                return IsPropertySet("CmpChg16b") && ActiveToolSwitches["CmpChg16b"].BooleanValue;
            }
            set {
                ActiveToolSwitches.Remove("CmpChg16b");

                // DisplayName and Description describe the 64-bit 16-byte compare-and-exchange,
                // but only SwitchValue, ReverseSwitchValue and BooleanValue decide which flag is
                // used.
                var toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "CmpChg16b",
                    DisplayName = "Compare And Exchange Bytes (64bit)",
                    Description = "Generate CMPXCHG16B instructions in 64-bit code to implement compare-and-exchange operations on 16-byte aligned 128-bit objects.  (-mcx16, -mno-cx16)",
                    SwitchValue = "-mcx16",
                    ReverseSwitchValue = "-mno-cx16",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("CmpChg16b", toolSwitch);

                this.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Keyed "EnqueueCommand", mapped to -menqcmd and -mno-enqcmd.
        /// </summary>
        public virtual bool EnqueueCommand {
            get {
                return IsPropertySet("EnqueueCommand") && ActiveToolSwitches["EnqueueCommand"].BooleanValue;
            }
            set {
                ActiveToolSwitches.Remove("EnqueueCommand");

                var toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "EnqueueCommand",
                    DisplayName = "Enqueue Command",
                    Description = "Enqueue Command.  (-menqcmd, -mno-enqcmd)",
                    SwitchValue = "-menqcmd",
                    ReverseSwitchValue = "-mno-enqcmd",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                ActiveToolSwitches.Add("EnqueueCommand", toolSwitch);

                this.AddActiveSwitchToolValue(toolSwitch);
            }
        }

        /// <summary>
        /// Keyed "Evex512" for -mevex512 and -mno-evex512, and last of these properties. Like the
        /// others, it reads false until assigned.
        /// </summary>
        public virtual bool Evex512 {
            get {
                return IsPropertySet("Evex512") && ActiveToolSwitches["Evex512"].BooleanValue;
            }
            set {
                ActiveToolSwitches.Remove("Evex512");

                var toolSwitch = new ToolSwitch(ToolSwitchType.Boolean)
                {
                    Name = "Evex512",
                    DisplayName = "Evex512",
                    Description = "Evex512 instruction set.  (-mevex512, -mno-evex512)",
                    SwitchValue = "-mevex512",
                    ReverseSwitchValue = "-mno-evex512",
                    BooleanValue = value,
                    ArgumentRelationList = new System.Collections.ArrayList()
                };
                // Stored under the key removed above. Any rename must keep the Remove call, this
                // Add call, Name, the IsPropertySet argument and the indexer in step.
                ActiveToolSwitches.Add("Evex512", toolSwitch);

                this.AddActiveSwitchToolValue(toolSwitch);
            }
        }
    }
}
