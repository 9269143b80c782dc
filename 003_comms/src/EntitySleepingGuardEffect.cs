/*
 * Keeps the host asleep until an enemy comes within awakeRange or it is attacked, then casts the
 * waking ability and removes itself. The first tick starts sleep, either by casting a sleeping
 * ability or by adding a busy lock. Range scans run once a second. The effect is removed on the
 * tick after Wake.
 */
using com.torvinex.wolf.config;

public class EntitySleepingGuardEffect : EntityEffect
{
	private SleepingGuardEffect template;
	private bool started = false;
	private bool isawake = false;
	/// <summary>
	/// Seconds until the next scan, so the first scan comes one second after start.
	/// </summary>
	private float scanDelay = 1f;

	public EntitySleepingGuardEffect (EffectTemplate effectTemplate): base(effectTemplate)
    {
		template = effectTemplate.sleepingGuardEffect;
	}
	
	public override void Tick(float deltaTime)
	{
		base.Tick (deltaTime);
		if (!started) {
			started = true;
			if (template.sleepingAbility != null) {
				Abilities.CastCustomAbility(template.sleepingAbility, CastData.CreateSelfCast(Entity), null);
			}
			else {
				Status.AddBusyLocker(this);
			}
		}
		if (isawake) {
			Remove ();
		} else if (template.awakeRange > 0) {
			scanDelay -= deltaTime;
			if (scanDelay <= 0) {
				scanDelay = 1;
				World.Tiles.ForEachEntityInRange(CenterPosition, 0, template.awakeRange, (entity, distance) => {
					// Returns false to stop iterating at the first enemy found.
					if (distance <= template.awakeRange && Owner.IsEnemy(entity)) {
						Wake();
						return false;
					}
					return true;
				});
			}
		}
	}

	public override void ReceiveAttack (AttackData attackData)
	{
		base.ReceiveAttack (attackData);
		Wake ();
	}

	void Wake ()
	{
		// Guarded so an attack and a scan cannot wake the guard twice.
		if (isawake) {
			return;
		}
		Status.RemoveBusyLocker(this);
		if (template.awakingAbility != null) {
			UnityEngine.Debug.Log(template.awakingAbility.id);
			Abilities.CastCustomAbility(template.awakingAbility, CastData.CreateSelfCast(Entity), null);
		}
		isawake = true;
	}
}
