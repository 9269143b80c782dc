/*
 * Wraps the ActivateUiActionTO carried in a BaseActionTO and exposes its uiKey and show flag,
 * keeping the GameConfig as root.
 */
namespace com.torvinex.wolf.config {
  public class ActivateUiAction : BaseAction {
    private GameConfig root;
    public ActivateUiActionTO activateUiActionTO;
    public ActivateUiAction(GameConfig root, BaseActionTO _base) : base(root,_base) {
      this.root = root;
      // Tests the field, not the parameter, so this runs only if activateUiActionTO is already
      // non-null once the base constructor returns; otherwise uiKey and show throw
      // NullReferenceException until Populate is called.
      if (activateUiActionTO != null) {
        Populate(_base);
      }
    }
    
    public string uiKey {
      get { return activateUiActionTO.uiKey; }
    }
    
    public bool show {
      get { return activateUiActionTO.show; }
    }
    
    public static ActivateUiAction CreateStub(GameConfig root, BaseActionTO _base) {
      return new ActivateUiAction(root, _base);
    }
    /// <summary>
    /// Base fields are filled first; when _base carries no ActivateUiAction the previously stored
    /// record is kept, not cleared.
    /// </summary>
    public override void Populate(BaseActionTO _base) {
      base.Populate(_base);
      if (_base != null && _base.ActivateUiAction != null) {
        Populate(_base.ActivateUiAction);
      }
    }
    public void Populate(ActivateUiActionTO activateUiActionTO) {
      this.activateUiActionTO = activateUiActionTO;
    }
  }
}
