/*
 * Shows the resources raided in a battle plus the honour change for the viewer's side, spread over
 * a fixed set of resource symbols.
 */
using System.Collections.Generic;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using comms;

public class ResourcesStolen : BaseBattleLogInfo
{
    public ResourceAmountSymbol[] Symbols;

    public override void Populate(BattleResultTO resultTo, bool isAttack)
    {
        // The raided resources are copied into a new list so adding honour doesn't change what
        // GetRaidedResources returned.
        List<ResourceTO> resources = new List<ResourceTO>(resultTo.GetRaidedResources());
        // Defenders see defenderHonourChange and attackers see attackerHonourChange. A zero change
        // adds no honour entry.
        if (!isAttack && resultTo.defenderHonourChange != 0)
        {
            resources.Add(ConfigUtils.CreateResource(ResourceType.Honour, resultTo.defenderHonourChange).resourceTO);
        }
        else if(isAttack && resultTo.attackerHonourChange != 0)
        {
            resources.Add(ConfigUtils.CreateResource(ResourceType.Honour, resultTo.attackerHonourChange).resourceTO);
        }
        // Each resource is shown by calling SetCost on one symbol from the fixed array.
        ContentFiller.ContentActivate(Symbols, resources,
                                      (ResourceAmountSymbol ui, ResourceTO resource) =>
                                      {
                                          ui.SetCost(resource);
                                      });
    }
}
