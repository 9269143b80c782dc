namespace com.torvinex.wolf.config {
    #region Usings
        
    using System;

    using System.Collections.Generic;
    using ProtoBuf;
    using System.ComponentModel;
    using System.Linq;
    using com.torvinex.wolf.config;
    
    #endregion
    
    /// <summary>
    /// Dispatch mission definition. Tags 5, 11, 13 and 14 are absent and should stay unused.
    /// </summary>
    [System.Serializable()]
    [ProtoBuf.ProtoContractAttribute(Name=@"DispatchMissionTO")]
    public class DispatchMissionTO : IExtensible
    {
        #region Private and Protected Properties
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Defaults to null and is required on the wire, unlike the "" defaults elsewhere.
        /// </summary>
        private string _id; // assetid

        private string _name = ""; // localized string

        private string _description = ""; // localized string

        private string _showRequirement = ""; // AssetId RuleSet which determines if this mission should be available for dispatch. The lack of or empty string will always showthe mission.

        /// <summary>
        /// Signed and ZigZag-encoded. The other durations are unsigned.
        /// </summary>
        private int _postMissionCoolDownSeconds = 0; // Not yet implemented.

        /// <summary>
        /// Read by the wrapper as seconds. Zero is the default and is not serialized.
        /// </summary>
        private uint _durationSeconds = 0;  // Max minutes it will take to complete the mission. Min minutes will be calculated from this one.

        /// <summary>
        /// The default Range1 is not written, so an old reader and a new reader agree only while
        /// this default stays the same.
        /// </summary>
        private DispatchMissionSlotRange _range = DispatchMissionSlotRange.Range1; // Sorted as low, medium, high. Out of ranges specified for this particular mission

        /// <summary>
        /// Each entry is wrapped through BaseReward.CreateAndPopulate, in order.
        /// </summary>
        private readonly List<BaseRewardTO> _rewards = new List<BaseRewardTO>(); // Rewards are calculated this way - from each reward(item in the list) the final amount is calculated as follows: Final amount in coins/gems/whatever material = rand(baseMinValue, startingAmount*factor*currentTaskTypeFactor) where baseMinValue, startingAmount, factor and currentTaskTypeFactor are values provided in config. This is then repeated for each resource type then for each reward. It's probably an overkill but since we are rolling each item we can now choose different startingAmounts, factors, and baseMinValues for missions and the same task saved between missions will have different rewards. Either way you don't even have to make a decision upfront - set them all the same, then each reward will be the same, but different task will have different rewards. You can now also set whatever minimum threshold you'd like for coins and gems separately. i.e. set minimum 0.5 gems per mission or something like this.

        private uint _expiryDurationSeconds = 0;  // How long will this mission stay in the pool. Active for the remaining time value below is the time left for that mission to expire and move on to the next mission.

        /// <summary>
        /// Unsigned. The wrapper does not expose this value, and zero is the default.
        /// </summary>
        private uint _surfacingWeight = 0; // What's the weight of getting this mission from the pool. Total of surfacingWeights is used to get the odds now and this value will decrease as user rushes so that missions are eventually less likely to appear.

        /// <summary>
        /// Default false is not written on the wire.
        /// </summary>
        private bool _special = false; // Is this mission special - always shows - even if there's no pool available to run this mission - it will show nonetheless.

        /// <summary>
        /// Each entry becomes a TroopQuantitySelector in the wrapper, in list order.
        /// </summary>
        private readonly List<TroopQuantitySelectorTO> _troopRequirements = new List<TroopQuantitySelectorTO>(); // List of tuples. Troop archetype and the amount required. e.g. 10 scouts, 20 killers and 30 corrupts can be send on a mission - or any other combination of those or creatures. This allows mission to need multiple different creatures at minimum.

        private uint _xpRewardPerTroop = 0; // XP reward for sending a single troop on this mission.

        /// <summary>
        /// Holds a sprite id. The wrapper resolves it through GetScalingSpriteById.
        /// </summary>
        private string _image = "";

        private string _archetypeId = ""; // Used for generating XP rewards based on the current archetype of the mission.

        private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>(); // Custom game logic for this config item

        #endregion

        #region Constructors
        public DispatchMissionTO()
        {
        #region Defaults
        #endregion
        }
        #endregion

        #region Properties
        /// <summary>
        /// Always written. A null id at serialize time is an error for a required field.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"showRequirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string showRequirement
        {
            get { return _showRequirement; }
            set { _showRequirement = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"postMissionCoolDownSeconds", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int postMissionCoolDownSeconds
        {
            get { return _postMissionCoolDownSeconds; }
            set { _postMissionCoolDownSeconds = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"durationSeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint durationSeconds
        {
            get { return _durationSeconds; }
            set { _durationSeconds = value; }
        }
        /// <summary>
        /// Enum encoded as a plain varint. The DefaultValue must match the field initializer, or
        /// unset values would be misread.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"range", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(DispatchMissionSlotRange.Range1)]
        public DispatchMissionSlotRange range
        {
            get { return _range; }
            set { _range = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(9, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<BaseRewardTO> rewards
        {
            get { return _rewards; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"expiryDurationSeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint expiryDurationSeconds
        {
            get { return _expiryDurationSeconds; }
            set { _expiryDurationSeconds = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"surfacingWeight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint surfacingWeight
        {
            get { return _surfacingWeight; }
            set { _surfacingWeight = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name=@"special", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool special
        {
            get { return _special; }
            set { _special = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(16, Name=@"troopRequirements", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TroopQuantitySelectorTO> troopRequirements
        {
            get { return _troopRequirements; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name=@"xpRewardPerTroop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint xpRewardPerTroop
        {
            get { return _xpRewardPerTroop; }
            set { _xpRewardPerTroop = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = false, Name=@"image", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string image
        {
            get { return _image; }
            set { _image = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(19, IsRequired = false, Name=@"archetypeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string archetypeId
        {
            get { return _archetypeId; }
            set { _archetypeId = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(999, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<StringKeyStringValuePairTO> extensions
        {
            get { return _extensions; }
        }
        #endregion
 
        #region Methods
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }
    
}
