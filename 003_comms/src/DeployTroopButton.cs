/*
 * Drives one troop slot on the battle deploy bar. SetTroop fills its labels, portrait, class icon,
 * technique tooltip and faction overlays from a TroopTemplate, and marks the slot spent if the
 * world's attacker state already lists that troop. TryDeploy asks the world for a deployable tile
 * near the drop point; if the attacker state allows the troop, it calls Spend, queues a troop
 * deploy on the input provider and plays sound and an optional entrance visual. Spend and SetTroop
 * share the HaveSpent flag and the resting and deployed transforms that CalculateOffsets captures
 * once: Spend shrinks, raises and greys the button, and a later SetTroop snaps it back.
 * SetDragging slows game time while dragging and swaps the ready and dragging overlays.
 */
using System;
using UnityEngine;
using com.torvinex.wolf.config;
public class DeployTroopButton : BattleDeployButton, Symbolic
{
    /// <summary>
    /// Set by ShowTooltip and cleared by HideTooltip; Update polls for a mouse release only while
    /// this is true.
    /// </summary>
    private bool toolTipVisible = false;
    [SerializeField]
    private ButtonSymbol ToolTipButton;
    [SerializeField]
    private GameObject toolTip;
    [SerializeField]
    private UILabel toolTipHeader;
    [SerializeField]
    private UILabel toolTipBody;
    public UIScalingSprite TroopSprite;
    public UISprite TroopClassSprite;

    public GameObject DeployEffectPrefab;
    public Animation SpentAnimation;
    public GameObject[] InternalReadyToDragOverlays;
    public GameObject[] InternalDraggingOverlays;
    public FactionOverlay[] InternalFactionOverlays;
    public GameObject SelectedOverlay;

    [SerializeField]
    private UILabel NameLabel;
    [SerializeField]
    private UILabel LevelLabel;
    /// <summary>
    /// Stored by SetTroop and passed unchanged into the troop deploy that TryDeploy queues on the
    /// input provider.
    /// </summary>
    private int techniqueLevel;
    /// <summary>
    /// Groups overlay objects under a faction id. SetTroop shows them only when that faction's
    /// seeded troops include one with the current template's upgrade path, and the id comparison
    /// ignores case.
    /// </summary>
    [Serializable]
    public class FactionOverlay
    {
        public string FactionName;
        public GameObject[] Overlays;
    }

    public GameObject CancelButton;
    private BattleDirector director;
    /// <summary>
    /// Makes CalculateOffsets run only on the first SetTroop, so the resting transform is captured
    /// before any Spend has moved the button.
    /// </summary>
    private bool hasCalculatedOffsets;
    private float deployedScale;
    private Vector3 deployedPos;
    private Vector3 restingScale;
    private Vector3 restingPos;
    /// <summary>
    /// Portrait tint saved by Spend just before greying, and written back when SetTroop resets a
    /// spent button.
    /// </summary>
    private Color restingColor = Color.white;
    private TileEntity TroopEntity;

    /// <summary>
    /// Starts in the not-dragging look with the tooltip hidden. The tooltip press handler is
    /// attached here once, not on each SetTroop.
    /// </summary>
    void Start()
    {
        GameObjectUtils.SetAllActive(true, InternalReadyToDragOverlays);
        GameObjectUtils.SetAllActive(false, InternalDraggingOverlays);

        if (ToolTipButton != null)
        {
            ToolTipButton.OnPress += HandleOnPress;
        }

        HideTooltip();
    }

    /// <summary>
    /// Rebinds the button to a template; null clears it, which empties the labels, hides the
    /// tooltip button and turns off every faction overlay. Order matters: a spent button is first
    /// restored, offsets are captured next, and the spent check runs near the end so a troop
    /// already used in this battle is shrunk and greyed again.
    /// </summary>
    public void SetTroop(TroopTemplate temp, int index, bool reinforcement, int techniqueLevel)
    {
        TroopTemplate = temp;
        this.techniqueLevel = techniqueLevel;

        if (CancelButton)
        {
            CancelButton.SetActive(false);
        }
        // Undoes an earlier Spend with zero-length tweens, so the button jumps straight back to
        // the resting scale and position captured by CalculateOffsets.
        if (HaveSpent)
        {
            HaveSpent = false;

            Button.Enable();

            TweenScale.Begin(base.gameObject, 0f, restingScale);
            TweenPosition.Begin(base.gameObject, 0f, restingPos, false);
            if (TroopSprite != null)
            {
                TroopSprite.color = restingColor;
            }
        }

        // Clears text slot 0, which nothing below refills; slots 1 and 2 are set further down from
        // the troop class or the upgrade path.
        SetText(string.Empty, 0);

        if (NameLabel != null)
        {
            if (TroopTemplate != null)
                NameLabel.text = Lang.Tran(TroopTemplate.name);
            else
                NameLabel.text = string.Empty;
        }

        if (LevelLabel != null)
        {
            // Builds a short power label from the template's offensivePower through the
            // power-n-short key, with a fallback text.
            LevelLabel.text = TroopTemplate != null? Lang.Tran("power-n-short", "Power", TroopTemplate.offensivePower.ToString(), "Pwr [Power]"): string.Empty;
        }

        // tooltip
        SetupTooltip();

        if (Highlight)
        {
            // Highlight keys are 1-based: index 0 gives troop-deploy-1.
            Highlight.SetHighlightKey("troop-deploy-" + (index + 1));
        }

        // The portrait and class icon are each loaded only when the template, its upgrade path and
        // the needed identity or class are all present.
        if (HaveSpent == false)
        {
            if (TroopTemplate != null)
            {
                if (TroopSprite != null && TroopTemplate.upgradePath != null && TroopTemplate.upgradePath.troopIdentity != null)
                {                    
                    TroopSprite.Mode = UIScalingSprite.ScalingMode.ScaleToFit;

                    ResourceLoader.Instance.LoadInto(TroopSprite, TroopTemplate.upgradePath.troopIdentity.portraitSprite, false);
                }

                // Like the portrait branch above, this checks upgradePath and troopClass for null
                // before reading the icon.
                if (TroopClassSprite != null && TroopTemplate.upgradePath != null && TroopTemplate.upgradePath.troopClass != null)
                {
                    // load the troop class icon
                    ResourceLoader.Instance.LoadInto(TroopClassSprite, TroopTemplate.upgradePath.troopClass.icon, false);
                }
            }
        }

        // Shows the tooltip button only for troops that have a technique, the same condition
        // SetupTooltip uses to fill its texts.
        GameObjectUtils.SetActiveIfExists(ToolTipButton, TroopTemplate != null && EntityConfigUtils.GetTechnique(TroopTemplate) != null);

        // Texts 1 and 2 come from the troop class name and its description when the class has a
        // name. Otherwise they come from the upgrade path's own name and description.
        if (TroopTemplate != null && TroopTemplate.upgradePath != null)
        {
            var troopClass = TroopTemplate.upgradePath.troopClass;
            if (troopClass != null && troopClass.name != null) {
                SetText(Lang.Tran(troopClass.name), 1);
                SetText(Lang.TranDesc(troopClass.name), 2);
            } else {
                SetText(Lang.Tran(TroopTemplate.upgradePath.name), 1);
                SetText(Lang.Tran(TroopTemplate.upgradePath.description), 2);
            }
        }

        // Must run before the Spend call below, since Spend animates toward deployedScale and
        // deployedPos.
        if (!hasCalculatedOffsets)
        {                    
            CalculateOffsets();
        }

        if (TroopTemplate != null)
        {
            var world = TileWorld.Primary;
            var attackerState = world.FindComponent<WorldAttackerState>();
            // Reapplies the spent look when the attacker state already records this troop as
            // spent.
            if (attackerState.HasSpentTroop(TroopTemplate))
            {
                Spend();
            }
        }

        // Overlays are refreshed only when the primary world has an offensive owner with a
        // faction; otherwise they keep their previous state.
        if (InternalFactionOverlays != null && TileWorld.Primary != null)
        {
            if (TileWorld.Primary.OffensiveOwner != null && TileWorld.Primary.OffensiveOwner.Faction != null)
            {
                // Example: an overlay named "north" matches a faction config with id "North". It
                // is shown if any seeded troop of that faction shares the template's upgrade path,
                // and it is hidden if no faction matches.
                foreach (FactionOverlay factionOverlay in InternalFactionOverlays)
                {
                    bool active = false;

                    foreach (FactionConfig faction in Config.Shared.factionConfigs)
                    {
                        // Without a troop set, no faction overlay is shown.
                        if (TroopTemplate != null && string.Compare(faction.id, factionOverlay.FactionName, true) == 0 && faction.seededTroops.Find(t => t.upgradePath == TroopTemplate.upgradePath) != null)
                        {
                            active = true;
                            break;
                        }
                    }

                    GameObjectUtils.SetAllActive(active, factionOverlay.Overlays);
                }
            }
        }
    }

    /// <summary>
    /// Captures the current local transform as the resting state and derives the deployed state
    /// from feature settings. The deployed position is the resting one raised by the vertical
    /// offset, so resting (0, 40, 0) with an offset of 15 gives (0, 55, 0); the deployed scale is
    /// uniform on all axes.
    /// </summary>
    private void CalculateOffsets()
    {
        var i = base.transform.localPosition;
        restingPos = i;
        restingScale = base.transform.localScale;
        deployedScale = GameFeatures.Instance.Hud_DeployedTroopButtonScale;
        deployedPos = new Vector3(i.x, i.y + GameFeatures.Instance.Hud_DeployedTroopButtonPositionVertical, i.z);
        hasCalculatedOffsets = true;
    }

    /// <summary>
    /// Marks the button used and eases it into the deployed scale and position over
    /// InternalSelectedScaleDuration. The button is disabled, so it stays inactive until SetTroop
    /// resets it.
    /// </summary>
    private void Spend()
    {
        HaveSpent = true;

        var targetScale = Vector3.one * deployedScale;
        var s = TweenScale.Begin(base.gameObject, InternalSelectedScaleDuration, targetScale);
        s.method = UITweener.Method.EaseInOut;

        var pos = deployedPos;
        TweenPosition.Begin(base.gameObject, InternalSelectedScaleDuration, pos, false);

        if (Button != null)
        {
            Button.Disable();
        }
        if (TroopSprite != null)
        {
            // The tint is saved before the grey of 0.5 on each channel is applied, so SetTroop can
            // restore the exact earlier colour.
            restingColor = TroopSprite.color;
            TroopSprite.color = new Color(0.5f, 0.5f, 0.5f);
        }
    }

    /// <summary>
    /// Returns true only when the button is unspent, the world finds a deployable position near
    /// tile, and the attacker state can still spend this troop. The snapped position, not the raw
    /// tile, is used for both the queued deploy and the visualiser. Spend runs before the deploy is
    /// queued.
    /// </summary>
    public override bool TryDeploy(Vector2 tile, bool withVisualisation)
    {
        if (!HaveSpent)
        {
            var world = TileWorld.Primary;
            var input = world.InputProvider;
            var attackerState = world.FindComponent<WorldAttackerState>();
            // Null when no deployable tile lies near the requested one; then nothing is spent and
            // false is returned.
            var actualPosition = world.Inputs.GetDeployablePositionNear(tile.x, tile.y, TroopTemplate);
            if (attackerState.CanSpendTroop(TroopTemplate) && actualPosition != null)
            {
                Spend();

                input.AddTroopDeploy(actualPosition.Value.x, actualPosition.Value.y, TroopTemplate, techniqueLevel);

                string troopDeploySoundEvent = TroopUtils.GetTroopDeploySoundEvent(TroopTemplate);
                if (!string.IsNullOrEmpty(troopDeploySoundEvent)) {
                    Sound.PostEvent(troopDeploySoundEvent, null, true);
                }

                // The entrance visual is optional: if the configured resource does not load as a
                // GameObject, the deploy still succeeds without it.
                if (withVisualisation == true)
                {
                    object prefab = ResourceLoader.Instance.Load(Config.UIConfig.troopEntranceVisualiser);
                    GameObject troopEntranceVisualiser = prefab as GameObject;
                    if (troopEntranceVisualiser != null)
                    {
                        var gameObj = UnityEngine.Object.Instantiate(troopEntranceVisualiser) as GameObject;
                        var script = gameObj.GetComponent<TroopEntranceVisualiser>();
                        script.SetTroopTemplate(TroopTemplate);
                        script.SetDeployPosition(new Vector3(actualPosition.Value.x, actualPosition.Value.y, 0));
                        script.Regenerate();
                        script.Deployed();
                    }
                }

                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// While dragging, time slows if the feature flag is on or the button is already spent. The
    /// Deploy multiplier is applied only for a scale strictly between 0 and 1: 0.5 halves the
    /// speed, while 0 or 1 leave it unchanged. Ending a drag always removes the Deploy multiplier
    /// and hides the cancel button, even if neither was set.
    /// </summary>
    public override void SetDragging(bool dragging)
    {
        base.SetDragging(dragging);

        if (dragging && (GameFeatures.Instance.Deploy_SlowsDownTime || HaveSpent))
        {
            var newSpeed = Config.WorldConfig.spellDragGameTimeScale;
            if (newSpeed > 0f && newSpeed < 1f)
            {
                WorldView.Current.AddTickRateMultiplier(TickRateModifier.Deploy, newSpeed);
            }

            // The cancel button appears only while a spent button is being dragged.
            if (CancelButton && HaveSpent)
            {
                CancelButton.SetActive(true);
            }
        }
        else
        {
            WorldView.Current.RemoveTickRateMultiplier(TickRateModifier.Deploy);

            if (CancelButton)
            {
                CancelButton.SetActive(false);
            }
        }

        // Only unspent buttons swap overlays, so a spent button keeps whatever overlay state it
        // already had.
        if (!HaveSpent)
        {
            GameObjectUtils.SetAllActive(!dragging, InternalReadyToDragOverlays);
            GameObjectUtils.SetAllActive(dragging, InternalDraggingOverlays);
        }
    }

    /// <summary>
    /// Returns null for a spent button, so no radius preview is shown; HasSpent on a created view
    /// is therefore always false.
    /// </summary>
    public override DeployRadiusView CreateRadiusView()
    {
        if (HaveSpent == false)
        {
            var dtrView = DeployTroopRadiusView.Create(TroopTemplate);
            dtrView.HasSpent = HaveSpent;
            return dtrView;
        }
        else
            return null;
    }

    void Update()
    {
        UpdateToolTip();
    }

    void OnDestroy()
    {

    }

    /// <summary>
    /// On press, if the feature is on and a troop entity is set, the camera soft-pans to that
    /// entity with the configured vertical offset. It pans only when the entity lies outside the
    /// configured screen boundary.
    /// </summary>
    protected override void WasPressed(bool pressed)
    {
        if (GameFeatures.Instance.Hud_CameraPanOnPress && TroopEntity != null && pressed)
        {
            if (!WorldView.Current.Camera.IsWorldPositionOnScreen(TroopEntity.CenterPosition,
                GameFeatures.Instance.Hud_CameraPanScreenBoundaryHorizontal,
                GameFeatures.Instance.Hud_CameraPanScreenBoundaryVertical))
            {
                WorldView.Current.Camera.SoftPanToPositionWithScreenOffset(new Vector2(TroopEntity.CenterPosition.x, TroopEntity.CenterPosition.y),
                    new Vector2(0, GameFeatures.Instance.Hud_CameraPanVerticalOffset), GameFeatures.Instance.Hud_CameraPanTime, null);
            }
        }
    }

    public override void SetSelection(bool selected)
    {
        base.SetSelection(selected);

        if (SelectedOverlay != null)
        {
            // Reads Selected after the base call, so the overlay follows the state the base class
            // has just stored.
            SelectedOverlay.gameObject.SetActive(Selected);
        }
    }

    public void ShowTooltip()
    {
        toolTipVisible = true;
        GameObjectUtils.SetActiveIfExists(toolTip, true);
    }

    /// <summary>
    /// Fills the header and body from the template's technique name and description. With no
    /// template, technique or tooltip object, the texts are left as they were.
    /// </summary>
    public void SetupTooltip()
    {
        if (TroopTemplate != null && EntityConfigUtils.GetTechnique(TroopTemplate) != null && toolTip != null)
        {
            if (toolTipHeader != null)
            {
                toolTipHeader.text = Lang.Tran(EntityConfigUtils.GetTechnique(TroopTemplate).name);
            }

            if (toolTipBody != null)
            {
                toolTipBody.text = Lang.Tran(EntityConfigUtils.GetTechnique(TroopTemplate).description);
            }
        }
    }

    public void HideTooltip()
    {
        GameObjectUtils.SetActiveIfExists(toolTip, false);
        toolTipVisible = false;
    }

    /// <summary>
    /// While the tooltip is shown, any left-button release on any frame hides it, wherever the
    /// pointer is.
    /// </summary>
    private void UpdateToolTip()
    {
        if (toolTipVisible == true)
        {
            if (Input.GetMouseButtonUp(0))
            {
                HideTooltip();
            }
        }
    }

    /// <summary>
    /// The pressed flag is ignored; every OnPress call from the tooltip button shows the tooltip.
    /// </summary>
    public void HandleOnPress(ButtonSymbol arg1, bool pressed)
    {
        ShowTooltip();
    }
}
