using com.torvinex.wolf.config;
using UnityEngine;

/// <summary>
/// The view of a building: its model's sub view (animations, turret, VFX nodes) and the building's
/// effects from its template's fx group: the damage effect on each hit, and on destruction the
/// death effect and a camera shake of the configured scale.
/// </summary>
public class BuildingViewComponent : ViewComponent
{
	private BuildingSubViewComponent activeSubView;

	/// <summary>The model's sub view: the first active one, else the first one.</summary>
	public BuildingSubViewComponent ActiveSubView
	{
		get
		{
			if (activeSubView == null)
			{
				BuildingSubViewComponent[] subViews = GetComponentsInChildren<BuildingSubViewComponent>(true);
				foreach (BuildingSubViewComponent subView in subViews)
				{
					if (activeSubView == null || (!activeSubView.gameObject.activeInHierarchy && subView.gameObject.activeInHierarchy))
					{
						activeSubView = subView;
					}
				}
			}
			return activeSubView;
		}
	}

	/// <summary>Shakes the world camera by the feature flags' building shake, scaled by scale.</summary>
	public static void DoShake(ScreenShakeScale scale)
	{
		float factor;
		switch (scale)
		{
			case ScreenShakeScale.NoScreenShake:
				return;
			case ScreenShakeScale.LowShake:
				factor = 0.5f;
				break;
			case ScreenShakeScale.HighShake:
				factor = 2f;
				break;
			default:
				factor = 1f;
				break;
		}

		if (WorldView.Current && WorldView.Current.Camera)
		{
			WorldView.Current.Camera.Shake(GameFeatures.Instance.Battle_BuildingDestroyShakeIntensity * factor,
				GameFeatures.Instance.Battle_BuildingDestroyShakeTime);
		}
	}

	public override void OnInit()
	{
		base.OnInit();
		activeSubView = null;
		if (ActiveSubView != null && ActiveSubView.Entity == null)
		{
			ActiveSubView.Entity = Entity;
		}
		if (Entity != null)
		{
			Entity.Status.ReceivedAttack += HandleReceivedAttack;
		}
	}

	public override void OnKilled()
	{
		base.OnKilled();
		BuildingFxGroup fx = FxGroup;
		if (fx != null)
		{
			SpawnEffect(fx.onDeath);
			DoShake(fx.destroyedShake);
		}
	}

	public override void OnRelease()
	{
		base.OnRelease();
		if (Entity != null)
		{
			Entity.Status.ReceivedAttack -= HandleReceivedAttack;
		}
	}

	/// <summary>Turns the model about the vertical axis to face the camera (building portraits).</summary>
	public void FaceToCamera(Camera cam)
	{
		if (cam == null)
		{
			return;
		}
		Vector3 toCamera = cam.transform.position - transform.position;
		toCamera.y = 0f;
		if (toCamera.sqrMagnitude > 0f)
		{
			transform.rotation = Quaternion.LookRotation(toCamera);
		}
	}

	private BuildingFxGroup FxGroup
	{
		get
		{
			BuildingTemplate template = Entity != null ? Entity.TemplateAsBuilding : null;
			return template != null ? template.fxGroup : null;
		}
	}

	private void HandleReceivedAttack(EntityStatus status, AttackData data)
	{
		BuildingFxGroup fx = FxGroup;
		if (fx != null && this)
		{
			SpawnEffect(fx.onDamage);
		}
	}

	private void SpawnEffect(UnityAsset asset)
	{
		if (asset == null || EntityModelFactory.Instance == null || Entity == null)
		{
			return;
		}
		Model effect = EntityModelFactory.Instance.GetModelForAsset(asset, Entity.ViewPosition);
		if (effect != null && !effect.GetComponent<VFXAutoReleaser>())
		{
			effect.gameObject.AddComponent<VFXAutoReleaser>();
		}
	}
}
