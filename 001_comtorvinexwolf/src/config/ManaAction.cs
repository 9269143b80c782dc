/*
 * Action subtype exposing an integer value and an add flag from the ManaActionTO nested in a
 * BaseActionTO. Populate first fills the BaseAction part, then stores the nested contract that
 * both properties read.
 */
using ProtoBuf;

namespace com.torvinex.wolf.config
{
  public class ManaAction : BaseAction
  {
    GameConfig root;

    public ManaActionTO manaActionTO;

    public ManaAction(GameConfig root, BaseActionTO _base) : base(root, _base)
    {
      this.root = root;
      if ( manaActionTO != null ) Populate(_base);
    }

    public int value
    {
      get
      {
        return this.manaActionTO.value;
      }
    }

    public bool add
    {
      get
      {
        return this.manaActionTO.add;
      }
    }

    public static ManaAction CreateStub(GameConfig root, BaseActionTO _base)
    {
      return new ManaAction(root, _base);
    }

    
  public override void Populate(BaseActionTO _base)
    {
      base.Populate(_base);
      // Both checks are needed: _base may be null, and a BaseActionTO of another kind carries no
      // ManaAction part. In either case the stored contract stays as it was.
      if (_base != null && _base.ManaAction != null) Populate(_base.ManaAction);
    }

    public void Populate(ManaActionTO manaActionTO)
    {
      this.manaActionTO = manaActionTO;
    }
  }
}
