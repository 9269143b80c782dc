/*
 * Declares FormChangeTemplateTO, the protobuf-net contract behind FormChangeTemplate. It holds
 * entity and obstacle requirement ids with locked variants, the ids to switch to in each case, a
 * tag, two flags and a list of ability ids. Each optional member pairs an initializer with an
 * equal DefaultValue, so defaults are left off the wire, and unmapped fields are kept in the
 * extension object.
 */
using ProtoBuf;
using System;
namespace com.torvinex.wolf.config {
    
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FormChangeTemplateTO")]
    public class FormChangeTemplateTO : global::ProtoBuf.IExtensible {
        private global::ProtoBuf.IExtension extensionObject;
        public FormChangeTemplateTO() {
		}

        /// <summary>
        /// Tags 1 to 4 hold the entity-side ids and tags 5 to 8 the obstacle-side ids. The numbers,
        /// not the names, identify these fields when stored data is read.
        /// </summary>
        private string _entityRequirement = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"entityRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string entityRequirement {
            get { return _entityRequirement; }
            set {
                _entityRequirement = value;
            }
        }

        /// <summary>
        /// Locked counterpart of entityRequirement, exposed unchanged by
        /// FormChangeTemplate.entityLockedRequirement.
        /// </summary>
        private string _entityLockedRequirement = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"entityLockedRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string entityLockedRequirement {
            get { return _entityLockedRequirement; }
            set {
                _entityLockedRequirement = value;
            }
        }

        /// <summary>
        /// Entity id that FormChangeTemplate returns as a plain string without resolving it.
        /// </summary>
        private string _entityIdToSwitchTo = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"entityIdToSwitchTo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string entityIdToSwitchTo {
            get { return _entityIdToSwitchTo; }
            set {
                _entityIdToSwitchTo = value;
            }
        }

        /// <summary>
        /// Locked counterpart of entityIdToSwitchTo, also passed through unresolved.
        /// </summary>
        private string _entityLockedIdToSwitchTo = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"entityLockedIdToSwitchTo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string entityLockedIdToSwitchTo {
            get { return _entityLockedIdToSwitchTo; }
            set {
                _entityLockedIdToSwitchTo = value;
            }
        }

        /// <summary>
        /// Obstacle-side requirement id, exposed unchanged by
        /// FormChangeTemplate.obstacleRequirement.
        /// </summary>
        private string _obstacleRequirement = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"obstacleRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string obstacleRequirement {
            get { return _obstacleRequirement; }
            set {
                _obstacleRequirement = value;
            }
        }

        private string _obstacleLockedRequirement = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"obstacleLockedRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string obstacleLockedRequirement {
            get { return _obstacleLockedRequirement; }
            set {
                _obstacleLockedRequirement = value;
            }
        }

        /// <summary>
        /// Obstacle id that FormChangeTemplate returns as a string; it is not looked up here.
        /// </summary>
        private string _obstacleIdToSwitchTo = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"obstacleIdToSwitchTo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string obstacleIdToSwitchTo {
            get { return _obstacleIdToSwitchTo; }
            set {
                _obstacleIdToSwitchTo = value;
            }
        }

        private string _obstacleLockedIdToSwitchTo = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"obstacleLockedIdToSwitchTo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string obstacleLockedIdToSwitchTo {
            get { return _obstacleLockedIdToSwitchTo; }
            set {
                _obstacleLockedIdToSwitchTo = value;
            }
        }

        /// <summary>
        /// FormChangeTemplate has no property for tag, so it is read from the TO directly.
        /// </summary>
        private string _tag = "";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"tag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string tag {
            get { return _tag; }
            set {
                _tag = value;
            }
        }

        /// <summary>
        /// The false default is omitted on write; FormChangeTemplate passes this through as
        /// disableInteractOnRequirementNotMet.
        /// </summary>
        private bool _disableInteractOnRequirementNotMet = default(bool);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"disableInteractOnRequirementNotMet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool disableInteractOnRequirementNotMet {
            get { return _disableInteractOnRequirementNotMet; }
            set {
                _disableInteractOnRequirementNotMet = value;
            }
        }

        /// <summary>
        /// Also false by default, with the same omit-on-default behaviour; exposed as
        /// isFormChangeOnDestroy.
        /// </summary>
        private bool _isFormChangeOnDestroy = default(bool);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"isFormChangeOnDestroy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isFormChangeOnDestroy {
            get { return _isFormChangeOnDestroy; }
            set {
                _isFormChangeOnDestroy = value;
            }
        }

        /// <summary>
        /// Ability ids at tag 101, resolved by FormChangeTemplate.changeAbilities on each read. The
        /// list is getter-only, so deserialization appends to this one.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _changeAbilities = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(101, Name=@"changeAbilities", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> changeAbilities {
            get { return _changeAbilities; }
        }

        /// <summary>
        /// Supplies protobuf-net's Extensible helper with the store for unrecognized fields,
        /// creating it only when asked.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
