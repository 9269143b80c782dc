/*
 * Holds a player-profile extension message for protobuf-net: scalars, several repeated lists and a
 * few nested messages, each bound to a fixed tag. Each optional scalar has a DefaultValue that
 * matches its field initializer. A value equal to that default is left off the wire, and a missing
 * field reads back as the initializer. Lists are get-only and created up front, so decoding fills
 * them in place and callers never see null. Tag numbers skip several values, and data under any
 * undeclared tag is held in the extension object and written back out unchanged.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
namespace com.torvinex.wolf.model {
    [Serializable, ProtoContract(Name=@"ProfileExtraTO")]
    public class ProfileExtraTO : IExtensible
    {

        /// <summary>
        /// Buffer for fields this class does not declare. It is created only when
        /// GetExtensionObject is asked with createIfMissing true, or when protobuf-net needs it for
        /// an unknown field.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// protobuf-net calls this constructor before decoding, so the field initializers below set
        /// each value that an absent tag leaves untouched.
        /// </summary>
        public ProfileExtraTO() {}

        private  long _stonesHarvestTime = (long) 0;
        /// <summary>
        /// Skipped on write when it equals the DefaultValue 0, and an absent tag decodes as the
        /// initializer 0, so the two must stay equal. For example, changing only the initializer to
        /// -1 would turn a stored 0 into -1 after a round trip.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"stonesHarvestTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((long) 0)]
        public long stonesHarvestTime
        {
            get { return _stonesHarvestTime; }
            set { _stonesHarvestTime = value; }
        }
        private readonly List<string> _switches = new List<string>();
        /// <summary>
        /// Repeated strings under tag 3, written as one tagged entry per element. Decoding appends
        /// to whatever the list already holds, so merging into an instance that already has entries
        /// adds to them rather than replacing them.
        /// </summary>
        [ProtoMember(3, Name=@"switches", DataFormat = DataFormat.Default)]
        public List<string> switches
        {
            get { return _switches; }
        }

        private readonly List<TimelineStatusTO> _timelineStatuses = new List<TimelineStatusTO>();
        [ProtoMember(4, Name=@"timelineStatuses", DataFormat = DataFormat.Default)]
        public List<TimelineStatusTO> timelineStatuses
        {
            get { return _timelineStatuses; }
        }
      
        /// <summary>
        /// Nested message that defaults to null. Null is not written and an absent tag leaves it
        /// null, so readers must check before use.
        /// </summary>
        private  BattleSetupTO _previousBattleSetup = default(BattleSetupTO);
        [ProtoMember(6, IsRequired = false, Name=@"previousBattleSetup", DataFormat = DataFormat.Default)]
        [DefaultValue(default(BattleSetupTO))]
        public BattleSetupTO previousBattleSetup
        {
            get { return _previousBattleSetup; }
            set { _previousBattleSetup = value; }
        }

        private readonly List<CompletedQuestTO> _completedQuests = new List<CompletedQuestTO>();
        [ProtoMember(9, Name=@"completedQuests", DataFormat = DataFormat.Default)]
        public List<CompletedQuestTO> completedQuests
        {
            get { return _completedQuests; }
        }

        private readonly List<StatTO> _stats = new List<StatTO>();
        [ProtoMember(10, Name=@"stats", DataFormat = DataFormat.Default)]
        public List<StatTO> stats
        {
            get { return _stats; }
        }

        private readonly List<OwnedBoostTO> _boosts = new List<OwnedBoostTO>();
        [ProtoMember(13, Name=@"boosts", DataFormat = DataFormat.Default)]
        public List<OwnedBoostTO> boosts
        {
            get { return _boosts; }
        }
      
        private  int _tutorialGroup = (int) 0;
        [ProtoMember(14, IsRequired = false, Name=@"tutorialGroup", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((int) 0)]
        public int tutorialGroup
        {
            get { return _tutorialGroup; }
            set { _tutorialGroup = value; }
        }
      
        private  int _freeBattleStoneTopups = (int) 0;
        [ProtoMember(16, IsRequired = false, Name=@"freeBattleStoneTopups", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((int) 0)]
        public int freeBattleStoneTopups
        {
            get { return _freeBattleStoneTopups; }
            set { _freeBattleStoneTopups = value; }
        }
      
        private  CampaignInfoTO _campaignInfo = default(CampaignInfoTO);
        [ProtoMember(18, IsRequired = false, Name=@"campaignInfo", DataFormat = DataFormat.Default)]
        [DefaultValue(default(CampaignInfoTO))]
        public CampaignInfoTO campaignInfo
        {
            get { return _campaignInfo; }
            set { _campaignInfo = value; }
        }
      
        private  int _nameChangesAvailable = (int) 0;
        [ProtoMember(21, IsRequired = false, Name=@"nameChangesAvailable", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((int) 0)]
        public int nameChangesAvailable
        {
            get { return _nameChangesAvailable; }
            set { _nameChangesAvailable = value; }
        }

        /// <summary>
        /// Uses the same RoosterDataTO element type as RoosterCollectionTO's list, here carried
        /// inside the profile under tag 22.
        /// </summary>
        private readonly List<RoosterDataTO> _roosterData = new List<RoosterDataTO>();
        [ProtoMember(22, Name=@"roosterData", DataFormat = DataFormat.Default)]
        public List<RoosterDataTO> roosterData
        {
            get { return _roosterData; }
        }
      
        private  int _offenceReportCount = (int) 0;
        [ProtoMember(24, IsRequired = false, Name=@"offenceReportCount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((int) 0)]
        public int offenceReportCount
        {
            get { return _offenceReportCount; }
            set { _offenceReportCount = value; }
        }
        
        /// <summary>
        /// The empty string is the default and is not sent. A null assigned here is also not
        /// written and decodes back as the empty string from the initializer.
        /// </summary>
        private  string _country = "";
        [ProtoMember(26, IsRequired = false, Name=@"country", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string country
        {
            get { return _country; }
            set { _country = value; }
        }
      
        /// <summary>
        /// Timestamps are 64-bit TwosComplement varints. 0 is the default and is omitted, while a
        /// negative value would take the full ten bytes.
        /// </summary>
        private  long _rateGameConfirmedTime = (long) 0;
        [ProtoMember(27, IsRequired = false, Name=@"rateGameConfirmedTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((long) 0)]
        public long rateGameConfirmedTime
        {
            get { return _rateGameConfirmedTime; }
            set { _rateGameConfirmedTime = value; }
        }
      
        private  long _rateGameDismissedTime = (long) 0;
        [ProtoMember(28, IsRequired = false, Name=@"rateGameDismissedTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((long) 0)]
        public long rateGameDismissedTime
        {
            get { return _rateGameDismissedTime; }
            set { _rateGameDismissedTime = value; }
        }
      
        private  string _rateGameClientVersion = "";
        [ProtoMember(29, IsRequired = false, Name=@"rateGameClientVersion", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string rateGameClientVersion
        {
            get { return _rateGameClientVersion; }
            set { _rateGameClientVersion = value; }
        }
      
        private  long _pushNotificationConfirmedTime = (long) 0;
        [ProtoMember(30, IsRequired = false, Name=@"pushNotificationConfirmedTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((long) 0)]
        public long pushNotificationConfirmedTime
        {
            get { return _pushNotificationConfirmedTime; }
            set { _pushNotificationConfirmedTime = value; }
        }
      
        private  long _pushNotificationDismissedTime = (long) 0;
        [ProtoMember(31, IsRequired = false, Name=@"pushNotificationDismissedTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((long) 0)]
        public long pushNotificationDismissedTime
        {
            get { return _pushNotificationDismissedTime; }
            set { _pushNotificationDismissedTime = value; }
        }
      
        private  int _streakTotalHonor = (int) 0;
        [ProtoMember(32, IsRequired = false, Name=@"streakTotalHonor", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((int) 0)]
        public int streakTotalHonor
        {
            get { return _streakTotalHonor; }
            set { _streakTotalHonor = value; }
        }
      
        private  string _lastUsedClientVersion = "";
        [ProtoMember(33, IsRequired = false, Name=@"lastUsedClientVersion", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string lastUsedClientVersion
        {
            get { return _lastUsedClientVersion; }
            set { _lastUsedClientVersion = value; }
        }
        /// <summary>
        /// This is an explicit interface method, so it is reached only through an IExtensible
        /// reference. protobuf-net calls it to stash and replay unknown fields.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
