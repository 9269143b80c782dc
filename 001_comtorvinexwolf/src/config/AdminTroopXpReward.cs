/*
 * Reward wrapper that only stores the AdminTroopXpRewardTO found in a BaseRewardTO;
 * troopUpgradePath and xp are read through the public field.
 */
namespace com.torvinex.wolf.config {
  public class AdminTroopXpReward : BaseReward {
    private GameConfig root;
    public AdminTroopXpRewardTO adminTroopXpRewardTO;
    public AdminTroopXpReward(GameConfig root, BaseRewardTO _base) : base(root,_base) {
      this.root = root;
      if (adminTroopXpRewardTO != null) {
        Populate(_base);
      }
    }
    
    public static AdminTroopXpReward CreateStub(GameConfig root, BaseRewardTO _base) {
      return new AdminTroopXpReward(root, _base);
    }
    /// <summary>
    /// Base reward fields are filled first; a _base without AdminTroopXpReward leaves any earlier
    /// record in place.
    /// </summary>
    public override void Populate(BaseRewardTO _base) {
      base.Populate(_base);
      if (_base != null && _base.AdminTroopXpReward != null) {
        Populate(_base.AdminTroopXpReward);
      }
    }
    public void Populate(AdminTroopXpRewardTO adminTroopXpRewardTO) {
      this.adminTroopXpRewardTO = adminTroopXpRewardTO;
    }
  }
}
