/*
 * Builds the troop upgrade UI: a control that animates XP and spark progress, the upgrade dialog,
 * a slot that opens that dialog, and a dialog shown when a troop unlocks. A slot click shows the
 * upgrade dialog, sets the clicked troop and then passes in the upgradable troops. The dialog's
 * PanelSelector uses that list to page between troops by calling SetTemplate. SetTemplate fills
 * the details panel, upgrade time, cost icons and stat bars for one troop. The upgrade button acts
 * on the troop shown in the details panel and closes all dialogs on success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using com.torvinex.wolf.config;


public class TroopUpgradeControl : BaseTroopComponent
{
    [SerializeField] private UILabel readyToLevelLabel;
    [SerializeField] private UILabel levelStatusLabel;
    [SerializeField] private UIProgressBar xpProgressBar;
    [SerializeField] private UIProgressBar sparkProgressBar;
    [SerializeField] private UIProgressBar xpProgressBarPrev;
    [SerializeField] private UIProgressBar sparkProgressBarPrev;
    [SerializeField] private UILabel unlockSparkProgressLabel;
    [SerializeField] private UILabel unlockSparkTargetLabel;
    [SerializeField] private ButtonSymbol simpleActionButton;
    [SerializeField] private ButtonSymbol resourceActionButton;
    [SerializeField] private ResourceAmountSymbol resourceActionButtonResource;
    [SerializeField] private GameObject prevLevelXPContainer;
    [SerializeField] private UILabel prevLevelXPLabel;
    [SerializeField] private GameObject nextLevelXPContainer;
    [SerializeField] private UILabel nextLevelXPLabel;
    [SerializeField] private GameObject currentCumulativeXPContainer;
    [SerializeField] private UILabel currentCumulativeXPLabel;
    [SerializeField] private GameObject buttonContainer;
    [SerializeField] private RoosterSymbol rooster;

    [SerializeField] private GameObject upgradingContainer;
    
    [SerializeField] private GameObject onDispatchContainer;
    [SerializeField] private GameObject onDefenceContainer;
    
    private const float ANIMATION_DURATION = 2.0f;
    private string queuedText;
    private TroopTemplate troop;
    private bool sparkAnimating;
    private float animationTime;
    private float xpProgressStart;
    private float xpProgressChange;
    private float sparkProgressStart;
    private float sparkProgressChange;
    private int cumulativeXpValueStart;
    private int cumulativeXpValueChange;
    private int unlockSparkValueStart;
    private int unlockSparkValueChange;

    /// <summary>
    /// Shows the container and the plain button and hides the resource button; SetupUpgradeButton
    /// does the reverse and also shows a cost.
    /// </summary>
    void SetupSimpleButton(string getSparkStr, Action<ButtonSymbol> HandleGetSpark){
            GameObjectUtils.SetActiveIfExists(buttonContainer, true);
            GameObjectUtils.SetActiveIfExists(resourceActionButton, false);
            GameObjectUtils.SetActiveIfExists(simpleActionButton, true);
            if (simpleActionButton) {
                simpleActionButton.SetText(getSparkStr);
                simpleActionButton.ResetOnClick(HandleGetSpark);
            }
    }

    void SetupUpgradeButton(string getSparkStr, Resource cost, Action<ButtonSymbol> HandleGetSpark){
            GameObjectUtils.SetActiveIfExists(buttonContainer, true);
            GameObjectUtils.SetActiveIfExists(simpleActionButton, false);
            GameObjectUtils.SetActiveIfExists(resourceActionButton, true);
            if (resourceActionButton) {
                resourceActionButton.SetText(getSparkStr, 0);
                resourceActionButtonResource.SetCost(cost);
                resourceActionButton.ResetOnClick(HandleGetSpark);
            }
    }

    public void ShowButtons(bool show){
        GameObjectUtils.SetActiveIfExists(buttonContainer, show);
    }

    /// <summary>
    /// Only a positive amount starts the animation; zero or a negative amount stops it where it is.
    /// </summary>
    public void SetAddSpark(int addSpark){
        sparkAnimating = addSpark > 0;
    }

    /// <summary>
    /// Runs for ANIMATION_DURATION seconds after SetAddSpark. Each frame the eased fraction moves
    /// each element from its start value by its change; for example, a bar starting at 0.2 with
    /// change 0.5 ends at 0.7. At the end the bars are hidden and the queued text is shown, if
    /// there is any.
    /// </summary>
    void Update(){
        if (sparkAnimating) {
            animationTime += Time.deltaTime;
            float currentTime;
            // At two seconds or later the fraction is held at 1, so the last frame lands exactly
            // on the end values.
            if (animationTime >= ANIMATION_DURATION) {
                sparkAnimating = false;
                currentTime = 1.0f;
                if (readyToLevelLabel != null && queuedText != null) {
                    GameObjectUtils.SetActiveIfExists(sparkProgressBar, false);
                    GameObjectUtils.SetActiveIfExists(xpProgressBar, false);
                    GameObjectUtils.SetActiveIfExists(sparkProgressBarPrev, false);
                    GameObjectUtils.SetActiveIfExists(xpProgressBarPrev, false);

                    readyToLevelLabel.gameObject.SetActive(true);
                    readyToLevelLabel.text = queuedText;
                
                }
            }else {
                currentTime = animationTime / ANIMATION_DURATION;
            }

            float projectionTime = Spline.SmoothStep(currentTime);

            // An element is updated only when it is present, active in the hierarchy and has a
            // nonzero change; the cumulative XP label is keyed on the XP bar's change.
            if (xpProgressBar && xpProgressBar.gameObject.activeInHierarchy && xpProgressChange != 0) {
                xpProgressBar.value = xpProgressStart + (xpProgressChange * projectionTime);
            }
            if (sparkProgressBar && sparkProgressBar.gameObject.activeInHierarchy && sparkProgressChange != 0) {
                sparkProgressBar.value = sparkProgressStart + (sparkProgressChange * projectionTime);
            }
            if (currentCumulativeXPLabel && currentCumulativeXPLabel.gameObject.activeInHierarchy && xpProgressChange != 0) {
                currentCumulativeXPLabel.text = StringUtils.AddCommasToNumber(Mathf.RoundToInt(cumulativeXpValueStart + (cumulativeXpValueChange * projectionTime)));
            }
            if (unlockSparkProgressLabel && unlockSparkProgressLabel.gameObject.activeInHierarchy && unlockSparkValueChange != 0) {
                unlockSparkProgressLabel.text = StringUtils.AddCommasToNumber(Mathf.RoundToInt(unlockSparkValueStart + (unlockSparkValueChange * projectionTime)));
            }
        }
    }

}

/// <summary>
/// Dialog for upgrading one troop, with a PanelSelector for paging through several.
/// </summary>
[RequireComponent(typeof(PanelSelector))]
public class TroopUpgradeDialog : BaseDialog
{
    [SerializeField]
    private TroopDetailPanel detailsPanel;

    [SerializeField]
    private ButtonSymbol upgradeButton;

    [SerializeField]
    private UILabel upgradeTime;

    [SerializeField]
    private List<StatBarSymbol> statBars;

    /// <summary>
    /// Loads the prefab named in the UI config and adds it as a dialog; the caller sets the troop
    /// afterwards.
    /// </summary>
    public static TroopUpgradeDialog Show()
    {
        UnityAsset asset = Config.Shared.uiConfig.troopUpgradeDialogPrefab;
        UnityEngine.Object res = ResourceLoader.Instance.Load(asset);
        TroopUpgradeDialog result = RootUI.AddDialogPrefab<TroopUpgradeDialog>(res);
        return result;
    }

    public void Awake()
    {
        // The handler reads detailsPanel.Troop at click time, so it acts on the troop shown then,
        // not the one present when Awake ran.
        upgradeButton.OnClick += (obj) => {
            Requirements.Act(detailsPanel.Troop.requirement, detailsPanel.Troop.costs, (RequirementActionResult result) => {
                // Only a successful result closes the dialogs; on failure this dialog stays open.
                if (result.Success)
                {
                    this.Close();
                    RootUI.Instance.CloseAllDialogs();
                }
            });
        };
    }

    protected override string GetTrackingAppFunnelPage()
    {
        return "troop_detail";
    }

    IList<TroopTemplate> troops;
    public void SetTroops(ICollection<TroopTemplate> troops)
    {
        // Copied to a list so that the selector can index it.
        this.troops = troops.ToList();
        var panelSelector = GetComponent<PanelSelector>();
        if (panelSelector != null)
        {
            // The selector gets the list, a getter for the troop now shown, and a callback that
            // shows the newly chosen troop.
            panelSelector.Setup<TroopTemplate>(this.troops, () => detailsPanel.Troop, (newIndex, newTroop) =>
                {
                    SetTemplate(newTroop);
                });
        }
    }

    public void SetTemplate(TroopTemplate nextLevelTroop)
    {
        if (detailsPanel)
        {
            detailsPanel.SetTemplate(nextLevelTroop);
        }

        if ( upgradeTime ){
            upgradeTime.text = Lang.Tran("timeToUpgrade", new Dictionary<string, string> { {"time", DateUtils.CreateFriendlyTimeSpanString(nextLevelTroop.upgradeSecs)} });
        }

        if (upgradeButton != null)
        {
            // Inactive symbols are included because an earlier troop may have hidden some of them.
            ResourceAmountSymbol[] costSymbols = upgradeButton.GetComponentsInChildren<ResourceAmountSymbol>(true);

            int i = 0;
            // Symbols and costs are paired up to the shorter list, then the rest of the symbols
            // are hidden: three symbols and two costs show symbols 0 and 1 and hide symbol 2.
            // Costs beyond the number of symbols are not shown.
            for (; i < costSymbols.Length && i < nextLevelTroop.costs.Count; i++)
            {
                ResourceAmountSymbol symbol = costSymbols[i];
                if (symbol)
                {
                    symbol.gameObject.SetActive(true);
                    symbol.SetCost(nextLevelTroop.costs[i]);
                }
            }
            for (; i < costSymbols.Length; i++)
            {
                GameObjectUtils.SetActiveIfExists(costSymbols[i], false);
            }
        }
        if( statBars != null && statBars.Count > 0 ){
			EntityStatSettings statSettings = new EntityStatSettings();
			statSettings.SubstatDisplay = EntityStatSettings.SubStateDisplayType.Hide;
			// Stats are compared against the previous level on the same upgrade path; a level 1
			// troop is compared with itself.
			TroopTemplate existingTroop = nextLevelTroop.level > 1 ? EntityConfigUtils.FindTroopByPathAndLevel( nextLevelTroop.upgradePath, nextLevelTroop.level - 1 ) : nextLevelTroop;
	        StatBarSymbol.PopulateUpgradeStats(statBars, existingTroop, statSettings, true);
        }
    }
}

/// <summary>
/// One troop entry in an upgrade list, showing its portrait, level, any unmet requirement and an
/// availability indicator.
/// </summary>
public class TroopUpgradeSlot : MonoBehaviour
{
    [SerializeField]
    private UILabel requirementLabel;
    [SerializeField]
    private UILabel lvlLabel;
    [SerializeField]
    private RoosterSymbol rooster;

    private TroopTemplate troop;

    public void SetTemplate(TroopTemplate troop)
    {
        this.troop = troop;

        PortraitPanelSymbol portrait = GetComponent<PortraitPanelSymbol>();
        if (portrait)
        {
            portrait.SetTemplate(troop);
        }

        PopulateUtil.Populate(lvlLabel, StringUtils.AddCommasToNumber(troop.level));

        // Set only when a requirement exists and fails; without a requirement label the check is
        // skipped and the portrait stays in colour.
        bool unavalable = false;
        if (requirementLabel)
        {
            if (troop.requirement != null)
            {
                // The requirement is checked against the session once, when the template is set,
                // so the label does not follow later changes.
                RequirementContext context = Session.Instance.RequirementContext;
                Requirements.EvalResult result = Requirements.Eval(BasePredicate.Create(troop.requirement), context);
                if (result.Passed)
                {
                    requirementLabel.text = string.Empty;
                }
                else
                {
                    unavalable = true;
                    requirementLabel.text = result.GetShortMessage();
                }
            }
            else
            {
                requirementLabel.text = string.Empty;
            }
        }
        if (portrait && portrait.ScalingSprite)
        {
            if (unavalable)
            {
                UIUtils.Grayscale(portrait.ScalingSprite);
            }
            else
            {
                UIUtils.CleanGrayscale(portrait.ScalingSprite);
            }
        }

        if (rooster != null)
        {
            rooster.CapValue = 0;
            // The formula is a closure over troop and is not evaluated here; it gives 1 while an
            // upgrade is possible right now and 0 otherwise.
            rooster.SetRoosterFormula(()=>{
                return ConfigUtils.IsTroopUpgradeAvailableRightNow(Session.Instance.Profile, troop)?1:0;
            });
        }
    }

    public void SlotClicked()
    {
        // SetTemplate runs before SetTroops, so the details panel already holds the clicked troop
        // when the selector is set up.
        var dialog = TroopUpgradeDialog.Show();
        dialog.SetTemplate(this.troop);
        dialog.SetTroops(Session.Instance.Profile.Troops.FindUpgradableTroops(false));
    }
}

public class UnlockTroopDialog : BaseDialog
{
    public TroopUIAnimation TroopPreview;
    public UILabel Title;
    public UILabel Description;

    public override bool IsBlocking
    {
        get
        {
            return false;
        }
    }

    /// <summary>
    /// Returns null and shows nothing when the prefab entry or the troop id is not found in the
    /// config.
    /// </summary>
    public static UnlockTroopDialog Show(string troopId)
    {
        UnityAsset asset = Config.Shared.uiConfig.troopUnockDialogPrefab;

        TroopTemplate template = Config.Shared.GetTroopById(troopId);
        if (asset != null && template != null)
        {
            UnityEngine.Object res = ResourceLoader.Instance.Load(asset);
            UnlockTroopDialog dialog = RootUI.AddDialogPrefab<UnlockTroopDialog>(res);
            dialog.SetTroop(template);

            return dialog;
        }

        return null;
    }

    /// <summary>
    /// A null troop leaves the dialog as it was loaded; each label and the preview are set only if
    /// present.
    /// </summary>
    public void SetTroop(TroopTemplate troop)
    {
        if (troop != null)
        {
            if (Title != null)
            {
                Title.text = Lang.Tran("troop-unlocked-title", new Dictionary<string, string> { { "troop", Lang.Tran(troop.name) } }, "Unlocked [troop]!");
            }
            if (Description != null)
            {
                Description.text = Lang.Tran(troop.description);
            }
            if (TroopPreview != null)
            {
                TroopPreview.Setup(troop, true, false);
            }
        }
    }

    protected override string GetTrackingAppFunnelPage()
    {
        return "troop_unlocked";
    }
}
