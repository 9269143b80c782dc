/*
 * Projectile definition built from a ProjectileTemplateTO: it is itself an EntityTemplate
 * initialised from the message's nested entity, and it adds projectile settings, VFX, a miss
 * radius, chaining and payload damage. Scalar settings are read straight from the message, while
 * id-referenced assets, flight paths and pools are looked up in GameConfig on every read. Nested
 * messages are wrapped and faction prefab lists rebuilt on each Populate call.
 */
namespace com.torvinex.wolf.config {
	public class ProjectileTemplate : EntityTemplate {
		GameConfig root;
		public ProjectileTemplateTO projectileTemplateTO;
		EntityTemplate _entity;
		ProjectileChaining _chaining;
		FloatRange _missRadius;
		DamageInfo _payloadDamage;
		/// <summary>
		/// Passes the nested entity message to the base, or null when the whole message is null,
		/// instead of dereferencing a null message.
		/// </summary>
		public ProjectileTemplate(GameConfig root,ProjectileTemplateTO projectileTemplateTO) : base (root,projectileTemplateTO == null ? null : projectileTemplateTO.entity) {
			this.root = root;
			if (projectileTemplateTO != null) Populate(projectileTemplateTO);
		}
		public string id {
			get { return projectileTemplateTO.id; }
		}
		public ProjectileType projectileType {
			get { return projectileTemplateTO.projectileType; }
		}
		public float targetOffset {
			get { return projectileTemplateTO.targetOffset; }
		}
		public float targetOffsetDegrees {
			get { return projectileTemplateTO.targetOffsetDegrees; }
		}
		public float focusHeight {
			get { return projectileTemplateTO.focusHeight; }
		}
		public float focusHeightDistance {
			get { return projectileTemplateTO.focusHeightDistance; }
		}
		public bool isLandmine {
			get { return projectileTemplateTO.isLandmine; }
		}
		public float landmineExplodeTime {
			get { return projectileTemplateTO.landmineExplodeTime; }
		}
		public float missChance {
			get { return projectileTemplateTO.missChance; }
		}
		public UnityAsset spawnVfx {
			// Resolved by id through root on every read; an unset id gives null without any
			// lookup.
			get { return projectileTemplateTO.spawnVfx == null ? null : root.GetUnityAssetById(projectileTemplateTO.spawnVfx); }
		}
		public UnityAsset hitVfx {
			get { return projectileTemplateTO.hitVfx == null ? null : root.GetUnityAssetById(projectileTemplateTO.hitVfx); }
		}
		public FloatRange missRadius {
			// Returns the wrapper built in Populate, so it is null until a Populate call sees a
			// miss radius.
			get {  return _missRadius; }
		}
		public FlightPathTemplate flightPath {
			get { return projectileTemplateTO.flightPath == null ? null : root.GetFlightPathById(projectileTemplateTO.flightPath); }
		}
		public DamageInfo payloadDamage {
			get {  return _payloadDamage; }
		}
		/// <summary>
		/// Filled in Populate with one FactionPrefab per entry of the message's matching list, in
		/// the same order.
		/// </summary>
		public readonly System.Collections.Generic.List<FactionPrefab> spawnVFXFactionPrefab = new System.Collections.Generic.List<FactionPrefab>();
		public readonly System.Collections.Generic.List<FactionPrefab> hitVFXFactionPrefab = new System.Collections.Generic.List<FactionPrefab>();
		public AssetPoolConfig vfxPool {
			get { return projectileTemplateTO.vfxPool == null ? null : root.GetPoolById(projectileTemplateTO.vfxPool); }
		}
		public static ProjectileTemplate CreateStub(GameConfig root,ProjectileTemplateTO projectileTemplateTO) {
			return new ProjectileTemplate(root,projectileTemplateTO);
		}
		public virtual void Populate(ProjectileTemplateTO projectileTemplateTO) {
			// The inherited entity state is filled before anything else; without an entity message
			// it is left as the constructor set it.
			if (projectileTemplateTO.entity != null) {
				base.Populate(projectileTemplateTO.entity);
			}
			this.projectileTemplateTO = projectileTemplateTO;
			if (projectileTemplateTO.entity != null) _entity = EntityTemplate.CreateStub(root,projectileTemplateTO.entity);
			if (projectileTemplateTO.chaining != null) _chaining = ProjectileChaining.CreateStub(root,projectileTemplateTO.chaining);
			if (projectileTemplateTO.missRadius != null) _missRadius = FloatRange.CreateStub(root,projectileTemplateTO.missRadius);
			// Both VFX lists are cleared before refilling, so calling Populate again replaces
			// their entries rather than appending duplicates.
			spawnVFXFactionPrefab.Clear();
			projectileTemplateTO.spawnVFXFactionPrefab.ForEach(value=> spawnVFXFactionPrefab.Add(FactionPrefab.CreateAndPopulate(root,value)));
			hitVFXFactionPrefab.Clear();
			projectileTemplateTO.hitVFXFactionPrefab.ForEach(value=> hitVFXFactionPrefab.Add(FactionPrefab.CreateAndPopulate(root,value)));
			if (projectileTemplateTO.payloadDamage != null) 			_payloadDamage = DamageInfo.CreateStub(root,projectileTemplateTO.payloadDamage);
			// The wrappers are populated only after all of them exist, each with the same nested
			// message it was created from.
			if (_entity != null) 			_entity.Populate(projectileTemplateTO.entity);
			if (_chaining != null) 			_chaining.Populate(projectileTemplateTO.chaining);
			if (_missRadius != null) 			_missRadius.Populate(projectileTemplateTO.missRadius);
			if (_payloadDamage != null) 			_payloadDamage.Populate(projectileTemplateTO.payloadDamage);
		}
	}
}
