/*
 * Upgrade context panel for the troop upgrade building that switches between an idle view and an
 * in-progress view showing the target level and image. Populate rebuilds the view and subscribes
 * to the profile's troop upgrade start and finish events, whose handler calls Populate again, so
 * the view follows upgrades while it is open; OnDestroy drops the subscriptions. A badge counter
 * is given a formula that counts troops which can be upgraded.
 */
using UnityEngine;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

public class CanvasContextBlacksmith : CanvasContextUpgrade
{
    [SerializeField]
    private GameObject inactive;
    [SerializeField]
    private GameObject inprogress;
    [SerializeField]
    private UILabel upgradeLabel;
    [SerializeField]
    private UIScalingSprite upgradeImage;
    [SerializeField]
    private RoosterSymbol rooster;

    public override void Populate(TileEntity entity)
    {
        base.Populate(entity);

        // Removing the handlers first stops repeated Populate calls, including those made by the
        // handler itself, from stacking duplicate subscriptions.
        Unlisten();
        
        Session.Instance.Profile.Troops.UpgradeStarted += HandleUpgradeChanged;
        Session.Instance.Profile.Troops.UpgradeFinished += HandleUpgradeChanged;
        
        bool showInprogress = false;
        if (entity.Building.WorkInProgress)
        {
            showInprogress = true;
            PopulateUtil.Populate(upgradeLabel, Lang.Tran("upgrade-inprogress", "level",
                        StringUtils.AddCommasToNumber(entity.Building.UpgradeTarget.level), "Level [level] Upgrade in Progress"));

            if (upgradeImage && Config.UIConfig.blacksmithUpgradingContextImg != null)
            {
                ResourceLoader.Instance.LoadInto(upgradeImage, Config.UIConfig.blacksmithUpgradingContextImg);
            }
        }

        GameObjectUtils.SetActiveIfExists(inprogress, showInprogress);
        GameObjectUtils.SetActiveIfExists(inactive, !showInprogress);

        if(rooster != null)
        {
			// The formula checks for a profile each time it is evaluated and yields 0 when there
			// is none.
			rooster.SetRoosterFormula(delegate {
				return Session.HasProfile ? Session.Instance.Profile.Troops.FindStageUpgradeableTroops().Count : 0; 
			});
        }
    }

    void Unlisten()
    {
        if (Session.HasProfile)
        {
            PlayerTroops troops = Session.Instance.Profile.Troops;
            troops.UpgradeStarted -= HandleUpgradeChanged;
            troops.UpgradeFinished -= HandleUpgradeChanged;
        }
    }

    void HandleUpgradeChanged(int slot, TroopLevelTO troopLevel)
    {
        Populate(CurrentEntity);
    }

    void OnDestroy()
    {
        Unlisten();
    }

    public void UpgradeTroopClicked()
    {
        // Opens the armoury dialog when that feature is on, otherwise the workshop dialog.
        if (GameFeatures.Instance.Features_Armoury)
        {
            ArmouryDialog.Show();
        }
        else
        {
            WorkshopDialog.Show();
        }
    }

    protected override void Update()
    {
        base.Update();

        if (CurrentEntity == null)
        {
            return;
        }

        if (!CurrentEntity.Building.WorkInProgress)
        {
        }
    }
}
