/*
 * Wraps the AddUiPrefabActionTO from a BaseActionTO, exposing its id and turning the prefab id
 * string into a UnityAsset through the GameConfig root.
 */
namespace com.torvinex.wolf.config {
  public class AddUiPrefabAction : BaseAction {
    private GameConfig root;
    public AddUiPrefabActionTO addUiPrefabActionTO;
    public AddUiPrefabAction(GameConfig root, BaseActionTO _base) : base(root,_base) {
      this.root = root;
      // Runs only when the typed field is already set after the base constructor; a fresh stub may
      // need an explicit Populate before id or prefab are read.
      if (addUiPrefabActionTO != null) {
        Populate(_base);
      }
    }
    
    public string id {
      get { return addUiPrefabActionTO.id; }
    }
    
    public UnityAsset prefab {
      // Resolves on every read, without caching. The record defaults prefab to "", so only an
      // explicit null returns null here; an unset field still reaches GetUnityAssetById.
      get { return addUiPrefabActionTO.prefab == null ? null : root.GetUnityAssetById(addUiPrefabActionTO.prefab); }
    }
    
    public static AddUiPrefabAction CreateStub(GameConfig root, BaseActionTO _base) {
      return new AddUiPrefabAction(root, _base);
    }
    public override void Populate(BaseActionTO _base) {
      base.Populate(_base);
      if (_base != null && _base.AddUiPrefabAction != null) {
        Populate(_base.AddUiPrefabAction);
      }
    }
    public void Populate(AddUiPrefabActionTO addUiPrefabActionTO) {
      this.addUiPrefabActionTO = addUiPrefabActionTO;
    }
  }
}
