/*
 * Defines the protobuf-net message holding campaign-map state: the campaign group id and the
 * current and selected level ids, all optional strings under tags 1 to 3. CampaignMapContext reads
 * it through ClientContextTO.CampaignMapContext.
 */
using ProtoBuf;
using System.ComponentModel;
using com.torvinex.wolf.config;
namespace com.torvinex.wolf.config {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CampaignMapContextTO")]
    public class CampaignMapContextTO : global::ProtoBuf.IExtensible {
        public CampaignMapContextTO() {}
        
        /// <summary>
        /// Each string starts as an empty string that matches its DefaultValue, so an absent field
        /// reads back as empty rather than null, and an empty value is not written.
        /// CampaignMapContext.campaign therefore passes an empty string, not null, to
        /// GetCampaignGroupById when the campaign is unset.
        /// </summary>
        private string _campaign = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"campaign", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string campaign {
            get { return _campaign; }
            set { _campaign = value; }
        }
        private string _currentLevel = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"currentLevel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string currentLevel {
            get { return _currentLevel; }
            set { _currentLevel = value; }
        }
        private string _selectedLevel = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"selectedLevel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string selectedLevel {
            get { return _selectedLevel; }
            set { _selectedLevel = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
