/*
 * Defines the protobuf-net contract for one campaign level: its id, an optional layout, triggers,
 * loot, troop ids, a canvas id, three battle flags and string key/value extensions. CampaignLevel
 * wraps an instance and turns the nested TOs and id strings into resolved config objects. On the
 * wire each field is identified by its ProtoMember tag, not by declaration order, so a tag must
 * keep its number for stored data to read back. The tags used here run from 1 to 16 with gaps.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using com.torvinex.wolf.config;
namespace com.torvinex.wolf.config {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CampaignLevelTO")]
    public class CampaignLevelTO : global::ProtoBuf.IExtensible {
        public CampaignLevelTO() {}
        
        private string _id;
        /// <summary>
        /// id is marked IsRequired, so protobuf-net serializes it regardless of its value instead
        /// of skipping a default. It has no initializer, so an instance built in code starts with a
        /// null id.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string id {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// The list is readonly and get-only, so protobuf-net fills it by adding to the existing
        /// instance. Every instance starts with an empty list rather than null, which
        /// CampaignLevel.Populate relies on when it calls ForEach.
        /// </summary>
        private readonly global::System.Collections.Generic.List<WorldTriggerTO> _triggers = new global::System.Collections.Generic.List<WorldTriggerTO>();
        [global::ProtoBuf.ProtoMember(5, Name = @"triggers", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<WorldTriggerTO> triggers {
            get { return _triggers; }
        }
  
        /// <summary>
        /// Null is the default and is not written, so a level without a layout deserializes with
        /// layout null, which CampaignLevel checks before building a VillageLayout.
        /// </summary>
        private VillageLayoutTO _layout = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"layout", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public VillageLayoutTO layout {
            get { return _layout; }
            set { _layout = value; }
        }
        private string _name = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name {
            get { return _name; }
            set { _name = value; }
        }
        private readonly global::System.Collections.Generic.List<ResourceTO> _loot = new global::System.Collections.Generic.List<ResourceTO>();
        [global::ProtoBuf.ProtoMember(7, Name = @"loot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ResourceTO> loot {
            get { return _loot; }
        }
  
        /// <summary>
        /// An unset canvas reads back as an empty string rather than null, because the initializer
        /// matches the DefaultValue attribute.
        /// </summary>
        private string _canvas = "";
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"canvas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string canvas {
            get { return _canvas; }
            set { _canvas = value; }
        }
        private bool _simulateBattle = false;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"simulateBattle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool simulateBattle {
            get { return _simulateBattle; }
            set { _simulateBattle = value; }
        }
        private bool _userIsDefender = false;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"userIsDefender", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool userIsDefender {
            get { return _userIsDefender; }
            set { _userIsDefender = value; }
        }
        /// <summary>
        /// This flag defaults to true. protobuf-net skips writing a value equal to DefaultValue, so
        /// the field initializer must stay true as well; otherwise a level saved with true would
        /// read back as false.
        /// </summary>
        private bool _preRegisterViews = true;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"preRegisterViews", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(true)]
        public bool preRegisterViews {
            get { return _preRegisterViews; }
            set { _preRegisterViews = value; }
        }
        /// <summary>
        /// Holds upgrade path ids as strings; CampaignLevel resolves each one through
        /// GetUpgradePathById.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _troopList = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(16, Name = @"troopList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> troopList {
            get { return _troopList; }
        }
  
        /// <summary>
        /// Carries extra string key/value pairs under tag 10, kept with the level data.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
        [global::ProtoBuf.ProtoMember(10, Name = @"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions {
            get { return _extensions; }
        }
  
        /// <summary>
        /// Stores fields with unknown tags that protobuf-net met while reading, so they are kept
        /// when the object is written again. GetExtensionObject creates this store only when
        /// createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
