/*
 * Declares EntityTemplateTO, the protobuf-net wire contract for one entity template, which
 * EntityTemplate wraps and resolves. Scalar members are optional fields, each with a private
 * backing field, an initializer and a matching DefaultValue. Repeated members are getter-only
 * lists that the serializer fills in place. Id members such as upgradePath, requirement, abilities
 * and passiveEffects hold strings that GameConfig resolves later, while stats, variants and
 * attachments hold nested contract objects. Fields read from the wire that no member maps are kept
 * in the extension object so they can be written back out.
 */
using ProtoBuf;
using System;
namespace com.torvinex.wolf.config {
    
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EntityTemplateTO")]
    public class EntityTemplateTO : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Store used by protobuf-net's Extensible helper for fields this class has no member for;
        /// GetExtensionObject creates it on demand.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        public EntityTemplateTO() {
		}

        /// <summary>
        /// protobuf-net skips writing a value equal to the DefaultValue attribute, and a reader
        /// then keeps this initializer, so the two must stay equal; here both are zero.
        /// </summary>
        private int _hp = default(int);
        /// <summary>
        /// The ProtoMember number, not the member name or its place in the file, identifies the
        /// field on the wire, so changing it stops existing data from reading back. ZigZag encodes
        /// the value as a signed varint, which keeps small negative values short.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hp {
            get { return _hp; }
            set {
                _hp = value;
            }
        }

        private float _speed = default(float);
        /// <summary>
        /// FixedSize stores the float as four fixed bytes, the usual protobuf float encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float speed {
            get { return _speed; }
            set {
                _speed = value;
            }
        }

        private float _physicalRadius = default(float);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"physicalRadius", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float physicalRadius {
            get { return _physicalRadius; }
            set {
                _physicalRadius = value;
            }
        }

        /// <summary>
        /// EntityTemplate.upgradePath passes whatever this holds to GetEntityById on every read.
        /// </summary>
        private string _upgradePath = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"upgradePath", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string upgradePath {
            get { return _upgradePath; }
            set {
                _upgradePath = value;
            }
        }

        /// <summary>
        /// Base level of the stored stats; CalculateLevelScaledAttributes passes it as the
        /// reference level to every bonus call.
        /// </summary>
        private int _level = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level {
            get { return _level; }
            set {
                _level = value;
            }
        }

        private int _upgradeSecs = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"upgradeSecs", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int upgradeSecs {
            get { return _upgradeSecs; }
            set {
                _upgradeSecs = value;
            }
        }

        /// <summary>
        /// Obstacle id that EntityTemplate.requirement resolves through GetObstacleById.
        /// </summary>
        private string _requirement = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"requirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string requirement {
            get { return _requirement; }
            set {
                _requirement = value;
            }
        }

        private string _name = "";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name {
            get { return _name; }
            set {
                _name = value;
            }
        }

        /// <summary>
        /// The list is getter-only because protobuf-net adds deserialized items to this existing
        /// list rather than assigning a new one, so no setter is needed.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _tags = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(10, Name=@"tags", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> tags {
            get { return _tags; }
        }

        /// <summary>
        /// Each EntityStatTO amount here is rewritten on the scaled clone by
        /// CalculateLevelScaledAttributes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<EntityStatTO> _stats = new global::System.Collections.Generic.List<EntityStatTO>();
        [global::ProtoBuf.ProtoMember(11, Name=@"stats", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EntityStatTO> stats {
            get { return _stats; }
        }

        private string _description = "";
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string description {
            get { return _description; }
            set {
                _description = value;
            }
        }

        /// <summary>
        /// Worked case: a threat of 1 is not written, and a reader's initializer restores 1. If
        /// this initializer were changed to 2 while the attribute stayed at 1, a saved 1 would read
        /// back as 2.
        /// </summary>
        private float _threat = (float)1;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"threat", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue((float)1)]
        public float threat {
            get { return _threat; }
            set {
                _threat = value;
            }
        }

        /// <summary>
        /// EntityTemplate has no wrapper property for costs, tags, factionPrefab or variants, so
        /// callers read these lists from the TO itself.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ResourceTO> _costs = new global::System.Collections.Generic.List<ResourceTO>();
        [global::ProtoBuf.ProtoMember(14, Name=@"costs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ResourceTO> costs {
            get { return _costs; }
        }

        private string _specialityText = "";
        /// <summary>
        /// Numbering jumps from 14 to 18 and later into the 100 range; a new member needs a number
        /// that no member here already takes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"specialityText", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string specialityText {
            get { return _specialityText; }
            set {
                _specialityText = value;
            }
        }

        private string _soundKey = "";
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"soundKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string soundKey {
            get { return _soundKey; }
            set {
                _soundKey = value;
            }
        }

        private string _prefab = "";
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"prefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string prefab {
            get { return _prefab; }
            set {
                _prefab = value;
            }
        }

        /// <summary>
        /// Effect ids, resolved into EntityTemplate.passiveEffects and, from the scaled clone, into
        /// passiveEffects_LevelScaled.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _passiveEffects = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(100, Name=@"passiveEffects", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> passiveEffects {
            get { return _passiveEffects; }
        }

        /// <summary>
        /// Ability ids, resolved in order by EntityTemplate.Populate through GetAbilityById.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _abilities = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(101, Name=@"abilities", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> abilities {
            get { return _abilities; }
        }

        private readonly global::System.Collections.Generic.List<string> _abilitiesOnDestroy = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(102, Name=@"abilitiesOnDestroy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> abilitiesOnDestroy {
            get { return _abilitiesOnDestroy; }
        }

        /// <summary>
        /// Unlike the other strings this one has a non-empty default, and an unchanged value is
        /// still left off the wire because it equals the attribute.
        /// </summary>
        private string _feedbackLayer = "default";
        [global::ProtoBuf.ProtoMember(103, IsRequired = false, Name=@"feedbackLayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("default")]
        public string feedbackLayer {
            get { return _feedbackLayer; }
            set {
                _feedbackLayer = value;
            }
        }

        private float _projectileTargetHeight = default(float);
        [global::ProtoBuf.ProtoMember(104, IsRequired = false, Name=@"projectileTargetHeight", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float projectileTargetHeight {
            get { return _projectileTargetHeight; }
            set {
                _projectileTargetHeight = value;
            }
        }

        /// <summary>
        /// Defaults to 1, as do threat, reinforcementMultiplier and durationMultiplier;
        /// CalculateLevelScaledAttributes applies the percentage bonus to this field.
        /// </summary>
        private float _damageMultiplier = (float)1;
        [global::ProtoBuf.ProtoMember(105, IsRequired = false, Name=@"damageMultiplier", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue((float)1)]
        public float damageMultiplier {
            get { return _damageMultiplier; }
            set {
                _damageMultiplier = value;
            }
        }

        private readonly global::System.Collections.Generic.List<FactionPrefabTO> _factionPrefab = new global::System.Collections.Generic.List<FactionPrefabTO>();
        [global::ProtoBuf.ProtoMember(106, Name=@"factionPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FactionPrefabTO> factionPrefab {
            get { return _factionPrefab; }
        }

        /// <summary>
        /// Zero by default; scaled through the percentage bonus in CalculateLevelScaledAttributes.
        /// </summary>
        private float _dodgeChance = default(float);
        [global::ProtoBuf.ProtoMember(107, IsRequired = false, Name=@"dodgeChance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float dodgeChance {
            get { return _dodgeChance; }
            set {
                _dodgeChance = value;
            }
        }

        /// <summary>
        /// Each entry is a full EntityVariantTemplateTO, the contract that EntityVariantTemplate
        /// wraps.
        /// </summary>
        private readonly global::System.Collections.Generic.List<EntityVariantTemplateTO> _variants = new global::System.Collections.Generic.List<EntityVariantTemplateTO>();
        [global::ProtoBuf.ProtoMember(108, Name=@"variants", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EntityVariantTemplateTO> variants {
            get { return _variants; }
        }

        private float _reinforcementMultiplier = (float)1;
        [global::ProtoBuf.ProtoMember(109, IsRequired = false, Name=@"reinforcementMultiplier", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue((float)1)]
        public float reinforcementMultiplier {
            get { return _reinforcementMultiplier; }
            set {
                _reinforcementMultiplier = value;
            }
        }

        private float _durationMultiplier = (float)1;
        [global::ProtoBuf.ProtoMember(110, IsRequired = false, Name=@"durationMultiplier", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue((float)1)]
        public float durationMultiplier {
            get { return _durationMultiplier; }
            set {
                _durationMultiplier = value;
            }
        }

        /// <summary>
        /// Each entry becomes a new AttachmentSocketTemplate in EntityTemplate.Populate.
        /// </summary>
        private readonly global::System.Collections.Generic.List<AttachmentSocketTemplateTO> _attachments = new global::System.Collections.Generic.List<AttachmentSocketTemplateTO>();
        [global::ProtoBuf.ProtoMember(111, Name=@"attachments", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AttachmentSocketTemplateTO> attachments {
            get { return _attachments; }
        }

        /// <summary>
        /// Explicit IExtensible implementation used by protobuf-net to read or store fields outside
        /// this contract; createIfMissing tells the helper whether to allocate the store when none
        /// exists yet.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
