/*
 * Shows a troop's UI model under a container, plays its animations and lets the user spin it by
 * dragging. Setup loads the model, copies its layer and finds the main and alt sub-views. It then
 * starts either a single clip or a coroutine that keeps picking clips. Update handles drag
 * rotation and taps, which switch between main and alt forms or play a celebration. It also times
 * the delayed swap to the alt view and plays an idle clip whenever nothing is playing.
 * MoveForTransform tweens the model's height to match a form change.
 */
using System.Collections;
using System.Linq;
using com.torvinex.wolf.config;
using Holoville.HOTween;
using UnityEngine;

public class TroopUIAnimation : MonoBehaviour {
	private const float ALT_VERTICAL_OFFSET = 1;
	
	public static string GENERIC_IDLE = "spaceship_idle01";

	public static string SPECIAL_IDLE = "idle01";
	
	public static int IDLE_RANDOM_ANIM_PADDING = 5;

	[SerializeField]
	private GameObject troopModelContainer;

	[SerializeField]
	private UIWidget renderQueueTarget;

	[SerializeField]
	private bool playOnce;

	[SerializeField]
	private bool disableInput;
	
	private TroopTemplate troop;

	private Vector3 touchDownPos;

	/// <summary>
	/// Captured on the first Setup and restored on later ones, so any rotation from dragging is
	/// undone when a new troop is shown.
	/// </summary>
	private Quaternion? initialModelRotation;
	
	private Animation troopAnimation;

	private bool isPresent;

	private GameObject troopMain, troopAlt, troopObj;

	private bool shouldMoveForTransform = false;

	private bool animsDisabled = false;
	
	private bool? victoryState;

	private string currentAnim;

	private bool isClicking;
	private bool isVehicle;
	/// <summary>
	/// Seconds left until the alt view replaces the main view after a main-to-alt change; it is set
	/// to that clip's length.
	/// </summary>
	private float switchCounter;
	private float touchRotateFactor = 0.5f;
	private Tweener activeTween;

	private void Awake() {
		if (!troopModelContainer) {
			troopModelContainer = gameObject;
		}
	}

	public void Setup(TroopTemplate troop, bool isPresent = true, bool hasJustLevelledUp = false,  bool movesForTransform = false) {
		shouldMoveForTransform = movesForTransform;
		isClicking = false;
		this.isPresent = isPresent;
		this.troop = troop;
		var prefab = troop != null ? TroopUtils.GetUiPrefabAsset(troop) : null;
		if (troopModelContainer && prefab != null) {
			troopModelContainer.SetActive(true);

			if (initialModelRotation.HasValue) {
				troopModelContainer.transform.rotation = initialModelRotation.Value;
			}
			else {
				initialModelRotation = troopModelContainer.transform.rotation;
			}
			
			// Removes the previous model before the new one is instantiated at identity scale,
			// rotation and position.
			troopModelContainer.DestroyChildren();
			var loadedPrefab = ResourceLoader.Instance.Load(prefab);
			if (loadedPrefab) {
				troopObj = (GameObject)ResourceLoader.Instantiate(loadedPrefab);
				troopObj.transform.parent = troopModelContainer.transform;
				troopObj.transform.localScale = Vector3.one;
				troopObj.transform.localRotation = Quaternion.identity;
				troopObj.transform.localPosition = Vector3.zero;

				if (renderQueueTarget) {
					troopObj.AddComponent<RenderQueueModifier>().m_target = renderQueueTarget;
				}

				troopAnimation = troopObj.GetComponentInChildren<Animation>();

				if (isPresent) {
					if (troopAnimation) {
						if (animsDisabled) {
							TryPlay(GENERIC_IDLE);
						}
						else if (hasJustLevelledUp)
						{
							TryPlay("Victory");
						}
						else 
						{
							StartCoroutine(PlayAnimationCoroutine(troopAnimation));
						}
					}
				}
				else {
					PlayIdle(troopAnimation, GENERIC_IDLE);
				}

				//change all the children of the ui prefab to be on the same layer
				foreach (var child in troopObj.GetComponentsInChildren<Transform>(true)) {
					// Gives every descendant, inactive ones included, this object's layer.
					child.gameObject.layer = gameObject.layer;
				}


				// Sub-views whose name contains "alt" in any case become troopAlt, and all others
				// become troopMain; if there are several of either kind, the last one found is
				// kept.
				TroopSubViewComponent[] components = troopObj.GetComponentsInChildren<TroopSubViewComponent>(true);
				foreach(var component in components)  {
					if(component.gameObject.name.ToLower().Contains("alt"))  {
						troopAlt = component.gameObject;
					}  else  {
						troopMain = component.gameObject;
					}
				}
			}
		}
		else {
			troopModelContainer.SetActiveIfExists(false);
		}
	}

	public void SetVictoryState(bool victoryState, bool playOnce) {
		this.victoryState = victoryState;
		this.playOnce = playOnce;
	}

	private IEnumerator PlayAnimationCoroutine(Animation anim) {
		string nextName = null;
		float waitTime = 0;
		// Loops while the model exists and the troop is above level 0. Each pass plays one clip
		// and waits for that clip's length.
		while (anim && troop != null && troop.level > 0) {
			if (victoryState.HasValue) {
				TroopAnimationGroup group = ConfigUtils.GetCommonAnimationGroup(troop);
				if (group != null) {
					if (victoryState.Value) {
						if (group.celebrate != null && group.celebrate.animationPrefixes != null) {
							waitTime = TryPlay(group.celebrate.animationPrefixes.ToArray());
						}
					}
					else {
						if (group.death != null && group.death.animationPrefixes != null) {
							waitTime = TryPlay(group.death.animationPrefixes.ToArray());
						}
					}
				}

				if (waitTime == 0) {
					waitTime = TryPlay(GENERIC_IDLE);
				}
			}
			else if (troop.uiDetailAnimations != null && troop.uiDetailAnimations.Count > 0) {
				//loop through --> if we find the next name we were looking for, we're good
				string defaultName = null;
				// The first sequence is the default. If the previously played name has
				// transitions, a random one of them is used instead, which chains clips from one
				// pass to the next.
				foreach (var sequence in troop.uiDetailAnimations) {
					if (defaultName == null) {
						defaultName = sequence.animationName;
					}
					
					if (sequence.animationName == nextName && sequence.validTransitions != null &&
					    sequence.validTransitions.Count > 0) {
						defaultName = sequence.validTransitions.ElementAt(Random.Range(0, sequence.validTransitions.Count));
						break;
					}
				}

				// Records the chosen name so the next pass can look up its transitions; a name
				// with no clip falls back to the generic idle.
				waitTime = TryPlay(nextName = defaultName);
				if (waitTime == 0) {
					waitTime = TryPlay(GENERIC_IDLE);
				}
			}
			else {
				waitTime = TryPlay(GENERIC_IDLE);
			}
			
			// With playOnce, one clip is played and the coroutine ends.
			if (playOnce) {
				yield break;
			}
			yield return new WaitForSeconds(waitTime);
		}
	}

	/// <summary>
	/// Returns the played clip's length in seconds, or 0 when nothing could play. Example: with
	/// three names and randomStart 2, it tries indexes 2, 0 and 1. An empty array plays nothing.
	/// </summary>
	private float TryPlay(params string[] candidateNames) {
		if (troopAnimation == null) {
			if (troopObj != null) {
				troopAnimation = troopObj.GetComponentInChildren<Animation>();
			}

			if (troopAnimation == null) {
				return 0;
			}
		}

		// Starts at a random name and tries each name in turn, wrapping around, until one has a
		// clip.
		int randomStart = Random.Range(0, candidateNames.Length);
		string selectedProspectiveName = null;
		for (int i = 0; selectedProspectiveName == null && i < candidateNames.Length; i++) {
			selectedProspectiveName = candidateNames[(randomStart + i) % candidateNames.Length];
			
			if (troopAnimation.GetClip(selectedProspectiveName) == null) {
				selectedProspectiveName = null;
			}
		}

		if (selectedProspectiveName != null) {
			currentAnim = selectedProspectiveName;
			troopAnimation.Play(selectedProspectiveName);
		}

		return selectedProspectiveName == null ? 0 : troopAnimation.GetClip(selectedProspectiveName).length;
	}

	private void Update() {
		if (animsDisabled) {
			return;
		}

		// Records where the press began in UI space, which later frames use to measure drag
		// distance.
		if (!disableInput && Input.GetMouseButtonDown(0)) {
			if (RootUI.Exists) {
				touchDownPos = RootUI.Instance.ScreenPositionToUIPosition(Input.mousePosition);
			}

			isClicking = true;
		}

		if (!disableInput && Input.GetMouseButton(0)) {
			var touchPos = new Vector3();
			if (RootUI.Exists) {
				touchPos = RootUI.Instance.ScreenPositionToUIPosition(Input.mousePosition);
			}

			// touchDownPos is reset to the current position at the end of each frame, so this is
			// the movement since the last frame.
			var difference = touchDownPos - touchPos;

			// Once a press has moved more than about 3.16 UI units in one frame (squared length
			// over 10), it counts as a drag and no tap fires on release.
			if (isClicking && difference.sqrMagnitude > 10) {
				isClicking = false;
			}

			if (troopModelContainer) {
				// Half a degree per unit of horizontal movement: a frame that moves 20 units left
				// turns the model 10 degrees.
				troopModelContainer.transform.Rotate(0, difference.x * touchRotateFactor, 0);
			}

			touchDownPos = touchPos;
		}
		else if (isClicking && isPresent) {
			// Runs on the frame after release, only for a click that never became a drag and only
			// when the troop is present.
			bool didTap = false;

			isClicking = false;

			if (troop != null) {
				var group = ConfigUtils.GetCommonAnimationGroup(troop);
				if (group != null) {
					if (group.changeAltToMain != null && group.changeAltToMain.animationPrefixes != null && isVehicle)
					{
						// Alt to main: the main view is shown at once, and automatic play is
						// turned off so the alt view does not replay the clip when it is next
						// enabled.
						TryPlay(group.changeAltToMain.animationPrefixes.ToArray());
						isVehicle = false;
						didTap = true;
						if (troopMain != null && troopAlt != null)  {
							troopAlt.SetActive(false);
							//disable animation so the alt doesn't replay it first
							if(troopAnimation != null)  {
								troopAnimation.playAutomatically = false;
							}
							troopMain.SetActive(true);
							MoveForTransform(false);
						}
					}
					else if (group.changeMainToAlt != null && group.changeMainToAlt.animationPrefixes != null && !isVehicle)
					{
						TryPlay(group.changeMainToAlt.animationPrefixes.ToArray());
						isVehicle = true;
						didTap = true;
						
						// currentAnim now holds the change clip just started, so the swap to the
						// alt view waits until that clip ends.
						if (!string.IsNullOrEmpty(currentAnim) && troopAnimation != null) {
							var anim = troopAnimation[currentAnim];
							if (anim != null) {
								switchCounter = anim.length;
							}
						}
						MoveForTransform(true);
					}
					else if (group.celebrate != null && group.celebrate.animationPrefixes != null) {
						TryPlay(group.celebrate.animationPrefixes.ToArray());
						didTap = true;
					}
				}
			}
			
			if (!didTap)  {
				TryPlay("Victory"); //at least victory is a real thing
			}
		}

		// Counts down the delay started by a main-to-alt change, then swaps the views once the
		// counter reaches zero.
		if(switchCounter > 0)
		{
			switchCounter -= Time.deltaTime;

			if(switchCounter <= 0 && troopMain != null && troopAlt != null)
			{
				troopAlt.SetActive(true);
				troopMain.SetActive(false);
			}
		}

		// Keeps something playing when no clip is running. The special idle is chosen with a
		// chance of 1 in IDLE_RANDOM_ANIM_PADDING (values 0 to 4, so 1 in 5), and only if the
		// model has that clip.
		if (troopAnimation != null && !playOnce && !troopAnimation.isPlaying) {
			string prospectiveName = GENERIC_IDLE;

			if (troopAnimation.GetClip(SPECIAL_IDLE) != null) {
				prospectiveName = Random.Range(0, IDLE_RANDOM_ANIM_PADDING) == 0 ? SPECIAL_IDLE : prospectiveName;
			}

			TryPlay(prospectiveName);
		}
	}

	/// <summary>
	/// Does nothing unless Setup enabled it. The tween lasts as long as the current clip, or 1
	/// second if there is none.
	/// </summary>
	private void MoveForTransform(bool forAlt)
	{
		if(!shouldMoveForTransform)  {
			return;
		}

		if(troopObj == null)
		{
			return;
		}

		float totalLength = 1.0f;

		Vector3 newPos = Vector3.zero;
		if(forAlt)
		{
			// Target height is ALT_VERTICAL_OFFSET minus the alt view's own local height. For
			// example, an alt at 0.25 moves the model to 0.75, while the main form returns it to
			// 0.
			newPos.y += ALT_VERTICAL_OFFSET;

			if(troopAlt != null)
			{
				newPos.y -= troopAlt.transform.localPosition.y;
			}
		}

		if(!string.IsNullOrEmpty(currentAnim) && troopAnimation != null)
		{
			var anim = troopAnimation[currentAnim];

			if(anim != null)
			{
				totalLength = anim.length;
			}
		}

		// Any running tween is stopped first so two tweens never drive the position together.
		if (activeTween != null) {
			activeTween.Kill();
		}
		activeTween = HOTween.To(troopObj.transform, totalLength, new TweenParms().Prop("localPosition", newPos));
	}

	private void OnDestroy() {
		if (activeTween != null && !activeTween.isComplete) {
			activeTween.Kill();
		}
		activeTween = null;
	}

	/// <summary>
	/// Sets the idle clip's time to its end with Once wrapping and full weight, then plays it; a
	/// model without that clip is stopped instead.
	/// </summary>
	private void PlayIdle(Animation troopAnimation, string idleAnimId) {
		if (troopAnimation) {
			var animState = troopAnimation[idleAnimId];
			if (animState != null) {
				animState.normalizedTime = 1;
				animState.weight = 1;
				animState.wrapMode = WrapMode.Once;
				troopAnimation.Play(idleAnimId);
			}
			else {
				troopAnimation.Stop();
			}
		}
	}
	
	public void DisableAnims()
	{
		animsDisabled = true;
	}
}
