/*
 * Scales the host's walk and cast speed multipliers while attached and divides them back out on
 * removal. A factor of zero means no change. Because it multiplies and divides by the same factor,
 * several speed effects can stack and come off in any order.
 */
using com.torvinex.wolf.config;

public class EntitySpeedEffect : EntityEffect
{
	private SpeedEffect speedEffect;
	
	public EntitySpeedEffect(EffectTemplate effectTemplate)
		: base(effectTemplate)
	{
		speedEffect = effectTemplate.speedEffect;
	}
	
	public override void SetParent (TileEntity parent)
	{
		base.SetParent (parent);
		if (speedEffect != null) {
            // Zero is skipped, since it would zero the speed and make removal divide by zero.
            if (speedEffect.walkSpeedMulti != 0)
            {
				// e.g. 0.5 halves walk speed, and dividing by 0.5 on removal restores it.
				Navigation.WalkSpeedMultiplier *= speedEffect.walkSpeedMulti;
            }
            if (speedEffect.castSpeedMulti != 0)
            {
				Abilities.CastSpeedMultiplier *= speedEffect.castSpeedMulti;
            }
		}
	}
	
	public override void OnRemoved ()
	{
		base.OnRemoved ();
		if (speedEffect != null) {
            if (speedEffect.walkSpeedMulti != 0)
            {
                Navigation.WalkSpeedMultiplier /= speedEffect.walkSpeedMulti;
            }
            if (speedEffect.castSpeedMulti != 0)
            {
				Abilities.CastSpeedMultiplier /= speedEffect.castSpeedMulti;
            }
		}
	}

	/// <summary>
	/// Only targets that have abilities qualify.
	/// </summary>
	public static bool CanApply(CastData castData)
	{
		return castData.Target.Abilities.HasAbilities;
	}

	public override void ApplyToEntityStatSetting (EntityStatSettings settings)
	{
		base.ApplyToEntityStatSetting (settings);
        if (speedEffect.castSpeedMulti != 0)
        {
            // The same factors are folded into the stat summary, which also skips zero.
            settings.EffCastSpeedMulti *= speedEffect.castSpeedMulti;
        }
        if (speedEffect.walkSpeedMulti != 0)
        {
            settings.EffWalkSpeedMulti *= speedEffect.walkSpeedMulti;
        }
	}
}
