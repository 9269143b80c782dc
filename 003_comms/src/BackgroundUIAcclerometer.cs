/*
 * Moves a UIWidget background as parallax from the device accelerometer. The widget is enlarged by
 * a border so the shifted image still covers the screen. SetBaseSize fixes the base size and
 * border, SetMultiplier scales the border and travel between 0 and 1, and Update shifts the widget
 * every frame from smoothed acceleration deltas. EaseInOut is also used by BackgroundUIBlur.
 */
using UnityEngine;

[RequireComponent(typeof(UIWidget))]
public class BackgroundUIAcclerometer : MonoBehaviour
{
    private float accelSensitivity = 4f;
    private float multiplier = 0;

    /// <summary>
    /// Cleared by SetBaseSize, so a size set before Start is not overwritten by the automatic
    /// screen fit.
    /// </summary>
    public bool AutoSetToScreen = true;

    private UIWidget widget;
    private Vector2 baseImageSize;
    private Vector2 boundSize;

    private Vector2 accelRatio;
    private Vector3 avgAccelInput;

    private void Awake()
    {
        widget = GetComponent<UIWidget>();
    }
	
    private void Start()
    {
        if (AutoSetToScreen)
        {
            multiplier = 1;
            SetToScreenSize();
        }
    }

    private void Update()
    {
        UpdatePosition();
    }

    public void SetToScreenSize(float boundScale = 0.03f)
    {
        widget.pivot = UIWidget.Pivot.Center;
        // Anchoring to the root and updating gives the widget the screen size. Clearing the
        // anchors afterwards lets SetMultiplier resize it freely.
        widget.SetAnchor(transform.root.gameObject);
        widget.UpdateAnchors();

        widget.topAnchor.target = null;
        widget.bottomAnchor.target = null;
        widget.leftAnchor.target = null;
        widget.rightAnchor.target = null;

        SetBaseSize(widget.width, widget.height, boundScale);
    }

    public void SetBaseSize(int width, int height, float boundScale = 0.03f)
    {
        AutoSetToScreen = false;

        baseImageSize = new Vector2(width, height);
        // The border on each side is the root size times boundScale. For example, 1280x720 with
        // 0.03 gives a border of 38.4 by 21.6.
        boundSize = new Vector2(
            (int)RootUI.Instance.Width,
            (int)RootUI.Instance.Height) * boundScale;

        SetMultiplier(multiplier);
    }

    public void ResetInput()
    {
        accelRatio.Set(0, 0);
        UpdateAcceleration(false);
    }

    public void SetMultiplier(float percent)
    {
        percent = Mathf.Clamp(percent, 0, 1);

        multiplier = percent;

        // Adds the border on both sides. With a base of 1280 and a border of 38.4 at percent 1,
        // the width is ceil(1356.8) = 1357.
        widget.width = Mathf.CeilToInt(baseImageSize.x + (boundSize.x * 2) * percent);
        widget.height = Mathf.CeilToInt(baseImageSize.y + (boundSize.y * 2) * percent);

        if (percent <= 0)
            ResetInput();

        UpdatePosition();
    }

    private void UpdatePosition()
    {
        Vector3 pos = widget.transform.localPosition;
        Vector3 accel = UpdateAcceleration(true) * accelSensitivity;

        // Accumulates acceleration changes, four times amplified, into a tilt ratio clamped to
        // [-1, 1]. Screen y follows the negated z axis.
        accelRatio.x = Mathf.Clamp(accelRatio.x + accel.x, -1f, 1f);
        accelRatio.y = Mathf.Clamp(accelRatio.y - accel.z, -1f, 1f);

        // The smaller border limits travel on both axes so no edge is exposed. The ratio is mapped
        // to 0..1, and EaseInOut maps that from +mul down to -mul, with a ratio of 0 giving 0.
        var mul = Mathf.Min(boundSize.x, boundSize.y);

        pos.x = EaseInOut(mul, -mul, accelRatio.x * 0.5f + 0.5f) * multiplier;
        pos.y = EaseInOut(mul, -mul, accelRatio.y * 0.5f + 0.5f) * multiplier;

        widget.transform.localPosition = pos;
    }

    //return Delta
    private Vector3 UpdateAcceleration(bool lerp)
    {
        var accel = Input.acceleration;
        Vector3 lerpAccel;

        if (lerp)
        {
            // Low-pass filter: each frame moves the average a fraction deltaTime*2 of the way
            // toward the raw reading.
            lerpAccel = Vector3.Lerp(avgAccelInput, accel, Time.deltaTime * 2);
        }
        else
        {
            // Without smoothing the average jumps straight to the raw reading. ResetInput discards
            // the returned jump, so later deltas start from the current tilt.
            lerpAccel = accel;
        }

        var delta = lerpAccel - avgAccelInput;
        avgAccelInput = lerpAccel;

        return delta;
    }

    /// <summary>
    /// Cosine ease: value 0 gives start, 1 gives end, 0.5 gives the midpoint.
    /// </summary>
    public static float EaseInOut(float start, float end, float value)
    {
        end -= start;
        return -end * 0.5f * (Mathf.Cos(Mathf.PI * value) - 1) + start;
    }
}
