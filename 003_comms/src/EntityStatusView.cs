using com.torvinex.wolf.config;
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shows health and mana bars, effect overlays and sounds, and targeting markers for an entity.
/// </summary>
public class EntityStatusView : ViewComponent
{
	HealthBar healthBar;
	HealthBar manaBar;

	ManaDisplayable manaDisplayable;

	TargetedOverlay targetedOverlay;
	EntityStatus.HighlightMode currentTargetMode;

	Dictionary<EffectTemplate, GameObject> overlaysByEffect = new Dictionary<EffectTemplate, GameObject>();

	public override void OnInit()
	{
		base.OnInit();

		// With battle effects off, no effect, health or targeting events are hooked, yet the mana
		// delegate is still applied below.
		if (GameFeatures.Instance.Display_BattleEffects) {
			this.Entity.Effects.EffectAdded += HandleEffectAdded;
			this.Entity.Effects.EffectRemoved += HandleEffectRemoved;
			this.Entity.Status.ManaDisplayDelegateChanged += UpdateManaDisplayDelegate;
			this.Entity.Status.TargetedFromUIChanged += HandleTargetedFromUIChanged;
			this.Entity.Status.HealthChanged += HandleHealthChanged;

			// Replays effects already on the entity so a view created mid-battle shows them as
			// well.
			foreach (EntityEffect effect in this.Entity.Effects.List) {
				HandleEffectAdded (Entity.Effects, effect);
			}
		}

		UpdateManaDisplayDelegate(Entity.Status.ManaDisplay);
	}

	// ---- Effects overlays ---- //
	void HandleEffectAdded(EntityEffects status, EntityEffect effect)
	{
		// Unity's overloaded bool is false once the component is destroyed, so handlers still
		// registered after a restart do nothing.
		if(this) //call with members only when game is still active to avoid crash bug on game restart.
		{
			if(effect.EffectTemplate == null)
				return;

			// One overlay per effect template; a second instance of the same template adds no
			// overlay but still plays its sound.
			if (! this.overlaysByEffect.ContainsKey(effect.EffectTemplate))
			{
				//find overlay vfx based on feedback layers if specified in the effect, otherwise use default overlay on effect base class
				UnityAsset overlayVfx = null;

				// When a feedback group is set, the plain overlay field is ignored even if no
				// feedback matches this entity's layer.
				if (effect.EffectTemplate.feedbackGroup != null) {
					FeedbackLayer targetLayer = status.Template.feedbackLayer; //get the layer specified in the entity status - i.e. unit layer or building layer etc.
					if (targetLayer != null) {
						FeedbackItem feedback = effect.EffectTemplate.feedbackGroup.feedbacks.Find ((FeedbackItem item) => item.feedbackLayer == targetLayer);
						if (feedback != null && feedback.vfx != null) {
							overlayVfx = feedback.vfx;
						}
					}
				} else if (effect.EffectTemplate.overlay != null) {
					overlayVfx = effect.EffectTemplate.overlay;
				}

				if (overlayVfx != null) {
					Model model = EntityModelFactory.Instance.GetModelForAsset (overlayVfx, this.transform.position);
					if (model != null) {
						GameObject go = model.gameObject;
						overlaysByEffect [effect.EffectTemplate] = go;
						Attachment.AttachTo (go, this.transform);
					}
				}
			}
			// Did the effect have a sound we should play?
			if (!String.IsNullOrEmpty (effect.EffectTemplate.soundKey)) {
				Sound.PostEvent (effect.EffectTemplate.soundKey, this.gameObject);
			}
		}
	}

	void HandleEffectRemoved(EntityEffects status, EntityEffect effect)
	{
		if(effect.EffectTemplate == null)
			return;

		if (this.overlaysByEffect.ContainsKey(effect.EffectTemplate))
		{
			RemoveEffectOverlay(this.overlaysByEffect[effect.EffectTemplate]);
			this.overlaysByEffect.Remove(effect.EffectTemplate);
		}
		StopEffectSound(effect);
	}

	void StopEffectSound(EntityEffect effect)
	{
		// Stop playing the sound for this effect, if any
		if (effect.EffectTemplate != null && !String.IsNullOrEmpty (effect.EffectTemplate.soundKey)) {
			Sound.PostStopEvent (effect.EffectTemplate.soundKey, this.gameObject);
		}
	}

	void RemoveAllEffectOverlays()
	{
		foreach (GameObject go in this.overlaysByEffect.Values)
		{
			RemoveEffectOverlay(go);
		}
		
		this.overlaysByEffect.Clear();
	}
	
	void RemoveEffectOverlay (GameObject go)
	{
		VFXFadeOut.FadeOrDestroy (go);
	}

	void HandleHealthChanged(EntityStatus status)
	{
		if(this) //call with members only when game is still active to avoid crash bug on game restart.
		{
			UpdateHealth();
		}
	}

	void UpdateManaDisplayDelegate(ManaDisplayable display)
	{
		// Unhooks the old source first so a replaced delegate no longer drives this bar.
		if (this.manaDisplayable != null) {
			this.manaDisplayable.ManaChanged -= HandleManaChanged;
		}
		this.manaDisplayable = display;
		if (this.manaDisplayable != null)
		{
			this.manaDisplayable.ManaChanged += HandleManaChanged;
			// Only create the mana bar if it is actually going to be used.
			if (this.manaBar || this.manaDisplayable.Mana > 0) {
				HandleManaChanged ();
			}
		}
		else if (this.manaBar)
		{
			UnityEngine.Object.Destroy(this.manaBar.gameObject);
			this.manaBar = null;
		}
	}

	void HandleManaChanged ()
	{
		UpdateMana ();
	}

	float GetHealthBarSize() {
		float size = 1; //default size

		if (this.Entity.Template is TroopTemplate) { //set size accoring to troop template
			TroopView troopView = this.Entity.TemplateAsTroop.view;
			if (troopView != null) { //View asset may be null.
				size = troopView.healthBarSize;
			}
		}
		return size;
	}

	float GetHealthBarOffset(float difference = 0) {

		// Non-troops get 2.1; troops 5.2, or, with a view and nonzero scale factor,
		// healthBarOffset plus difference divided by scale factor, e.g. 3 + (-0.225 / 1.5) = 2.85.
		float offset = 2.1f + difference;

		if (this.Entity.Template is TroopTemplate) { 
			offset += 3.1f;
			TroopView troopView = this.Entity.TemplateAsTroop.view;
			if (troopView != null && troopView.scaleFactor != 0) { //View asset may be null.
				offset = troopView.healthBarOffset + difference / troopView.scaleFactor;
			}
		}
		return offset;
	}
	
	void UpdateHealth()
	{
		if(this) //call with members only when game is still active to avoid crash bug on game restart.
		{
			if (!this.healthBar && GameFeatures.Instance.Battle_HealthBar)
			{
				// Create the health bar
				this.healthBar = HealthBar.Create(this.transform, GetHealthBarOffset());

				if (this.Entity.Template is TroopTemplate) {
					TroopView troopView = this.Entity.TemplateAsTroop.view;
					if (troopView != null) { //View asset may be null.
						// Divides by scale factor so the bar keeps the same on-screen size under a
						// scaled troop; a zero scale factor reaches this division.
						this.healthBar.transform.localScale = new Vector3 (GetHealthBarSize ()/troopView.scaleFactor, 1/troopView.scaleFactor, 1/troopView.scaleFactor);
					}
				}
				// Change the color if this is an enemy entity
				if (this.healthBar && !this.Entity.Owner.IsUserPlayer()) {
					this.healthBar.SetEnemy ();
				}
			}

			if (this.healthBar) {
				float healthRatio = this.Entity.Status.HealthRatio;
				this.healthBar.Set (healthRatio);
			}
		}
	}

	void UpdateMana()
	{
		if (this.manaDisplayable == null) {
			return;
		}

		if (!this.manaBar && GameFeatures.Instance.Battle_HealthBar)
        {
			// Create the Mana bar
			this.manaBar = HealthBar.Create(this.transform, GetHealthBarOffset(-0.225f)); //mana bar offset closer to health bar
			this.manaBar.transform.localScale = new Vector3(GetHealthBarSize(), 1, 1);
			this.manaBar.SetMana();
			// Building the mana bar also builds the health bar, so mana never shows alone.
			UpdateHealth();
		}

		if (this.manaBar) {
			float maxMana = this.manaDisplayable.MaxMana;
			// A max of zero or less leaves the bar unchanged, which avoids dividing by zero.
			if (maxMana > 0) {
				float manaRatio = this.manaDisplayable.Mana / maxMana;
				this.manaBar.Set (manaRatio);

				if (manaRatio >= 1) {
					this.manaBar.SetManaFull();
				}
			}
		}
	}

	void HandleTargetedFromUIChanged(TileEntity entity, EntityStatus.HighlightMode targetMode, EntityStatus.HighlightTargeter targeter)
	{
		switch (targetMode) {
		case EntityStatus.HighlightMode.None:
			if (this.targetedOverlay) {
				this.targetedOverlay.Hide ();
				this.targetedOverlay = null;
			}
			break;

		case EntityStatus.HighlightMode.Targeted:
		case EntityStatus.HighlightMode.Targetable:
		
			// If mode has changed, since the last targeting, and a targeted graphic is currently on screen, remove it
			if (this.targetedOverlay && targetMode != currentTargetMode)
			{
				this.targetedOverlay.Hide();
				this.targetedOverlay = null;
			}

			if (!this.targetedOverlay) {
				int buildingWidth = 1;
				Vector3 offset;
				if (entity.Template is TroopTemplate) {
					// Troops get a raised marker above their radius; other entities sit at the
					// origin and are sized by building width, which defaults to 1.
					offset = new UnityEngine.Vector3 (1, 2 + Entity.Template.physicalRadius, -1);
				} else {
					offset = Vector3.zero;
					if (entity.Template is BuildingTemplate) {
						buildingWidth = (entity.Template as BuildingTemplate).width;
					}
				}
				switch (targetMode) {
				case EntityStatus.HighlightMode.Targeted:
					this.targetedOverlay = TargetedOverlay.CreateForTargeted (this.transform, offset, buildingWidth,
						targeter == EntityStatus.HighlightTargeter.Troop);
					break;
				case EntityStatus.HighlightMode.Targetable:
					this.targetedOverlay = TargetedOverlay.CreateForTargetable (this.transform, offset, buildingWidth,
						targeter == EntityStatus.HighlightTargeter.Troop);
					break;
				}
			}
			break;
		}
		
		this.currentTargetMode = targetMode;
	}

	public override void OnKilled()
	{
		base.OnKilled();

		// Remove all of the overlays we've had
		RemoveAllEffectOverlays();

		if (this.healthBar) {
			UnityEngine.Object.Destroy(this.healthBar.gameObject);
			this.healthBar = null;
		}

		if (this.manaBar)
		{
			UnityEngine.Object.Destroy(this.manaBar.gameObject);
			this.manaBar = null;
		}
	}

	public override void OnRelease()
	{
		base.OnRelease();

		RemoveAllEffectOverlays();

		if(this.Entity != null)
		{
			// Stops looping effect sounds still playing, since the removal event will not arrive
			// once unhooked.
			foreach (EntityEffect effect in this.Entity.Effects.List) {
				StopEffectSound (effect);
			}
			this.Entity.Effects.EffectAdded -= HandleEffectAdded;
			this.Entity.Effects.EffectRemoved -= HandleEffectRemoved;
			this.Entity.Status.ManaDisplayDelegateChanged -= UpdateManaDisplayDelegate;
			this.Entity.Status.HealthChanged -= HandleHealthChanged;
			this.Entity.Status.TargetedFromUIChanged -= HandleTargetedFromUIChanged;
		}

		// Passing null unhooks the mana source and destroys the mana bar.
		this.UpdateManaDisplayDelegate(null);
	}
}
