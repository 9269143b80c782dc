/*
 * Holds integer amounts per resource type, and routes changes through Set. Set clamps the value to
 * the type's cap and, unless NegativeAllowed is set, to zero, then raises Changed with the new
 * total and the delta. Add and Spend call Set with the current amount plus or minus a value, so
 * they apply the clamped delta. Caps come from CapDelegate, and types in SoftCappedResources skip
 * it unless a hard cap is requested. Set(List<ResourceTO>) instead writes amounts straight into
 * the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.torvinex.wolf.config;

public class StoredResources
{
	public delegate void ResourceChangedDelegate(ResourceType type, int total, int delta);
	public event ResourceChangedDelegate Changed;
	public Action<int, EntityBuilding> XpEarned;
	public HashSet<ResourceType> SoftCappedResources = new HashSet<ResourceType>();
	public delegate int ResourceCapDelegate(ResourceType type);
	public ResourceCapDelegate CapDelegate;
	public bool NegativeAllowed;

	public readonly Dictionary<ResourceType, int> ResourcesByType = new Dictionary<ResourceType, int>();

	public void SetFrom(IEnumerable<Resource> resources) {
		ResourcesByType.Clear();
		foreach (Resource resource in resources) {
			Set(resource);
		}
	}

	public void SetFrom(IEnumerable<ResourceTO> resources) {
		ResourcesByType.Clear();
		foreach (ResourceTO resource in resources) {
			Set(resource.type, resource.amount);
		}
	}

	public int Get(ResourceType resourceType)
	{
		int amount;
		// A type with no entry reads as 0, because TryGetValue leaves the default value.
		ResourcesByType.TryGetValue(resourceType, out amount);
		return amount;
	}

	public bool CanAfford(Resource res) {
		// A null cost counts as affordable.
		return null == res || CanAfford(res.type, res.amount);
	}

	public bool CanAfford(IEnumerable<Resource> reses) {
		return null == reses || reses.All(res => CanAfford(res.type, res.amount));
	}

	public bool CanAfford(ResourceType type, int amount) {
		return Get(type) >= amount;
	}

	public void Spend(StoredResources resources)
	{
		foreach (var resource in resources.ResourcesByType)
		{
			if (resource.Value != 0)
				Spend(resource.Key, resource.Value);
		}
	}

	public void Spend(IEnumerable<Resource> resources)
	{
		foreach (Resource resource in resources)
		{
			if (null != resource)
				Spend(resource);
		}
	}

	public void Spend(Resource resource)
	{
		if (null != resource)
			Add(resource.type, -resource.amount);
	}

	public void Spend(ResourceType resourceType, int value)
	{
		Add (resourceType, -value);
	}

	public void Add(IEnumerable<Resource> resources)
	{
		foreach (Resource resource in resources)
		{
			Add(resource);
		}
	}

	public void Add(StoredResources resources)
	{
		foreach (var resource in resources.ResourcesByType)
		{
			Add(resource.Key, resource.Value);
		}
	}

	public int Add(Resource resource)
	{
		return null != resource ? Add(resource.type, resource.amount) : 0;
	}

	public void Add(IEnumerable<ResourceTO> resources)
	{
		foreach (ResourceTO resource in resources)
		{
			Add(resource.type, resource.amount);
		}
	}

	public int Add(ResourceType resourceType, int value)
	{
		int current = Get (resourceType);
		int newValue = current + value;
		Set(resourceType, newValue);
		// The return value is the amount actually applied: with cap 100 and 90 stored, Add(type,
		// 30) stores 100 and returns 10.
		return Get (resourceType) - current;
	}

	public void Set(Resource resource)
	{
		Set(resource.type, resource.amount);
	}

	public void Set(ResourceType resourceType, int value)
	{
		int current = Get(resourceType);
		int cap = GetCap (resourceType);

		// A negative cap means the type has no cap.
		if (cap >= 0 && value > cap)
			value = cap;

		if (value < 0 && !NegativeAllowed)
			value = 0;

		// No event fires when clamping leaves the value unchanged, and a type not yet stored that
		// is set to 0 is not added.
		if (value != current) {
			ResourcesByType [resourceType] = value;
			if (Changed != null)
				Changed (resourceType, value, (value - current));
		}
	}

	public int GetCap (ResourceType type, bool hardCap = false) {
		// With no delegate, or for a soft-capped type without hardCap, the result is -1, which Set
		// treats as uncapped.
		if (CapDelegate != null && (!SoftCappedResources.Contains(type) || hardCap)) {
			return CapDelegate(type);
		}

		return -1;
	}

	public void Set(List<ResourceTO> resources) {
		foreach (ResourceTO resource in resources) {
			// This writes directly, with no cap, no zero clamp and no Changed event.
			ResourcesByType[resource.type] = resource.amount;
		}
	}

	public void AddTo(StoredResources target)
	{
		foreach (var resourceType in ResourcesByType.Keys)
		{
			// Each amount goes through target's own Add, so the target's caps and events apply.
			target.Add(resourceType, Get(resourceType));
		}
	}

	public List<Resource> GetList() {
		List<Resource> rewards = new List<Resource>();
		foreach (var res in ResourcesByType) {
			rewards.Add(ConfigUtils.CreateResource(res.Key, res.Value));
		}
		return rewards;
	}

	public IEnumerable<ResourceTO> CreateTos() {
		// Select is deferred, so the TOs are built only when the result is enumerated, from the
		// dictionary as it is at that time.
		return this.ResourcesByType.Select<KeyValuePair<ResourceType, int>, ResourceTO>( (KeyValuePair<ResourceType, int> resource) => {
			return new ResourceTO() {
				type=resource.Key,
				amount=resource.Value
			};
		});
	}

	public void RecordEarnedXpForDisplay(int xpRewarded, EntityBuilding building) {
		// This only forwards to XpEarned; no stored amounts change.
		if (this.XpEarned != null) {
			this.XpEarned(xpRewarded, building);
		}
	}

}
