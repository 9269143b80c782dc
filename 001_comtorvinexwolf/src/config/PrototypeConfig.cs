/*
 * Wraps a PrototypeConfigTO and turns its id references into config objects through the GameConfig
 * root. Troop and shuttle ids are resolved once, in Populate, into lists; campaignLevel is looked
 * up on each access.
 */
using System.Collections.Generic;

namespace com.torvinex.wolf.config {
  public class PrototypeConfig {

    GameConfig root;

    public PrototypeConfigTO prototypeConfigTO;
    public string  id
    { 
      get { return prototypeConfigTO.id;} 
    }
    public string  prototypeName
    { 
      get { return prototypeConfigTO.prototypeName;} 
    }
    public CampaignLevel campaignLevel 
    {
      // An empty campaignLevel id is not null, so it still reaches GetCampaignLevelById.
      get { return (prototypeConfigTO.campaignLevel == null) ? null : root.GetCampaignLevelById(prototypeConfigTO.campaignLevel); }
    }
    /// <summary>
    /// Holds one entry per troop id in the TO, in the same order; an id listed twice adds a second
    /// entry.
    /// </summary>
    public readonly System.Collections.Generic.List<TroopTemplate> troops = new System.Collections.Generic.List<TroopTemplate>();
    public readonly System.Collections.Generic.List<ShuttleTemplate> shuttles = new System.Collections.Generic.List<ShuttleTemplate>();
    public int  techniqueLevel
    { 
      get { return prototypeConfigTO.techniqueLevel;} 
    }

    public static PrototypeConfig CreateStub(GameConfig root, PrototypeConfigTO prototypeConfigTO) {
      return new PrototypeConfig(root, prototypeConfigTO);
    }

    public PrototypeConfig(GameConfig root, PrototypeConfigTO prototypeConfigTO) {
      this.root = root;
      if (prototypeConfigTO != null) {
        Populate(prototypeConfigTO);        
      }
    }

    public void Populate(PrototypeConfigTO prototypeConfigTO)
    {
      this.prototypeConfigTO = prototypeConfigTO;
      // Clearing before refilling keeps a repeated Populate from doubling the lists.
      this.troops.Clear();
      prototypeConfigTO.troops.ForEach(value => this.troops.Add(root.GetTroopById(value)));
      this.shuttles.Clear();
      prototypeConfigTO.shuttles.ForEach(value => this.shuttles.Add(root.GetShuttleTemplateById(value)));
    }
  }
}
