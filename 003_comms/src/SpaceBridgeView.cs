/*
 * Background scene for a 3D troop that moves its camera along an animated rail and can show one
 * generic reward object. Awake freezes the rail animation, SetCameraPosition sets a target point
 * and smoothing time, and Update eases the animation's normalized time toward that target each
 * frame.
 */
using System.Collections;
using UnityEngine;

public class SpaceBridgeView : DialogBackgroundSceneView<SpaceBridgeView> {
    public Troop3DContainer TroopContainer;
    public GameObject RemoveVfxPrefab;

    public GameObject GenericRewardPrefab;

    public Material HighlightTroopMaterial;

    [SerializeField]
    private Animation cameraRailsAnimation;
 
    private float cameraPosition;

    private float cameraSpeed;

    private float cameraVelocity;

    private AnimationState cameraState;

    private GameObject genericRewardInstance;

    protected override void Awake() {
        base.Awake();

        // Takes the first animation state of the rail animation and sets its speed to zero, so
        // only Update moves it along the rail.
        if (cameraRailsAnimation != null) {
            IEnumerator res = cameraRailsAnimation.GetEnumerator();
            res.MoveNext();
            cameraState = res.Current as AnimationState;
            cameraState.normalizedSpeed = 0;
        }
    }
    
	public void SetCameraPosition(float position, float speed) {
        cameraPosition = position;
        cameraSpeed = speed;
        // Play keeps the rail state enabled so its scrubbed normalized time is sampled; position
        // is a normalized time, so 0 is the rail start and 1 its end.
        cameraRailsAnimation.Play();
    }

    public void ShowGenericReward() {
        // Only one reward instance is created; repeated calls reuse it.
        if (genericRewardInstance == null) {
            genericRewardInstance = Instantiate(GenericRewardPrefab);
            genericRewardInstance.transform.SetParent(transform, false);
        }
    }

    public void ClearGenericReward() {
        if (genericRewardInstance != null) {
            Destroy(genericRewardInstance);
        }
    }

    private void Update() {
        if (cameraState != null) {
            // SmoothDamp eases toward the target with cameraSpeed as the smoothing time, so a
            // larger value moves the camera more slowly; cameraVelocity carries the damping state
            // between frames.
            cameraState.normalizedTime = Mathf.SmoothDamp(cameraState.normalizedTime, cameraPosition, ref cameraVelocity, cameraSpeed);
        }
    }
}
