/*
 * Tooltip showing a troop's portrait, class, technique icon, level and XP progress. SetTroop fills
 * it from a troop template and shows the holder, SetTroopTechnique also shows the technique's mana
 * cost, and HideTooltip hides the holder; Start hides it only if no troop was set beforehand.
 */
using UnityEngine;

public class TechniqueInfoTip : MonoBehaviour, Symbolic
{
    public UIScalingSprite InternalTroopSprite;
    public UISprite InternalTroopClassSprite;
    public UIScalingSprite InternalTechniqueSprite;
    private com.torvinex.wolf.config.TroopTemplate troopTemplate;
    private com.torvinex.wolf.config.TechniqueTemplate techniqueTemplate;
    public UILabel TransformPointLabel;
    public UILabel InternalNameLabel;
    public UILabel InternalTroopLevelLabel;
    public UIProgressBar InternalTroopXpBar;
    public UILabel InternalTroopClassLabel;

    public GameObject InternalCancelButton;

    public GameObject InternalTooltipHolder;
    private BattleDirector director;
    private bool isTechnique;

    /// <summary>
    /// Leaves the holder as it is when SetTroop already ran before Start.
    /// </summary>
    private void Start()
    {
        if (this.troopTemplate == null)
        {
            GameObjectUtils.SetActiveIfExists(this.InternalTooltipHolder, false);
        }
    }

    /// <summary>
    /// Forwards text to a LabelSymbol on the same GameObject if one is present; index 0 carries the
    /// title and index 1 the description.
    /// </summary>
    protected void SetText(string text, int index = 0)
    {
        LabelSymbol symbol = GetComponent<LabelSymbol>();

        if (symbol)
        {
            symbol.SetText(text, index);
        }
    }

    public void SetTroopTechnique(TileEntity troop)
    {
        this.SetTroop(troop.TemplateAsTroop, true);

        // Must run after SetTroop, which hides this label.
        if (this.TransformPointLabel != null)
        {
            this.TransformPointLabel.text = troop != null && troop.Technique != null ? troop.Technique.GetManaCost().ToString() : string.Empty;
            this.TransformPointLabel.gameObject.SetActive(true);
        }
    }

    public void SetTroop(com.torvinex.wolf.config.TroopTemplate temp, bool technique)
    {
        // Repeated calls with the same template and mode return at once, avoiding reloading the
        // same sprites and text.
        if (troopTemplate == temp && isTechnique == technique)
        {
            return;
        }
        isTechnique = technique;

        troopTemplate = temp;
        if (temp != null)
        {
            techniqueTemplate = EntityConfigUtils.GetTechnique(temp);
        }
        if (InternalCancelButton)
        {
            InternalCancelButton.SetActive(false);
        }

        // Clears the title first so a troop without a technique shows no stale title.
        SetText(string.Empty, 0);

        if (InternalNameLabel != null)
        {
            if (troopTemplate != null)
            {
                InternalNameLabel.text = Lang.Tran(troopTemplate.name);
            }
            else
            {
                InternalNameLabel.text = string.Empty;
            }
        }
        if (troopTemplate != null)
        {
            if (InternalTroopSprite != null)
            {
                ResourceLoader.Instance.LoadInto(InternalTroopSprite, troopTemplate.portrait, false);
            }
            if (InternalTroopClassSprite != null)
            {
                // The class icon and name come from the template's upgrade path.
                ResourceLoader.Instance.LoadInto(InternalTroopClassSprite, troopTemplate.upgradePath.troopClass.icon, false);
            }
            if (InternalTroopClassLabel != null)
            {
                PopulateUtil.Populate(InternalTroopClassLabel, Lang.Tran(troopTemplate.upgradePath.troopClass.name));
            }
        }
        if (InternalTechniqueSprite != null && techniqueTemplate != null)
        {
            ResourceLoader.Instance.LoadInto(InternalTechniqueSprite, techniqueTemplate.icon, false);
        }
        // The mana cost label is hidden here and only shown again by SetTroopTechnique.
        GameObjectUtils.SetActiveIfExists(TransformPointLabel, false);
        GameObjectUtils.SetActiveIfExists(InternalTooltipHolder, true);

        if (troopTemplate != null)
        {
            if (InternalNameLabel != null)
            {
                InternalNameLabel.text = Lang.Tran(troopTemplate.name);
            }
            if (techniqueTemplate != null)
            {
                SetText(Lang.Tran(techniqueTemplate.name), 0);
                // The description line shows the technique's description in technique mode and the
                // troop class description otherwise.
                if (!technique)
                {
                    SetText(Lang.TranDesc(troopTemplate.upgradePath.troopClass.name), 1);
                }
                else
                {
                    SetText(Lang.TranDesc(techniqueTemplate.name), 1);
                }
            }

            // Looks up the player's saved level record for this troop, used only for its effective
            // XP.
            com.torvinex.wolf.model.TroopLevelTO troop = Session.Instance.Profile.Troops.GetTroopLevelByTroopId(troopTemplate.id, true, true);

            if (InternalTroopLevelLabel != null)
            {
                int nextCap = TroopUtils.GetNextCap(troopTemplate);
                // Shows the level over the next cap, e.g. "3/5", or just the level when there is
                // no positive cap.
                InternalTroopLevelLabel.text = nextCap > 0 ? troopTemplate.level + "/" + nextCap : troopTemplate.level.ToString();
            }
            if (InternalTroopXpBar != null)
            {
                int currentTroopXp = TroopUtils.GetEffectiveXp(troop);
                com.torvinex.wolf.config.TroopTemplate nextTroopLevel = TroopUtils.GetNextLevel(troopTemplate);
                // Progress is effective XP over the next level's requirement, e.g. 150 of 300
                // gives 0.5; at the last level the bar is full.
                InternalTroopXpBar.value = nextTroopLevel != null ? (float) currentTroopXp / nextTroopLevel.xpRequired : 1.0f;
            }
        }
    }

    public void HideTooltip()
    {
        GameObjectUtils.SetActiveIfExists(InternalTooltipHolder, false);
    }

    private void OnDestroy()
    {
    }
}
