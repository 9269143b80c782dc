/*
 * Builds a campaign group view over a CampaignGroupTO inside a GameConfig. Populate turns the
 * nested node and faction-image TOs into config objects and creates a Resource for the battle
 * cost. The requirement, icon and image properties resolve their string ids through root on every
 * read. battleCost instead returns the Resource built during Populate.
 */
using com.torvinex.wolf.config;
using System.Collections.Generic;

namespace com.torvinex.wolf.config
{
  public class CampaignGroup
  {
    GameConfig root;
    public CampaignGroupTO campaignGroupTO;
    /// <summary>
    /// Cleared and refilled on each Populate, keeping the TO's order.
    /// </summary>
    public readonly List<CampaignNode> campaignNodes = new List<CampaignNode>();
    public readonly List<FactionScalingSprite> uiImageByFaction = new List<FactionScalingSprite>();
    Resource _battleCost;
    public string id
    {
      get
      {
        return campaignGroupTO.id;
      }
    }
    public string name
    {
      get
      {
        return campaignGroupTO.name;
      }
    }
    public RequirementTemplate showRequirements
    {
      get
      {
        // showRequirements and requirements both go through GetRequirementById; a null id returns
        // null without a lookup.
        if(campaignGroupTO.showRequirements == null)
          return null;
        return root.GetRequirementById(campaignGroupTO.showRequirements);
      }
    }
    public RequirementTemplate requirements
    {
      get
      {
        if(campaignGroupTO.requirements == null)
          return null;
        return root.GetRequirementById(campaignGroupTO.requirements);
      }
    }
    public UnityAsset uiIcon
    {
      get
      {
        if(campaignGroupTO.uiIcon == null)
          return null;
        return root.GetUnityAssetById(campaignGroupTO.uiIcon);
      }
    }
    public string description
    {
      get
      {
        return campaignGroupTO.description;
      }
    }
    public ScalingSprite uiImage
    {
      get
      {
        if(campaignGroupTO.uiImage == null)
          return null;
        return root.GetScalingSpriteById(campaignGroupTO.uiImage);
      }
    }
    public Resource battleCost
    {
      get
      {
        return _battleCost;
      }
    }
    /// <summary>
    /// root must be set before Populate, whose lambdas pass it to the nested factories. With a null
    /// TO nothing is populated, and the TO-backed properties throw until Populate runs.
    /// </summary>
    public CampaignGroup(GameConfig root, CampaignGroupTO campaignGroupTO)
    {
      this.root = root;
      if(campaignGroupTO != null)
        Populate(campaignGroupTO);
    }
    public static CampaignGroup CreateStub(GameConfig root, CampaignGroupTO campaignGroupTO)
    {
      return new CampaignGroup(root, campaignGroupTO);
    }
    
    public void Populate(CampaignGroupTO campaignGroupTO)
    {
      this.campaignGroupTO = campaignGroupTO;
      campaignNodes.Clear();
      this.campaignGroupTO.campaignNodes.ForEach(value => campaignNodes.Add(CampaignNode.CreateAndPopulate(root, value)));
      // The battle cost is created as a stub here and populated only after both lists are built.
      if(campaignGroupTO.battleCost != null)
        _battleCost = Resource.CreateStub(root, campaignGroupTO.battleCost);
      uiImageByFaction.Clear();
      this.campaignGroupTO.uiImageByFaction.ForEach(value => uiImageByFaction.Add(FactionScalingSprite.CreateAndPopulate(root, value)));
      if(_battleCost != null)
        _battleCost.Populate(campaignGroupTO.battleCost);
    }
  }
}
