/*
 * Specialises BaseReward for a switch reward. Populate passes the shared BaseRewardTO to the base
 * class and stores the SwitchRewardTO variant when it is present. The playerSwitch property
 * resolves its id through GameConfig.GetPlayerSwitcheById on each read.
 */
using System.Security.Cryptography.X509Certificates;
using com.torvinex.wolf.config;
using com.torvinex.wolf;

namespace com.torvinex.wolf.config
{
    public class SwitchReward : BaseReward
    {
        private GameConfig root;
        public SwitchRewardTO switchRewardTO;

        public SwitchReward(GameConfig root, BaseRewardTO _base) : base(root, _base)
        {
            this.root = root;
            if (switchRewardTO != null) base.Populate(_base);
        }

        public PlayerSwitch playerSwitch
        {
            // Only a null id skips the lookup. The record's field starts as an empty string, so an
            // unset switch reaches the lookup as "".
            get { return switchRewardTO.playerSwitch == null ? null : root.GetPlayerSwitcheById(switchRewardTO.playerSwitch); }
        }
        public static SwitchReward CreateStub(GameConfig root, BaseRewardTO _base)
        {
            var result = new SwitchReward(root, _base);
            return result;
        }
        public override void Populate(BaseRewardTO _base)
        {
            base.Populate(_base);
            if(_base != null && _base.SwitchReward != null) Populate(_base.SwitchReward);
        }
        public void Populate(SwitchRewardTO switchRewardTO)
        {
            this.switchRewardTO = switchRewardTO;
        }
    }
}
