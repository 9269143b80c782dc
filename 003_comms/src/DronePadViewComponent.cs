/*
 * Drives a drone pad's animation through a four-state cycle: Full, then Releasing on a one-shot
 * take-off, Empty once that clip stops, Reclaiming on a one-shot landing, and back to Full. Each
 * stopped clip hands over to a looping idle clip in LateUpdate. For portraits it stops animation
 * and asynchronously spawns the default drone model at the pad's troop spawn node.
 */
using UnityEngine;
using com.torvinex.wolf.config;

public class DronePadViewComponent : ViewComponent {

	private Animation animationComponent;

	[SerializeField]
	public VFXNodeHolder VFXNodeHolder;

	public enum DeployState
	{
		Empty,
		Releasing,
		Full,
		Reclaiming
	};

	private DeployState currentState;

	private void Awake()
	{
		animationComponent = GetComponentInChildren<Animation>();
	}

	public override void OnInit()
	{
		base.OnInit();
		PlayAnimationOnModel("full_idle", WrapMode.Loop);
		currentState = DeployState.Full;
	}

	public void PrepareFor3DPortrait(BuildingTemplate template)
	{
		if (animationComponent != null) {
			animationComponent.Stop();
		}

		var droneSpawn = GetDroneSpawnNode();
		if (droneSpawn != null) {
			var droneTemplate = Config.Globals.defaultDroneTemplate;
			if (droneTemplate != null) {
				var spawnPos = droneSpawn.transform.position;
				var droneAsset = EntityConfigUtils.ResolvePrefabAsset(droneTemplate);
				if (droneAsset != null) {
					// spawnPos and droneSpawn are captured before the asynchronous load, and the
					// drone is parented to the node once it arrives.
					ResourceLoader.Instance.LoadAsync(droneAsset.id, (UnityEngine.Object prefab) => {
						var spawnedDrone = GameObject.Instantiate(prefab as UnityEngine.GameObject) as GameObject;
						spawnedDrone.transform.position = spawnPos;
						spawnedDrone.transform.parent = droneSpawn.transform;
						spawnedDrone.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
					});
				}
			}
		}
	}

	public GameObject GetDroneSpawnNode()
	{
		var nodes = this.VFXNodeHolder != null ? this.VFXNodeHolder.FxNodes : null;
		if (nodes != null) {
			return VFXUtils.GetNodeOfType(nodes, VFXNodeType.TroopSpawn);
		}
		return null;
	}

	public DeployState GetDeployState()
	{
		return currentState;
	}

	/// <summary>
	/// A one-shot clip finishing ends the transitional state and starts the matching looping idle.
	/// </summary>
	protected void LateUpdate()
	{
		if( animationComponent != null )
		{
			if( currentState == DeployState.Reclaiming && !animationComponent.isPlaying )
			{
				//this will only work if the animation component has not been explicitly started
				currentState = DeployState.Full;
				PlayAnimationOnModel("full_idle", WrapMode.Loop);
			}
			else if( currentState == DeployState.Releasing && !animationComponent.isPlaying )
			{
				//this will only work if the animation component has not been explicitly started
				currentState = DeployState.Empty;
				PlayAnimationOnModel("empty_idle", WrapMode.Loop);
			}
		}
	}

	public void DroneRelease()
	{
		// Release is accepted only from Full and return only from Empty; any other call is
		// ignored.
		if (currentState == DeployState.Full) {
			currentState = DeployState.Releasing;
			PlayAnimationOnModel("take_off", WrapMode.Once);
		}
	}

	public void DroneReturn()
	{
		if (currentState == DeployState.Empty) {
			currentState = DeployState.Reclaiming;
			PlayAnimationOnModel("land", WrapMode.Once);
		}
	}

	/// <summary>
	/// Returns false without restarting when the clip is missing or already playing.
	/// </summary>
	private bool PlayAnimationOnModel(string animationId, WrapMode wrapping)
	{
		var state = animationComponent[animationId];
		if (state != null && !animationComponent.IsPlaying(state.name)) {
			state.wrapMode = wrapping;
			animationComponent.Play (state.name);
			return true;
		}
		return false;
	}

	public bool HasReleased()
	{
		return currentState == DeployState.Empty;
	}
}
