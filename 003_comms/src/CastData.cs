/*
 * Describes one ability cast: the caster, the target entity and point, an optional modifier, a
 * target offset for projectiles and a death-animation override. World comes from the producer, or
 * from the target when there is no producer. Clone copies every field except TargetOffset.
 */
using UnityEngine;
using com.torvinex.wolf.config;

public class CastData
{
	public TileEntity Producer;

	public TileEntity Target;

	public Vector3 TargetPosition;

	public CastModifier Modifier;

	public Vector3 TargetOffset;

	public TroopAnimationTemplate DeathAnimationOverride;

	public TileWorld World
	{
		get
		{
			return (Producer != null) ? Producer.World : Target.World;
		}
	}

	public CastData(TileEntity producer, TileEntity target, Vector3 position)
	{
		Producer = producer;
		Target = target;
		TargetPosition = position;
	}

	public CastData(TileEntity producer, TileEntity target, Vector3 position, Vector3 offset)
	{
		Producer = producer;
		Target = target;
		TargetPosition = position;
		TargetOffset = offset;
	}

	public static CastData CreateSelfCast(TileEntity self)
	{
		return new CastData(self, self, self.CenterPosition);
	}

	public CastData Clone()
	{
		return new CastData(Producer, Target, TargetPosition)
		{
			Modifier = Modifier,
			DeathAnimationOverride = DeathAnimationOverride
		};
	}
}
