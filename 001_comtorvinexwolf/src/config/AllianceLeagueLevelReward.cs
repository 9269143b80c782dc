/*
 * Reward wrapper that holds the AllianceLeagueLevelRewardTO from a BaseRewardTO and exposes it
 * only through the public field, with no derived properties.
 */
namespace com.torvinex.wolf.config {
  public class AllianceLeagueLevelReward : BaseReward {
    private GameConfig root;
    public AllianceLeagueLevelRewardTO allianceLeagueLevelRewardTO;
    public AllianceLeagueLevelReward(GameConfig root, BaseRewardTO _base) : base(root,_base) {
      this.root = root;
      if (allianceLeagueLevelRewardTO != null) {
        Populate(_base);
      }
    }
    
    public static AllianceLeagueLevelReward CreateStub(GameConfig root, BaseRewardTO _base) {
      return new AllianceLeagueLevelReward(root, _base);
    }
    /// <summary>
    /// Base reward data is applied first; the typed record is replaced only when _base carries one,
    /// so an absent payload keeps the old record.
    /// </summary>
    public override void Populate(BaseRewardTO _base) {
      base.Populate(_base);
      if (_base != null && _base.AllianceLeagueLevelReward != null) {
        Populate(_base.AllianceLeagueLevelReward);
      }
    }
    public void Populate(AllianceLeagueLevelRewardTO allianceLeagueLevelRewardTO) {
      this.allianceLeagueLevelRewardTO = allianceLeagueLevelRewardTO;
    }
  }
}
