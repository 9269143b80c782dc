/*
 * Builds the runtime view of a prompt action from a BaseActionTO. Populate runs the base class
 * first and then, when the TO carries a PromptAction part, keeps that part and turns its onClosed
 * entries into ActionItem objects. Scalar getters read the kept PromptActionTO directly. The
 * prefab, faction and childPrefab ids are looked up through the GameConfig root on each access.
 */
using System.Collections.Generic;

namespace com.torvinex.wolf.config {
  public class PromptAction : BaseAction {

    GameConfig root;

    /// <summary>
    /// Null until a PromptActionTO has been populated; every getter below reads through it and
    /// would throw NullReferenceException.
    /// </summary>
    public PromptActionTO promptActionTO;
    public bool  tappable
    { 
      get { return promptActionTO.tappable;} 
    }
    public bool  pause
    { 
      get { return promptActionTO.pause;} 
    }
    public bool  once
    { 
      get { return promptActionTO.once;} 
    }
    public float  offsetX
    { 
      get { return promptActionTO.offsetX;} 
    }
    public float  offsetY
    { 
      get { return promptActionTO.offsetY;} 
    }
    public float  viewportX
    { 
      get { return promptActionTO.viewportX;} 
    }
    public float  viewportY
    { 
      get { return promptActionTO.viewportY;} 
    }
    public float  childOffsetX
    { 
      get { return promptActionTO.childOffsetX;} 
    }
    public float  childOffsetY
    { 
      get { return promptActionTO.childOffsetY;} 
    }
    public bool  speakingRemotely
    { 
      get { return promptActionTO.speakingRemotely;} 
    }
    public UnityAsset prefab 
    {
      get { return (promptActionTO.prefab == null) ? null : root.GetUnityAssetById(promptActionTO.prefab); }
    }
    /// <summary>
    /// Rebuilt on each Populate, with one ActionItem per onClosed TO entry in the same order.
    /// </summary>
    public readonly System.Collections.Generic.List<ActionItem> onClosed = new System.Collections.Generic.List<ActionItem>();
    /// <summary>
    /// Returns the TO's own list, so changes made through it alter the TO.
    /// </summary>
    public System.Collections.Generic.ICollection<string> strings
    {
      get { return promptActionTO.strings; }
    }
    public FactionConfig faction 
    {
      get { return (promptActionTO.faction == null) ? null : root.GetFactionConfigById(promptActionTO.faction); }
    }
    public UnityAsset childPrefab 
    {
      get { return (promptActionTO.childPrefab == null) ? null : root.GetUnityAssetById(promptActionTO.childPrefab); }
    }

    public static PromptAction CreateStub(GameConfig root, BaseActionTO _base) {
      return new PromptAction(root, _base);
    }

    /// <summary>
    /// Unlike CreateStub, this calls Populate(_base) explicitly after construction, so the prompt
    /// part and onClosed get filled.
    /// </summary>
    public static PromptAction CreateAndPopulate(GameConfig root, BaseActionTO _base) {
      PromptAction o = new PromptAction(root, _base);
      o.Populate(_base);
      return o;
    }

    public PromptAction(GameConfig root, BaseActionTO _base) : base(root, _base) {
      this.root = root;
      if (promptActionTO != null) {
        Populate(_base);        
      }
    }

    public override void Populate(BaseActionTO _base) {
      base.Populate(_base);
      if (_base != null && _base.PromptAction != null) {
        Populate(_base.PromptAction);
      }
    }

    public void Populate(PromptActionTO promptActionTO)
    {
      this.promptActionTO = promptActionTO;
      // Clearing first keeps a second Populate from appending duplicate actions.
      this.onClosed.Clear();
      promptActionTO.onClosed.ForEach(value => this.onClosed.Add(ActionItem.CreateAndPopulate(root, value)));
    }
  }
}
