/*
 * Drives the HUD button for a troop's technique. FixedUpdate finds the troop entity once it
 * exists. From then on the button slides between an available and an unavailable height and greys
 * the icon when the technique cannot be used. It also updates the mana cost and level labels and
 * moves the button far off to the side once the troop dies. Selection is mirrored into a shared
 * tap controller when that feature is on. TryDeploy checks range and tile, then queues the
 * technique as a world input.
 */
using System;
using com.torvinex.wolf.config;
using UnityEngine;

public class DeployTechniqueButton : BattleDeployButton, Symbolic
{
    public UILabel TransformPointLabel;
    public UIScalingSprite TroopSprite;
    public TileEntity TroopEntity { get; private set; }

    public Action<TileEntity> TechniquePressChanged;

    /// <summary>
    /// Keeps the three positions tied to the button's initial local position, so later moves do not
    /// shift them.
    /// </summary>
    private bool hasCalculatedOffsets;

    private float deployedScale;
    private float availableScale;
        
    private Vector3 deployedPos;
    private Vector3 availablePos;

    public UILabel LevelLabel;

    private Vector3 startingPos;

    /// <summary>
    /// Last known result of CanDoAbility(null); the button moves and retints only when this
    /// changes.
    /// </summary>
    private bool abilityDeployable;
    /// <summary>
    /// Set once when the troop's health hits zero, after which availability is no longer updated.
    /// </summary>
    private bool isDead;

    public GameObject SelectedOverlay;

    private int techniqueLevel;

    private TechniqueTapController techniqueTapController;

    /// <summary>
    /// -1 makes the first known cost differ and write the label, unless the cost itself is -1;
    /// after that the label is rewritten only when the cost changes.
    /// </summary>
    private int cachedManaCost = -1;

    public override DeployRadiusView CreateRadiusView()
    {
        // Returns null when the technique cannot be used, so there is no radius preview.
        if (this.CanDoDragOutAbility() && this.TroopEntity != null)
        {
            var view = DeployTechniqueRadiusView.Create(this.TroopEntity);
            if (view != null) {
                view.Button = this;
            }
            return view;
        }
        else
        {
            return null;
        }
    }

    public override bool TryDeploy(Vector2 tile, bool withVisualisation)
    {
        if (this.CanDoDragOutAbility())
        {
            TileWorld world = TileWorld.Primary;
            var targetTile = new Vector2?(tile);
            // Unlike the drag check above, passing a position adds the range and tile checks.
            if (this.CanDoAbility(new Vector3(targetTile.Value.x, targetTile.Value.y)))
            {
                // The technique is queued by the troop template's id and the raw drop coordinates.
                world.InputProvider.AddTechnique(this.TroopEntity.TemplateAsTroop.id, targetTile.Value.x, targetTile.Value.y);
                this.SetSelection(false);
                this.Button.Disable();
                if (this.TechniquePressChanged != null)
                {
                    // Null tells listeners that no technique is pressed any more.
                    this.TechniquePressChanged(null);
                }
                return true;
            }
        }
        return false;
    }

    public void SetTroop(TroopTemplate temp, int index, int techniqueLevel)
    {
        this.TroopTemplate = temp;
        this.techniqueLevel = techniqueLevel;
        // Offsets are taken only on the first call. The button then starts at the offscreen height
        // until Reposition slides it in.
        if (!this.hasCalculatedOffsets)
        {
            this.CalculateOffsets();
            base.gameObject.transform.localPosition = this.startingPos;
            
        }
    }

    private TechniqueTapController GetTapController()
    {
        if (this.techniqueTapController == null)
        {
            this.techniqueTapController = RootUI.Instance.GetComponentInChildren<TechniqueTapController>();
        }

        return this.techniqueTapController;
    }

    public override void SetSelection(bool sel)
    {
        bool selected = false;
        // Acts as a toggle: a call while already selected always deselects. Otherwise it selects
        // only if sel is true and the technique is deployable.
        if (!this.Selected)
        {
            selected = (sel && this.abilityDeployable);
        }
        base.SetSelection(selected);
        // Button interactivity follows deployability regardless of the selection result.
        if (this.abilityDeployable)
        {
            this.Button.Enable();
        }
        else
        {
            this.Button.Disable();
        }
        if (this.SelectedOverlay != null)
        {
            this.SelectedOverlay.gameObject.SetActive(this.Selected);
        }

        var tapController = this.GetTapController();
        if (tapController != null && GameFeatures.Instance.TechniqueTap_Enabled)
        {
            if (this.Selected && this.CanDoAbility(null))
            {
                tapController.SetSelectedTroop(this.TroopEntity);
            }
            else if (tapController.GetSelectedTroop() == this.TroopEntity)
            {
                tapController.SetSelectedTroop(null);
            }
        }
    }

    private void CalculateOffsets()
    {
        Vector3 initialPos = base.transform.localPosition;

        // Only y changes: each height adds a configured vertical offset to the initial position.
        deployedPos = new Vector3(initialPos.x, initialPos.y + GameFeatures.Instance.Hud_TechniqueTroopButtonUnavailablePositionVertical, initialPos.z);
        availablePos = new Vector3(initialPos.x, initialPos.y + GameFeatures.Instance.Hud_TechniqueTroopButtonAvailablePositionVertical, initialPos.z);
        startingPos = new Vector3(initialPos.x, initialPos.y + GameFeatures.Instance.Hud_TechniqueTroopButtonOffscreenPositionVertical, initialPos.z);
        
        hasCalculatedOffsets = true;
    }

    private void FixedUpdate()
    {
        // The entity lookup repeats every fixed step until the troop exists in the world.
        if (this.TroopEntity == null)
        {
            TileWorld world = TileWorld.Primary;
            this.TroopEntity = world.GetUniqueEntityForTroopButton(this.TroopTemplate);

            // Positioning and icon setup happen only once the troop has a technique defined in
            // config.
            if (this.TroopTemplate != null && this.TroopEntity != null && EntityConfigUtils.GetTechnique(this.TroopTemplate) != null)
            {
                this.Reposition();
                if (EntityConfigUtils.GetTechnique(this.TroopTemplate).icon != null && this.TroopSprite != null)
                {
                    this.TintIcon();
                    ResourceLoader.Instance.LoadInto(this.TroopSprite, EntityConfigUtils.GetTechnique(this.TroopTemplate).icon, false);
                }
            }
        }
        if (this.TroopTemplate != null && !this.isDead && this.TroopEntity != null)
        {
            float health = this.TroopEntity.Status.Health;
            // Health at or below 0.001 counts as dead. The button is disabled and moved 10000
            // units left instead of being deactivated.
            if (health <= 0.001f)
            {
                this.isDead = true;
                this.Button.Disable();
                Vector3 pos = base.gameObject.transform.localPosition;
                pos.x -= 10000f;
                base.gameObject.transform.localPosition = pos;
            }
        }
        // Runs every fixed step but only acts when deployability changes.
        this.UpdateTechniqueAvailability();
        EntityTechnique technique = null;
        if (this.TroopEntity != null && this.TroopEntity != null && this.TroopEntity.Technique != null)
        {
            technique = this.TroopEntity.Technique;
        }
        GameObjectUtils.SetActiveIfExists(this.TransformPointLabel, (technique != null));
        GameObjectUtils.SetActiveIfExists(this.LevelLabel, true);
        if (this.TransformPointLabel != null && technique != null)
        {
            int calculatedManaCost = technique.GetManaCost();
            if (calculatedManaCost != this.cachedManaCost)
            {
                this.cachedManaCost = calculatedManaCost;
                this.TransformPointLabel.text = StringUtils.AddCommasToNumber(technique.GetManaCost());
            }
        }
        if (this.LevelLabel != null)
        {
            this.LevelLabel.text = this.techniqueLevel.ToString();
        }
    }

    public void Reposition()
    {
        this.abilityDeployable = this.CanDoAbility(null);
        Vector3 to = this.abilityDeployable ? this.availablePos : this.deployedPos;
        // Tweens with the base class's selected-scale duration, so the slide matches the selection
        // animation timing.
        TweenPosition.Begin(base.gameObject, InternalSelectedScaleDuration, to);
        HighlightsManager.SetHighlightKeyForObject(base.gameObject, "ability");
    }

    private void TintIcon()
    {
        if (this.TroopSprite != null)
        {
            if (this.abilityDeployable)
            {
                // Full colour when usable, half grey when not.
                this.TroopSprite.color = new Color(1f, 1f, 1f);
            }
            else
            {
                this.TroopSprite.color = new Color(0.5f, 0.5f, 0.5f);
            }
        }
    }

    private void UpdateTechniqueAvailability()
    {
        // Skipped once dead, so a dead troop's button is never tweened back into view.
        if (!this.isDead)
        {
            bool deployable = this.CanDoAbility(null);
            if (this.abilityDeployable != deployable)
            {
                this.abilityDeployable = deployable;
                Vector3 to = this.abilityDeployable ? this.availablePos : this.deployedPos;
                TweenPosition.Begin(base.gameObject, InternalSelectedScaleDuration, to);
                this.TintIcon();
                if (this.abilityDeployable)
                {
                    this.Button.Enable();
                }
                else
                {
                    this.Button.Disable();
                }
            }
        }
    }

    public bool CanDoAbility(Vector3? position)
    {
        // Checks run cheapest first: troop alive and not entering, world permits techniques, then
        // mana.
        if (this.TroopEntity == null || !this.TroopEntity.Status.Alive || this.TroopEntity.IsEnterring())
        {
            return false;
        }
        var world = TileWorld.Primary;
        if (world == null || world.AttackerState == null || !world.MayDeployTechnique()) return false;
        if (!world.AttackerState.HasEnoughManaForTechnique(this.TroopEntity))
        {
            return false;
        }

        if (position != null)
        {
            float techRange = EntityConfigUtils.GetTechnique(TroopEntity.TemplateAsTroop).techniqueRange;
            // Distance runs from the troop's centre; e.g. range 4, troop at (10,10,0), target
            // (13,14,0) gives 5 and fails.
            float distFromTroop = (position.Value - TroopEntity.CenterPosition).magnitude;

            if (distFromTroop > techRange) return false;
            if (!world.Inputs.CanDeployTechniqueAt(position.Value.x, position.Value.y))
            {
                Debug.Log("can't deploy tech at " + position.Value);
                return false;
            }
        }

        return true;
    }

    private bool CanDoDragOutAbility()
    {
        return this.CanDoAbility(null);
    }
}
