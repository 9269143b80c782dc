/*
 * Makes a UI element draggable inside a local-space rectangle and animatable toward its ends.
 * Pressing the Dragger collider records the pointer's UI position and the current anchor, and each
 * Update moves the anchor by the pointer's offset since then; the AnchorValue setter clamps every
 * move. AnimateToAnchor tweens AnchorValue through HOTween and first kills any tween already
 * running on this slider. Three events report drag start, drag end and click.
 */
using System;
using UnityEngine;
using Holoville.HOTween;

public class DragSlider : MonoBehaviour
{
    /// <summary>
    /// Collider for dragging the component
    /// </summary>
    public Collider Dragger;

    /// <summary>
    /// The range in local space the slider can be dragged
    /// </summary>
    public Rect DragRange; // could be left-right or up-down

    /// <summary>
    /// Overrides default ease type
    /// </summary>
    public EaseType DefaultEaseType = EaseType.EaseOutCirc;

    public event Action StartedDragging;
    public event Action EndedDragging;
    public event Action ClickedDrag;

    private Vector3 dragStartPosition;
    private Vector2 dragStartAnchor;

    public bool Dragging { get; private set; }
    public Vector2 EstimatedVelocity { get; private set; }

    public void Awake()
    {
        if (Dragger)
        {
            // add button message callback to the guy
            ButtonSymbolMessage msg = Dragger.gameObject.AddComponent<ButtonSymbolMessage>();
            msg.OnPressAction = OnDragTapPressed;
            msg.OnClickAction = OnDragTapClicked;
        }
    }

    public void Update()
    {
        if (Dragging)
        {
            // The old velocity decays to 20% and then 30% of this frame's movement is added. For
            // example, starting at 0, a 10-unit move gives 3, and a following frame with no move
            // gives 0.6.
            EstimatedVelocity = EstimatedVelocity * 0.2f;

            // move it around
            Vector3 pos = RootUI.Instance.ScreenPositionToUIPosition(Input.mousePosition);

            Vector3 dragDelta = pos - dragStartPosition;
            // Adding the start anchor makes the movement relative to where the element was
            // grabbed, so it does not jump to the pointer.
            dragDelta.x += dragStartAnchor.x;
            dragDelta.y += dragStartAnchor.y;

            Vector2 newAnchor = new Vector2(dragDelta.x, dragDelta.y);
            EstimatedVelocity += (newAnchor - AnchorValue) * 0.3f;
            AnchorValue = newAnchor;
        }
    }

    public void AnimateToAnchor(Vector2 value, float seconds = 0.5f, Action callback = null)
    {
        HOTween.Kill(this);
        TweenParms tp = new TweenParms();
        // HOTween finds the property by this name, so the string must match AnchorValue; the
        // setter's clamping then applies on every tween step.
        tp.NewProp("AnchorValue", value);
        tp.Ease(DefaultEaseType);
        if (callback != null)
        {
            tp.OnComplete(delegate () 
            { 
                callback.Invoke();
            });
        }

        HOTween.To(this, seconds, tp);
    }

    public void AnimateToTop(float seconds, Action callback = null)
    {
        AnimateToAnchor(new Vector2(0, DragRange.yMax), seconds, callback);
    }

    public void AnimateToBottom(float seconds, Action callback = null)
    {
        AnimateToAnchor(new Vector2(0, DragRange.yMin), seconds, callback);
    }

    public void SetToBottom()
    {
        AnchorValue = new Vector2(0, DragRange.yMin);
    }

    public Vector2 AnchorValue
    {
        get
        {
            Vector3 pos = transform.localPosition;
            // An axis with zero extent reads as 0.
            return new Vector2(DragRange.width != 0 ? pos.x : 0, DragRange.height != 0 ? pos.y : 0);
        }
        set // setter that sets the _local_ position value clamped into our range
        {
            Vector3 pos = transform.localPosition;
            // Values are clamped to DragRange and then truncated to int, so positions snap to
            // whole units: for example, 12.7 becomes 12. An axis with zero width or height keeps
            // its current position.
            int x = (int)Mathf.Clamp(value.x, DragRange.xMin, DragRange.xMax);
            int y = (int)Mathf.Clamp(value.y, DragRange.yMin, DragRange.yMax);
            if (DragRange.width != 0)
            {
                pos.x = x;
            }
            if (DragRange.height != 0)
            {
                pos.y = y;
            }
            transform.localPosition = pos;
        }
    }

    private void OnDragTapPressed(bool pressed)
    {
        Dragging = pressed;

        if (pressed)
        {
            // Vector3.one converts implicitly to a Vector2 of (1, 1).
            EstimatedVelocity = Vector3.one;
            dragStartPosition = RootUI.Instance.ScreenPositionToUIPosition(Input.mousePosition);
            dragStartAnchor = AnchorValue;

            if (StartedDragging != null)
            {
                StartedDragging();
            }
        }
        else if (EndedDragging != null)
        {
            EndedDragging();
        }
    }

    private void OnDragTapClicked()
    {
        if (ClickedDrag != null)
        {
            ClickedDrag();
        }
    }
}
