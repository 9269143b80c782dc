using System;
using System.Linq;
using System.Collections.Generic;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;
using UnityEngine;

/// <summary>
/// Keeps completed quests by id, a lazily built status per quest, and progress values snapshotted
/// before a world change so Update can tell which quests advanced.
/// </summary>
public class UserQuests : PlayerComponent, ISessionManaged {
	readonly Dictionary<string, CompletedQuestTO> completedQuestsById = new Dictionary<string, CompletedQuestTO>();
	readonly Dictionary<string, QuestStatus> statusById = new Dictionary<string, QuestStatus>();
	readonly Dictionary<string, int> preStateProgresses = new Dictionary<string, int>();

	List<QuestTemplate> visibleQuests;

	// Have we marked our preStateProgress and need to call update?
	private bool preStateInvalidated = false;

	// Cached sort orders for GetSuggestedQuests.
	Dictionary<QuestTemplate, int> sortOrderCache = new Dictionary<QuestTemplate, int>();
	
	public event Action OnChanged;

	public override void PopulateFromTO(PlayerTO player) {
		if (player.profileExtra != null) {
			foreach (var o in player.completedQuests) {
				AddCompletedQuest(o);
			}
		}
	}

	public override void PopulateToTO(PlayerTO player) {
		player.completedQuests.Clear();
		player.completedQuests.AddRange(completedQuestsById.Values);
	}

	public void AddCompletedQuest(CompletedQuestTO completeTo) {
		// Re-adding an id overwrites the earlier record, so duplicates never pile up in
		// PopulateToTO.
		completedQuestsById[completeTo.id] = completeTo;

		// Listeners are told before the achievement award, so they see the new completion even
		// when the quest id is not in config.
		RaiseChanged();

		QuestTemplate newlyComplete = Config.Shared.GetQuestById(completeTo.id);
		if (newlyComplete != null) {
			WolfSocial.AwardAchievement(newlyComplete);
		}
	}
	
	/* Returns the list of quests that are currently active. Just because a quest isn't visible
	 * in this list doesn't mean it will never be. Depends on prestate.
	 */
	public List<QuestTemplate> FindAllVisibleQuests() {
		// Visibility is computed fresh on every call from switches, A/B group and requirements, so
		// it can change between calls.
		return Config.Shared.quests.ToList().FindAll(q => IsQuestVisible(q));
	}
	
	private bool IsQuestVisible(QuestTemplate q) {
		if (q.hidden) {
			return false;
		}

		// An empty group list means the quest is shown to every tutorial group.
		if (q.abGroups.Count > 0) {
			uint abGrouping = (uint)Session.Instance.Profile.Info.TutorialGroup;
			if (!q.abGroups.Contains(abGrouping)) {
				return false;
			}
		}

		string showSwitch = q.questTemplateTO.showSwitch;
		// The "tutorialfinished" switch is never checked here, so quests gated only by it stay
		// visible.
		if (!String.IsNullOrEmpty(showSwitch) && showSwitch != "tutorialfinished" && !Session.Instance.Profile.Info.HasSwitch(showSwitch)) {
			return false;
		}

		if (!String.IsNullOrEmpty(q.questTemplateTO.showRequirement)) {
			RequirementTemplate requirement = Config.Shared.GetRequirementById(q.questTemplateTO.showRequirement);
			if (!Requirements.Eval(requirement)) {
				return false;
			}
		}

		return true;
	}

	public ICollection<QuestTemplate> FindAllVisibleQuestsPerUpgradePath() {
		List<QuestTemplate> visible = FindAllVisibleQuests();
		// Quests without an upgrade path are grouped by tag instead; quests with neither key are
		// all kept.
		return GetBestQuestPerKey(visible, q => String.IsNullOrEmpty(q.upgradePath) ? q.tag : q.upgradePath, false, true);
	}

	public bool IsQuestCompleted(QuestTemplate quest) {
		return quest != null && IsQuestCompleted(quest.id);
	}

	public bool IsQuestCompleted(string questId) {
		return completedQuestsById.ContainsKey(questId);
	}

	public QuestStatus GetQuestStatus(string questId) {
		var questTemplate = Config.Shared.GetQuestById(questId);
		return GetQuestStatus(questTemplate);
	}

	public QuestStatus GetQuestStatus(QuestTemplate quest) {
		if (quest == null) {
			return null;
		}

		QuestStatus status = null;
		// Only RequirementQuest gets a status; other quest types return null and are not cached,
		// so they are retried on each call.
		if (!statusById.ContainsKey(quest.id)) {
			if (quest is RequirementQuest) {
				status = new RequirementQuestStatus(quest as RequirementQuest);
			}

			if (status != null) {
				statusById[quest.id] = status;
				status.SetParent(this);
			}
		} else {
			status = statusById[quest.id];
		}
		
		return status;
	}

	public void PreStateChange() {
		// Called before the world change action executes.
		// Indicates we should store the pre-change state of the quests.
		if (preStateInvalidated) {
			return;
		}

		LoadTimeTracker.StartDebugRecord("quest-prestatechange", false);
		preStateInvalidated = true;

		preStateProgresses.Clear();

		foreach (var q in FindAllVisibleQuests()) {
			QuestStatus qs = GetQuestStatus(q);

			// Completed quests and quests without a status get no snapshot, so Update ignores
			// them.
			if (qs != null && !IsQuestCompleted(q.id)) {
				preStateProgresses[q.id] = qs.GetCurrentProgress();
			}
		}

		LoadTimeTracker.EndDebugRecord("quest-prestatechange");
	}

	public void Update() {
		// Called after the world change action executes.
		if (preStateInvalidated) {
			LoadTimeTracker.StartDebugRecord("quest-update", false);
			preStateInvalidated = false;

			// Now scan the world state and see if any quest progress has changed.
			// If so, notify any listeners.
			List<QuestStatus> modifiedQuests = new List<QuestStatus>();
			foreach (var q in FindAllVisibleQuests()) {
				QuestStatus qs = GetQuestStatus(q);
				// Quests that became visible only after the change have no snapshot and are
				// skipped.
				if (qs != null && preStateProgresses.ContainsKey(q.id)) {
					int newProgress = qs.GetCurrentProgress();
					int oldProgress = preStateProgresses[q.id];
					// Only increases count; lost progress raises no event and no toast.
					if (newProgress > oldProgress) {
						modifiedQuests.Add(qs);
					}
				}
			}

			if (modifiedQuests.Count > 0) {
				foreach (var qs in modifiedQuests) {
					if (qs.CanComplete()) {
						Analytics.TrackEvent("ig.quest.complete", new Dictionary<string, string>() {
							{ "ig_item_group", qs.Template.upgradePath},
							{ "ig_item", qs.Template.id}
						});
					}

					Analytics.TrackEvent("ig.quest.progress", new Dictionary<string, string>() {
						{ "ig_item_group", qs.Template.upgradePath},
						{ "ig_item", qs.Template.id},
						{ "ig_progress", qs.GetPercentageProgress().ToString()},
					});
				}

				RequirementTemplate showReq = Config.Shared.uiConfig.showQuestRequirement;
				// With no configured requirement, toasts always show; otherwise a session must
				// exist and the requirement must pass.
				if (showReq == null || (Session.Exists && BasePredicate.Create(showReq).Evaluate(Session.Instance.RequirementContext))) {
					var modifiedQuestTemplates = modifiedQuests.ConvertAll(a => a.Template);
					// Show progress for quests grouped by tag, and prioritizing in-progress quests with limited progress.
					List<QuestTemplate> progressQuests = GetBestQuestPerKey(modifiedQuestTemplates, q => q.tag, true, true);

					foreach (var q in progressQuests) {
						QueueProgressToUI(q);
					}
				}

				// OnChanged fires only when some quest advanced.
				RaiseChanged();
			}

			LoadTimeTracker.EndDebugRecord("quest-update");
		}
	}

	/** 
	 * quests - a collection of quests to get
	 * keyGetter - a delegate that is used to retrieve a key to group quests on
	 * includeCompleted - Whether we should include already completed quests
	 * includeCompletable - Whether we should include completable quests. These quests are always included with their original key.
	 */
	private List<QuestTemplate> GetBestQuestPerKey(ICollection<QuestTemplate> quests, Func<QuestTemplate, string> keyGetter, bool includeCompleted, bool includeCompletable) {
		List<QuestTemplate> bestQuests = new List<QuestTemplate>();
		Dictionary<string, QuestStatus> keyToStatus = new Dictionary<string, QuestStatus>();
		
		foreach (var q in quests) {
			string qKey = keyGetter(q);
			var status = GetQuestStatus(q);

			// Assumes every quest passed in has a status; a null status throws here.
			if (!includeCompleted && status.IsCompleted()) {
				continue;
			}

			// Completable quests and quests with an empty key bypass grouping and are always
			// returned.
			if (!string.IsNullOrEmpty(qKey) && (!includeCompletable || !status.CanComplete())) {
				QuestStatus currentStatus;
				if (!keyToStatus.TryGetValue(qKey, out currentStatus)) {
					keyToStatus.Add(qKey, status);
				} else {
					// A goal of zero gives infinity or NaN; NaN never wins the comparison, so the
					// first quest for the key stays.
					float currentProgress = (float)status.GetCurrentProgress() / (float)status.GetGoalProgress();
					float existingProgress = (float)currentStatus.GetCurrentProgress() / (float)currentStatus.GetGoalProgress();

					// Strict comparison keeps the earlier quest on a tie, so input order breaks
					// ties.
					if (currentProgress > existingProgress) {
						keyToStatus[qKey] = status;
					}
				}
			} else {
				bestQuests.Add(q);
			}
		}

		foreach (var qs in keyToStatus.Values) {
			bestQuests.Add(qs.Template);
		}
		
		return bestQuests;
	}

	private void RaiseChanged() {
		if (OnChanged != null) {
			OnChanged.Invoke();
		}
	}
	
	private void QueueProgressToUI(QuestTemplate questTemplate) {
		Session.Instance.Queues.QueueCanvas((CanvasHud canvas) => {
			// Reuses an active or queued toast for the same quest instead of stacking a second
			// one.
			IList<Toast> queuedToasts = canvas.NotificationsToaster.GetActiveOrQueuedToasts(t => t.GetComponent<QuestItem>() != null && 
			                                                                                 t.GetComponent<QuestItem>().Quest != null && 
			                                                                                 t.GetComponent<QuestItem>().Quest.id == questTemplate.id);

			Toast t = queuedToasts.Count > 0 ? queuedToasts[0] : canvas.SpawnNotification(canvas.QuestNotificationPrefab, Config.Shared.uiConfig.questNotificationDelay);
			t.GetComponent<QuestItem>().Setup(questTemplate);
		});
	}

	public IList<QuestTemplate> GetSuggestedQuests() {
		var allVisible = new List<QuestTemplate>(FindAllVisibleQuests());
		
		// we need to pre-compute the order because they do a lot of work
		sortOrderCache.Clear();
		// Walking backwards lets RemoveAt drop completed quests without skipping entries.
		for (int i = allVisible.Count - 1; i >= 0; i--) {
			QuestTemplate q = allVisible[i];
			
			if (IsQuestCompleted(q)) {
				allVisible.RemoveAt(i);
			} else {
				sortOrderCache[q] = GetSortOrder(q);
			}
		}
		
		// Descending order. Subtraction is safe because keys stay between 0 and about 2^31.
		allVisible.Sort((l, r) => sortOrderCache[r] - sortOrderCache[l]);
		
		Dictionary<string, List<QuestTemplate>> questsByTag = new Dictionary<string, List<QuestTemplate>>();
		foreach (QuestTemplate q in allVisible) {
			List<QuestTemplate> questsWithTag;
			if (!questsByTag.TryGetValue(q.tag, out questsWithTag)) {
				questsWithTag = new List<QuestTemplate>();
				questsByTag.Add(q.tag, questsWithTag);
			}
			questsWithTag.Add(q);
		}
		
		allVisible.Clear();
		
		foreach (List<QuestTemplate> questsWithTag in questsByTag.Values) {
			int readyToCompleteCount = questsWithTag.FindAll(a => { 
				QuestStatus status = GetQuestStatus(a);
				return status != null ? status.CanComplete() : false; 
			}).Count;
			
			// Claimable quests are added on top of the per-category limit. For example, a limit of
			// 2 with 1 claimable quest shows up to 3, capped by the number in the tag.
			int suggestedQuestsForTag = Mathf.Min(Config.Shared.uiConfig.suggestedQuestsPerCategory + readyToCompleteCount, questsWithTag.Count);
			for (int i = 0; i < suggestedQuestsForTag; i++) {
				// Taken from the front of the tag list, which is already sorted, so the
				// highest-ranked quests win.
				QuestTemplate q = questsWithTag[i];
				allVisible.Add(q);
			}
		}
		
		//sort the resultant list once more because these were up-weighted for tag: display order takes precedence over completion.
		allVisible.Sort((l, r) => sortOrderCache[r] - sortOrderCache[l]);

		return allVisible;
	}
	
	public int GetSortOrder(QuestTemplate quest) {
		//specifically in here are the rules about quest presentation order.
		//if the quest is ready to claim, it's ABOVE everything else. This never changes.
		int sortOrder = unchecked((int)((GetQuestStatus(quest).CanComplete() ? (uint)1 : (uint)0) << 30));
		//the order within the hud of quests can also be specified. Onboarding does this starting at 1.
		sortOrder |= quest.sortOrder;
		return sortOrder;
	}

	public int GetNumberOfClaimableQuests() {
		int completable = 0;

		List<QuestTemplate> allQuests = FindAllVisibleQuests();

		foreach (QuestTemplate q in allQuests) {
			QuestStatus status = GetQuestStatus(q);
			if (status != null && status.CanComplete()) {
				completable++;
			}
		}

		return completable;
	}

	public void Dispose() {
	}
}
