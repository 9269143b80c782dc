/*
 * Features wraps FeaturesTO, a protobuf-net message of boolean switches, one version string and a
 * repeated list of environment/bool pairs. Features copies nothing except the repeated list:
 * Populate stores the TO and rebuilds allianceRedisLeaderboard as EnvironmentBool wrappers, each
 * given the same ServerConfig. All other settings are read straight through featuresTO. The TO's
 * tags run 1 to 7, then 9, 13 and 99, and most fields default to false or empty, so they are left
 * off the wire.
 */
using System;

namespace com.torvinex.wolf.serverconfig
{
    public class Features
    {
        private readonly ServerConfig root;
        public FeaturesTO featuresTO;
        /// <summary>
        /// This list mirrors featuresTO.allianceRedisLeaderboard in order. It stays empty when the
        /// constructor got a null TO.
        /// </summary>
        public readonly System.Collections.Generic.List<EnvironmentBool> allianceRedisLeaderboard = new System.Collections.Generic.List<EnvironmentBool>();

        public Features(ServerConfig root, FeaturesTO featuresTO)
        {
            this.root = root;
            if (featuresTO != null)
            {
                this.Populate(featuresTO);
            }
        }

        public static Features CreateStub(ServerConfig root, FeaturesTO featuresTO)
        {
            return new Features(root, featuresTO);
        }

        public void Populate(FeaturesTO featuresTO)
        {
            this.featuresTO = featuresTO;
            // Clearing first means each Populate leaves exactly one wrapper per TO entry: a TO
            // with two entries always yields two, however often Populate runs.
            this.allianceRedisLeaderboard.Clear();
            // Each entry goes through CreateAndPopulate, so every wrapper holds the TO entry
            // itself and not a copy.
            featuresTO.allianceRedisLeaderboard.ForEach(value => this.allianceRedisLeaderboard.Add(EnvironmentBool.CreateAndPopulate(this.root, value)));
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FeaturesTO")]
    public partial class FeaturesTO : global::ProtoBuf.IExtensible
    {
        private bool _GlobalChatDisabled = default(bool);
        /// <summary>
        /// This and the next three flags default to false. Only a true value is written, so an
        /// empty message reads back with all four switches false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"GlobalChatDisabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool GlobalChatDisabled
        {
            get { return _GlobalChatDisabled; }
            set { _GlobalChatDisabled = value; }
        }
        private bool _MatchMakingDisabled = default(bool);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"MatchMakingDisabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool MatchMakingDisabled
        {
            get { return _MatchMakingDisabled; }
            set { _MatchMakingDisabled = value; }
        }
        private bool _OnlineStatusDisabled = default(bool);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"OnlineStatusDisabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool OnlineStatusDisabled
        {
            get { return _OnlineStatusDisabled; }
            set { _OnlineStatusDisabled = value; }
        }
        private bool _PushNotificationsDisabled = default(bool);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"PushNotificationsDisabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool PushNotificationsDisabled
        {
            get { return _PushNotificationsDisabled; }
            set { _PushNotificationsDisabled = value; }
        }
        private string _barracksAndBlacksmithMinClientVersion = "";
        /// <summary>
        /// The version is kept as a raw string with no parsing here. Empty is the default and is
        /// omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"barracksAndBlacksmithMinClientVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string barracksAndBlacksmithMinClientVersion
        {
            get { return _barracksAndBlacksmithMinClientVersion; }
            set { _barracksAndBlacksmithMinClientVersion = value; }
        }
        /// <summary>
        /// This is the one flag here that defaults to true, through both the initializer and
        /// DefaultValue. protobuf-net then writes only false, and an absent tag 6 reads as true.
        /// Changing just one of the two breaks round trips. For example, an initializer of true
        /// with DefaultValue(false) would skip writing false and read it back as true.
        /// </summary>
        private bool _rotateStartVillage = true;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"rotateStartVillage", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(true)]
        public bool rotateStartVillage
        {
            get { return _rotateStartVillage; }
            set { _rotateStartVillage = value; }
        }

        private readonly global::System.Collections.Generic.List<EnvironmentBoolTO> _allianceRedisLeaderboard = new global::System.Collections.Generic.List<EnvironmentBoolTO>();
        /// <summary>
        /// This is a repeated message at tag 7. It is getter-only, so deserializing appends into
        /// this same list, which Features.Populate then wraps.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name = @"allianceRedisLeaderboard", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EnvironmentBoolTO> allianceRedisLeaderboard
        {
            get { return _allianceRedisLeaderboard; }
        }

        private bool _newRoomTimes = default(bool);
        /// <summary>
        /// No member uses tag 8, or tags 10 to 12 before tag 13. Such tags, if they arrive, are
        /// kept in extensionObject instead of being dropped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"newRoomTimes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool newRoomTimes
        {
            get { return _newRoomTimes; }
            set { _newRoomTimes = value; }
        }
        private bool _eowynDataMigration = default(bool);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"eowynDataMigration", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool eowynDataMigration
        {
            get { return _eowynDataMigration; }
            set { _eowynDataMigration = value; }
        }

        private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
        /// <summary>
        /// Being readonly keeps one list object per message, so code holding the list sees all
        /// later additions.
        /// </summary>
        [global::ProtoBuf.ProtoMember(99, Name = @"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions
        {
            get { return _extensions; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
