/*
 * Wraps a PVPBattleConfigTO and exposes a few of its values, turning the chest id into a
 * ClientChestTemplate through the shared GameConfig. Each getter reads the wrapped TO at call
 * time, so a later Populate changes what they return.
 */
namespace com.torvinex.wolf.config {
  public class PVPBattleConfig {

    GameConfig root;

    /// <summary>
    /// Stays null when the constructor gets null, and every getter below then throws
    /// NullReferenceException until Populate runs.
    /// </summary>
    public PVPBattleConfigTO pVPBattleConfigTO;
    public uint  castleLevel
    { 
      get { return pVPBattleConfigTO.castleLevel;} 
    }
    public uint  battleStage
    { 
      get { return pVPBattleConfigTO.battleStage;} 
    }
    public int  attackLossHonor
    { 
      get { return pVPBattleConfigTO.attackLossHonor;} 
    }
    public ClientChestTemplate chest 
    {
      // Only a null id gives null; any other id, an empty one included, goes to the root lookup on
      // every access and is not cached.
      get { return (pVPBattleConfigTO.chest == null) ? null : root.GetClientChestById(pVPBattleConfigTO.chest); }
    }

    public static PVPBattleConfig CreateStub(GameConfig root, PVPBattleConfigTO pVPBattleConfigTO) {
      return new PVPBattleConfig(root, pVPBattleConfigTO);
    }

    public PVPBattleConfig(GameConfig root, PVPBattleConfigTO pVPBattleConfigTO) {
      this.root = root;
      if (pVPBattleConfigTO != null) {
        Populate(pVPBattleConfigTO);        
      }
    }

    public void Populate(PVPBattleConfigTO pVPBattleConfigTO)
    {
      this.pVPBattleConfigTO = pVPBattleConfigTO;
    }
  }
}
