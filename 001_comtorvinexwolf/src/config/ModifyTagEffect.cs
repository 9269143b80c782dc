/*
 * Wraps a ModifyTagEffectTO and exposes its list of tags to add, keeping the shared GameConfig
 * root.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
  public class ModifyTagEffect
  {
    GameConfig root;

    public ModifyTagEffectTO modifyTagEffectTO;

    public ModifyTagEffect(GameConfig root, ModifyTagEffectTO modifyTagEffectTO)
    {
      this.root = root;
      if ( modifyTagEffectTO != null ) Populate(modifyTagEffectTO);
    }

    public ICollection<string> addTags
    {
      get
      {
        // Returns the contract's own List typed as ICollection, so adding or removing through it
        // also changes the stored contract.
        return this.modifyTagEffectTO.addTags;
      }
    }

    public static ModifyTagEffect CreateStub(GameConfig root, ModifyTagEffectTO modifyTagEffectTO)
    {
      return new ModifyTagEffect(root, modifyTagEffectTO);
    }

    
  public void Populate(ModifyTagEffectTO modifyTagEffectTO)
    {
      this.modifyTagEffectTO = modifyTagEffectTO;
    }
  }
}
