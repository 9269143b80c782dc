/*
 * Tracks an entity's health, death, targetability, busy locks, UI highlight and a stack of troop
 * animations. Attacks pass through ModifyProduceAttack or ModifyReceiveAttack, which recurse up
 * the parent chain with Inherited set and then apply the entity's effects before damage lands.
 * Damage, healing, repair and max-health changes end in OnHealthChanged, which clamps health,
 * raises HealthChanged and, at zero, runs the kill path and removes the entity. The animation
 * list's last entry is the current animation, and each entry calls back here to remove itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.config;

public class EntityStatus : EntityComponent {
	private ManaDisplayable _manaDisplay;
	/// <summary>
	/// -1 marks an unset threat; SetParent fills it from the template only in that case.
	/// </summary>
	public float Threat = -1f;
	private bool killed;
    
    public float LevelDamageModifier { get; set; }
	public float HealthModifier { get; set; }

	/// <summary>
	/// TargetableHealth reports 0 once releases outnumber retains.
	/// </summary>
	private int _targetableRetain = 1;

	private HighlightMode targetedFromUI;
	private HighlightTargeter uiTargeter;

	private EntityAnimationStack reactionAnimation;
	private TileEntity reactionEntity;
    
	/// <summary>
	/// MaxHealth here is replaced in SetParent by the owner-scaled value. The idle animation, if
	/// any, becomes the bottom of the stack.
	/// </summary>
	public EntityStatus(EntityTemplate template) {
		this.MaxHealth = template.hp;

		TroopAnimationTemplate idleTemplate = null;
		if (template is TroopTemplate && ((TroopTemplate)(template as TroopTemplate)).upgradePath != null) {
			idleTemplate = ((TroopTemplate)(template as TroopTemplate)).upgradePath.idleAnimation;
		}

		if (idleTemplate != null) {
			this.PushAnimation(idleTemplate);
        }
	}
	#region Events
	public event Action<EntityStatus> HealthChanged;
	public event Action<EntityStatus,AttackData> ReceivedAttack;
	public event Action<EntityStatus> Killed;
    public event Action<ManaDisplayable> ManaDisplayDelegateChanged;
	public event Action<TileEntity, HighlightMode, HighlightTargeter> TargetedFromUIChanged;
	public event Action<EntityStatus> LastAnimationChanged;
	#endregion

	public float Health { get; private set; }

	public float MaxHealth { get; private set; }

	public float HealthRatio {
		get {
			float max = this.MaxHealth;
			return max == 0f ? 0f : this.Health / max;
		}
	}

	public bool Alive {
		get { return this.Health > 0f; }
	}
	public bool Dead {
		get { return this.Health <= 0f; }
	}
	public float TargetableHealth {
		get { return this._targetableRetain > 0 ? this.Health : 0f; }
	}

	private List<EntityComponent> busyLocks = new List<EntityComponent>();

	public override bool Busy {
		get { 
			return busyLocks.Count > 0;
		}
	}

	private List<EntityAnimationStack> animationsStack = new List<EntityAnimationStack>();

	public TroopAnimationTemplate DeathAnimationOverride { get; private set; }

	#region Setting Stats
	public override void SetParent(TileEntity parent) {
		base.SetParent(parent);

        // Health starts full, with a negative max giving 0. This bypasses OnHealthChanged, so no
        // events fire.
        this.MaxHealth = parent.Template.hp * parent.Owner.MaxHealthMultiplier;
		this.Health = Math.Max(0f, this.MaxHealth);

        
		if ( this.Threat == -1 ) {
			if ( this.Template is BuildingTemplate ) {
				this.Threat = this.TemplateAsBuilding.defensiveValue;
			} else if ( this.Template is TroopTemplate ) {
				this.Threat = ( this.TemplateAsTroop.threat );
			}
		}
	}

    public ManaDisplayable ManaDisplay {
        get {
            return this._manaDisplay;
        }
        set {
            this._manaDisplay = value;
            if ( this.ManaDisplayDelegateChanged != null ) {
                this.ManaDisplayDelegateChanged( value );
            }
        }
    }


	public void RetainTargetable() {
		++this._targetableRetain;
	}
	public void ReleaseTargetable() {
		--this._targetableRetain;
	}

    #endregion

	#region Attacking

	// This also handles passing up the parent chain.
	public void ProduceAttack(AttackData attackData) {
		// Modifiers run before logging and delivery, so the target receives the already-scaled
		// damage.
		ModifyProduceAttack(attackData);

        TileLogger.Log(this, () => attackData.Damage != attackData.RawDamage ? string.Format("Attack production modified from {0} to {1}", attackData.RawDamage.ToString("0.00"), attackData.Damage.ToString("0.00")) : null);

		attackData.ReceiveOnTarget();
	}
	private void ModifyProduceAttack(AttackData attackData) {
		if (attackData.Damage != 0f) {
			// The template multiplier applies when this entity or its direct child attacks
			// something other than this entity. Because the call recurses upward, a child's attack
			// is also scaled by its parent's multiplier.
			if (attackData.Attacker == this.Entity || attackData.Attacker.ParentEntity == this.Entity) {
				// Our own attack
				// We only apply the multiplier for attacks from ourselves, not against ourselves.
				if (attackData.Target != this.Entity && this.Entity.Template.damageMultiplier != 1f) {
					attackData.Damage *= this.Entity.Template.damageMultiplier;
				}
			}
		}

        if (Entity.ParentEntity != null) {
            // Inherited is set only for the parent's pass and then restored, so effects can tell a
            // child's attack from their own.
            bool wasInherited = attackData.Inherited;
            attackData.Inherited = true;
            Entity.ParentEntity.Status.ModifyProduceAttack(attackData);
            attackData.Inherited = wasInherited;
        }

        Effects.ModifyProduceAttack(attackData);
    }


	/// <summary>
	/// Returns the amount of damage dealt after all modification.
	/// </summary>
	public float ReceiveAttack(AttackData attackData) {
		// Dead entities with real health, removed entities and a blocking technique all absorb the
		// hit with 0 damage.
		if (this.Dead && this.MaxHealth > 0) {
			return 0f;
		}

		if (this.Entity.IsRemoved) {
			return 0f;
		}

		if (Entity.Technique != null && Entity.Technique.TechniqueIsBlockingDamage()) {
			return 0f;
		}


        float preDamage = attackData.Damage;
        ModifyReceiveAttack( attackData );

		TileLogger.Log( this, () => attackData.Damage != preDamage ? string.Format( "Attack receiving modified from {0} to {1}", preDamage.ToString( "0.00" ), attackData.Damage.ToString( "0.00" ) ) : null );

        // Do damage
		var dmg = attackData.Damage;
		// Health can go negative here, and OnHealthChanged clamps it. The value returned is the
		// unclamped damage.
		this.Health -= dmg;
		
		TileLogger.Log( this, () => string.Format( "Received {0} dmg. Heath is now {1}", dmg.ToString( "0.00" ), this.Health.ToString( "0.00" ) ) );

		if ( this.ReceivedAttack != null ) {
			this.ReceivedAttack( this, attackData );
		}

        this.OnHealthChanged( attackData.DeathAnimationOverride );

		return dmg;
	}

	public void SetHealth(float value) {
		Health = value;
		this.OnHealthChanged( null );
	}
    
	/// <summary>
	/// Example: max 100 and health 80 plus 20 gives 120 and 100. Then -30 gives max 70 with health
	/// cut to 70. Negative amounts otherwise leave health alone.
	/// </summary>
	public void AddMaxhealth(float amountToAdd)
	{
		MaxHealth += amountToAdd;

		if(Health > MaxHealth)
		{
			Health = MaxHealth;
		}
		else if(amountToAdd > 0)
		{
			Health += amountToAdd;
		}

		this.OnHealthChanged( null );
    }

	private void ModifyReceiveAttack(AttackData attackData) {
        if (Entity.ParentEntity != null) {
            bool wasInherited = attackData.Inherited;
            attackData.Inherited = true;
            Entity.ParentEntity.Status.ModifyReceiveAttack(attackData);
            attackData.Inherited = wasInherited;
        } 

        Effects.ModifyReceiveAttack(attackData);
	}

	/// <summary>
	/// HealthChanged fires before the death handling, so listeners see the clamped value even on a
	/// killing blow.
	/// </summary>
	private void OnHealthChanged(TroopAnimationTemplate deathAnimationOverride) {
		this.Health = Mathf.Clamp(this.Health, 0f, this.MaxHealth);
		
		if (this.HealthChanged != null) {
			this.HealthChanged(this);
		}
		if (this.Health <= 0) {
			this.Health = 0f; // Make sure it's exactly 0 not negative health
			DeathAnimationOverride = deathAnimationOverride;
			this.OnKilled();
			// The killed flag in OnKilled keeps a second zero-health change from raising Killed
			// again.
			this.Entity.Remove();
		}
	}

    private void OnKilled() {
	    if ( this.killed ) {
		    return; // Shouldn't happen if our life logic is correct
	    }
	    this.killed = true;

	    if ( this.Killed != null ) {
		    this.Killed( this );
	    }
		Owner.OnOwnedEntityKilled( Entity );
    }
	#endregion

	#region Repair
	public IEnumerator Repair() {
		// A coroutine that heals at a rate fixed once with a 0.8–1.2 random factor. For example,
		// max 1000 over 10 seconds at factor 1 gives 100 hp per second. It yields each tick until
		// health is full.
		float hpPerSecond = this.Entity.Status.MaxHealth / ( Config.Shared.battleConfig.defaultRepairingSeconds * World.UnSyncedRandom.Range( 0.8f, 1.2f ) );
		while ( true ) {
			float hpDelta = hpPerSecond * World.TickDeltaTime;
			float health = Math.Min( this.Entity.Status.Health + hpDelta, this.Entity.Status.MaxHealth );
			this.SetHealth( health );

			if ( this.HealthRatio >= 1.0f ) {
				break;
			}

			yield return null;
		}
	}
	#endregion

	#region Busy Locking
	/// <summary>
	/// Duplicates are ignored, so one RemoveBusyLocker call frees a locker.
	/// </summary>
	public void AddBusyLocker(EntityComponent locker) {
		if ( !this.busyLocks.Contains( locker ) ) {
			this.busyLocks.Add( locker );
		}
	}

	public void RemoveBusyLocker(EntityComponent locker) {
		this.busyLocks.Remove( locker );
	}

	/// <summary>
	/// Busy for comp unless comp holds the only lock.
	/// </summary>
	public bool BusyFor(EntityComponent comp) {
		var count = this.busyLocks.Count;
		return count > 0 && ( count > 1 || this.busyLocks[0] != comp );
	}
	#endregion

	#region UI Targeting Highlighting
	public enum HighlightMode {
		None,
		Targeted,
		Targetable
	}
	public enum HighlightTargeter {
		Unspecified,
		Spell,
		Troop
	}
	public void SetTargetedFromUI( HighlightMode mode, HighlightTargeter targeter ) {
		// The event fires only when the mode or targeter actually changes.
		if ( this.targetedFromUI != mode || targeter != this.uiTargeter ) {
			this.uiTargeter = targeter;
			this.targetedFromUI = mode;
			if ( this.TargetedFromUIChanged != null ) {
				this.TargetedFromUIChanged( this.Entity, mode, targeter );
			}
		}
	}
	public void ClearTargetedFromUI() {
		this.SetTargetedFromUI( HighlightMode.None, HighlightTargeter.Unspecified );
	}
	#endregion

	#region IViewComponentPopulator
	public override void PopulateViewComponents( GameObject go ) {
		if ( this.TemplateAsBuilding != null || this.TemplateAsTroop != null ) {
			go.AddComponent<EntityStatusView>();
		}
	}

	#endregion

	#region Troop Animation Stack
	public EntityAnimationStack TopMostAnimation {
		get {
			if ( this.animationsStack.Count == 0 ) {
				return null;
			}
			return this.animationsStack[this.animationsStack.Count - 1];
		}
	}

	/// <summary>
	/// The new entry goes on top and becomes TopMostAnimation. A null animation returns null and
	/// raises no event.
	/// </summary>
	public EntityAnimationStack PushAnimation(TroopAnimationTemplate animation, float playSpeed = 0) {
		if ( animation != null ) {
			EntityAnimationStack stack = new EntityAnimationStack(animation, this.PopAnimation, playSpeed);
			this.animationsStack.Add( stack );

			this.AnimationStackChanged();
			return stack;
		} else {
			return null;
		}
	}

	/// <summary>
	/// Inserts just above the bottom entry, so [idle, attack] becomes [idle, queued, attack]. Only
	/// on a one-entry stack does the queued animation become the top.
	/// </summary>
	public EntityAnimationStack QueueAnimation(TroopAnimationTemplate animation, float playSpeed = 0) {
		if ( animation != null ) {
			EntityAnimationStack stack = new EntityAnimationStack(animation, this.PopAnimation, playSpeed);
			if ( this.animationsStack.Count > 0 ) {
				this.animationsStack.Insert(1, stack);
			} else {
				this.animationsStack.Add( stack );
			}

			this.AnimationStackChanged();
			return stack;
		} else {
			return null;
		}
	}

	private void AnimationStackChanged() {
		if ( this.LastAnimationChanged != null ) {
			this.LastAnimationChanged( this );
		}
	}

	/// <summary>
	/// The event fires only when the removed entry was the top one, i.e. its index equals the new
	/// count.
	/// </summary>
	private void PopAnimation(EntityAnimationStack stack) {
		var index = this.animationsStack.IndexOf( stack );
		if ( index >= 0 ) {
			this.animationsStack.RemoveAt( index );
			var top = this.animationsStack.Count;
			if ( index >= top ) {
				if ( this.LastAnimationChanged != null ) {
					this.LastAnimationChanged( this );
				}
			}
		}
	}

	/// <summary>
	/// Collects the reaction animations matching the ability's attack type, picks one with the
	/// world random, and replaces any earlier reaction. The producer is stored so Tick can end the
	/// reaction once it is gone.
	/// </summary>
	public void ReactToAttackStart(CastData castData, AbilityTemplate ability) {
		List<TroopAnimationTemplate> animations = null;
		if ( ability != null && ability.troopAttackType != TroopOnTroopAttackType.AtkNone && this.TemplateAsTroop != null && this.TemplateAsTroop.upgradePath != null ) {
			var reaction = this.TemplateAsTroop.upgradePath.troopOnTroopReactionAnimationGroup;
			if ( reaction != null ) {
				foreach ( var animReaction in reaction.animations ) {
					if ( animReaction.attackType == ability.troopAttackType ) {
						if ( animations == null ) {
							animations = new List<TroopAnimationTemplate>();
						}
						animations.Add( animReaction.animationToPlay );
					}
				}
			}
		}

		if ( animations != null ) {
			var anim = World.Random.ChooseRandomMemberOfList( animations );
			if ( anim != null ) {
				if ( reactionAnimation != null ) {
					reactionAnimation.Pop();
				}
				this.reactionAnimation = this.PushAnimation( anim );
				if ( castData != null ) {
					this.reactionEntity = castData.Producer;
				}
			}
		}
	}

	public void ReactToAttackEnd() {
		if ( this.reactionAnimation != null ) {
			this.reactionAnimation.Pop();
			this.reactionAnimation = null;
			this.reactionEntity = null;
		}
	}

	public override void Tick(float deltaTime) {
		base.Tick( deltaTime );

		if (this.reactionAnimation != null) {
			if (this.reactionEntity == null || this.reactionEntity.IsRemoved) {
				this.ReactToAttackEnd();
			}
		}
	}
	#endregion

	/// <summary>
	/// Damage is a fraction of template hp, not MaxHealth, and health cannot be pushed below the
	/// threshold. Example: hp 500, ratio 0.3, threshold 0.2 gives 150 damage and a floor of 100. So
	/// 400 falls to 250, 120 falls to 100, and 80 stays at 80.
	/// </summary>
	public void DoRatioDamage(float ratio, float minThreshold) {
		if ( this.Health > 0f ) {
			var maxHealth = this.Template.hp;
			var rDmg = maxHealth * ratio;
			var minHealth = minThreshold * maxHealth;
			var hp = this.Health - rDmg;
			if ( hp < minHealth ) {
				hp = minHealth;
			}
            this.Health = Math.Min( this.Health, hp );

            this.OnHealthChanged( null );
		}
	}
}

/// <summary>
/// One animation entry. Pop runs its callback once and then clears it, so a second Pop does
/// nothing.
/// </summary>
public class EntityAnimationStack {
	public TroopAnimationTemplate Animation;
	public Action<EntityAnimationStack> PopCallback;
	public float PlaySpeed;

	public EntityAnimationStack(TroopAnimationTemplate animation, Action<EntityAnimationStack> popCallback, float speed) {
		this.Animation = animation;
		this.PopCallback = popCallback;
		this.PlaySpeed = speed;
	}

	public void Pop() {
		if ( this.PopCallback != null ) {
			this.PopCallback( this );
			this.PopCallback = null;
		}
	}
}
