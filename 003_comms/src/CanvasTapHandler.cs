/*
 * Lets a tap on a troop make the camera follow it. Update tracks one press: it starts on mouse
 * down away from the UI, is cancelled if the pointer moves more than 20 pixels or a second touch
 * appears, and on release picks the first troop within range. The selection is cleared on UI
 * presses, when the selected entity is removed and before each new pick. While CanvasHud's context
 * menu is open, all input is ignored.
 */
using UnityEngine;

public class CanvasTapHandler : MonoBehaviour
{
    public TileWorld World { get { return TileWorld.Primary; } }
    
    public CanvasHud canvasHud;
    
    private bool clickSuccess = false;
    private Vector3 mouseDownPosition;
    private TileEntity selectedEntity;
    
    void Start()
    {
    }

    void Update()
    {
        if (canvasHud != null && canvasHud.ContextIsOpen())
        {
            return;
        }
        
        // A removed entity is dropped so the camera stops following it.
        if (selectedEntity != null && selectedEntity.IsRemoved)
        {
            SetSelectedEntity(null);
        }
        
        if(Input.GetMouseButtonDown(0))
        {
            if (SARootUI.IsTouchHittingUI(false))
            {
                ClearSelection();
            }
            else
            {
                clickSuccess = true; // Also point in time for the first touch)
                mouseDownPosition = Input.mousePosition;
            }
        }

        if(Input.GetMouseButton(0))
        {
            // The distance is measured in screen pixels because Input.mousePosition is in pixels;
            // any multi-touch, such as a pinch, also cancels the tap.
            if(Vector3.Distance(mouseDownPosition, Input.mousePosition) > 20f || Input.touchCount > 1)
            {
                clickSuccess = false;
            }
        }

        // After the touch finished, evaluate the tap action
        if(Input.GetMouseButtonUp(0) && clickSuccess && Input.touchCount <= 1 && !RootUI.IsTouchBlockedByUI(false))
        {
            ClearSelection();
            // A tap on empty ground selects null, which stops any follow.
            SetSelectedEntity(GetTroopAtMousePoint());
        }
    }
    
    private void SetSelectedEntity(TileEntity entity)
    {
        selectedEntity = entity;
        if (WorldView.Current != null)
        {
            IsoCamera camera = WorldView.Current.Camera;
            if (camera != null)
            {
                camera.StartFollowingEntityForCanvasZoom(selectedEntity); // can be null
            }
        }
    }
    
    public void ClearSelection()
    {
        SetSelectedEntity(null);
    }

    /// <summary>
    /// Uses the squared distance on the ground, so the threshold of 1.5 is a radius of about 1.22
    /// world units; the first troop in entity order wins.
    /// </summary>
    private TileEntity GetTroopAtMousePoint()
    {
        Vector3 groundPos = WorldView.Current.GetGroundPointFromScreen(Input.mousePosition, 1f);
        
        // We use a simple distance check, but there could be multiple troops within this tap tolerance
        foreach (TileEntity entity in World.Entities.Entities)
        {
            if (entity.TemplateAsTroop != null)
            {
                Vector3 distToTap = groundPos - entity.CenterPosition; // NOT the camera position
                if (distToTap.sqrMagnitude < 1.5f)
                {
                    return entity;
                }
            }
        }
        
        return null; // Not found
    }
}
