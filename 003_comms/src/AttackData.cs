/*
 * Carries one hit from attacker to target: amount, damage type, shake, death animation and the
 * impact Position computed by GeneratePosition. ProduceAttack hands it to the attacker's status,
 * and ReceiveOnTarget to the target's status. RawDamage keeps the constructor amount while Damage
 * stays writable.
 */
using com.torvinex.wolf.config;
using UnityEngine;

public class AttackData
{
	public TileEntity Attacker;

	public TileEntity Target;

	public Vector3 Position;

	public float Damage;

	public string Type;

	public float Shake;

	public TroopAnimationTemplate DeathAnimationOverride;

	public bool Inherited;

	public float RawDamage { get; private set; }

	public AttackData(TileEntity attacker, TileEntity target, float dmg, string type, float shake)
	{
		Attacker = attacker;
		Target = target;
		RawDamage = (Damage = dmg);
		Type = type;
		Shake = shake;
	}

	/// <summary>
	/// When a building is hit by something that is not a projectile, the attacker's offset is
	/// projected onto the footprint edge. With width 4, height 2 and offset (4,1), the ratios are 2
	/// and 1, giving centre + (2, 0.5). Otherwise the hit sits on the target's physical radius
	/// toward the attacker.
	/// </summary>
	public void GeneratePosition()
	{
		Vector3 offset = Attacker.Position.Center - Target.Position.Center;
		if (Target.TemplateAsBuilding != null && !(Attacker.Template is ProjectileTemplate))
		{
			float halfWidth = (float)Target.TemplateAsBuilding.width * 0.5f;
			float halfHeight = (float)Target.TemplateAsBuilding.height * 0.5f;
			float ratioX = offset.x / halfWidth;
			float ratioY = offset.y / halfHeight;
			float absRatioX = Mathf.Abs(ratioX);
			float absRatioY = Mathf.Abs(ratioY);
			if (absRatioX > absRatioY)
			{
				Position = Target.Position.Center + new Vector3(Mathf.Sign(ratioX) * halfWidth, offset.y / absRatioX);
			}
			else if (absRatioY > 0f)
			{
				Position = Target.Position.Center + new Vector3(offset.x / absRatioY, Mathf.Sign(ratioY) * halfHeight);
			}
			else
			{
				Position = Target.Position.Center;
			}
		}
		else
		{
			Position = Target.CenterPosition + offset.normalized * Target.Template.physicalRadius;
		}
	}

	public void ProduceAttack()
	{
		Attacker.Status.ProduceAttack(this);
	}

	public void ReceiveOnTarget()
	{
		if (Target != null)
		{
			Target.Status.ReceiveAttack(this);
		}
	}
}
