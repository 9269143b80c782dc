/*
 * Battle HUD controller that builds the troop, technique and boost buttons from the attacker state
 * and turns pointer taps into deployments. Start subscribes to stage and titan changes and builds
 * the initial bars. After that, Update rebuilds whichever bar was invalidated, refreshes tips and
 * handles taps. A short tap is tried in priority order: select a troop for its technique, cast the
 * selected troop's technique, deploy the selected troop, and finally deploy the selected boost.
 * Every deploy goes through DeployFromButton, which also ends the button's radius view in
 * deployVFX and moves selection on to the next usable troop button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.torvinex.wolf.config;
using UnityEngine;

public class BattleDeployer : WorldDependent
{
	public BattleManaBar ManaBar;
	public List<DeployTroopButton> DeployTroopButtons;
	public List<DeployTechniqueButton> DeployTechniqueButtons;
	public TechniqueInfoTip TechniqueInfoTip;
	public TechniqueInfoTip TroopInfoTip;
	public GameObject SelectBoostContainer;
	public GameObject DeployBoostContainer;
	public DeployBoostButton DeployBoostButton;
	public GameObject DeployTip;
	public GameObject TargetTip;
	[SerializeField]
	private GameObject DeployModeOverlay;
	[SerializeField]
	private GameObject TargetModeOverlay;
	public BooleanSwitcher BattleInProgressSwitcher;
	private BattleDeployButton DraggingDeployButton;
	private BattleDirector director;
	/// <summary>
	/// Stays false until the first DeployFromButton call passes the prompt check; while it is
	/// false, the DeployTip visibility keeps being managed.
	/// </summary>
	private bool hasDeployedSomething;
	/// <summary>
	/// Index into GetAvailableBoosts(); it may step out of range and is wrapped back by
	/// RefreshBoostButton.
	/// </summary>
	private int selectedBoostIndex;

	public ReinforcementButton reinforcements;
	
	/// <summary>
	/// Both flags start true and are cleared by their build methods, so a rebuild happens at most
	/// once per Update.
	/// </summary>
	private bool spellBarInvalidated = true;
	private bool troopBarInvalidated = true;
	/// <summary>
	/// One radius view per button. After a deploy or cancel the entry is set to null rather than
	/// removed.
	/// </summary>
	private Dictionary<BattleDeployButton, DeployRadiusView> deployVFX = new Dictionary<BattleDeployButton, DeployRadiusView>();

	public GameObject ChangeTroopButton;

	public TechniqueTapController techniqueTapController;
	
	void Start()
	{
		director = World.FindComponent<BattleDirector>();
		director.StageChanged += HandleStageChanged;
		var state = World.AttackerState;
		state.TitanChanged += HandleTitanChanged;
		hasDeployedSomething = false;
		if(WorldView.Current)
		{
			// Camera dragging is gated by IsoCameraDraggable.
			WorldView.Current.Camera.IsDraggableHandle = IsoCameraDraggable;		
		}

		// Applies the stage already in effect, so the UI does not wait for the next stage change.
		HandleStageChanged(director.Stage);

		// BuildTroopButtons clears troopBarInvalidated, so the first Update does not build the
		// troop bar a second time.
		BuildTroopButtons();
		BuildBoostButton();
		
		if(ManaBar)
		{
			ManaBar.Populate(World);
		}

		if(reinforcements != null) {
			reinforcements.SetDirector(director);
		}

		if (ChangeTroopButton != null) {
			// The change-troops button appears only in the editor or when the debug feature is on.
			if(UnityEngine.Application.isEditor || GameFeatures.Instance.Debug_ChangeTroopsInBattle) {
				ChangeTroopButton.SetActive(true);
			} else {
				ChangeTroopButton.SetActive(false);
			}
		}

		GameObjectUtils.SetActiveIfExists(TargetModeOverlay, false);
		GameObjectUtils.SetActiveIfExists(DeployModeOverlay, true);
	}

	private void HandleTitanChanged() {
		spellBarInvalidated = true;
	}

	void Update() {
		if(spellBarInvalidated) {
			BuildSpellBar();
		}
		
		if(troopBarInvalidated) {
			BuildTroopButtons();
		}

		// Before the first deploy and while nothing is being dragged, the deploy tip is shown only
		// when no prompt is current.
		if(!hasDeployedSomething && Session.Exists && Session.Instance.Prompts != null && DraggingDeployButton == null) {
			GameObjectUtils.SetActiveIfExists(DeployTip, Session.Instance.Prompts.GetCurrent() == null);
		}

		// The boost container is hidden once the attacker can no longer spend a boost.
		if(DeployBoostContainer != null && DeployBoostContainer.activeSelf) {
			if(!World.AttackerState.CanSpendBoost()) {
				DeployBoostContainer.SetActive(false);
			}
		}

		CheckAbilities();
		UpdateTapHandler();
		// This timer is reset to 0 on each troop deploy, and CheckAbilities waits for it to pass 2
		// seconds before playing the ready sound.
		timeSinceAbilitiesVoice += Time.deltaTime;
	}

	private void UpdateTapHandler() {
		// A press counts only if it did not start over UI.
		if(Input.GetMouseButtonDown(0) && !SARootUI.IsTouchHittingUI(false)) {
			pressing = true;
			mouseDownTime += Time.time;
			mouseDownPosition = Input.mousePosition;
		}

		if(Input.GetMouseButtonUp(0)) {
			if(pressing) {
				Vector3 newMouseDownPosition = Input.mousePosition;
				float dist = (newMouseDownPosition - mouseDownPosition).magnitude;

				// Counts as a tap only if the pointer moved less than the threshold distance and
				// was released within the threshold time; anything else is a drag and triggers no
				// deploy.
				if(dist < GameFeatures.Instance.Deploy_ThresholdDist &&
				   (Time.time - mouseDownTime) < GameFeatures.Instance.Deploy_ThresholdTime) {

					bool success = false;

					bool troopSelected = false;
					// First priority is a tap near a troop whose technique is ready, which selects
					// that troop.
					if(!success && GameFeatures.Instance.TechniqueTap_Enabled && TryToSelectTroopAtMousePoint()) {
						success = true;
						troopSelected = true;
					}

					// Next, when a troop is already selected and the tap is a valid target, the
					// technique button with the same template id deploys; a success clears the
					// selection.
					if(!success && techniqueTapController != null && techniqueTapController.GetSelectedTroop() != null && techniqueTapController.IsValidTargetAtMousePoint(World)) {
						foreach(DeployTechniqueButton techniqueButton in DeployTechniqueButtons) {
							if(techniqueTapController.GetSelectedTroop() != null && techniqueButton.TroopTemplate != null && techniqueTapController.GetSelectedTroop().TemplateAsTroop != null && techniqueButton.TroopTemplate.id == techniqueTapController.GetSelectedTroop().TemplateAsTroop.id) {
								troopSelected = true;
								
								if(DeployFromButton(techniqueButton, false)) {
									success = true;
									SetSelectedTroop(null);
								}
							}
						}
					}

					// A tap that neither selected a troop nor reached a matching technique button
					// on a valid target clears the current troop selection.
					if(!troopSelected && techniqueTapController != null && techniqueTapController.GetSelectedTroop() != null) {
						SetSelectedTroop(null);
					}

					if(!success) {
						// Otherwise the first selected, unspent troop button deploys; on success,
						// the technique buttons for the same template reposition.
						foreach(DeployTroopButton deployButton in DeployTroopButtons) {
							if(deployButton.Selected && !deployButton.HaveSpent) {
								if(DeployFromButton(deployButton, false)) {
									foreach(DeployTechniqueButton techniqueButton in DeployTechniqueButtons) {
										if(deployButton.TroopTemplate == techniqueButton.TroopTemplate) {
											techniqueButton.Reposition();
										}
									}
									success = true;
									break;
								}
							}
						}
					}
					
					// Last, a selected boost deploys; on success, SelectNextTroopButton(null)
					// selects the first usable troop button from index 0.
					if(!success && DeployBoostButton != null && DeployBoostButton.Selected) {
						if(DeployFromButton(DeployBoostButton, false)) {
							SelectNextTroopButton(null);
						}
					}
				}
			} 
			
			// Reset on every release, whether or not it was a tap.
			mouseDownTime = 0;
			pressing = false;
		}
	}

	/// <summary>
	/// Selects the technique buttons whose template matches (a null template deselects all), then
	/// updates target mode. It returns the TroopEntity of the first selected button, falling to a
	/// later button's entity only if that one is null.
	/// </summary>
	private TileEntity SelectTechniqueButton(TroopTemplate troopTemplate) {
		
		TileEntity selectedTroopEntity = null;

		bool isAnyButtonSelected = false;
		if(DeployTechniqueButtons != null) {
			foreach(DeployTechniqueButton button in DeployTechniqueButtons) {
				button.SetSelection(troopTemplate == button.TroopTemplate);
				
				isAnyButtonSelected |= button.Selected;
				
				if(isAnyButtonSelected && selectedTroopEntity == null) {
					selectedTroopEntity = button.TroopEntity;
				}
			}
		}

		UpdateSelectedTroopTechnique(selectedTroopEntity);

		return selectedTroopEntity;
	}

	/// <summary>
	/// Does nothing without a techniqueTapController. Passing null deselects every technique button
	/// and hides both info tips.
	/// </summary>
	private void SetSelectedTroop(TileEntity troop) {
		if(techniqueTapController != null) {
			TroopTemplate template = troop != null ? troop.TemplateAsTroop : null;
			TileEntity selectedTroopEntity = SelectTechniqueButton(template);

			if(TroopInfoTip != null) {
				if(selectedTroopEntity == null) {
					TroopInfoTip.gameObject.SetActive(false);
				} else {
					TroopInfoTip.gameObject.SetActive(true);
					
					TroopInfoTip.SetTroop(selectedTroopEntity.TemplateAsTroop, true);
				}
			}
			
			
			if (TechniqueInfoTip != null) {
				if(selectedTroopEntity == null) {
					TechniqueInfoTip.gameObject.SetActive(false);
				} else {
					TechniqueInfoTip.gameObject.SetActive(true);
					TechniqueInfoTip.SetTroopTechnique(selectedTroopEntity);
				}
			}
		}
	}
	
	/// <summary>
	/// Before the battle starts, clicking the boost button opens the boost selector. Once started,
	/// the same click selects the boost for deployment, reinforcements show only if the director
	/// has any, and the battle setup is saved.
	/// </summary>
	private void HandleStageChanged(BattleDirectorStage stage)
	{
		if(BattleInProgressSwitcher)
		{
			BattleInProgressSwitcher.SetSwitch(stage != BattleDirectorStage.NotStarted);
		}

		if(stage == BattleDirectorStage.NotStarted) {
			if(reinforcements != null) {
				reinforcements.gameObject.SetActive(false);
			}

			if (DeployBoostButton != null) {
				DeployBoostButton.OnClick = ChangeBoost;
			}
		}

		if(stage == BattleDirectorStage.Started)
		{		
			if(reinforcements != null) {
				reinforcements.gameObject.SetActive(director.HasReinforcements());
			}

			if(SelectBoostContainer != null) {
				SelectBoostContainer.SetActive(false);
			}

			if (DeployBoostButton != null) {
				DeployBoostButton.OnClick = OnDeployButtonClick;
			}
			
			com.torvinex.wolf.model.BattleSetupTO setupTO = World.Setup.PopulateToTO();
			Session.Instance.Profile.Troops.SaveBattleSetup(setupTO, false);
		}
	}
	
	bool IsoCameraDraggable()
	{
		// Don't allow camera drag if we're currently deploying a button, or the touch is blocked by a UI field
		return DraggingDeployButton == null && !RootUI.IsTouchBlockedByUI(false);
	}
	
	void BuildTroopButtons()
	{
		troopBarInvalidated = false;
		
		var troops = new List<KeyValuePair<KeyValuePair<TroopTemplate, int>, bool>>();
		List<TroopShuttle> shuttles = World.AttackerState.Shuttles;
		foreach (var shuttle in shuttles)
		{
			foreach (var entry in shuttle.GetTroopsAndLevels())
			{
				// The bool paired with each troop is true for troops coming from any shuttle past
				// the first.
				var troopEntry = new KeyValuePair<KeyValuePair<TroopTemplate, int>, bool>(entry, shuttle.GetIndex() > 0);
				troops.Add(troopEntry);
			}
		}
				
		// Button i shows the i-th flattened troop entry, and buttons beyond the troop count are
		// hidden.
		for(int i = 0 ; i < DeployTroopButtons.Count ; i++)
		{
			DeployTroopButton button = DeployTroopButtons[i];
			if (i < troops.Count)
			{
				button.gameObject.SetActive(true);
				button.SetTroop(troops[i].Key.Key, i, troops[i].Value, troops[i].Key.Value);
				button.OnClick = OnDeployButtonClick;
			}
			else
			{
				button.gameObject.SetActive(false);
			}
			
			// Every rebuild resets selection to button 0, including when it is hidden.
			button.SetSelection(i == 0);
		}

		DeployTechniqueButton lastTechniqueButton = null;
		for(int i = 0 ; i < DeployTechniqueButtons.Count ; i++) {
			DeployTechniqueButton button = DeployTechniqueButtons[i];

			// Technique buttons share the troop index and stay hidden when that troop has no
			// technique.
			if(i >= troops.Count || EntityConfigUtils.GetTechnique(troops[i].Key.Key) == null) {
				button.gameObject.SetActive(false);
				continue;
			}
			
			button.gameObject.SetActive(true);
			
			button.SetTroop(troops[i].Key.Key, i, troops[i].Key.Value);
			button.OnClick = OnTechniqueButtonClick;
			button.TechniquePressChanged = UpdateSelectedTroopTechnique;
			
			lastTechniqueButton = button;
		}
	}
	
	void BuildBoostButton()
	{
		var boosts = World.AttackerState.GetAvailableBoosts();
		// Restores the index of the last used boost if it is still available; otherwise the
		// current index is kept.
		var lastUsedBoost = Session.Instance.Profile.Boosts.GetLastUsedBoost();
		if (lastUsedBoost != null)
		{
			for (int i = 0; i < boosts.Count; i++)
			{
				if (boosts[i].boost == lastUsedBoost)
				{
					selectedBoostIndex = i;
					break;
				}
			}
		}

		// The selector is hidden when fewer than two boosts are available.
		if(boosts == null || boosts.Count < 2) {
			if(SelectBoostContainer != null) {
				SelectBoostContainer.SetActive(false);
			}
		}



		RefreshBoostButton();
	}

	public void ChangeBoost(BattleDeployButton btn) {
		BoostSelectorDialog.Show(OnBoostSelected, null);
	}

	void OnBoostSelected(BattleBoost boost) {
		List<OwnedBoost> boosts = World.AttackerState.GetAvailableBoosts();
		for(int i = 0 ; i < boosts.Count ; i++) {
			// If the chosen boost is not in the list, the index stays unchanged.
			if(boosts[i].boost == boost) {
				selectedBoostIndex = i;
				break;
			}
		}
		
		RefreshBoostButton();
	}

	public void NextBoost()
	{
		// No bounds check here, because RefreshBoostButton wraps the index. With 3 boosts, Next
		// from 2 gives 3, which wraps to 0; Prev from 0 gives -1, which wraps to 2.
		selectedBoostIndex++;
	
		RefreshBoostButton();
	}

	public void PrevBoost()
	{
		selectedBoostIndex--;
		
		RefreshBoostButton();
	}
	
	void RefreshBoostButton() {
		var boosts = World.AttackerState.GetAvailableBoosts();
		
		// Check if the current boost was just used up, or we don't have any boosts to display
		if (boosts.Count == 0 || !World.AttackerState.CanSpendBoost())
		{
			if(DeployBoostContainer != null) {
				DeployBoostContainer.SetActive(false);
			}
			return;
		}
		
		if (selectedBoostIndex >= boosts.Count)
		{
			selectedBoostIndex = 0;
		}
		
		if (selectedBoostIndex < 0)
		{
			selectedBoostIndex = boosts.Count - 1;
		}
		
		OwnedBoost ownedBoost = boosts[selectedBoostIndex];
		
		if(DeployBoostContainer != null) {
			DeployBoostContainer.SetActive(true);
		}
		
		if(DeployBoostButton != null) {
			DeployBoostButton.SetBoost(World, ownedBoost.boost);
		}
	}
	
	void BuildSpellBar()
	{
		spellBarInvalidated = false;
		if(ManaBar)
		{
			ManaBar.Populate(World);
		}
	}

	void OnDeployButtonClick(BattleDeployButton btn) {
		if (DeployBoostButton != null) {
			// Works like a radio group: only the clicked button ends up selected, and the boost
			// button also needs CanDeploy().
			DeployBoostButton.SetSelection(btn == DeployBoostButton && DeployBoostButton.CanDeploy());
		}

		if(DeployTroopButtons != null) {
			foreach(DeployTroopButton button in DeployTroopButtons) {
				button.SetSelection(btn == button);
			}
		}
	}

	void OnTechniqueButtonClick(BattleDeployButton btn) {
		SelectTechniqueButton(btn.TroopTemplate);
	}
	
	/// <summary>
	/// Does nothing when drag is disabled. Otherwise it cancels the previous button's radius view,
	/// opens one for the new button if it can deploy, and records the drag kind in the battle
	/// context.
	/// </summary>
	void SetDraggingDeployButton(BattleDeployButton btn)
	{
		if(GameFeatures.Instance.Deploy_DragDisabled) {
			return;
		}

		if(!hasDeployedSomething) {
			// Before the first deploy, the tip is shown only while nothing is being dragged.
			GameObjectUtils.SetActiveIfExists(DeployTip, btn == null);
		}

		// Re-setting the same button keeps its radius view and drag state.
		if(btn == DraggingDeployButton) {
			return;
		}

		if(DraggingDeployButton) {
			DraggingDeployButton.SetDragging(false);
		}
		
		RemoveDeployVFX(DraggingDeployButton, false);

		DraggingDeployButton = btn;
		
		var inBattleContext = director.Context as InBattleContext;
		
		if(btn)
		{
			btn.SetDragging(true);

			if(btn.CanDeploy()) {

				RemoveDeployVFX(btn, false);
				
				DeployRadiusView radiusView = btn.CreateRadiusView();
				
				if(deployVFX.ContainsKey(btn)) {
					deployVFX[btn] = radiusView;
				} else {
					deployVFX.Add(btn, radiusView);
				}
			}

			if(inBattleContext != null)
			{
				inBattleContext.draggingDeploy = btn is DeployTroopButton ? BattleDraggingState.DraggingTroop : BattleDraggingState.DraggingSpell;
			}
		}
		else if(inBattleContext != null)
		{
			inBattleContext.draggingDeploy = BattleDraggingState.NotDragging;
		}
		// The session context is invalidated whether the drag started or ended.
		Session.Instance.Context.InvalidateContext();
	}

	/// <summary>
	/// Returns false without touching state if the current prompt blocks deployment. withOffset is
	/// passed to the position lookup, and its inverse is passed to TryDeploy as withVisualisation.
	/// </summary>
	private bool DeployFromButton(BattleDeployButton btn, bool withOffset) {
		Logger.LogCh("troops", "Attempting to deploy from " + btn);

		if(Session.Exists) {
			IActionPrompt activePrompt = Session.Instance.Prompts.GetCurrent();
			if(activePrompt != null && activePrompt.BlocksDeployment()) {
				Logger.LogCh("troops", "Blocked by " + activePrompt);
				return false;
			}
		}
		
		// Set before TryDeploy, so even a failed attempt hides the tip for good.
		hasDeployedSomething = true;

		GameObjectUtils.SetActiveIfExists(DeployTip, false);

		Vector2 mousePos;

		if(WorldView.Current) {

			Vector3 casualtyPos = World.Inputs.GetDeployPositionFromView(WorldView.Current, Input.mousePosition, withOffset);

			mousePos = new Vector2(casualtyPos.x, casualtyPos.y);
		} else {
			// Without a WorldView, a fixed (20,20) position is used.
			mousePos = new Vector2(20,20);
		}

		bool success = btn.TryDeploy(mousePos, !withOffset);
		
		Logger.LogCh("troops", "Deploy success: " + success);

		// The radius view is told Deployed on success and Cancelled on failure.
		RemoveDeployVFX(btn, success);
		
		if(success) {
			if (ChangeTroopButton != null) {
				ChangeTroopButton.SetActive(false);
			}

			if (btn is DeployTroopButton) {
				SelectNextTroopButton(btn as DeployTroopButton);
				timeSinceAbilitiesVoice = 0f;
			}
		}

		return success;
	}

	/// <summary>
	/// Scans the buttons starting at the just-deployed index and wraps around, selecting the first
	/// one that has a template and is unspent and deselecting the rest. For example, with 4 buttons
	/// and index 2 deployed, the order is 2, 3, 0, 1.
	/// </summary>
	private void SelectNextTroopButton(DeployTroopButton justDeployed) {
		int deployIndex = (justDeployed != null) ? DeployTroopButtons.IndexOf(justDeployed) : 0;
		
		// A button that is not in the list starts the scan at 0.
		if(deployIndex == -1) {
			deployIndex = 0;
		}

		bool selected = false;
		
		for(int i = deployIndex ; i < DeployTroopButtons.Count ; i++) {
			selected = TrySelectTroopButton(DeployTroopButtons[i], selected);
		}
		for(int i = 0 ; i < deployIndex ; i++) {
			selected = TrySelectTroopButton(DeployTroopButtons[i], selected);
		}
		
		if(DeployBoostButton != null) {
			DeployBoostButton.SetSelection(false);
		}
	}
	
	/// <summary>
	/// Once a button has been selected the result stays true, so every later button is deselected.
	/// </summary>
	private bool TrySelectTroopButton(DeployTroopButton button, bool selected) {
		if(button == null) {
			return selected;
		}
		
		if(!selected && button.TroopTemplate != null && !button.HaveSpent) {
			button.SetSelection(true);
			return true;
		}
		
		button.SetSelection(false);
		return selected;
	}

	public void ChangeTroopsClicked() {
		var setup = World.Setup;
		var existingTroopSelection = new List<TroopShuttle>();

		foreach (var shuttle in setup.Shuttles) {
			existingTroopSelection.Add(shuttle);
		}

		var squadSelector = BattleSetupTroopSelector.Show(setup.TroopsAvailable, existingTroopSelection);
		// On confirm, the selection is written back into the setup and the troop bar is rebuilt on
		// the next Update. PvP setups add the battle id to the analytics event.
		squadSelector.OnConfirm = () => {
			squadSelector.PopulateToBattleWorldSetup(setup);
			World.AttackerState.SetupTroopChanged();
			troopBarInvalidated = true;

			Dictionary<string, string> analyticsProperties = null;
			if(setup is PVPWorldSetup) {
				analyticsProperties = new Dictionary<string, string> { { "transaction_id", (setup as PVPWorldSetup).battleId } };
			}
			Analytics.TrackEvent("pvp.troop.select", analyticsProperties);
		};

		Analytics.TrackEvent("app.view", "app_funnel_page", "battle_select_troop");
	}

	/// <summary>
	/// Counts the technique buttons whose ability is usable and tracks the one with the lowest mana
	/// cost. Spent buttons that cannot act have their radius view cancelled.
	/// </summary>
	private void CheckAbilities() {
		TileEntity bestTroop = null;
		int abilityScore = int.MaxValue;
		bool soundReady = false;

		int oldAbilitiesReady = this.abilitiesReady;
		abilitiesReady = 0;
		foreach(DeployTechniqueButton deploy in DeployTechniqueButtons) {
			if(deploy.CanDoAbility(null)) {
                abilitiesReady++;

				if(deploy.TroopEntity != null && deploy.TroopEntity.Technique != null) {
					if(bestTroop == null || deploy.TroopEntity.Technique.GetManaCost() < abilityScore) {
						abilityScore = deploy.TroopEntity.Technique.GetManaCost();
						bestTroop = deploy.TroopEntity;
					}
				}

			} else if(deploy.HaveSpent) {
				RemoveDeployVFX(deploy, false);
			}
		}

		// The sound plays only when the ready count rises from 0, and only if more than 2 seconds
		// have passed since the last troop deploy.
		if(oldAbilitiesReady == 0 && abilitiesReady > 0) {
			soundReady = true;
		}

		if(soundReady && timeSinceAbilitiesVoice > 2) {
			FactionUtils.PostSoundEvent("abilities_ready", true);
		}

		// With auto-select on and no troop selected, the cheapest ready troop is selected.
		if(bestTroop != null && GameFeatures.Instance.TechniqueTap_AutoSelect && techniqueTapController != null && techniqueTapController.GetSelectedTroop() == null) {
			SetSelectedTroop(bestTroop);
		}
	}

	private void RemoveDeployVFX(BattleDeployButton btn, bool deployed) {
		if(btn != null && deployVFX.ContainsKey(btn) && deployVFX[btn] != null) {
			if(deployed) {
				deployVFX[btn].Deployed();
			} else {
				deployVFX[btn].Cancelled();
			}
			// Nulling the entry makes a repeat call for the same button do nothing.
			deployVFX[btn] = null;
		}
	}

	/// <summary>
	/// Finds the ready technique troop nearest the tap by squared distance and selects it only
	/// within the select radius; a radius of 3 accepts a squared distance below 9. It returns false
	/// while the selected troop's technique can target allies, so the tap falls through to casting
	/// on that ally.
	/// </summary>
	private bool TryToSelectTroopAtMousePoint() {
		if(techniqueTapController != null) {
			var mousePos = World.Inputs.GetDeployPositionFromView(WorldView.Current, Input.mousePosition, false);
			TileEntity nearestTroop = null;
			var nearestDist = float.MaxValue;
			foreach(DeployTechniqueButton techniqueButton in DeployTechniqueButtons) {
				if(techniqueButton.CanDoAbility(null)) {
					var troop = techniqueButton.TroopEntity;
					float dist = (troop.CenterPosition - mousePos).sqrMagnitude;
					if(dist < nearestDist) {
						nearestDist = dist;
						nearestTroop = troop;
					}
				}
			}

			if(nearestTroop != null) {
				var selectRadius = GameFeatures.Instance.TechniqueTap_SelectRadius;
				if(nearestDist < selectRadius * selectRadius) {
					var selectedTroop = techniqueTapController.GetSelectedTroop();
					if(selectedTroop != null && selectedTroop.Technique.HasTechnique() && selectedTroop.Technique.CanTargetAllies()) {
						return false;
					}
					
					SetSelectedTroop(nearestTroop);
					return true;
				}
			}
		}

		return false;
	}

	/// <summary>
	/// Target mode is on whenever a troop is given. Overlays and the target tip change only when
	/// the mode flips, but the director is notified on every call.
	/// </summary>
	private void UpdateSelectedTroopTechnique(TileEntity selectedTroop) {
		bool bTargetMode = selectedTroop != null;
		
		if(selectedTroop != null && TechniqueInfoTip != null) {
			TechniqueInfoTip.SetTroopTechnique(selectedTroop);
			TechniqueInfoTip.gameObject.SetActive(true);
		}


		if (targetModeEnabled != bTargetMode) {
			targetModeEnabled = bTargetMode;

			GameObjectUtils.SetActiveIfExists(TargetModeOverlay, targetModeEnabled);
			GameObjectUtils.SetActiveIfExists(TargetTip, targetModeEnabled);
			GameObjectUtils.SetActiveIfExists(DeployModeOverlay, !targetModeEnabled);
		}

		director.DraggingSpellChange(bTargetMode);
	}

	/// <summary>
	/// Tracks the target mode that the overlays currently show, so that
	/// UpdateSelectedTroopTechnique toggles them only when the mode changes.
	/// </summary>
	private bool targetModeEnabled;
	private float timeSinceAbilitiesVoice;
	private float mouseDownTime;
	private bool pressing;
	private Vector3 mouseDownPosition;
	private int abilitiesReady;
}
