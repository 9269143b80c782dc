/*
 * Wraps a ScalingSpriteTO. The id getter reads straight from the TO, and sprite resolves the TO's
 * asset id through root.GetUnityAssetById on every read. bounds is a Bounds built from the TO's
 * nested bounds during Populate, only when that is present. The constructor populates any non-null
 * TO, so CreateStub returns a ready instance.
 */
namespace com.torvinex.wolf.config
{
  public class ScalingSprite
  {
    private GameConfig root;

    public ScalingSpriteTO scalingSpriteTO;

    public string id
    {
      get
      {
        return scalingSpriteTO.id;
      }
    }

    public UnityAsset sprite
    {
      get
      {
        return scalingSpriteTO.sprite == null ? null : root.GetUnityAssetById(scalingSpriteTO.sprite);
      }
    }


    private Bounds _bounds;
    public Bounds bounds
    {
      get
      {
        return _bounds;
      }
    }


    public static ScalingSprite CreateStub(GameConfig root, ScalingSpriteTO scalingSpriteTO)
    {
      return new ScalingSprite(root, scalingSpriteTO);
    }

    public ScalingSprite(GameConfig root, ScalingSpriteTO scalingSpriteTO)
    {
      this.root = root;
      if (scalingSpriteTO != null)
        Populate(scalingSpriteTO);
    }

    public void Populate(ScalingSpriteTO scalingSpriteTO)
    {
      this.scalingSpriteTO = scalingSpriteTO;
      if (scalingSpriteTO.bounds != null) _bounds = Bounds.CreateStub(root, scalingSpriteTO.bounds);
      if (_bounds != null) _bounds.Populate(scalingSpriteTO.bounds);
    }
  }
}
