/*
 * Drives a world-anchored button for a troop's technique. Init stores the troop and the press and
 * click callbacks and sets the icon, mana cost and highlight key, and Start wires the ButtonSymbol
 * events. Each frame Update finds the troop's ability target and registers it in a shared static
 * map that spreads apart buttons aimed at the same target, and LateUpdate eases the button toward
 * that spot and scales it by camera zoom. The button hides itself once the battle's finish is
 * imminent.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using UnityEngine;

public class TargetDeployTechniqueButton : MonoBehaviour
{
    public UIScalingSprite TroopSprite;
    public GameObject Container;
    public UILabel TransformPointLabel;

    private TileEntity troop;
    private Action<ButtonSymbol, bool> press;
    private Action<ButtonSymbol> click;
    private Vector3 currentPos;
    private Vector3 desiredPos;
    private bool hasSetPos;
    private TileWorld world;
    private TechniqueInfoTip techniqueInfoTip;

    /// <summary>
    /// Shared by every instance: maps each button to its current target so buttons on the same
    /// target can be laid out together; entries are removed in OnDestroy.
    /// </summary>
    private static readonly Dictionary<TargetDeployTechniqueButton, TileEntity> activeButtons = new Dictionary<TargetDeployTechniqueButton, TileEntity>();

    public void Init (TileEntity troopEntity, Action<ButtonSymbol, bool> pressCallback, Action<ButtonSymbol> clickCallback)
    {
        troop = troopEntity;
        if (troop != null)
        {
            world = troop.World;
        }
        press = pressCallback;
        click = clickCallback;

        if (troopEntity != null && troopEntity.TemplateAsTroop != null)
        {
            // Prefers the technique's own icon and falls back to the troop's UI image when there
            // is no technique or it has no icon.
            if (EntityConfigUtils.GetTechnique(troopEntity.TemplateAsTroop) != null && EntityConfigUtils.GetTechnique(troopEntity.TemplateAsTroop).icon != null)
            {
                ResourceLoader.Instance.LoadInto(TroopSprite, EntityConfigUtils.GetTechnique(troopEntity.TemplateAsTroop).icon, true);
            }
            else
            {
                ResourceLoader.Instance.LoadInto(TroopSprite, troopEntity.TemplateAsTroop.uiImage, true);
            }
            if (TransformPointLabel && troopEntity.Technique != null)
            {
                TransformPointLabel.gameObject.SetActive(true);
                TransformPointLabel.text = StringUtils.AddCommasToNumber(troopEntity.Technique.GetManaCost());
            }
            if (troopEntity.Technique != null)
            {
                // Adds the highlight component only if it is absent, so a repeated Init reuses it
                // and just updates the key.
                ActionHighlightUi highlightUi = NGUITools.AddMissingComponent<ActionHighlightUi>(gameObject);
                string techniqueId = troopEntity.Technique.GetTechniqueTemplate().id;
                Logger.DebugCh("UI", "Setting technique highlight: " + techniqueId);
                highlightUi.SetHighlightKey(techniqueId);
            }
        }
    }

    private void Start ()
    {
        ButtonSymbol button = GetComponent<ButtonSymbol>();
        button.OnPress += HandleOnPress;
        button.OnClick += HandleOnClick;
    }

    private void HandleOnClick (ButtonSymbol obj)
    {
        if (click != null)
        {
            // Callbacks receive null instead of the pressed ButtonSymbol.
            click(null);
        }
        if (this.techniqueInfoTip != null)
        {
            this.techniqueInfoTip.HideTooltip();
        }
    }

    private void HandleOnPress (ButtonSymbol obj, bool pressed)
    {
        if (press != null)
        {
            press(null, pressed);
        }
        if (Container != null)
        {
            // The container is hidden while the button is held and shown again on release.
            Container.SetActive(!pressed);
        }
        if (this.techniqueInfoTip != null)
        {
            if (pressed)
            {
                // Holding the button shows the technique tooltip for this troop; releasing or
                // clicking hides it.
                this.techniqueInfoTip.SetTroop(this.troop.TemplateAsTroop, true);
            }
            else
            {
                this.techniqueInfoTip.HideTooltip();
            }
        }

    }

    public void SetTechniqueInfoTip(TechniqueInfoTip techniqueInfoTip)
    {
        this.techniqueInfoTip = techniqueInfoTip;
    }

    private void Update ()
    {
        if (troop != null && troop.Navigation != null && troop.Navigation.TargetEntity != null)
        {
            TechniqueTemplate techniqueTemplate = EntityConfigUtils.GetTechnique(troop.TemplateAsTroop);

            if (techniqueTemplate != null)
            {
                AbilityTemplate abilityTemplate = techniqueTemplate.abilityToCast;

                if (abilityTemplate != null)
                {
                    // Searches for a target for the technique's ability around the troop's current
                    // navigation target.
                    TileEntity target = troop.Navigation.FindTargetForAbility(abilityTemplate, 0, false, troop.Navigation.TargetEntity.CenterPosition, null);

                    if (target != null)
                    {
                        TargetDeployTechniqueButton.SetTarget(this, target);

                        // On the first target the position snaps straight to the layout spot, so
                        // the button does not slide in from the zero vector that currentPos starts
                        // at.
                        if (!hasSetPos)
                        {
                            hasSetPos = true;
                            currentPos = desiredPos;
                        }
                    }
                }
            }
        }

        if (world != null && world.BattleDirector != null && world.BattleDirector.FinishImminent)
        {
            this.gameObject.SetActive(false);
        }

        // The cost is rewritten every frame so the label follows changes to the technique's mana
        // cost.
        if (TransformPointLabel && troop != null && troop.Technique != null)
        {
            TransformPointLabel.gameObject.SetActive(true);
            TransformPointLabel.text = StringUtils.AddCommasToNumber(troop.Technique.GetManaCost());
        }
    }

    private void LateUpdate ()
    {
        if (hasSetPos)
        {
            // Vector3.Lerp clamps its factor to 1, so at 60 fps the button covers about a sixth of
            // the remaining distance each frame.
            currentPos = Vector3.Lerp(currentPos, desiredPos, Time.deltaTime * 10.0f);
            transform.position = TileViewUtils.UIPositionFromWorldView(currentPos, this.transform);

            IsoCamera targetCamera = WorldView.Current.Camera;

            float currentHeight = targetCamera.CameraHeight;
            float minZoom = targetCamera.minZoom;
            float maxZoom = targetCamera.maxZoom;

            // alpha is 0 at minimum zoom height and 1 at maximum; e.g. with a max scale of 1.2 and
            // a min scale of 0.6, alpha 0.5 gives 1.2 - 0.4 x 0.5 = 1.0.
            float alpha = (currentHeight - minZoom) / (maxZoom - minZoom);
            float baseScalar = GameFeatures.Instance.Hud_TechniqueWorldButtonMaxScale;

            float buttonScalar = baseScalar - ((1f - GameFeatures.Instance.Hud_TechniqueWorldButtonMinScale) * alpha);
            this.transform.localScale = new Vector3(buttonScalar, buttonScalar, buttonScalar);
        }
    }

    private void OnDestroy ()
    {
        if (activeButtons.ContainsKey(this))
        {
            activeButtons.Remove(this);
        }
    }

    private static void SetTarget (TargetDeployTechniqueButton button, TileEntity target)
    {
        // Returns early when the target is unchanged, so the layout below only reruns when some
        // button switches target.
        if (activeButtons.ContainsKey(button) && activeButtons[button] == target)
        {
            return;
        }
        activeButtons[button] = target;

        HashSet<TargetDeployTechniqueButton> doneButtons = new HashSet<TargetDeployTechniqueButton>();

        foreach (TargetDeployTechniqueButton controlledButton in activeButtons.Keys)
        {
            if (doneButtons.Contains(controlledButton) || activeButtons[controlledButton] == null)
            {
                continue;
            }

            // Collects every button sharing this button's target, with this button first.
            List<TargetDeployTechniqueButton> focusedTroops = new List<TargetDeployTechniqueButton>();
            focusedTroops.Add(controlledButton);

            foreach (TargetDeployTechniqueButton shouldBeSameFocus in activeButtons.Keys)
            {
                if (shouldBeSameFocus != controlledButton && activeButtons[shouldBeSameFocus] == activeButtons[controlledButton])
                {
                    focusedTroops.Add(shouldBeSameFocus);
                }
            }

            Vector3 targetFocus = TileViewUtils.ModelToView(activeButtons[controlledButton].CenterPosition);

            float focusOffset = 0.0f;

            // Alternating signs spread the group along the diagonal: the offsets for indices 0 to
            // 4 run 0, 1.2, -1.2, 2.4, -2.4, applied equally to x and z.
            for (int i = 0; i < focusedTroops.Count; ++i)
            {
                if (i % 2 == 1)
                {
                    focusOffset += 1.2f * i;
                }
                else
                {
                    focusOffset -= 1.2f * i;
                }
                focusedTroops[i].desiredPos = new Vector3(targetFocus.x + focusOffset, targetFocus.y, targetFocus.z + focusOffset);
            }
        }
    }
}
