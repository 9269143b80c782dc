/*
 * Base for effects attached to an entity. Attaching rolls a duration, scales it by the cast
 * modifier, and pushes the template's animation. Tick counts the duration down and calls Remove
 * when it runs out. Remove pops the animation and takes the effect off through the entity's effect
 * list. Subclasses override the attack, mana, resistance and stat hooks, whose defaults pass
 * values through unchanged. View and layout population are sealed to do nothing.
 */
using UnityEngine;
using com.torvinex.wolf.config;

public abstract class EntityEffect : EntityComponent
{
	public CastData CastData;
	public float timeLeft { get; protected set; }
    private EntityAnimationStack animation;
	
	public EffectTemplate EffectTemplate { get; protected set; }
	
	public EntityEffect(EffectTemplate effectTemplate)
	{
		EffectTemplate = effectTemplate;
	}
	
	public override void SetParent (TileEntity parent)
	{
		base.SetParent (parent);
		if (EffectTemplate != null) {
			// Rolled from the template's effectTime on each attach. A modifier multiplier of 2
			// turns a rolled 3 into 6.
			timeLeft = World.Random.GetValue(EffectTemplate.effectTime);
			if (CastData != null && CastData.Modifier != null)
			{
				timeLeft *= CastData.Modifier.effectTimeMultiplier;
			}
			if (EffectTemplate.animation != null) {
				animation = parent.Status.PushAnimation(EffectTemplate.animation, 0);
			}
		}
	}
	
	public virtual int Priority{
		get{ return EffectTemplate != null ? EffectTemplate.priority : 0; }
	}
	
	public string StackKey
	{
		get { return EffectTemplate!=null?EffectTemplate.stackKey:null; }
	}
	
	public override void Tick(float deltaTime)
	{
		// A duration of zero or less never counts down, so the effect lasts until removed by other
		// means.
		if (timeLeft > 0)
		{
			timeLeft -= deltaTime;
			// Removed on the tick the time reaches zero or below. Leftover negative time is
			// ignored.
			if (timeLeft <= 0)
			{
				Remove();
			}
		}
	}
	
	public virtual void SetTimeLeft(float value){
		timeLeft = value;
	}

	public void Remove()
	{
        if(animation != null)
        {
            animation.Pop();
        }
        Effects.RemoveEffect(this);
	}
	
	public sealed override void PopulateViewComponents(GameObject go)
	{
	}

	public sealed override void PopulateFromLayoutTO (LayoutEntityTO to)
	{
	}

	public sealed override void PopulateToLayoutTO (LayoutEntityTO to)
	{
	}
	
	public virtual void ProduceAttack(AttackData attackData)
	{
	}
	
	public virtual void ReceiveAttack(AttackData attackData)
	{
	}
	
	/// <summary>
	/// Gets the running total so several effects can chain their changes. The default returns it
	/// unchanged.
	/// </summary>
	public virtual int GetManaProduced(int current)
	{
		return current;
	}
	
	public virtual float GetResistance(string resistType, float currentResistance)
	{
		return currentResistance;
	}
	
	public virtual float GetEffectResistance(string effectStackKey, float currentResistance)
	{
		return currentResistance;
	}

	public virtual void ApplyToEntityStatSetting(EntityStatSettings settings)
	{
	}

	public virtual void ApplyMultiplier(float multiplier)
	{
	}
}
