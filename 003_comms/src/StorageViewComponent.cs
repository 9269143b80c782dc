/*
 * Shows how full a building's resource store is by enabling a share of the children of a spawned
 * resource model, and plays a gain effect when the stored resource rises. OnInit looks up the
 * entity's EntityResourceStorage. For a template with positive capacity it subscribes to Changed,
 * loads the effect and parents the resource model to this object, then draws the first stage.
 * OnRelease removes the subscription and destroys the model. Each change of the stored type
 * redraws through ActivateBasedOnFullness, which turns amount over capacity into a count of
 * visible children.
 */
using UnityEngine;
using com.torvinex.wolf.config;

public sealed class StorageViewComponent : ViewComponent
{
	ResourceType resourceType;
	EntityResourceStorage resourceStorage;
	GameObject effectPrefab;

	/// <summary>
	/// Stays false until the first change of the stored type after OnInit, so that change redraws
	/// the stages without spawning the gain effect.
	/// </summary>
	bool firstChangeOccurred = false;
	
	GameObject resources;

	public override void OnInit ()
	{
		base.OnInit ();
		firstChangeOccurred = false;

		var template = Entity.TemplateAsBuilding;

		resourceStorage = Entity.FindComponent<EntityResourceStorage>();

		if (template != null) {
			BattleConfig battleConfig = Config.WorldConfig;
			if (template.resourceStorageAmount > 0) {
				resourceType = template.resourceStorageType;
				resourceStorage.Resources.Changed += HandleResourceChanged;

				if (battleConfig.goldStoringEffect != null) {
					effectPrefab = (GameObject)ResourceLoader.Instance.Load(battleConfig.goldStoringEffect);
				}

				// Resources
				if (template.resourcePrefab != null) {
					resources = Instantiate(ResourceLoader.Instance.Load(template.resourcePrefab), transform.position, Quaternion.identity) as GameObject;
					resources.transform.parent = transform;

					// Resets local position and rotation after parenting, so the model sits on the
					// building's pivot and follows its rotation.
					resources.transform.localPosition = Vector3.zero;
					resources.transform.localRotation = Quaternion.identity;
				}
			} else {
				Logger.Warn("The current building does not store any resources", this);
			}

			UpdateStageVisuals();
		}
	}

	public override void OnRelease()
	{
		if (resourceStorage != null) {
			resourceStorage.Resources.Changed -= HandleResourceChanged;
		}
		if (resources != null) {
			Destroy(resources);
			resources = null;
		}
	}

	void UpdateStageVisuals()
	{
		int currentAmount = resourceStorage.Resources.Get(resourceType);
		int maxAmount = resourceStorage.TemplateAsBuilding.resourceStorageAmount;
		ActivateBasedOnFullness(resources, currentAmount, maxAmount);
	}

	static void ActivateBasedOnFullness(GameObject list, int amount, int cap)
	{
		// the GameObject list might now be destroyed so we must check it for this error case!
		if (list == null)
			return;

		int childCount = list.transform.childCount;
		if (childCount <= 0)
			return;

		// The number of shown entries is the rounded share of children, less one to make a
		// zero-based index. For 50 of 100 with 4 children, 0.5 × 4 = 2, giving index 1, so
		// children 0 and 1 show. For 10 of 100, round(0.4) = 0, giving index −1, so the whole
		// model is hidden.
		var fraction = Mathf.Clamp01(amount / (float)cap);
		var entryToShow = Mathf.RoundToInt(fraction * childCount) - 1;
		if (entryToShow >= 0) {
			list.SetActive(true);
			for (int i = 0; i < childCount; i++) {
				list.transform.GetChild(i).gameObject.SetActive(entryToShow >= i);
			}
		} else {
			list.SetActive(false);
		}
	}

	void HandleResourceChanged(ResourceType type, int amount, int diff)
	{
		if (type == resourceType) {
			UpdateStageVisuals();
			
			// Only gains spawn the effect; losses and the first change after init just redraw.
			if (effectPrefab != null && diff > 0 && firstChangeOccurred) {
				Instantiate(effectPrefab, transform.position, Quaternion.identity);
			}
			firstChangeOccurred = true;
		}
	}

	public static bool NeedsStorageVisuals(BuildingTemplate buildingTemplate)
	{
		if (buildingTemplate.resourceStorageAmount > 0 && buildingTemplate.resourcePrefab != null)
			return true;

		return false;
	}
}
