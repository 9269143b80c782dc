/*
 * Shows a flag at the target position of an entity's running technique and turns the camera toward
 * the caster. SetTechnique supplies the technique and subscribes to its start and end events,
 * while OnInit subscribes to battle stage changes. After a short initial delay, each Update
 * creates, moves or destroys the flag depending on whether a technique is in progress and the
 * navigation yields a target. The flag is cleared when the battle finishes or the view is
 * released, and OnRelease also unhooks the technique handlers and stops the camera follow.
 */
using System;
using com.torvinex.wolf.config;
using UnityEngine;

public sealed class EntityTechniqueView : ViewComponent
{
	EntityTechnique techniqueComponent;
	DeployOverlayUI TargetPositionFlag;
	/// <summary>
	/// Time accumulated before flag updates begin; once it reaches 0.1 it no longer grows.
	/// </summary>
	float hasUpdatedFlag;

	public override void OnInit()
	{
		base.OnInit();

		if (Entity != null && Entity.World != null && Entity.World.BattleDirector != null)
		{
			Entity.World.BattleDirector.StageChanged += BattleStageChanged;
		}
	}

	public override void OnRelease()
	{
		ClearOverlayUI();

		if (this.techniqueComponent != null)
		{
			this.techniqueComponent.OnStartTechnique -= OnStartedTechnique;
			this.techniqueComponent.OnEndTechnique -= OnEndedTechnique;
		}

		if (WorldView.Current != null && WorldView.Current.Camera != null && Entity != null) // hitting abilites in end of battle may cause crashing due to no WorldView. bug 118171622
		{
			WorldView.Current.Camera.StopFollowingEntityForTechnique(this.Entity);
		}

	}

	void Update()
	{
		UpdateTargetFlag();
	}

	void UpdateTargetFlag()
	{
		//wait 0.1 secs before the first update
		if(hasUpdatedFlag < 0.1f)
		{
			// At 60 fps this skips about six frames; afterwards the check passes every frame.
			hasUpdatedFlag += Time.deltaTime;
			return;
		}

		bool isTechActiveWithValidTarget = false;
		if (techniqueComponent != null && techniqueComponent.TechniqueIsInProgress ()) {
			// A target position is only available when the entity navigates with a
			// TechniqueNavigation.
			TechniqueNavigation techNav = this.Entity.Navigation as TechniqueNavigation;
			if (techNav != null) {
				Vector3? targetPosition = techNav.GetTechniqueTarget ();
				if (targetPosition.HasValue) {
					isTechActiveWithValidTarget = true;
					// Create the UI flag if it doesn't already exist
					if (this.TargetPositionFlag == null) {
						UnityAsset overlayAsset = Config.Shared.uiConfig.troopTargetOverlay;
						UnityEngine.Object targetFlagPrefab = ResourceLoader.Instance.Load (overlayAsset);
						if (targetFlagPrefab) {
							// The flag sits under the root UI rather than this transform, so
							// UpdatePosition moves it to the world target each frame.
							this.TargetPositionFlag = RootUI.AddPrefab<DeployOverlayUI> (targetFlagPrefab);
							this.TargetPositionFlag.SetTroop (Entity.TemplateAsTroop);
						}
					}

					if (this.TargetPositionFlag != null) {
						this.TargetPositionFlag.UpdatePosition (targetPosition.Value,true);
					}
				}
			}
		}
		// Without an in-progress technique that has a target, the flag is destroyed.
		if (!isTechActiveWithValidTarget && this.TargetPositionFlag != null) {
			UnityEngine.Object.Destroy (this.TargetPositionFlag.gameObject);
		}
	}

	public void SetTechnique(EntityTechnique entityTechnique)
	{
		// Handlers added here are removed in OnRelease.
		this.techniqueComponent = entityTechnique;
		if (this.techniqueComponent != null)
		{
			this.techniqueComponent.OnStartTechnique += OnStartedTechnique;
			this.techniqueComponent.OnEndTechnique += OnEndedTechnique;
		}
	}

	private void OnEndedTechnique()
	{
		//let camera zoom back out
		if (WorldView.Current != null && WorldView.Current.Camera != null && Entity != null) // hitting abilites in end of battle may cause crashing due to no WorldView. bug 118171622
		{
			WorldView.Current.Camera.StopFollowingEntityForTechnique(this.Entity);
		}
	}

	private void OnStartedTechnique()
	{
		//let camera zoom in on caster
		if (WorldView.Current != null && WorldView.Current.Camera != null && Entity != null && this.Entity.Owner == Entity.World.OffensiveOwner) {
			// The camera follows only entities owned by the world's offensive owner.
			WorldView.Current.Camera.StartFollowingEntityForTechnique (this.Entity);
		}
	}

	void BattleStageChanged(BattleDirectorStage stage)
	{
		// Only the Finished stage clears the flag.
		if (stage == BattleDirectorStage.Finished)
		{
			ClearOverlayUI();
		}
	}

	private void ClearOverlayUI()
	{
		if (this.TargetPositionFlag != null)
		{
			UnityEngine.Object.Destroy(this.TargetPositionFlag.gameObject);
		}
		if (Entity != null && Entity.World != null && Entity.World.BattleDirector != null)
		{
			// Removing the handler here means the stage callback clears at most once; OnRelease
			// reaches this through ClearOverlayUI as well.
			Entity.World.BattleDirector.StageChanged -= BattleStageChanged;
		}
	}

}
