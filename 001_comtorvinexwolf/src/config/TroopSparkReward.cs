/*
 * Reward wrapper that keeps the spark-specific sub-record of a reward config entry.
 * Populate(BaseRewardTO) first lets the base class take the shared data. It then stores the nested
 * TroopSparkReward record only when the entry and that record are both non-null; otherwise
 * troopSparkRewardTO keeps its earlier value.
 */
namespace com.torvinex.wolf.config
{
    public class TroopSparkReward : BaseReward
    {
        GameConfig root;
        public TroopSparkRewardTO troopSparkRewardTO;
        public TroopSparkReward(GameConfig root, BaseRewardTO _base)
            : base(root, _base)
        {
            this.root = root;
            if (troopSparkRewardTO != null)
                Populate(_base);
        }
        public static TroopSparkReward CreateStub(GameConfig root, BaseRewardTO _base)
        {
            TroopSparkReward instance = new TroopSparkReward(root, _base);
            return instance;
        }
        public override void Populate(BaseRewardTO _base)
        {
            base.Populate(_base);
            if (_base != null && _base.TroopSparkReward != null)
                Populate(_base.TroopSparkReward);
        }
        public void Populate(TroopSparkRewardTO troopSparkRewardTO)
        {
            this.troopSparkRewardTO = troopSparkRewardTO;
        }
    }
}
