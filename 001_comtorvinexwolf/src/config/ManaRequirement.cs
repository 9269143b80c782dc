/*
 * Requirement subtype that turns the ManaRequirementTO nested in a RequirementTemplateTO into an
 * IntRange wrapper. manaRange returns a wrapper built and cached during Populate, not a live view
 * over the contract.
 */
using ProtoBuf;

namespace com.torvinex.wolf.config
{
  public class ManaRequirement : RequirementTemplate
  {
    GameConfig root;

    public ManaRequirementTO manaRequirementTO;
    private IntRange _manaRange;

    public ManaRequirement(GameConfig root, RequirementTemplateTO _base) : base(root, _base)
    {
      this.root = root;
      if ( manaRequirementTO != null ) Populate(_base);
    }

    public IntRange manaRange
    {
      get
      {
        return _manaRange;
      }
    }

    public static ManaRequirement CreateStub(GameConfig root, RequirementTemplateTO _base)
    {
      return new ManaRequirement(root, _base);
    }

    
  public override void Populate(RequirementTemplateTO _base)
    {
      base.Populate(_base);
      if (_base != null && _base.ManaRequirement != null) Populate(_base.ManaRequirement);
    }

    public void Populate(ManaRequirementTO manaRequirementTO)
    {
      this.manaRequirementTO = manaRequirementTO;
      // A new IntRange wrapper is built only when the contract carries a range. Otherwise
      // _manaRange keeps the earlier wrapper, or null on a fresh instance.
      if (manaRequirementTO.manaRange != null) _manaRange = IntRange.CreateStub(root, manaRequirementTO.manaRange);
      if (_manaRange != null) _manaRange.Populate(manaRequirementTO.manaRange);
    }
  }
}
