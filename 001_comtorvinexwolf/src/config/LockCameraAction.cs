/*
 * Action subtype that adds a locked flag to BaseAction, taken from the LockCameraActionTO nested
 * in a BaseActionTO. The Populate override keeps the base population and then stores the nested
 * part, which the locked property reads directly.
 */
using ProtoBuf;

namespace com.torvinex.wolf.config
{
  public class LockCameraAction : BaseAction
  {
    GameConfig root;

    public LockCameraActionTO lockCameraActionTO;

    public LockCameraAction(GameConfig root, BaseActionTO _base) : base(root, _base)
    {
      this.root = root;
      if ( lockCameraActionTO != null ) Populate(_base);
    }

    public bool locked
    {
      get
      {
        return this.lockCameraActionTO.locked;
      }
    }

    public static LockCameraAction CreateStub(GameConfig root, BaseActionTO _base)
    {
      return new LockCameraAction(root, _base);
    }

    
  public override void Populate(BaseActionTO _base)
    {
      base.Populate(_base);
      // Without the nested part the stored contract is left unchanged. Reading locked on an
      // instance that was never filled throws a NullReferenceException.
      if (_base != null && _base.LockCameraAction != null) Populate(_base.LockCameraAction);
    }

    public void Populate(LockCameraActionTO lockCameraActionTO)
    {
      this.lockCameraActionTO = lockCameraActionTO;
    }
  }
}
