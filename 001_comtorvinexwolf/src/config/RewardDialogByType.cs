/*
 * Maps a reward source type to a Unity asset. The type getter reads straight from the TO, and
 * rewardDialog resolves the TO's string id through root.GetUnityAssetById on every read, giving
 * null only for a null id. The constructor binds any non-null TO, so CreateAndPopulate binds it
 * twice.
 */
namespace com.torvinex.wolf.config
{
  public class RewardDialogByType
  {
    private GameConfig root;

    public RewardDialogByTypeTO rewardDialogByTypeTO;

    public RewardSourceType type
    {
      get
      {
        return rewardDialogByTypeTO.type;
      }
    }

    public UnityAsset rewardDialog
    {
      get
      {
        return rewardDialogByTypeTO.rewardDialog == null ? null : root.GetUnityAssetById(rewardDialogByTypeTO.rewardDialog);
      }
    }


    public static RewardDialogByType CreateAndPopulate(GameConfig root, RewardDialogByTypeTO rewardDialogByTypeTO)
    {
      RewardDialogByType toReturn = new RewardDialogByType(root, rewardDialogByTypeTO);
      toReturn.Populate(rewardDialogByTypeTO);
      return toReturn;
    }

    public RewardDialogByType(GameConfig root, RewardDialogByTypeTO rewardDialogByTypeTO)
    {
      this.root = root;
      if (rewardDialogByTypeTO != null)
        Populate(rewardDialogByTypeTO);
    }

    public void Populate(RewardDialogByTypeTO rewardDialogByTypeTO)
    {
      this.rewardDialogByTypeTO = rewardDialogByTypeTO;
    }
  }
}
