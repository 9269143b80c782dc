/*
 * A draggable troop portrait used in battle setup to assign troops to banners. Setting Troop
 * stores the id, fills the portrait, builds a requirement tooltip and sets the action-highlight
 * key. While dragging, hovering a banner updates that banner's hover state and shows one flyover
 * clone. Releasing over a banner swaps troops between that banner and the banner this item is
 * connected to. An item with a connected banner returns to it after the drop, and one without a
 * banner is destroyed.
 */
using System.Collections.Generic;
using com.torvinex.wolf.config;
using UnityEngine;
using System.Linq;

public class TroopSelectorDraggableTroop : UIDragDropItem
{
    public BattleSetupBanner BannerConnected;
    public PortraitPanelSymbol Portrait;
    public PortraitPanelSymbol FlyoverPrefab;
    public TooltipAnchor RequirementTooltipAnchor;
    /// <summary>
    /// troopId holds the state, and Troop reads and writes through it.
    /// </summary>
    public string troopId;
    public RoosterSymbol Rooster;
    [SerializeField]
    private UILabel LockedReason;

    /// <summary>
    /// Flyover clones currently shown, grown or shrunk by UpdatePopOverClones to the wanted count.
    /// </summary>
    public List<GameObject> popOverClones = new List<GameObject>();

    public UIWidget[] TroopSpaceUseds = new UIWidget[0];

    /// <summary>
    /// The troop is looked up again from the shared config on each get, so nothing is cached beyond
    /// the id.
    /// </summary>
    public TroopTemplate Troop
    {
        get
        {
            return Config.Shared.GetTroopById(troopId);
        }
        set
        {
            troopId = value != null ? value.id : null;
            // A null value clears the id but leaves the portrait showing the previous troop.
            if(troopId != null && Portrait != null)
            {
                Portrait.SetTemplate(value, false);
            }

           
            // The tooltip combines the troop's own requirement with what its producing building
            // needs. If that building's requirement currently fails, the building requirement is
            // listed. Otherwise a requirement for a finished building on the same upgrade path is
            // added.
            if (RequirementTooltipAnchor && value != null)
            {
                List<BasePredicate> tooltipRequirements = new List<BasePredicate>();

                BasePredicate troopReq = BasePredicate.Create(value.requirement);
                if (troopReq != null)
                {
                    tooltipRequirements.Add(troopReq);
                }

                // The producing building is the first config building whose providesTroop is this
                // template. When there is none, only the troop's own requirement goes into the
                // tooltip.
                BuildingTemplate troopBuilding = Config.Shared.buildings.FirstOrDefault(b => b.providesTroop == value);
                if (troopBuilding != null)
                {
                    bool buildingReqFailed = false;
                    if (troopBuilding.requirement != null)
                    {
                        // The requirement is evaluated against a new RequirementContext, and only
                        // a failing result adds it to the tooltip.
                        Requirements.EvalResult buildingReqResult = Requirements.Eval(BasePredicate.Create(troopBuilding.requirement), new RequirementContext());
                        if (!buildingReqResult.Passed)
                        {
                            tooltipRequirements.Add(BasePredicate.Create(troopBuilding.requirement));
                            buildingReqFailed = true;
                        }
                    }
                    
                    if (!buildingReqFailed)
                    {
                        // This requirement is built in code: a quantity range of 1 to 1 of
                        // buildings on the troop building's upgrade path, with underConstruction
                        // set to False.
                        RequirementTemplateTO buildingNeedTO = new RequirementTemplateTO()
                        {
                            BuildingRequirement = new BuildingRequirementTO()
                            {
                                quantityRequired = new IntRangeTO()
                                {
                                    min = 1,
                                    max = 1
                                },
                                selector = new BuildingSelectorTO()
                                {
                                    upgradePath = troopBuilding.entityTemplateTO.upgradePath,
                                    underConstruction = BooleanOrDontCare.False
                                }
                            }
                        };
                        RequirementTemplate buildingReq = RequirementTemplate.CreateAndPopulate(Config.Shared, buildingNeedTO);
                        tooltipRequirements.Add(BasePredicate.Create(buildingReq));
                    }
                }

                RequirementTooltipAnchor.RequirementTitle = value.name.Tran();
                // All collected requirements are joined with AND into the single tooltip
                // predicate.
                RequirementTooltipAnchor.TooltipRequirement = PredicateCombinator.CreateAnd(tooltipRequirements);

                // When the tooltip anchor exists, assigning a troop also hides any locked reason
                // left by an earlier SetLocked.
                if (LockedReason != null)
                {
                    LockedReason.gameObject.SetActive(false);
                }
            }

            if (value != null)
            {
                // Troop space widgets are only ever switched on here, so a null troop leaves them
                // as they were.
                for (int i = 0; i < TroopSpaceUseds.Length; ++i)
                {
                    UIWidget widget = TroopSpaceUseds[i];
                    if (widget)
                    {
                        widget.gameObject.SetActive(true);
                    }
                }
            }
            
            ActionHighlightUi highlightUi = GetComponent<ActionHighlightUi>();
            if (highlightUi && value != null)
            {
                // The highlight key comes from the troop's upgrade path id, so troops sharing a
                // path share a key.
                highlightUi.SetHighlightKey("troop_drag_source_" + value.upgradePath.id);
            }

            UpdateRooster();
        }
    }

    private void UpdateRooster()
    {
        if (Rooster != null)
        {
            RoosterUtils.SetIndividualTroopRooster(Rooster, troopId);
        }

    }

    public void SetRoosterEnabled(bool enabled)
    {
        if (Rooster != null)
        {
            Rooster.gameObject.SetActive(enabled);
        }
    }

    protected override void OnDragDropStart()
    {
        base.OnDragDropStart();

        Sound.PostEvent("troop_select");

        // The portrait fades to half alpha and the item scales to 1.05 over 0.1 s while dragged.
        // The release tweens both back when a banner is connected.
        TweenAlpha.Begin(Portrait.gameObject, 0.1f, 0.5f);
        TweenScale.Begin(this.gameObject, 0.1f, new Vector3(1.05f, 1.05f, 1f));
    }

    protected override void OnDragDropMove(Vector2 delta)
    {
        base.OnDragDropMove(delta);
        BattleSetupBanner hoveredBanner = null;
        // The hovered banner is the nearest BattleSetupBanner among the touched object and its
        // parents. With no banner, all hover state is cleared and the flyover is removed.
        GameObject touchedObject = UICamera.currentTouch.current;
        if (touchedObject != null)
        {
            hoveredBanner = touchedObject.GetComponentInParent<BattleSetupBanner>();
            if (hoveredBanner != null)
            {
                hoveredBanner.UpdateHovered(Troop);
            }
        }

        if (hoveredBanner == null)
        {
            BattleSetupBanner.ClearHover();
        }


        if (hoveredBanner != null)
        {
            UpdatePopOverClones(1);

        }
        else
        {
            UpdatePopOverClones(0);
        }
    }

    /// <summary>
    /// Clones are added until the count matches and surplus ones are removed from the end, each
    /// tweened to the origin over 0.05 s and then destroyed. The remaining clones are spread over a
    /// quarter-circle arc at radius 80.
    /// </summary>
    private void UpdatePopOverClones(int numClones)
    {
        while (popOverClones.Count < numClones)
        {
            GameObject clone = NGUITools.AddChild(this.gameObject, FlyoverPrefab.gameObject);
            clone.GetComponent<PortraitPanelSymbol>().SetTemplate(Troop);
            popOverClones.Add(clone);

            UIWidget[] widgets = clone.GetComponentsInChildren<UIWidget>();
            foreach (var widget in widgets)
            {
                // This uses the count after Add, so the first clone's widgets drop 5 depth units
                // and a second clone's drop 10, placing it behind the first.
                widget.depth -= popOverClones.Count * 5;
            }
        }

        while (popOverClones.Count > numClones)
        {
            int removeIndex = popOverClones.Count - 1;
            GameObject removedObj = popOverClones[removeIndex];
            TweenPosition.Begin(removedObj, 0.05f, Vector3.zero)
                         .AddOnFinished(() =>
                                        {
                                            Destroy(removedObj);
                                        });
            // The clone is removed from the list at once so the loop ends, while the object
            // remains until its tween finishes.
            popOverClones.RemoveAt(removeIndex);
        }

        // Now move them so they fan out around the sides.
        float arcPerIndex = (Mathf.PI * 0.25f) / popOverClones.Count;
        for (int i = 0; i < popOverClones.Count; ++i)
        {
            GameObject popOverClone = popOverClones[i];
            float arcAngle = (i - popOverClones.Count * 0.5f) * arcPerIndex;
            TweenPosition.Begin(popOverClone, 0.05f, new Vector3(Mathf.Sin(arcAngle) * 80f, Mathf.Cos(arcAngle) * 80f, 0f));
        }

    }

    public void SetLocked(bool locked, string reason)
    {
        // Locking disables this component. The reason label shows only when the item is locked and
        // the reason is non-empty.
        this.enabled = !locked;
      
        if (LockedReason != null)
        {
            if (!string.IsNullOrEmpty(reason) && locked)
            {
                LockedReason.gameObject.SetActive(true);
                LockedReason.text = reason;
            }
            else
            {
                LockedReason.gameObject.SetActive(false);
            }
        }

    }

    protected override void OnDragDropRelease(GameObject surface)
    {
        base.OnDragDropRelease(surface);

        if (BannerConnected)
        {
            // Reparenting to the connected banner comes first so the localPosition resets below
            // are relative to that banner.
            this.transform.parent = BannerConnected.transform;
        }
        

        BattleSetupBanner hoveredBanner = null;
        if (surface != null)
        {
            hoveredBanner = surface.GetComponentInParent<BattleSetupBanner>();
            if (hoveredBanner != null)
            {
                // The dragged troop is captured first. The connected banner then takes the hovered
                // banner's troop and the hovered banner takes this one, swapping the two.
                TroopTemplate troopToBeSwapped = Troop;
                
                if (BannerConnected)
                {
                    BannerConnected.ChangeTroop(hoveredBanner.GetTroop(), Session.Instance.Profile.Troops.GetTechniqueLevelForTemplate(hoveredBanner.GetTroop()));
                    // If the target banner held a troop, the item starts at that banner's position
                    // and tweens back to its own banner's origin over 0.1 s. Otherwise it snaps
                    // back.
                    if (hoveredBanner.GetTroop() != null)
                    {
                        transform.position = hoveredBanner.transform.position;
                        TweenPosition.Begin(gameObject, 0.1f, Vector3.zero);
                    }
                    else
                    {
                        transform.localPosition = Vector3.zero;
                    }
                }

                Sound.PostEvent("troop_assign");
                hoveredBanner.ChangeTroop(troopToBeSwapped, Session.Instance.Profile.Troops.GetTechniqueLevelForTemplate(troopToBeSwapped));
            }
        }

        if (BannerConnected)
        {
            // When dropped away from any banner, the connected banner is emptied with level 0.
            if (hoveredBanner == null)
            {
                transform.localPosition = Vector3.zero;
                BannerConnected.ChangeTroop(null, 0);
            }

            TweenAlpha.Begin(Portrait.gameObject, 0.1f, 1f);
            TweenScale.Begin(this.gameObject, 0.1f, Vector3.one);
        }
        else
        {
            // An item with no connected banner is destroyed after every drop, whether or not it
            // landed on a banner.
            Destroy(this.gameObject);
        }

        // Hover state and flyovers are cleared on every release.
        BattleSetupBanner.ClearHover();

        UpdatePopOverClones(0);

    }

    public void OnInfoClicked()
    {
        // Opens the detail dialog for this troop's upgrade path, lists the upgrade paths of troops
        // available for battle, and hides the upgrade buttons.
        TroopDetailDialog troopDetailDialog = TroopDetailDialog.Show();
        troopDetailDialog.SetTemplate(Troop != null ? Troop.upgradePath : null);
        troopDetailDialog.SetTroops(Session.Instance.Profile.Troops.GetTroopsAvailableForBattle().Select(t => t.upgradePath).ToList());
        troopDetailDialog.ShowUpgradeButtons(false);
    }


}
