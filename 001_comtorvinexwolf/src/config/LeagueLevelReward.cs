/*
 * Reward subtype that adds a level to BaseReward, taken from the LeagueLevelRewardTO nested in a
 * BaseRewardTO. Populate runs the base population first and then stores the nested part. level is
 * readable only after a Populate call has found that part.
 */
using ProtoBuf;

namespace com.torvinex.wolf.config
{
  public class LeagueLevelReward : BaseReward
  {
    GameConfig root;

    public LeagueLevelRewardTO leagueLevelRewardTO;

    public LeagueLevelReward(GameConfig root, BaseRewardTO _base) : base(root, _base)
    {
      this.root = root;
      if ( leagueLevelRewardTO != null ) Populate(_base);
    }

    public int level
    {
      get
      {
        return this.leagueLevelRewardTO.level;
      }
    }

    public static LeagueLevelReward CreateStub(GameConfig root, BaseRewardTO _base)
    {
      return new LeagueLevelReward(root, _base);
    }

    
  public override void Populate(BaseRewardTO _base)
    {
      base.Populate(_base);
      // If the nested part is missing, the previously stored contract is kept; on a fresh instance
      // the field stays null.
      if (_base != null && _base.LeagueLevelReward != null) Populate(_base.LeagueLevelReward);
    }

    public void Populate(LeagueLevelRewardTO leagueLevelRewardTO)
    {
      this.leagueLevelRewardTO = leagueLevelRewardTO;
    }
  }
}
