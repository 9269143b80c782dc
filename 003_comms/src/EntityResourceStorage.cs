/*
 * Holds an entity's resources, moves a share of each type to another owner, and remembers what was
 * taken, so progress is logged only when the remaining share crosses a coarse step.
 */
using System.Collections.Generic;
using com.torvinex.wolf.config;

public class EntityResourceStorage : EntityComponent {
	private const int reportIndexes = 3;

	public readonly StoredResources Resources = new StoredResources();
	private StoredResources stolen = new StoredResources();
	int lastReportedIndex = reportIndexes;

	public EntityResourceStorage() {
	}

	public virtual void TransferResourcePercent(float percent, EntityOwner targetOwner) {
		List<ResourceType> types = new List<ResourceType>();
		foreach (ResourceType type in Resources.ResourcesByType.Keys) {
			types.Add(type);
		}
		foreach (ResourceType type in types) {
			int amount = Resources.Get(type);
			if (amount > 0) {
				// Rounds up, so taking 0.1 of 5 takes 1.
				amount = UnityEngine.Mathf.CeilToInt(amount * percent);

				Resources.Spend(type, amount);
				stolen.Add(type, amount);
				targetOwner.OnResourceGained(type, amount);
				int myResources = Resources.Get(type);
				int theirStolenResources = stolen.Get(type);
				int totalResources = myResources + theirStolenResources;
				// The share left, scaled to 0..3 steps. For example, 60 left of 100 gives
				// round(1.8) = 2. A log line is written when the step changes or the whole amount
				// is taken.
				int index = UnityEngine.Mathf.RoundToInt((float)myResources / (float)totalResources * (float)reportIndexes);
				if (percent >= 1 || index != lastReportedIndex) {
					World.WorldSession.RecordLog("G{0} {1}/{2}", Entity.Id, theirStolenResources, totalResources);
					lastReportedIndex = index;
				}
			}
		}
	}


	#region IViewComponentPopulator
	public override void PopulateViewComponents( UnityEngine.GameObject go ) {
		base.PopulateViewComponents( go );

		if ( StorageViewComponent.NeedsStorageVisuals(this.Entity.TemplateAsBuilding) ) {
			if ( go.GetComponent<StorageViewComponent>() == null ) {
				go.AddComponent<StorageViewComponent>();
			}
		}
	}
	#endregion
}
