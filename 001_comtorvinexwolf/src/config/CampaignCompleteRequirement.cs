/*
 * Requirement template variant carrying a campaign-completion condition: a campaign group id
 * resolved through root and a node count. Both are read from a CampaignCompleteRequirementTO
 * nested in the base requirement TO.
 */
using com.torvinex.wolf.config;

namespace com.torvinex.wolf.config
{
	public class CampaignCompleteRequirement : RequirementTemplate
  {
    GameConfig root;
    public CampaignCompleteRequirementTO campaignCompleteRequirementTO;
    public uint numNodesComplete
    {
      get
      {
        return campaignCompleteRequirementTO.numNodesComplete;
      }
    }
    /// <summary>
    /// Resolves the campaign id on every read; a null id yields null.
    /// </summary>
    public CampaignGroup campaign
    {
      get
      {
        if(campaignCompleteRequirementTO.campaign == null)
          return null;
        return root.GetCampaignGroupById(campaignCompleteRequirementTO.campaign);
      }
    }
    public CampaignCompleteRequirement(GameConfig root, RequirementTemplateTO _base) : base(root, _base)
    {
      this.root = root;
      if(campaignCompleteRequirementTO != null)
        Populate(_base);
    }
    public static CampaignCompleteRequirement CreateStub(GameConfig root, RequirementTemplateTO _base)
    {
      return new CampaignCompleteRequirement(root, _base);
    }

    /// <summary>
    /// Populates the base first, then stores the nested TO only when the base TO carries one.
    /// Otherwise the earlier nested TO is kept and the properties keep reading from it.
    /// </summary>
    public override void Populate(RequirementTemplateTO _base)
    {
      base.Populate(_base);
			if(_base != null && _base.CampaignCompleteRequirement != null)
				Populate(_base.CampaignCompleteRequirement);
    }
    
    public void Populate(CampaignCompleteRequirementTO campaignCompleteRequirementTO)
    {
			this.campaignCompleteRequirementTO = campaignCompleteRequirementTO;
    }
  }
}
