/*
 * Keeps a highlight arrow prefab placed either over a UI transform or over a point in the tile
 * world, and recomputes its position in LateUpdate. The static factories load the prefab, attach
 * it under the root UI and set the mode fields; they return null when the prefab does not load. UI
 * overlays destroy themselves when their target is gone, world overlays when the world view is
 * missing or inactive, and either kind when an optional lifetime runs out.
 */
using UnityEngine;

public class ActionHighlightOverlay : MonoBehaviour
{
    [SerializeField]
    private Transform OffsetTarget;

    public bool CanRotate = false;

    private Transform target;
    private TileEntity entity;
    private Vector3 worldOffset;
    private Vector3 uiOffset;
    private bool isUi;

    /// <summary>
    /// Seconds until the overlay hides itself; zero or below means no limit.
    /// </summary>
    public float LifeLeft = 0.0f;
    
    void LateUpdate()
    {
        if (isUi)
        {
            if (target)
            {
                transform.position = target.position;
            }
            else
            {
                Destroy(gameObject);
                return;
            }
        }
        else
        {
            if (WorldView.Current == null || !WorldView.Current.isActiveAndEnabled) {
                Hide();
                return;
            }
            if (entity != null)
            {
                // Entity position plus the view-space offset, converted to UI space each frame so
                // that the arrow follows the entity.
                transform.position = TileViewUtils.UIPositionFromWorldView(entity.ViewPosition + worldOffset, transform);

                //Hide if entity destroyed or map loaded
                if ( entity.World != TileWorld.Primary || Session.Instance.Scenes.HasMap()){
                    Hide();
                }
            }
            else if (target)
            {
                transform.position = TileViewUtils.UIPositionFromWorldView(target.position + worldOffset, transform);
            }
            else
            {
                transform.position = TileViewUtils.UIPositionFromWorldView(worldOffset, transform);
            }
        }
        // In both modes the UI offset is added in local space after the base position is set.
        transform.localPosition += uiOffset;
        if (CanRotate)
        {
            // Turns the arrow's up axis back toward its parent's origin; for example, an arrow at
            // local (100,0) points toward -x.
            Vector3 localPosition = transform.localPosition;
            transform.rotation = Quaternion.LookRotation(Vector3.forward, new Vector3(-localPosition.x, -localPosition.y, 0));
        }
        if(LifeLeft > 0){
                LifeLeft -= Time.deltaTime;
                if( LifeLeft <= 0 ){
                    Hide();
                }
        }
    }

    public void Hide(){
        Destroy(gameObject);
    }
    public static ActionHighlightOverlay CreateForUi(Transform target, Vector2 offset)
    {
        ActionHighlightOverlay v = Create(true);

        if (!v)
        {
            return null;
        }

        v.isUi = true;
        v.target = target;
        v.uiOffset = new Vector3(offset.x, offset.y, 0.0f);

        return v;
    }

    public static ActionHighlightOverlay CreateForWorld(Vector3 offset)
    {
        ActionHighlightOverlay v = Create(false);
        if (!v)
        {
            return null;
        }

        // Offsets are given in model space and converted to view space once, here.
        v.worldOffset = TileViewUtils.ModelToView(offset);

        return v;
    }

    public static ActionHighlightOverlay CreateForWorld(TileEntity entity, Vector3 offset)
    {
        ActionHighlightOverlay v = Create(false);
        if (!v)
        {
            return null;
        }

        v.entity = entity;
        v.worldOffset = TileViewUtils.ModelToView(offset);

        return v;
    }

    private static ActionHighlightOverlay Create(bool atTop)
    {
        var res = ResourceLoader.Instance.Load(Config.UIConfig.highlightArrow);
        if (!res)
        {
            return null;
        }

        if (atTop)
        {
            return RootUI.AddPrefab<ActionHighlightOverlay>(res);
        }
        else
        {
            // World overlays are added as a plain child with panel depth -20, so they sort below
            // panels of higher depth.
            var go = NGUITools.AddChild(RootUI.Instance.gameObject, res as GameObject);

            var panel = go.GetComponent<UIPanel>();
            if (panel)
            {
                panel.depth = -20;
            }

            return go.GetComponent<ActionHighlightOverlay>();
        }
    }
}
