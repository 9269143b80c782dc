/*
 * Wraps a protobuf reward message from the game config and picks a concrete reward type from
 * whichever nested reward field the message has set. CreateStub and CreateAndPopulate walk the
 * same fixed list of nested fields and hand the message to the first match's own CreateStub. They
 * fall back to a plain BaseReward when no nested field is set or every matching factory returns
 * null. CreateStub stops there, while CreateAndPopulate also calls the virtual Populate, which is
 * what stores the message on the wrapper.
 */
namespace com.torvinex.wolf.config
{
    public class BaseReward
    {
        private GameConfig root;
        /// <summary>
        /// Populate assigns this field, or a caller can assign it directly. The constructor stores
        /// only root, so after construction this field is null.
        /// </summary>
        public BaseRewardTO baseRewardTO;

        public BaseReward(GameConfig root, BaseRewardTO baseRewardTO) { this.root = root; }

        /// <summary>
        /// These getters read through to the message on each access, so they reflect later changes
        /// to it. On a wrapper that has not been populated they throw NullReferenceException.
        /// </summary>
        public string message
        {
            get { return baseRewardTO.message; }
        }

        public int minRank
        {
            get { return baseRewardTO.minRank; }
        }

        public int maxRank
        {
            get { return baseRewardTO.maxRank; }
        }

        /// <summary>
        /// This property is write-only. It sets the field on the wrapped message, so anyone holding
        /// the same BaseRewardTO sees the change.
        /// </summary>
        public RewardSourceType sourceType
        {
            set { baseRewardTO.sourceType = value; }
        }

        public string sourceId
        {
            set { baseRewardTO.sourceId = value; }
        }

        /// <summary>
        /// Returns null only when the message is null. Check order settles ties: a message with
        /// both ChestReward and CurrencyReward set goes to ChestReward.CreateStub because that
        /// check comes first. CurrencyReward is tried only if that factory returns null.
        /// </summary>
        public static BaseReward CreateStub(GameConfig root, BaseRewardTO baseRewardTO)
        {
            BaseReward rewardStub = null;

            if (baseRewardTO != null)
            {
                if (rewardStub == null && baseRewardTO.AdminTroopXpReward != null) { rewardStub = AdminTroopXpReward.CreateStub(root, baseRewardTO); }
                if (rewardStub == null && baseRewardTO.AllianceLeagueLevelReward != null) { rewardStub = AllianceLeagueLevelReward.CreateStub(root, baseRewardTO); }
                if (rewardStub == null && baseRewardTO.AllianceRoleReward != null) { rewardStub = AllianceRoleReward.CreateStub(root, baseRewardTO); }
                if (rewardStub == null && baseRewardTO.BattleBoosterReward != null) { rewardStub = BattleBoosterReward.CreateStub(root, baseRewardTO); }
                if (rewardStub == null && baseRewardTO.BuildingReward != null) { rewardStub = BuildingReward.CreateStub(root, baseRewardTO); }
                if (rewardStub == null && baseRewardTO.ChestReward != null) { rewardStub = ChestReward.CreateStub(root, baseRewardTO); }
                if (rewardStub == null && baseRewardTO.CurrencyReward != null) { rewardStub = CurrencyReward.CreateStub(root, baseRewardTO); }
                if (rewardStub == null && baseRewardTO.LeagueLevelReward != null) { rewardStub = LeagueLevelReward.CreateStub(root, baseRewardTO); }
                if (rewardStub == null && baseRewardTO.PlayerNameChangeReward != null) { rewardStub = PlayerNameChangeReward.CreateStub(root, baseRewardTO); }
                if (rewardStub == null && baseRewardTO.PlayerXPReward != null) { rewardStub = PlayerXPReward.CreateStub(root, baseRewardTO); }
                if (rewardStub == null && baseRewardTO.RefillStonesReward != null) { rewardStub = RefillStonesReward.CreateStub(root, baseRewardTO); }
                if (rewardStub == null && baseRewardTO.SwitchReward != null) { rewardStub = SwitchReward.CreateStub(root, baseRewardTO); }
                if (rewardStub == null && baseRewardTO.TroopSparkReward != null) { rewardStub = TroopSparkReward.CreateStub(root, baseRewardTO); }
                if (rewardStub == null && baseRewardTO.TroopUnlockReward != null) { rewardStub = TroopUnlockReward.CreateStub(root, baseRewardTO); }

                // Reached when no nested reward is set or every factory tried returned null. The
                // wrapper returned from here has no message until Populate runs.
                if (rewardStub == null) { rewardStub = new BaseReward(root, baseRewardTO); }
            }

            return rewardStub;
        }

        public static BaseReward CreateAndPopulate(GameConfig root, BaseRewardTO baseRewardTO)
        {
            BaseReward reward = null;

            if (baseRewardTO != null)
            {
                if (reward == null && baseRewardTO.AdminTroopXpReward != null) { reward = AdminTroopXpReward.CreateStub(root, baseRewardTO); }
                if (reward == null && baseRewardTO.AllianceLeagueLevelReward != null) { reward = AllianceLeagueLevelReward.CreateStub(root, baseRewardTO); }
                if (reward == null && baseRewardTO.AllianceRoleReward != null) { reward = AllianceRoleReward.CreateStub(root, baseRewardTO); }
                if (reward == null && baseRewardTO.BattleBoosterReward != null) { reward = BattleBoosterReward.CreateStub(root, baseRewardTO); }
                if (reward == null && baseRewardTO.BuildingReward != null) { reward = BuildingReward.CreateStub(root, baseRewardTO); }
                if (reward == null && baseRewardTO.ChestReward != null) { reward = ChestReward.CreateStub(root, baseRewardTO); }
                if (reward == null && baseRewardTO.CurrencyReward != null) { reward = CurrencyReward.CreateStub(root, baseRewardTO); }
                if (reward == null && baseRewardTO.LeagueLevelReward != null) { reward = LeagueLevelReward.CreateStub(root, baseRewardTO); }
                if (reward == null && baseRewardTO.PlayerNameChangeReward != null) { reward = PlayerNameChangeReward.CreateStub(root, baseRewardTO); }
                if (reward == null && baseRewardTO.PlayerXPReward != null) { reward = PlayerXPReward.CreateStub(root, baseRewardTO); }
                if (reward == null && baseRewardTO.RefillStonesReward != null) { reward = RefillStonesReward.CreateStub(root, baseRewardTO); }
                if (reward == null && baseRewardTO.SwitchReward != null) { reward = SwitchReward.CreateStub(root, baseRewardTO); }
                if (reward == null && baseRewardTO.TroopSparkReward != null) { reward = TroopSparkReward.CreateStub(root, baseRewardTO); }
                if (reward == null && baseRewardTO.TroopUnlockReward != null) { reward = TroopUnlockReward.CreateStub(root, baseRewardTO); }

                if (reward == null) { reward = new BaseReward(root, baseRewardTO); }

                // Populate is virtual, so this call runs the override of whatever type the factory
                // returned. It receives the same message the wrapper was built from.
                if (reward != null) { reward.Populate(baseRewardTO); }
            }

            return reward;
        }

        public virtual void Populate(BaseRewardTO baseRewardTO)
        {
            this.baseRewardTO = baseRewardTO;
        }
    }
}
