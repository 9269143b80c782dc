/*
 * Wraps a MoveCameraSpaceBridgeActionTO and exposes its position and speed as read-only floats.
 * Unlike the subtypes built on BaseAction, this class stands alone and is populated directly from
 * its own contract.
 */
using ProtoBuf;

namespace com.torvinex.wolf.config
{
  public class MoveCameraSpaceBridgeAction
  {
    GameConfig root;

    public MoveCameraSpaceBridgeActionTO moveCameraSpaceBridgeActionTO;

    public MoveCameraSpaceBridgeAction(GameConfig root, MoveCameraSpaceBridgeActionTO moveCameraSpaceBridgeActionTO)
    {
      this.root = root;
      if ( moveCameraSpaceBridgeActionTO != null ) Populate(moveCameraSpaceBridgeActionTO);
    }

    public float position
    {
      get
      {
        // Reads the contract on every call, so a later Populate with another contract changes what
        // position and speed return.
        return this.moveCameraSpaceBridgeActionTO.position;
      }
    }

    public float speed
    {
      get
      {
        return this.moveCameraSpaceBridgeActionTO.speed;
      }
    }

    public static MoveCameraSpaceBridgeAction CreateStub(GameConfig root, MoveCameraSpaceBridgeActionTO moveCameraSpaceBridgeActionTO)
    {
      return new MoveCameraSpaceBridgeAction(root, moveCameraSpaceBridgeActionTO);
    }

    
  public void Populate(MoveCameraSpaceBridgeActionTO moveCameraSpaceBridgeActionTO)
    {
      this.moveCameraSpaceBridgeActionTO = moveCameraSpaceBridgeActionTO;
    }
  }
}
