/*
 * One selectable battle zone card in the battle zone list. Populate stores the template and fills
 * every assigned widget from it: name, cost, faction image, troop portraits, XP bonus, honour cap,
 * largest resource reward, requirement message and difficulty. It then hides the info overlay and
 * shows a first big rotating troop portrait. Update keeps rotating that portrait through the
 * zone's available troops while the overlay stays hidden. Clicking the battle button checks for
 * troops and for the zone requirements, then closes all dialogs and starts the opponent search for
 * this zone.
 */
using System.Collections.Generic;
using System.Linq;
using com.torvinex.wolf.config;
using UnityEngine;

public class BattleZoneItem : MonoBehaviour
{
    [SerializeField]
    private UILabel nameLabel;
    
    [SerializeField]
    private ButtonSymbol button;
    
    [SerializeField]
    private ResourceAmountSymbol battleCost;
    
    [SerializeField]
    private List<PortraitPanelSymbol> troopSparks;
    
    [SerializeField]
    private UIScalingSprite imageSprite;
    
    [SerializeField]
    private UILabel xpBonusTitle;
    
    [SerializeField]
    private UILabel xpBonusValue;

    [SerializeField]
    private UISprite xpBonusSprite;
    
    [SerializeField]
    private UILabel maxHonorTitle;
    
    [SerializeField]
    private UILabel maxHonorValue;
    
    [SerializeField]
    private UISprite maxHonorSprite;
    
    [SerializeField]
    private UILabel maxRewardTitle;
    
    [SerializeField]
    private UILabel maxRewardValue;
    
    [SerializeField]
    private UISprite maxRewardSprite;
    
    [SerializeField]
    private UILabel reqLabel;
    
    [SerializeField]
    private GameObject overlayContainer;
    
    [SerializeField]
    private PortraitPanelSymbol troopSparkBig;
    
    [SerializeField]
    private float troopRefreshTime = 2f;

    [SerializeField]
    private UILabel difficultyLabel;

    private BattleZoneTemplate template;

   private float timeSinceLast = 0f;
   /// <summary>
   /// Index into template.sparkAvailable of the portrait shown now; Populate does not reset it, so
   /// a repopulated card carries on from where it was.
   /// </summary>
   private int sparkIndex = 0;
   /// <summary>
   /// Set to false once a battle search starts, so any later click on this card does nothing.
   /// </summary>
   private bool allowClicks = true;
    
    // Update is called once per frame
    void Update () {
        // Showing the overlay pauses the timer without clearing it; an unassigned overlay counts
        // as hidden.
        if(overlayContainer == null || !overlayContainer.gameObject.activeSelf)
        {
           timeSinceLast += Time.deltaTime;
           // The test is strictly greater and any overshoot is dropped on reset, so each change
           // comes a frame or so after troopRefreshTime (2 s by default) has passed.
           if(timeSinceLast > troopRefreshTime)
           {
               timeSinceLast = 0;
               UpdateBigTroopSpark();
           }
        }
    }
   
   private void UpdateBigTroopSpark()
   {
       if(troopSparkBig != null && template != null && template.sparkAvailable != null && template.sparkAvailable.Count > 0)
        {
           // The index advances before it is read and wraps to 0. With three entries and the index
           // at 0, successive calls show entries 1, 2, 0, 1, so the first call from Populate skips
           // entry 0 whenever there are two or more entries; with one entry it stays on 0.
           sparkIndex++;
           if(sparkIndex >= template.sparkAvailable.Count)
           {
               sparkIndex = 0;
           }
           var upgradePath = template.sparkAvailable[sparkIndex];
            // A null path or an unresolved troop leaves the previous portrait in place, although
            // the index has already advanced.
            if (upgradePath != null)
            {
                var baseTroop = TroopUtils.GetTroopLevel(upgradePath); // first level
                if (baseTroop != null)
                {
                    // authenticated players see their faction's variant of the spark
                    if (Session.HasProfile)
                    {
                        baseTroop = EntityConfigUtils.GetEquivalentTroopForFaction(baseTroop,
                            Session.Instance.Profile.GetFactionConfig());
                    }
                    
                    troopSparkBig.SetTemplate(baseTroop, false);
                }
            }
        }
    }
    
    public void Populate(BattleZoneTemplate template)
    {
        this.template = template;
        
        if (nameLabel != null)
        {
            nameLabel.text = Lang.Tran(template.name);
        }
        
        if (battleCost != null)
        {
            battleCost.SetCost(template.battleCost, false);
        }
        
        if (imageSprite)
        {
            // Needs a session profile, because the faction is read from it directly.
            var imageAsset = FactionUtils.Resolve(template.uiImageByFaction, Session.Instance.Profile.Faction.Faction);
            ResourceLoader.Instance.LoadInto(imageSprite, imageAsset);
        }
        
        if (troopSparks != null)
        {
            // Panel i shows the zone's i-th available troop. Panels past the end of the list, or
            // whose entry is null or resolves to no troop, are hidden. Entries beyond the panel
            // count appear only in the big rotating portrait.
            for (int i = 0; i < troopSparks.Count; i++)
            {
                bool show = false;
                var panel = troopSparks[i];
                
                if (template.sparkAvailable != null && template.sparkAvailable.Count > i)
                {
                    var upgradePath = template.sparkAvailable[i];
                    if (upgradePath != null)
                    {
                        var baseTroop = TroopUtils.GetTroopLevel(upgradePath);
                        if (baseTroop != null)
                        {
                            // authenticated players see their faction's variant of the spark
                            if (Session.HasProfile)
                            {
                                baseTroop = EntityConfigUtils.GetEquivalentTroopForFaction(baseTroop,
                                    Session.Instance.Profile.GetFactionConfig());
                            }
                            
                            panel.SetTemplate(baseTroop, false);
                            show = true;
                            panel.gameObject.SetActive(true);
                        }
                            
                    }
                }
                if (!show)
                {
                    panel.gameObject.SetActive(false);
                }
            }
        }
        
        if (button != null)
        {
            button.ResetOnClick(HandleClick);
            button.SetText(Lang.Tran("battlezone-battle", "Battle"));
            // Keys the button as battlezone:<id>, so highlights aimed at this zone land on its
            // battle button.
            HighlightsManager.SetHighlightKeyForObject(button.gameObject, "battlezone:" + template.id);
        }
        
        if (xpBonusTitle != null)
        {
            xpBonusTitle.text = Lang.Tran("battlezone-xp-bonus-title", "XP Bonus");
        }
        
        if (xpBonusValue != null)
        {
            // Shows the bonus above the base rate: an xpMultiplier of 1.25 gives (1.25 - 1) * 100
            // = 25, shown as 25%, and a multiplier of 1 shows 0%.
            xpBonusValue.text = Lang.Tran("battleszone-xp-bonus-value",
                new Dictionary<string, string>() { { "percentage", StringUtils.AddCommasToNumber((template.xpMultiplier - 1f) * 100) } },
                "[percentage]%");
        }
        
        if (xpBonusSprite != null)
        {
            ResourceLoader.Instance.LoadInto(xpBonusSprite, Config.Shared.uiConfig.troopXpIcon);
        }
        
        if (maxHonorTitle != null)
        {
            maxHonorTitle.text = Lang.Tran("battlezone-max-honor-title", "Honor Cap");
        }
        
        if (maxHonorValue != null)
        {
            maxHonorValue.text = StringUtils.AddCommasToNumber(template.honorCap);
        }
        
        if (maxHonorSprite != null)
        {
            var resourceIcon = ConfigUtils.GetResourceTemplateByType(ResourceType.Honour);
            ResourceLoader.Instance.LoadInto(maxHonorSprite, resourceIcon.icon);
        }
        
        if (maxRewardTitle != null)
        {
            maxRewardTitle.text = Lang.Tran("battlezone-max-reward-title", "Max Reward");
        }
        
        // Finds the resource whose cap has the largest max; entries without a range are skipped,
        // and ties keep the earlier entry because the test is strict. For example, caps with max
        // 500 and then 800 give 800 with the second entry's icon. If no max is above 0, the label
        // reads 0 with the gold icon.
        ResourceType maxType = ResourceType.Gold;
        var maxCap = 0;
        foreach (var resourceRange in template.resourceCaps)
        {
            if (resourceRange.range != null && resourceRange.range.max > maxCap)
            {
                maxCap = resourceRange.range.max;
                maxType = resourceRange.type;
            }
        }
        if (maxRewardValue != null)
        {
            maxRewardValue.text = StringUtils.AddCommasToNumber(maxCap);
        }
        
        if (maxRewardSprite != null)
        {
            ResourceLoader.Instance.LoadInto(maxRewardSprite, ResourceAmountSymbol.GetIconAsset(maxType));
        }
        
        // Failing requirements replace the cost with the short requirement message, and passing
        // brings the cost back, which matters when the card is repopulated.
        var result = Requirements.Eval(BasePredicate.Create(template.requirements));
        if (!result.Passed)
        {
            // The cost is hidden only when reqLabel exists, so without that label a locked zone
            // still shows its cost.
            if (reqLabel != null)
            {
                reqLabel.gameObject.SetActive(true);
                reqLabel.text = result.GetShortMessage();
                
                if (battleCost != null && battleCost.InternalSprite != null && battleCost.InternalLabel)
                {
                    battleCost.InternalSprite.gameObject.SetActive(false);
                    battleCost.InternalLabel.gameObject.SetActive(false);
                }
            }
        }
        else
        {
            if (reqLabel != null)
            {
                reqLabel.gameObject.SetActive(false);
            }
            if (battleCost != null && battleCost.InternalSprite != null && battleCost.InternalLabel)
            {
                battleCost.InternalSprite.gameObject.SetActive(true);
                battleCost.InternalLabel.gameObject.SetActive(true);
            }
        }
        
        if (difficultyLabel != null)
        {
            // Difficulty is judged against the player's profile; when no difficulty matches, the
            // label is blanked.
            var diff = BattleZoneUtils.GetDifficulty(template, Session.Instance.Profile);
            if (diff != null)
            {
                difficultyLabel.text = Lang.Tran(diff.name);
                difficultyLabel.color = CmsConverter.ParseColor(diff.colour);
            }
            else
            {
                difficultyLabel.text = string.Empty;
            }
        }
        
        // Make sure overlay is disabled to start.
        if(overlayContainer != null)
        {
            overlayContainer.gameObject.SetActive(false);
        }
        
        // Shows a first big portrait at once instead of waiting a full troopRefreshTime; the timer
        // itself is not reset.
        UpdateBigTroopSpark();
    }
    
    /// <summary>
    /// While the overlay is shown, Update stops rotating the big portrait.
    /// </summary>
    public void ToggleOverlay()
    {
        if(overlayContainer != null)
        {
            overlayContainer.gameObject.SetActive(!overlayContainer.gameObject.activeSelf);
        }
    }

    private void HandleClick(ButtonSymbol obj)
    {

        if(allowClicks)
        {
            // Troop availability is checked before the requirements, so a player with no troops
            // sees the no-troops dialog even when the zone is locked.
            if(Session.Instance.Profile.Troops.HasTroopsAvailableForBattle())
            {
                // On success, dialogs close first, then clicks are switched off, the opponent
                // search starts for this zone and a funnel analytics event is sent with the
                // difficulty name.
                Requirements.Act(template.requirements, result => {
                    if (result.Success)
                    {
                        RootUI.Instance.CloseAllDialogs();
                        allowClicks = false;
                        comms.FindPlayerToAttackPvPCommand.StartCoroutine(template);
                    
                        var diff = BattleZoneUtils.GetDifficulty(template, Session.Instance.Profile);
                        Analytics.TrackEvent("app.view", "app_funnel_page", "BattleZonesDialog-" + diff.name);
                    }
                });
            }
            else
            {
                BasicDialog.Show(new BasicDialog.DialogData("title-headline-2") {
                    Title = Lang.Tran("pvp-battle-no-troops-title", "No Troops Available"),
                    Headline = Lang.Tran("pvp-battle-no-troops-headline", "Sorry!"),
                    Body = Lang.Tran("pvp-battle-no-troops-desc", "You currently have no troops available to battle!")
                });
            }
        }
   }
}
