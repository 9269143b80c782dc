/*
 * Raises the host's max health while attached and lowers it by the same computed amount on
 * removal. The bonus is also added to stat summaries.
 */
using com.torvinex.wolf.config;

public class EntityBonusHealthEffect : EntityEffect
{
	private BonusHealthEffect eff;

	public EntityBonusHealthEffect (EffectTemplate effectTemplate)
		: base(effectTemplate)
	{
		eff = effectTemplate.bonusHealth;
	}

	public override void SetParent (TileEntity parent)
	{
		base.SetParent (parent);
		Status.AddMaxhealth (GetAmountToAdd());
	}
	
	public override void OnRemoved ()
	{
		base.OnRemoved ();
		Status.AddMaxhealth (-GetAmountToAdd());
	}

	float GetAmountToAdd ()
	{
		// Additive uses the value as a flat amount. Otherwise it is a fraction of the template's
		// hp, e.g. value 0.2 with hp 500 adds 100.
		float amount = eff.value;
		if (!eff.additive) {
			amount *= Template.hp;
		}
		return amount;
	}

	public override void ApplyToEntityStatSetting (EntityStatSettings settings)
	{
		base.ApplyToEntityStatSetting (settings);
		settings.EffHealthAdd += GetAmountToAdd();
	}
}
