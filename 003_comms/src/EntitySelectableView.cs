/*
 * Shows selection feedback for an entity and tracks a drag-move of it. OnInit subscribes to the
 * entity's EntitySelectable events and replays the current selection state, and OnRelease resets
 * state and unsubscribes again. Selecting loads a selection ring, an optional placement overlay
 * with a short-lived tooltip and, in edit mode, an obstacle overlay, and plays a bounce.
 * FixedUpdate separately adds or removes a range ring for the primary ability. During a move,
 * movingSecs counts up, LateUpdate reports validity changes through SendMessage, and
 * HandleFinishedMoving uses the elapsed time to decide whether to spawn a move effect.
 */
using System;
using Holoville.HOTween;
using UnityEngine;
using com.torvinex.wolf.config;

public class EntitySelectableView : ViewComponent
{
	/// <summary>
	/// Selection ring loaded on select; LateUpdate holds it at ground height every frame.
	/// </summary>
	GameObject SelectionEffect;
	RangeRadiusView RangeRadius;
	ObstacleOverlayUI ObstacleUI;
	EntitySelectable Selectable;

	/// <summary>
	/// Seconds since the current move began, with 0 meaning no move is in progress;
	/// HandleStartedMoving seeds it with 0.01 so LateUpdate's "&gt; 0" test starts counting.
	/// </summary>
	float movingSecs;
	/// <summary>
	/// Last validity reported by LateUpdate; set to true at each move start, so the first message
	/// of a move can only be OnMovingInValid.
	/// </summary>
	bool wasValid;
	/// <summary>
	/// Primary ability whose range the current RangeRadius shows, kept to notice when the primary
	/// ability switches.
	/// </summary>
	AbilityTemplate activeAbility;

	Sequence bounceSeq;
	GameObject placeholderEffect;

	public override void OnInit()
	{
		Selectable = Entity.Selectable;
		Selectable.SelectionChanged += HandleSelectionChanged;
		Selectable.StartedMoving += HandleStartedMoving;
		Selectable.FinishedMoving += HandleFinishedMoving;
		Selectable.CancelledMoving += HandleCancelledMoving;


		// Applies the current selection state at once, since SelectionChanged only reports later
		// changes.
		HandleSelectionChanged(Selectable, Selectable.Selected);
	}

	public override void OnRelease ()
	{
		// Reset internal state
		wasValid = false;
		movingSecs = 0;
		if (bounceSeq != null)
		{
			// Ends the bounce tween started by DoBounceAnimation.
			bounceSeq.Kill();
		}

		// Remove any attached UI widget
		RemoveEffects();

		if (Selectable != null)
		{
			// Unhook events
			Selectable.SelectionChanged -= HandleSelectionChanged;
			Selectable.StartedMoving -= HandleStartedMoving;
			Selectable.FinishedMoving -= HandleFinishedMoving;
			Selectable.CancelledMoving -= HandleCancelledMoving;
		}
	}

	public void FixedUpdate()
	{
		if (Entity != null && Entity.Abilities != null)
		{
			var primaryAbility = Entity.Abilities.PrimaryAbility;
			// Check if any ability has a range
			if (primaryAbility != null && (primaryAbility.range.min > 0 || primaryAbility.range.max > 0))
			{
				// Remove the current range marker if the ability is different from last time
				if (activeAbility != null && primaryAbility != activeAbility && RangeRadius != null)
				{
					// A ring built for the previous ability carries its old min/max, so it is
					// destroyed here and rebuilt below with the new range.
					UnityEngine.Object.Destroy(RangeRadius.gameObject);
					RangeRadius = null;
				}

				activeAbility = primaryAbility;

				WorldEditor worldEditor = Entity.World.FindComponent<WorldEditor>();

				// While a template with variants is shown before the battle has started, the range
				// ring is kept hidden.
				bool hasTroopVariant = Entity.Template.variants.Count > 0 &&
											Entity.World.BattleDirector != null &&
											Entity.World.BattleDirector.Stage == BattleDirectorStage.NotStarted;

				// The ring shows when the entity is selected, or when edit mode with edit info is
				// on, and not in the variant case above; otherwise any existing ring is destroyed.
				if ( (Selectable.Selected ||
				      ( worldEditor != null && worldEditor.EditMode && worldEditor.ShowEditModeInfo) ) &&
				    !hasTroopVariant)
				{
					if (RangeRadius == null)
					{
						// Add the radius
						RangeRadius = RangeRadiusView.Create(transform);
						// Create can return nothing; the Unity object truth test guards SetRange
						// against that.
						if (RangeRadius)
						{
							RangeRadius.SetRange(activeAbility.range.min, activeAbility.range.max);
						}
					}
				}
				else if (RangeRadius != null)
				{
					// Remove the radius
					UnityEngine.Object.Destroy(RangeRadius.gameObject);
					RangeRadius = null;
				}
			}
		}
	}

	public void LateUpdate()
	{
		// Only true between HandleStartedMoving and a finish or cancel, both of which reset it to
		// 0.
		if (movingSecs > 0)
		{

			movingSecs += Time.deltaTime;
			bool isValid = Selectable.IsValid();
			// Messages go out only on transitions: valid, invalid, invalid sends a single
			// OnMovingInValid.
			if (isValid != wasValid)
			{
				wasValid = isValid;
				if (isValid)
				{
					SendMessage("OnMovingValid", SendMessageOptions.DontRequireReceiver);
				}
				else
				{
					SendMessage("OnMovingInValid", SendMessageOptions.DontRequireReceiver);
				}
			}
		}

		// Runs after the frame's Update calls and forces the selection ring to y 0 and the range
		// ring to y 0.1, whatever height the entity itself has.
		if (this.SelectionEffect)
		{
			Vector3 position = this.SelectionEffect.transform.position;
			position.y = 0f;
			this.SelectionEffect.transform.position = position;


			if (RangeRadius)
			{
				position = RangeRadius.transform.position;
				position.y = 0.1f;
				RangeRadius.transform.position = position;
			}
		}
	}

	public void DoBounceAnimation()
	{
		// Bounce size is the feature scale times the building's renderScale, e.g. 1.0 × 1.5 = 1.5;
		// non-buildings use the feature scale alone.
		float size = GameFeatures.Instance.View_BuildingScale;
		if (this.Entity != null && this.Entity.TemplateAsBuilding != null) {
			size *= this.Entity.TemplateAsBuilding.renderScale;
		}
		this.bounceSeq = TileViewUtils.DoBounceAnimation (this.transform, this.bounceSeq, 1.2f, 0.3f, size);
	}

	void HandleSelectionChanged(EntitySelectable selectable, bool selected)
	{
		if (selected)
		{
			if (!this.SelectionEffect)
			{
				this.SelectionEffect = ResourceLoader.Instance.LoadInto (this.transform, Config.WorldConfig.selectionEffect, Vector3.zero);
				if (this.SelectionEffect) {
					// Ring scale is 3 × the physical radius with the radius floored at 0.5: radius
					// 0.2 gives 1.5, radius 2 gives 6.
					this.SelectionEffect.transform.localScale = Vector3.one * Mathf.Max(0.5f,Entity.Template.physicalRadius) * 3;
				}
			}

			if (selectable.Placeholder && !this.placeholderEffect)
			{
				this.placeholderEffect = ResourceLoader.Instance.LoadInto (this.transform, Config.WorldConfig.buyPlacementOverlay, Vector3.zero);
				if (this.placeholderEffect) {
					// Placement overlay is 4 × the physical radius, with no floor.
					this.placeholderEffect.transform.localScale = Vector3.one * Entity.Template.physicalRadius * 4;

					//add tooltip to shown moving positions to player, which dissapear after a couple of seconds or once dragging a building has begun.
					var overlay = FloatingTooltipOverlay.Show (placeholderEffect.transform, Lang.Tran ("tt-drag-to-move", "Drag to move"));
					if (overlay) {
						overlay.Offset = new Vector3 (0, 2, 0f);
						// The tooltip destroys itself after 3 seconds.
						UnityEngine.Object.Destroy(overlay.gameObject, 3f);
					}
				}
			}


			WorldEditor worldEditor = Entity.World.Editor;
			if((worldEditor == null || !worldEditor.EditMode || worldEditor.MultiSelectMode)) {  // avoid animation in edit mode
				DoBounceAnimation ();
			}
			
			
			Logger.DebugCh("UI", "Selected " + Entity, gameObject);

			// If the entity obstacle can be moved, don't create the obstacle overlay
			if (!Selectable.Movable)
			{
				// Only for immovable entities: the obstacle overlay exists in edit mode, and
				// outside it any existing one is destroyed.
				if (worldEditor != null && worldEditor.EditMode)
				{
					if (this.ObstacleUI == null)
					{
						this.ObstacleUI = ObstacleOverlayUI.Create(Selectable.Entity);
					}
				}
				else if(this.ObstacleUI)
				{
					UnityEngine.Object.Destroy(this.ObstacleUI.gameObject);
				}
			}
			// Notifies other components on this GameObject; DontRequireReceiver keeps Unity from
			// logging an error when none handle the message.
			this.SendMessage("OnSelected", SendMessageOptions.DontRequireReceiver);
		}
		else
		{
			if (this.SelectionEffect)
			{
				UnityEngine.Object.Destroy(this.SelectionEffect);
				this.SelectionEffect = null;
			}
			if (this.ObstacleUI)
			{
				UnityEngine.Object.Destroy(this.ObstacleUI.gameObject);
			}
			this.SendMessage("OnDeselected", SendMessageOptions.DontRequireReceiver);
		}
	}

	void RemoveEffects()
	{
		if (this.SelectionEffect)
		{
			UnityEngine.Object.Destroy(this.SelectionEffect);
			SelectionEffect = null;
		}

		if (this.RangeRadius)
		{
			UnityEngine.Object.Destroy(this.RangeRadius.gameObject);
			RangeRadius = null;
		}

		if (this.ObstacleUI)
		{
			UnityEngine.Object.Destroy(this.ObstacleUI.gameObject);
			ObstacleUI = null;
		}
	}

	void HandleStartedMoving(EntitySelectable obj)
	{
		// Any small positive value starts the LateUpdate timer.
		movingSecs = 0.01f;
		wasValid = true;
		this.SendMessage("OnStartedMoving", SendMessageOptions.DontRequireReceiver);
	}

	void HandleCancelledMoving(EntitySelectable obj)
	{
		// Zero stops validity tracking, and no move effect is spawned.
		movingSecs = 0;
		this.SendMessage("OnCancelledMoving", SendMessageOptions.DontRequireReceiver);
	}

	void HandleFinishedMoving(EntitySelectable obj, Vector3 previousPosition)
	{
		// Spawn an effect if the player has moved the building
		if (movingSecs > 0.25f)
		{
			// Only moves lasting more than 0.25 s spawn the effect, unparented at the entity's
			// view position and scaled to 2 × its physical radius.
			var go = ResourceLoader.Instance.LoadInto(null, Config.WorldConfig.moveEffect, Entity.ViewPosition);
			if (go) { go.transform.localScale = Vector3.one * Entity.Template.physicalRadius * 2;}
		}

		// Reset after the duration check, so the check sees the full move time.
		movingSecs = 0;
		this.SendMessage("OnFinishedMoving", SendMessageOptions.DontRequireReceiver);
	}
}
