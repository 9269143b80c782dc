/*
 * Defines the protobuf-net contract for one campaign map node: a required id, win rewards, a node
 * type, the id of the CampaignLevel it plays, name and description, difficulty power, a troop XP
 * multiplier, and optional start, win and lose dialog scripts. CampaignNode wraps it and turns the
 * rewards and dialogs into config objects. Fields are matched on the wire by tag, and tags 6 and 7
 * are not used in this message.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using com.torvinex.wolf.config;
namespace com.torvinex.wolf.config {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CampaignNodeTO")]
    public class CampaignNodeTO : global::ProtoBuf.IExtensible {
        public CampaignNodeTO() {}
        
        private string _id;
        /// <summary>
        /// Required, so it is always serialized. It has no initializer, so it is null until set or
        /// read.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string id {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// A readonly, get-only list that protobuf-net appends into. It is never null, so
        /// CampaignNode.Populate can call ForEach on it directly.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BaseRewardTO> _winRewards = new global::System.Collections.Generic.List<BaseRewardTO>();
        [global::ProtoBuf.ProtoMember(2, Name = @"winRewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BaseRewardTO> winRewards {
            get { return _winRewards; }
        }
  
        private CampaignNodeType _type = CampaignNodeType.UnknownCampaignNodeType;
        /// <summary>
        /// Encoded as a twos-complement varint. An absent field reads back as
        /// UnknownCampaignNodeType, and a value equal to that default is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(CampaignNodeType.UnknownCampaignNodeType)]
        public CampaignNodeType type {
            get { return _type; }
            set { _type = value; }
        }
        private string _campaignLevel = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"campaignLevel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string campaignLevel {
            get { return _campaignLevel; }
            set { _campaignLevel = value; }
        }
        private string _name = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name {
            get { return _name; }
            set { _name = value; }
        }
        private int _difficultyPower = default(int);
        /// <summary>
        /// ZigZag encoding keeps small negative values short on the wire. The values 0, -1, 1 and
        /// -2 map to 0, 1, 2 and 3 before varint encoding, so -1 costs one byte instead of ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"difficultyPower", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int difficultyPower {
            get { return _difficultyPower; }
            set { _difficultyPower = value; }
        }
        private string _desc = "";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string desc {
            get { return _desc; }
            set { _desc = value; }
        }
        private float _troopXpMultiplier = default(float);
        /// <summary>
        /// FixedSize writes the float as 4 raw bytes. An absent field reads back as 0, so a node
        /// without a multiplier has a troopXpMultiplier of 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"troopXpMultiplier", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float troopXpMultiplier {
            get { return _troopXpMultiplier; }
            set { _troopXpMultiplier = value; }
        }
        /// <summary>
        /// Each dialog defaults to null and is omitted when null; CampaignNode only builds a
        /// DialogScript for a non-null value.
        /// </summary>
        private DialogScriptTO _startDialog = null;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"startDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public DialogScriptTO startDialog {
            get { return _startDialog; }
            set { _startDialog = value; }
        }
        private DialogScriptTO _endWinDialog = null;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"endWinDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public DialogScriptTO endWinDialog {
            get { return _endWinDialog; }
            set { _endWinDialog = value; }
        }
        private DialogScriptTO _endLoseDialog = null;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"endLoseDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public DialogScriptTO endLoseDialog {
            get { return _endLoseDialog; }
            set { _endLoseDialog = value; }
        }
        /// <summary>
        /// Keeps unknown fields read from the wire so they survive when the object is serialized
        /// again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
