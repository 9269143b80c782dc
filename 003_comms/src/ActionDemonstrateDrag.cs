/*
 * Plays a looping on-screen demonstration of a drag between two points, driven by a
 * DemonstrateDragAction. One shared instance is created from a prefab on the first Show; later
 * calls reuse it and restart the loop only when a different action arrives. The coroutine re-reads
 * both points every frame, so it follows highlights or buildings that move. Session evaluation
 * events decide how long the view lives: PreEvaluate marks it invalid, and the next Update
 * destroys it unless Evaluated or a Show call has reported a drag action since then.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using com.torvinex.wolf.config;


public class ActionDemonstrateDrag : MonoBehaviour
{
    /// <summary>
    /// Shared instance used by Show and Hide; it is cleared in OnDestroy so that a destroyed view
    /// is recreated on the next Show.
    /// </summary>
    private static ActionDemonstrateDrag instance;

    [SerializeField] private GameObject overlayRoot;
    [SerializeField] private UIScalingSprite overlaySprite;

    /// <summary>
    /// Creates the view on first use, then passes the action on; the same instance is returned on
    /// every call until it is destroyed.
    /// </summary>
    public static ActionDemonstrateDrag Show(DemonstrateDragAction action)
    {
        if (!instance)
        {
            var res = ResourceLoader.Instance.Load(Config.Shared.uiConfig.demonstrateDragPrefab);
            var go = RootUI.AddPrefab(res);
            instance = go.GetComponent<ActionDemonstrateDrag>();
        }

        instance.Demonstrate(action);
        return instance;
    }

    public static void Hide()
    {
        if (instance)
        {
            DestroyObject(instance.gameObject);
            instance = null;
        }
    }

    /// <summary>
    /// Marker placed at a world finish point; this view owns it and destroys it when the finish
    /// point is replaced or the view is destroyed.
    /// </summary>
    private DeployTroopTargetView deployTarget;
    public void RemoveDeployTarget()
    {
        if (deployTarget)
        {
            DestroyObject(deployTarget.gameObject);
            deployTarget = null;
        }
    }
    
    private const string ANIM_FADEIN = "TutorialTroopFadeIn";
    private const string ANIM_TOUCH = "TutorialTroopHold";
    private const string ANIM_RELEASE = "TutorialTroopRelease";
    private const string ANIM_FADEOUT = "TutorialTroopFadeOut";

    private DemonstrateDragAction action;

    /// <summary>
    /// Subscribes here and unsubscribes in OnDestroy, where the Session.Exists check skips
    /// unsubscribing once no session exists.
    /// </summary>
    void Start()
    {
        Session.Instance.Context.PreEvaluate += HandlePreEvaluate;
        Session.Instance.Context.Evaluated += HandleEvaluated;
    }

    void OnDestroy()
    {
        if (Session.Exists)
        {
            Session.Instance.Context.PreEvaluate -= HandlePreEvaluate;
            Session.Instance.Context.Evaluated -= HandleEvaluated;
        }
        
        RemoveDeployTarget();
        if (instance == this)
        {
            instance = null;
        }
    }

    /// <summary>
    /// invalidated is set by the first PreEvaluate and never cleared, so after that every
    /// evaluation pass must report a drag action for the view to stay.
    /// </summary>
    bool invalidated;
    bool hadDragSinceInvalidate;

    private void HandlePreEvaluate ()
    {
        invalidated = true;
        hadDragSinceInvalidate = false;
    }

    private void HandleEvaluated (List<BaseAction> actions)
    {
        // Any DemonstrateDragAction in the evaluated list counts; a null list counts as none.
        if (actions != null && actions.Exists(a => a is DemonstrateDragAction))
        {
            hadDragSinceInvalidate = true;
        }
    }

    void Update()
    {
        if (invalidated && !hadDragSinceInvalidate)
        {
            Destroy(gameObject);
        }
    }

    private void Demonstrate(DemonstrateDragAction action)
    {
        // A Show call during an invalidated pass also counts as a drag and keeps the view alive.
        if (invalidated)
        {
            hadDragSinceInvalidate = true;
        }
        // A repeat Show with the same action leaves the running loop and the marker untouched.
        if (this.action != action)
        {
            // Stopping the old loop first keeps only one demonstration running at a time.
            StopAllCoroutines();

            if (overlayRoot)
            {
                // The overlay shows only when the action has a sprite; SetupDragPoint may change
                // this again one frame later.
                overlayRoot.SetActive(action.sprite != null);
            }

            if (overlaySprite && action.sprite != null)
            {
                ResourceLoader.Instance.LoadInto(overlaySprite, action.sprite);
            }

            // For world finish points the old marker is replaced by one at the finish point's
            // world position, using only x and y.
            if (action.finish is WorldAbsoluteDragPoint || action.finish is WorldBuildingDragPoint)
            {
                RemoveDeployTarget();
                var positionView = GetWorldPosition(action.finish);
                deployTarget = DeployTroopTargetView.Create(new Vector2(positionView.x, positionView.y));
            }

            StartCoroutine(DemonstrateTask(action));
        }
    }

    IEnumerator DemonstrateTask(DemonstrateDragAction action)
    {
        // StartCoroutine runs this body at once up to the first yield, so the field is already
        // current when Demonstrate returns.
        this.action = action;

        yield return null;

        // Setup runs one frame later. The finish point is set up last, so if both points are
        // highlight points the finish point decides the overlay state.
        SetupDragPoint(action.start);
        SetupDragPoint(action.finish);

        while (true)
        {
            // Phase one: fade in and hold at the start point, following it until both queued clips
            // have finished.
            GetComponent<Animation>().Play(ANIM_FADEIN);
            GetComponent<Animation>().PlayQueued(ANIM_TOUCH);
            while (GetComponent<Animation>().isPlaying)
            {
                transform.position = GetDragPointPosition(action.start);
                yield return null;
            }

            // Phase two: a two-second move. t runs from 0 to 1 (tmult is 0.5), and the curve
            // 3t²-2t³ eases both ends: after 0.5 s t is 0.25 and progress is 0.15625; after 1 s
            // both are 0.5.
            var t0 = Time.time;
            var t1 = t0 + 2.0f;
            var tmult = 1.0f / (t1 - t0);
            while (Time.time < t1)
            {
                // Both ends are re-read each frame so that a moving target is tracked.
                var p0 = GetDragPointPosition(action.start);
                var p1 = GetDragPointPosition(action.finish);
                var t = (Time.time - t0) * tmult;
                var progress = t * t * (3.0f - 2.0f * t);

                transform.position = p0 + (p1 - p0) * progress;

                yield return null;
            }

            // Phase three: release and fade out at the finish point, then the loop starts over
            // with no end until the coroutine is stopped.
            GetComponent<Animation>().Play(ANIM_RELEASE);
            GetComponent<Animation>().PlayQueued(ANIM_FADEOUT);
            while (GetComponent<Animation>().isPlaying)
            {
                transform.position = GetDragPointPosition(action.finish);
                yield return null;
            }
        }
    }

    /// <summary>
    /// Acts on highlight points only. The overlay shows only when the point asks for it, an overlay
    /// sprite exists, the highlight is found and it has a UIScalingSprite child to copy from.
    /// </summary>
    private void SetupDragPoint(DragPoint point)
    {
        var p = point as UIHighlightDragPoint;
        if (p != null)
        {
            var highlight = Session.Instance.Highlights.GetHighlightNamed(p.highlightKey);

            var wantsOverlay = p.copyScalingSpriteToOverlay && overlaySprite;

            Logger.InfoCh("actions", "Drag point: ", point, "Highlight key" + p.highlightKey, "highlight", highlight, "overlaySprite ",overlaySprite);

            if (highlight == null)
            {
                Logger.WarnCh("actions", "Couldn't find highlight with key " + p.highlightKey);
            }
            if (highlight && wantsOverlay)
            {
                var hls = highlight.GetComponentInChildren<UIScalingSprite>();
                if (hls != null)
                {
                    overlaySprite.CopySpriteFrom(hls);
                }
                else
                {
                    wantsOverlay = false;
                }
            }
            if (overlayRoot)
            {
                overlayRoot.SetActive(wantsOverlay);
            }
        }
    }

    /// <summary>
    /// Gives a position for transform.position; a highlight that is not found or a point of any
    /// other type gives Vector3.zero.
    /// </summary>
    private Vector3 GetDragPointPosition(DragPoint point)
    {
        var p = point as UIHighlightDragPoint;
        if (p != null)
        {
            var key = p.highlightKey;
            var target = Session.Instance.Highlights.GetHighlightNamed(key);
            if (target)
            {
                return target.GetWorldPosition();
            }
        }
        else if (point is WorldAbsoluteDragPoint || point is WorldBuildingDragPoint)
        {
            // World points go from model space to view space, then to a UI position relative to
            // this transform.
            var pos = GetWorldPosition(point);
            return TileViewUtils.UIPositionFromWorldView(TileViewUtils.ModelToView(pos), transform);
        }

        return Vector3.zero;
    }

    /// <summary>
    /// Model-space position of a world point. Absolute points are offset by half a unit, so (3,4)
    /// becomes (3.5,4.5,0). Building points use the first entity whose Matches accepts the
    /// selector. Anything else gives Vector3.zero.
    /// </summary>
    Vector3 GetWorldPosition(DragPoint point)
    {
        var d1 = point as WorldAbsoluteDragPoint;
        if (d1 != null)
        {
            var p = d1.position;
            return new Vector3(p.x + 0.5f, p.y + 0.5f, 0);
        }

        var d2 = point as WorldBuildingDragPoint;
        if (d2 != null)
        {
            var selector = d2.selector;
            var building = WorldView.Current.World.Entities.Entities.FirstOrDefault(e => e.Matches(selector));
            if (building != null)
            {
                return building.CenterPosition;
            }
        }

        return Vector3.zero;
    }
}
