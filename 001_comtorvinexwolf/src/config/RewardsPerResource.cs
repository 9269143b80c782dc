/*
 * Builds a config view of a RewardsPerResourceTO. It holds a donationFraction Resource, made only
 * when the TO has one, and a list of BaseReward objects, one per BaseRewardTO in the TO's
 * rewardsPerFraction and in the same order. Populate rebuilds the list each time it runs.
 */
using System.Collections.Generic;

namespace com.torvinex.wolf.config
{
  public class RewardsPerResource
  {
    private GameConfig root;

    public RewardsPerResourceTO rewardsPerResourceTO;


    private Resource _donationFraction;
    public Resource donationFraction
    {
      get
      {
        return _donationFraction;
      }
    }


    public readonly List<BaseReward> rewardsPerFraction = new List<BaseReward>();

    public static RewardsPerResource CreateAndPopulate(GameConfig root, RewardsPerResourceTO rewardsPerResourceTO)
    {
      RewardsPerResource toReturn = new RewardsPerResource(root, rewardsPerResourceTO);
      toReturn.Populate(rewardsPerResourceTO);
      return toReturn;
    }

    public RewardsPerResource(GameConfig root, RewardsPerResourceTO rewardsPerResourceTO)
    {
      this.root = root;
      if (rewardsPerResourceTO != null)
        Populate(rewardsPerResourceTO);
    }

    public void Populate(RewardsPerResourceTO rewardsPerResourceTO)
    {
      this.rewardsPerResourceTO = rewardsPerResourceTO;
      if (rewardsPerResourceTO.donationFraction != null) _donationFraction = Resource.CreateStub(root, rewardsPerResourceTO.donationFraction);
      // Clearing first makes a repeated Populate replace the list instead of appending a second
      // copy of the rewards.
      rewardsPerFraction.Clear();
      // The TO's list is readonly and initialized, so it is never null; an empty list yields no
      // rewards.
      rewardsPerResourceTO.rewardsPerFraction.ForEach(value => rewardsPerFraction.Add(BaseReward.CreateAndPopulate(root, value)));
      if (_donationFraction != null) _donationFraction.Populate(rewardsPerResourceTO.donationFraction);
    }
  }
}
