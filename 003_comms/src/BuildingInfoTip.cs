/*
 * Turns taps on the game world into building selection and shows the chosen building's name,
 * description and level. Update treats a press as a click only if it starts off the UI, moves no
 * more than 20 pixels and uses one touch. On release, the building under the pointer becomes the
 * selection. Every change to the selection goes through UpdateInfo, which refreshes the labels and
 * forwards the entity, or null, to the optional close-up view. SetAvailable(false) stops input
 * handling and drops any selection.
 */
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

public class BuildingInfoTip : MonoBehaviour, Symbolic
{
    public UILabel NameLabel;

    public UILabel DescLabel;

    public UILabel LevelLabel;

    public GameObject infoContainer;

    /// <summary>
    /// While false, Update ignores input entirely.
    /// </summary>
    private bool available = true;
    /// <summary>
    /// Set when a press begins off the UI and cleared by dragging or multi-touch, so only short
    /// single taps select.
    /// </summary>
    private bool clickSuccess;
    private Vector3 mouseDownPosition;

    private EntitySelectable selectedEntity;

    public BuildingCloseUpView closeUp;

    public TileWorld World
    {
        get
        {
            return TileWorld.Primary;
        }
    }

    private void Start()
    {
        this.UpdateInfo();
    }
    private void Update()
    {
        if (!this.available)
        {
            return;
        }

        // handle destroyed selections
        if (this.selectedEntity != null && this.selectedEntity.Entity.IsRemoved)
        {
            this.selectedEntity = null;
            this.UpdateInfo();
        }

        if (Input.GetMouseButtonDown(0))
        {
            // A press that lands on UI clears the selection rather than starting a click.
            if (SARootUI.IsTouchHittingUI(false))
            {
                this.ClearSelection();
                this.UpdateInfo();
            }
            else
            {
                this.clickSuccess = true;
                this.mouseDownPosition = Input.mousePosition;
            }
        }

        if (Input.GetMouseButton(0))
        {
            // 20 is measured in screen pixels from the press point, so a pan of the camera does
            // not count as a tap.
            if (Vector3.Distance(this.mouseDownPosition, Input.mousePosition) > 20f || Input.touchCount > 1)
            {
                this.clickSuccess = false;
            }
        }

        // Release is checked against a second UI test, so a tap that ends over UI selects nothing.
        if (Input.GetMouseButtonUp(0) && this.clickSuccess && Input.touchCount <= 1 && !RootUI.IsTouchBlockedByUI(false))
        {
            // The old selection is cleared first, so a tap on empty ground deselects.
            this.ClearSelection();
            this.selectedEntity = GetBuildingAtMousePoint();
            if (this.selectedEntity != null)
            {
                this.selectedEntity.Selected = true;
                this.World.Triggers.TriggerSelectedEvent(this.selectedEntity);
            }
            this.UpdateInfo();
        }
    }

    public void ClearSelection()
    {
        if (this.selectedEntity != null)
        {
            this.selectedEntity.Selected = false;
            this.selectedEntity = null;
            if(closeUp != null) closeUp.SetEntity(null);
        }
    }

    private EntitySelectable GetBuildingAtMousePoint()
    {        
        Vector3 groundPoint = WorldView.Current.GetGroundPointFromScreen(Input.mousePosition);

        // Ground coordinates are floored to tile indices, e.g. a ground point at (3.7, 2.2) reads
        // tile (3, 2).
        int tileX = Mathf.FloorToInt(groundPoint.x);
        int tileY = Mathf.FloorToInt(groundPoint.y);
        TileContainer container = this.World.Tiles.Get(tileX, tileY);
        if (container != null && container.GetContainedBuilding() != null)
        {
            EntitySelectable selectable = container.GetContainedBuilding().Selectable;
            if (selectable != null)
            {
                // Outside a battle any building is selectable; when a battle director exists, only
                // buildings marked selectable by the attacker are.
                if (selectable.World.BattleDirector == null || selectable.IsSelectableByAttacker)
                {
                    return selectable;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Hides the info container when nothing is selected, and skips any label left unassigned.
    /// </summary>
    private void UpdateInfo()
    {
        // update the label
        if (this.selectedEntity != null)
        {
            BuildingTemplate buildingTemplate = this.selectedEntity.TemplateAsBuilding;

            string name = EntityConfigUtils.GetName(buildingTemplate);
            
            if (this.NameLabel)
            {
                this.NameLabel.text = name;
            }

            string description = EntityConfigUtils.GetDesc(buildingTemplate, null);

            EntityBuilding entityBuilding = this.selectedEntity.Entity.FindComponent<EntityBuilding>();
            // An upgrading building gets an extra localized line under its description.
            if (entityBuilding != null && entityBuilding.BeingUpgraded)
            {
                description = description + "\n" + Lang.Tran("CurrentlyUpgrading", "Currently Upgrading");
            }

            if (this.DescLabel)
            {
                this.DescLabel.text = description;
            }

            if (this.LevelLabel)
            {
                this.LevelLabel.text = EntityConfigUtils.GetLevelString(buildingTemplate.level);
            }

            GameObjectUtils.SetActiveIfExists(this.infoContainer, true);
        }
        else
        {
            GameObjectUtils.SetActiveIfExists(this.infoContainer, false);
        }

        if(closeUp != null)
        {
            if (this.selectedEntity != null)
            {
                closeUp.SetEntity(this.selectedEntity.Entity);
            }
            else
            {
                closeUp.SetEntity(null);
            }
            
        }
    }

    public void SetAvailable(bool av)
    {
        this.available = av;
        if (!this.available)
        {
            // Clears before refreshing so the panel and close-up are hidden in the same call.
            this.ClearSelection();
            this.UpdateInfo();
        }
    }
}
