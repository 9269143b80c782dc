/*
 * Drives the attack HUD button for a battle boost. SetBoost binds the boost and the world's
 * attacker state, fills the button texts and icon, and must run first, because without attacker
 * state CanDeploy stays false. Selection and dragging show the tooltip and can slow game time
 * while dragging. TryDeploy snaps the drop point to a deployable tile and queues the boost as an
 * input if it has targets there.
 */
using com.torvinex.wolf.config;
using UnityEngine;

public class DeployBoostButton : BattleDeployButton
{
    public BattleBoost Boost;
    public UIScalingSprite BoostSprite;
    public GameObject EffectHolder;
    public ParticleSystem ReadyToSpendEffect;
    public GameObject TooltipHolder;

    public GameObject BoostSelectedObject;
    
    private WorldAttackerState attackerState;
    
    private UIPanel ownerPanel;

    public void SetBoost(TileWorld world, BattleBoost boost)
    {
        Boost = boost;
        // Left null if the world has no attacker state, which makes the boost undeployable.
        attackerState = world.FindComponent<WorldAttackerState>();
        
        // Index 0 holds the name and index 1 the description.
        base.SetText(Lang.Tran(Boost.name), 0);
        base.SetText(Lang.Tran(Boost.description), 1);

        if (this.Highlight)
        {
            this.Highlight.SetHighlightKey("boost-deploy");
        }

        ResourceLoader.Instance.LoadInto(this.BoostSprite, this.Boost.uiImage, true);
        
        GameObjectUtils.SetActiveIfExists(this.TooltipHolder, false);
    }

    private void Update()
    {
        // The panel is looked up lazily from the sprite and cached once found.
        if (BoostSprite != null && ownerPanel == null)
        {
            ownerPanel = BoostSprite.panel;
        }
        
        if (EffectHolder != null && ownerPanel != null)
        {
            // The effect is shown only when the panel is effectively fully opaque, so it does not
            // appear during fades.
            if(ownerPanel.alpha < 0.99f) EffectHolder.SetActive(false); else EffectHolder.SetActive(true);
        }
    }

    public void HideTooltip()
    {
        GameObjectUtils.SetActiveIfExists(this.TooltipHolder, false);
    }

    public override void SetSelection(bool selected)
    {
        // The base selection changes only when a boost can be spent, but the tooltip and the
        // selected marker follow the request either way.
        if (this.attackerState != null && this.attackerState.CanSpendBoost())
        {
            base.SetSelection(selected);
        }

        GameObjectUtils.SetActiveIfExists(this.TooltipHolder, selected);

        GameObjectUtils.SetActiveIfExists(this.BoostSelectedObject, selected);
    }

    public override void SetDragging(bool dragging)
    {
        base.SetDragging(dragging);
        if (dragging)
        {
            float timeScale = Config.WorldConfig.spellDragGameTimeScale;
            // The slowdown applies only for a scale strictly between 0 and 1; e.g. 0.5 runs the
            // world at half tick rate while dragging.
            if (timeScale > 0 && timeScale < 1f)
            {
                WorldView.Current.AddTickRateMultiplier(TickRateModifier.Deploy, timeScale);
            }
        }
        else
        {
            // Removed on every drag end, whether or not a multiplier was added.
            WorldView.Current.RemoveTickRateMultiplier(TickRateModifier.Deploy);
        }
        GameObjectUtils.SetActiveIfExists(this.TooltipHolder, dragging);
    }

    public override DeployRadiusView CreateRadiusView()
    {

        // A boost that spawns a troop shows that troop's radius; other boosts show the boost's own
        // radius.
        var troopToSpawn = TileWorld.Primary.Inputs.GetBoostSpawnedTroop(Boost);

        if (troopToSpawn != null)
        {
            return DeployTroopRadiusView.Create(troopToSpawn);
        }
        else
        {
            return DeployBoostRadiusView.Create(this.Boost);
        }
    }

    public override bool CanDeploy()
    {
        return attackerState != null && attackerState.CanSpendBoost();
    }

    public override bool TryDeploy(Vector2 tile, bool withVisualisation)
    {
        var me = TileWorld.Primary.OffensiveOwner.Entity;
        var world = TileWorld.Primary;
        Vector2? deployTile = world.Inputs.GetDeployablePositionNear(Mathf.RoundToInt(tile.x), Mathf.RoundToInt(tile.y), Boost);

        // The cast point falls back to the raw tile when no deployable position is found, but the
        // deploy below then fails.
        Vector2 castTile = deployTile ?? tile;
        var castData = new CastData(me, me, new Vector3(Mathf.RoundToInt(castTile.x), Mathf.RoundToInt(castTile.y), 0));

        // Check we CAN. Note we don't call CanDeployAtPosition.
        if (CanDeploy() &&
            deployTile != null &&
            BattleBoostHelper.FindEligibleTargets(castData, this.Boost).Count > 0)
        {
            world.InputProvider.AddBoostDeploy(Mathf.RoundToInt(deployTile.Value.x), Mathf.RoundToInt(deployTile.Value.y), Boost);
            return true;
        }
        return false;
    }



}
