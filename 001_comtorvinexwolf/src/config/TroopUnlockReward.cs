/*
 * Reward wrapper for unlocking a troop. Populate(BaseRewardTO) lets the base class take the shared
 * data, then keeps the nested TroopUnlockReward record when both it and the entry are non-null.
 * troopUpgradePath turns the stored id into an UpgradePath through root on each read, so that
 * record must be stored first.
 */
namespace com.torvinex.wolf.config
{
    public class TroopUnlockReward : BaseReward
    {
        GameConfig root;
        public TroopUnlockRewardTO troopUnlockRewardTO;
        public TroopUnlockReward(GameConfig root, BaseRewardTO _base)
            : base(root, _base)
        {
            this.root = root;
            if (troopUnlockRewardTO != null)
                Populate(_base);
        }
        public UpgradePath troopUpgradePath
        {
            get { return troopUnlockRewardTO.troopUpgradePath == null ? null : root.GetUpgradePathById(troopUnlockRewardTO.troopUpgradePath); }
        }
        public static TroopUnlockReward CreateStub(GameConfig root, BaseRewardTO _base)
        {
            TroopUnlockReward instance = new TroopUnlockReward(root, _base);
            return instance;
        }
        public override void Populate(BaseRewardTO _base)
        {
            base.Populate(_base);
            if (_base != null && _base.TroopUnlockReward != null)
                Populate(_base.TroopUnlockReward);
        }
        /// <summary>
        /// Stores the reference as given; passing null clears it.
        /// </summary>
        public void Populate(TroopUnlockRewardTO troopUnlockRewardTO)
        {
            this.troopUnlockRewardTO = troopUnlockRewardTO;
        }
    }
}
