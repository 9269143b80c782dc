/*
 * Each config action type is mapped to a handler in the constructor, and each handler reads the
 * action from the sequence's Current and must eventually call Next. Most handlers go through
 * Instant, which applies the effect and then advances. Prompts and dialogues advance the sequence
 * later, and the two waits do so through the Wait coroutine. Effects on a world go through
 * WithWorld, so they only ever reach TileWorld.Primary. The only state kept on the runner is the
 * dictionary of UI prefabs it has added, so a later add or remove with the same id can find the
 * instance again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.config;

/// <summary>
/// The session's runner for the scripted actions of the config (tutorial steps, triggers, quest,
/// tooltip, chat and news actions). Each kind of action is handed to the part of the client it
/// drives; actions that show something the player must answer (prompts, dialogues, waits) move
/// the sequence on when they are done, all others at once.
/// </summary>
public class ActionsRunner : BaseActionsRunner
{
	/// <summary>
	/// Holds the instance returned by RootUI.AddPrefab, keyed by action id. A null id is stored
	/// under the empty string, so all id-less prefabs share one slot.
	/// </summary>
	private readonly Dictionary<string, GameObject> addedUiPrefabs = new Dictionary<string, GameObject>();

	public ActionsRunner()
	{
		// Prompts and dialogues move the sequence on themselves.
		Register<PromptAction>(seq => Session.Instance.Prompts.Show(seq));
		Register<DialogueAction>(seq => Session.Instance.Prompts.ShowDialogue(seq));
		// The sequence only advances when the wait coroutine finishes.
		Register<WaitAction>(RunWait);
		// Unlike WaitAction, this advances at once; only the nested actions are delayed.
		Register<WorldWaitAction>(RunWorldWait);

		// Highlights and UI.
		Register<HighlightUiAction>(seq => Instant(seq, () => Session.Instance.Highlights.SetActiveKey(((HighlightUiAction)seq.Current).key)));
		Register<HighlightWorldAction>(seq => Instant(seq, () =>
		{
			HighlightWorldAction action = (HighlightWorldAction)seq.Current;
			// The two-argument Vector3 constructor leaves z at 0.
			Session.Instance.Highlights.HighlightWorld(new Vector3(action.x, action.y));
		}));
		Register<HighlightBuildingAction>(seq => Instant(seq, () => HighlightBuilding((HighlightBuildingAction)seq.Current)));
		Register<ActivateUiAction>(seq => Instant(seq, () => Session.Instance.Highlights.ActivateUi((ActivateUiAction)seq.Current)));
		Register<DemonstrateDragAction>(seq => Instant(seq, () => ActionDemonstrateDrag.Show((DemonstrateDragAction)seq.Current)));
		Register<AddUiPrefabAction>(seq => Instant(seq, () => AddUiPrefab((AddUiPrefabAction)seq.Current)));
		Register<RemoveUiPrefabAction>(seq => Instant(seq, () => RemoveUiPrefab(((RemoveUiPrefabAction)seq.Current).key)));
		Register<OpenDialogAction>(seq => Instant(seq, () => OpenDialog((OpenDialogAction)seq.Current)));
		Register<CloseDialogAction>(seq => Instant(seq, () => CloseDialog((CloseDialogAction)seq.Current)));
		Register<InvalidateContextAction>(seq => Instant(seq, () => Session.Instance.Context.InvalidateContext()));

		// Going places.
		Register<GotoHomeworldAction>(seq => Instant(seq, () => Session.Instance.Scenes.GoToHomeWorld()));
		Register<GotoWorldMapAction>(seq => Instant(seq, () => Session.Instance.Scenes.GoToWorldMap()));
		Register<GotoCampaignAction>(seq => Instant(seq, () =>
		{
			CampaignLevel level = ((GotoCampaignAction)seq.Current).level;
			// A null level makes this a no-op, but Instant still advances the sequence.
			if (level != null)
			{
				Session.Instance.Scenes.GoToWorldSetup(new CampaignWorldSetup(level));
			}
		}));
		Register<GotoShopAction>(seq => Instant(seq, () =>
		{
			ShopCategory category = ((GotoShopAction)seq.Current).shopCategory;
			if (category != null)
			{
				ShopDialog.ShowCategory(category);
			}
			else
			{
				ShopDialog.Show();
			}
		}));
		Register<StoreDirectionAction>(seq => Instant(seq, () => DirectToStore(((StoreDirectionAction)seq.Current).building)));
		Register<GotoURLAction>(seq => Instant(seq, () =>
		{
			// The URL is resolved when the action runs, and a null or empty result opens nothing.
			string url = ((GotoURLAction)seq.Current).url.Resolve();
			if (!string.IsNullOrEmpty(url))
			{
				Application.OpenURL(url);
			}
		}));
		Register<ShowReplayAction>(seq => Instant(seq, () =>
		{
			ShowReplayAction action = (ShowReplayAction)seq.Current;
			comms.ReplayAttackCommand.StartCoroutine(new BattleReplayId
			{
				AttackClide = action.attackerClide,
				ReplayId = action.replayId,
				battleType = action.showReplayActionTO.battleType
			});
		}));
		Register<ShowNewsFeedStoryAction>(seq => Instant(seq, () =>
		{
			string storyId = ((ShowNewsFeedStoryAction)seq.Current).storyId;
			// This is a linear search by id, and the first match wins. If no story has that id,
			// the action silently does nothing.
			var story = Config.NewsHandle.GetStories().Find(s => s.id == storyId);
			if (story != null)
			{
				Session.Instance.StartCoroutine(NewsFeed.ShowAlertTask(story));
			}
		}));

		// The player.
		Register<SetSwitchAction>(seq => Instant(seq, () =>
		{
			SetSwitchAction action = (SetSwitchAction)seq.Current;
			// Without a profile the switch is not set, yet the sequence still moves on.
			if (Session.HasProfile)
			{
				Session.Instance.Profile.Info.SetSwitch(action.setSwitchActionTO.key, action.value);
			}
		}));
		Register<RandomNameAction>(seq => Instant(seq, () =>
		{
			// A name is generated only when the profile has none, so running the action again
			// never renames the player.
			if (Session.HasProfile && string.IsNullOrEmpty(Session.Instance.Profile.Name))
			{
				comms.NamePlayerCommand.CreateAndEnqueue(NameGen.MakeName(false), true);
			}
		}));
		Register<AnalyticAction>(seq => Instant(seq, () =>
		{
			AnalyticAction action = (AnalyticAction)seq.Current;
			Dictionary<string, string> parameters = new Dictionary<string, string>();
			// Pairs are copied with the indexer, so with a duplicate key the later pair overwrites
			// the earlier one.
			foreach (com.torvinex.wolf.config.KeyValuePair pair in action.parameters)
			{
				parameters[pair.key] = pair.value;
			}
			Analytics.TrackEvent(action.eventName, parameters);
		}));
		Register<AskForPushPermissionAction>(seq => Instant(seq, PushNotificationUtils.AskForPushNotification));

		// The camera and HUD of the primary world.
		Register<PanCameraAction>(seq => Instant(seq, () => WithWorld(w => w.DisplayBridge.Panning = (PanCameraAction)seq.Current)));
		Register<LockCameraAction>(seq => Instant(seq, () => WithWorld(w => w.DisplayBridge.CameraLocking = (LockCameraAction)seq.Current)));
		Register<ZoomCameraAction>(seq => Instant(seq, () => WithWorld(w => w.DisplayBridge.CameraZooming = (ZoomCameraAction)seq.Current)));
		Register<SetHudAction>(seq => Instant(seq, () => WithWorld(w => w.DisplayBridge.Hud = (SetHudAction)seq.Current)));
		Register<ShakeCameraAction>(seq => Instant(seq, () =>
		{
			ShakeCameraAction action = (ShakeCameraAction)seq.Current;
			// The shake is skipped when there is no current view or camera.
			if (WorldView.Current != null && WorldView.Current.Camera != null)
			{
				WorldView.Current.Camera.Shake(action.intensity, action.time);
			}
		}));
		Register<SpawnCanvasEnvironmentalVfxAction>(seq => Instant(seq, () => SpawnVfx((SpawnCanvasEnvironmentalVfxAction)seq.Current)));

		// The world and battle of the primary world.
		Register<SetDeployZone>(seq => Instant(seq, () => WithWorld(w => w.Inputs.SetDeployRect((SetDeployZone)seq.Current))));
		Register<WorldVariableAction>(seq => Instant(seq, () => WithWorld(w => w.Triggers.WorldVariableAction((WorldVariableAction)seq.Current))));
		Register<WorldGameEventAction>(seq => Instant(seq, () => WithWorld(w => w.Triggers.TriggerGameEvent(((WorldGameEventAction)seq.Current).worldGameEventActionTO.type))));
		Register<WorldPauseAction>(seq => Instant(seq, () => WithWorld(w => w.Paused = ((WorldPauseAction)seq.Current).pause)));
		Register<WorldBattleParamsAction>(seq => Instant(seq, () => WithWorld(w => SetBattleParams(w, (WorldBattleParamsAction)seq.Current))));
		Register<EndBattleAction>(seq => Instant(seq, () => WithWorld(w => EndBattle(w, (EndBattleAction)seq.Current))));
		Register<ManaAction>(seq => Instant(seq, () => WithWorld(w => ChangeMana(w, (ManaAction)seq.Current))));
		Register<UseBoostAction>(seq => Instant(seq, () => WithWorld(w => UseBoost(w, (UseBoostAction)seq.Current))));
		Register<WorldAbilityAction>(seq => Instant(seq, () => WithWorld(w => CastAbilities(w, (WorldAbilityAction)seq.Current))));
		Register<FakeBattleTimeAction>(seq => Instant(seq, BattleInactivePredicate.SetFakeBattleTime));
	}

	/// <summary>
	/// The effect runs before Next. If act throws, Next is never reached and the sequence does not
	/// advance.
	/// </summary>
	private static void Instant(ActionSequence sequence, System.Action act)
	{
		act();
		sequence.Next();
	}

	private static void WithWorld(System.Action<TileWorld> act)
	{
		// Without a primary world the effect is dropped with a warning, and Instant still
		// advances.
		if (TileWorld.Primary != null)
		{
			act(TileWorld.Primary);
		}
		else
		{
			Logger.WarnCh("actions", "World action with no world");
		}
	}

	#region waiting

	private void RunWait(ActionSequence sequence)
	{
		WaitAction action = (WaitAction)sequence.Current;
		// sequence.Next is passed as the callback, so the next action starts in the frame the time
		// runs out.
		Session.Instance.StartCoroutine(Wait(action.seconds, action.worldBound, sequence.Next));
	}

	/// <summary>
	/// The sequence goes on at once; the nested actions run when the time is up.
	/// </summary>
	private void RunWorldWait(ActionSequence sequence)
	{
		WorldWaitAction action = (WorldWaitAction)sequence.Current;
		List<BaseAction> actions = action.actions;
		// The nested list is taken from the action read before Next. After Next, Current refers to
		// the following action.
		Session.Instance.StartCoroutine(Wait(action.seconds, action.worldBound, () => Run(actions)));
		sequence.Next();
	}

	/// <summary>
	/// World-bound time only runs while the primary world runs (not paused, not behind a dialog).
	/// </summary>
	private static IEnumerator Wait(float seconds, bool worldBound, System.Action then)
	{
		float left = seconds;
		// For zero or negative seconds the loop is skipped and then() runs at once. Positive
		// values wait at least one frame, because the yield comes before the first subtraction.
		// For example, 1 second at 60 frames per second is about 60 counted frames.
		while (left > 0f)
		{
			yield return null;
			TileWorld world = TileWorld.Primary;
			// With worldBound set and no primary world, no time is counted, so the wait lasts
			// until a running primary world exists.
			if (!worldBound || (world != null && !world.Paused && !world.PausedForDialog))
			{
				left -= Time.deltaTime;
			}
		}
		then();
	}

	#endregion

	#region UI

	private static void HighlightBuilding(HighlightBuildingAction action)
	{
		TileWorld world = TileWorld.Primary;
		if (world == null)
		{
			return;
		}

		// The first entity matching the selector is highlighted.
		TileEntity building = world.Entities.Entities.Find(e => e.Matches(action.selector));
		if (building != null)
		{
			Session.Instance.Highlights.HighlightEntity(building);
		}
		else
		{
			Logger.WarnCh("actions", "No building to highlight");
		}
	}

	private void AddUiPrefab(AddUiPrefabAction action)
	{
		// Any earlier instance under the same id is removed first, so re-adding replaces it rather
		// than leaving it on screen untracked.
		RemoveUiPrefab(action.id);
		// If the asset is missing or fails to load, the old instance stays removed and nothing new
		// is stored.
		Object prefab = action.prefab != null ? ResourceLoader.Instance.Load(action.prefab) : null;
		if (prefab != null)
		{
			// The null-to-empty key mapping matches RemoveUiPrefab, so both methods find the same
			// entry.
			addedUiPrefabs[action.id ?? string.Empty] = RootUI.AddPrefab(prefab);
		}
	}

	private void RemoveUiPrefab(string key)
	{
		GameObject added;
		if (addedUiPrefabs.TryGetValue(key ?? string.Empty, out added))
		{
			addedUiPrefabs.Remove(key ?? string.Empty);
			// A Unity object destroyed elsewhere tests false here. The entry is still dropped but
			// Destroy is skipped.
			if (added)
			{
				Object.Destroy(added);
			}
		}
	}

	private static void OpenDialog(OpenDialogAction action)
	{
		// An asset takes precedence over the dialog choice. The method returns even when loading
		// fails, so the choice is never used as a fallback.
		if (action.dialogAsset != null)
		{
			Object prefab = ResourceLoader.Instance.Load(action.dialogAsset);
			if (prefab != null)
			{
				RootUI.AddPrefab(prefab);
			}
			return;
		}

		// Choices other than these two open nothing.
		switch (action.dialog)
		{
			case DialogChoice.NameVillage:
				NamePlayerDialog.Show();
				break;
			case DialogChoice.PersonalFlag:
				AvatarDialog.ShowAvatarOrLegacyFlagCreator();
				break;
		}
	}

	/// <summary>
	/// Closes every dialog, or the top one when it is the named dialog (by class or object name), or
	/// the top one when no name is given.
	/// </summary>
	private static void CloseDialog(CloseDialogAction action)
	{
		if (!RootUI.Exists)
		{
			return;
		}

		if (action.allDialogs)
		{
			RootUI.Instance.CloseAllDialogs();
			return;
		}

		SABaseDialog current = RootUI.Instance.GetCurrentDialog();
		// A dialog matches on its exact class name or as a prefix of its object name. For example,
		// an object named "ShopDialog(Clone)" matches "ShopDialog".
		if (current != null && (string.IsNullOrEmpty(action.dialog) || current.GetType().Name == action.dialog || current.gameObject.name.StartsWith(action.dialog)))
		{
			RootUI.Instance.CloseCurrentDialog();
		}
	}

	/// <summary>
	/// Opens the shop category that sells the building and points at it.
	/// </summary>
	private static void DirectToStore(BuildingTemplate building)
	{
		if (building == null)
		{
			ShopDialog.Show();
			return;
		}

		// Categories are searched in config order, and the first one that sells the building wins.
		// If none does, the plain shop opens without a highlight.
		foreach (ShopCategory category in Config.Shared.shopCategories)
		{
			if (category.items.Exists(item => item.building == building))
			{
				ShopDialog.ShowCategory(category);
				Session.Instance.Highlights.SetActiveKey(building.id);
				return;
			}
		}
		ShopDialog.Show();
	}

	private static void SpawnVfx(SpawnCanvasEnvironmentalVfxAction action)
	{
		if (WorldView.Current == null)
		{
			return;
		}

		// Each asset is loaded and spawned on its own, and failed ones are skipped. Spawned
		// effects are parented to the world view's transform.
		foreach (UnityAsset asset in action.vfxPrefabs)
		{
			Object prefab = asset != null ? ResourceLoader.Instance.Load(asset) : null;
			GameObject vfx = prefab != null ? ResourceLoader.Instantiate(prefab) as GameObject : null;
			if (vfx != null)
			{
				vfx.transform.parent = WorldView.Current.transform;
			}
		}
	}

	#endregion

	#region battle

	private static void SetBattleParams(TileWorld world, WorldBattleParamsAction action)
	{
		BattleDirector director = world.BattleDirector;
		if (director != null)
		{
			// This is a three-way value: DontCare leaves the director's current setting as it is,
			// and otherwise the flag is set to the True or False given.
			if (action.loseIfNoTroopsLeft != BooleanOrDontCare.DontCare)
			{
				director.LoseIfNoTroops = action.loseIfNoTroopsLeft == BooleanOrDontCare.True;
			}
			if (action.winFromCastleDestroy != BooleanOrDontCare.DontCare)
			{
				director.WinFromCastleDestroy = action.winFromCastleDestroy == BooleanOrDontCare.True;
			}
		}
		// This is applied even when the world has no battle director.
		if (action.showResultScreen != BooleanOrDontCare.DontCare)
		{
			world.Setup.ShowResultScreen = action.showResultScreen == BooleanOrDontCare.True;
		}
	}

	private static void EndBattle(TileWorld world, EndBattleAction action)
	{
		BattleDirector director = world.BattleDirector;
		InputProvider input = world.InputProvider;
		if (director == null || input == null)
		{
			return;
		}

		if (action.attackerWon != BooleanOrDontCare.DontCare)
		{
			director.AttackerWon = action.attackerWon == BooleanOrDontCare.True;
		}
		// The winner is set before the battle-ended input is queued, so the end is processed with
		// the chosen result.
		input.AddBattleEnded();
	}

	private static void ChangeMana(TileWorld world, ManaAction action)
	{
		WorldAttackerState attacker = world.AttackerState;
		if (attacker == null)
		{
			return;
		}

		if (action.add)
		{
			attacker.AddMana(action.value);
		}
		else
		{
			// In set mode the difference is added. For example, with mana 30, a value of 50 gives
			// AddMana(20) and a value of 10 gives AddMana(-20).
			attacker.AddMana(action.value - attacker.Mana);
		}
	}

	/// <summary>
	/// Deploys the boost at the middle of the area troops can be deployed in.
	/// </summary>
	private static void UseBoost(TileWorld world, UseBoostAction action)
	{
		// A null transfer object looks the boost up with a null id, and if no boost is found
		// nothing is deployed.
		BattleBoost boost = Config.Shared.GetBoostById(action.useBoostActionTO != null ? action.useBoostActionTO.boost : null);
		InputProvider input = world.InputProvider;
		if (boost == null || input == null)
		{
			return;
		}

		Rect area = world.Inputs.TroopDeployRect;
		// The centre is truncated to whole tiles. For example, a rect with x 2 and width 5 has
		// centre x 4.5, which becomes 4.
		input.AddBoostDeploy((int)area.center.x, (int)area.center.y, boost);
	}

	/// <summary>
	/// The caster is the user's side (Friendly, Self) or the other side (Enemy).
	/// </summary>
	private static void CastAbilities(TileWorld world, WorldAbilityAction action)
	{
		EntityOwner user = world.UserOwner;
		EntityOwner caster = user;
		// Every caster value other than Enemy casts as the user's side.
		if (action.caster == AbilityTargets.Enemy)
		{
			// The enemy is whichever of offensive and defensive is not the user. If the user is
			// neither, the offensive owner is chosen.
			caster = user == world.OffensiveOwner ? world.DefensiveOwner : world.OffensiveOwner;
		}
		if (caster == null)
		{
			return;
		}

		foreach (AbilityTemplate ability in action.abilities)
		{
			// Every ability is cast by the caster's entity at the same point, with null as the
			// second argument.
			world.AbilitiesCaster.Cast(ability, new CastData(caster.Entity, null, new Vector3(action.x, action.y)));
		}
	}

	#endregion
}
