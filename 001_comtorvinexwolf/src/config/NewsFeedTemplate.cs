/*
 * Wraps a NewsFeedTemplateTO and turns its feed and alert prefab ids into UnityAsset objects
 * through the shared GameConfig root.
 */
using ProtoBuf;

namespace com.torvinex.wolf.config
{
  public class NewsFeedTemplate
  {
    GameConfig root;

    public NewsFeedTemplateTO newsFeedTemplateTO;

    public NewsFeedTemplate(GameConfig root, NewsFeedTemplateTO newsFeedTemplateTO)
    {
      this.root = root;
      if ( newsFeedTemplateTO != null ) Populate(newsFeedTemplateTO);
    }

    public UnityAsset feedPrefab
    {
      get
      {
        // Only a null id returns null without a lookup. Any other id goes to
        // root.GetUnityAssetById on every read, so the asset is not cached here; alertPrefab
        // follows the same rule.
        return 
          this.newsFeedTemplateTO.feedPrefab == null 
            ? null 
            : this.root.GetUnityAssetById(this.newsFeedTemplateTO.feedPrefab);
        
      }
    }

    public UnityAsset alertPrefab
    {
      get
      {
        return 
          this.newsFeedTemplateTO.alertPrefab == null 
            ? null 
            : this.root.GetUnityAssetById(this.newsFeedTemplateTO.alertPrefab);
        
      }
    }

    public static NewsFeedTemplate CreateStub(GameConfig root, NewsFeedTemplateTO newsFeedTemplateTO)
    {
      return new NewsFeedTemplate(root, newsFeedTemplateTO);
    }

    
  public void Populate(NewsFeedTemplateTO newsFeedTemplateTO)
    {
      this.newsFeedTemplateTO = newsFeedTemplateTO;
    }
  }
}
