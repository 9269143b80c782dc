/*
 * Shakes the camera once, DelaySeconds after Start or OnInit, at the configured scale.
 */
using UnityEngine;
using com.torvinex.wolf.config;

public class ShakeCamera : ViewComponent {
    public float DelaySeconds;
    public ScreenShakeScale Scale;
    private float left = -1;

    private void Start() {
        left = DelaySeconds;
    }
    public override void OnInit() {
        base.OnInit();
        left = DelaySeconds;
    }

    private void Update() {
        // Counts down only while positive and shakes when zero is crossed, so a DelaySeconds of
        // zero or less never shakes.
        if (left > 0) {
            left -= Time.deltaTime;
            if (left <= 0) {
                BuildingViewComponent.DoShake(Scale);
            }
        }
    }
}
