/*
 * Replaces the host's navigation preferences with the template's list while attached, and clears
 * the override on removal. Entities without navigation are left alone.
 */
using System.Linq;
using com.torvinex.wolf.config;

public class EntityPreferenceEffect : EntityEffect
{
	public EntityPreferenceEffect(EffectTemplate effectTemplate)
		: base(effectTemplate)
	{
	}

	public override void SetParent (TileEntity parent)
	{
		base.SetParent (parent);
		if (Navigation != null && EffectTemplate.preferenceEffect != null) {
			// ToList hands navigation its own list rather than the template's sequence.
			Navigation.OverridePreferences = EffectTemplate.preferenceEffect.preferences.ToList();
		}
	}
	
	public override void OnRemoved ()
	{
		base.OnRemoved ();
		if (Navigation != null ) {
			Navigation.OverridePreferences = null;
		}
	}
	
	/// <summary>
	/// Only targets that have abilities qualify.
	/// </summary>
	public static bool CanApply(CastData castData)
	{
		return castData.Target.Abilities.HasAbilities;
	}
}
