/*
 * Shows a two-tab dialog that lists dispatch mission slots on one tab and achievement quests on
 * the other, each tab with its own count badge ("rooster"). Awake loads the row prefabs and maps
 * the first two tab buttons to their rebuild methods. Refresh looks up the active tab in that map,
 * so tab switches, enabling, slot updates and quest claims all rebuild through the same path. Show
 * builds the dialog from config and calls SetTab, and Start then uses that index to choose the
 * opening tab.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.torvinex.wolf.config;
using UnityEngine;

public class DispatchMissionDialog : BaseDialog
{
	/// <summary>
	/// These indices follow the order Awake binds tabs: index 0 rebuilds missions and index 1
	/// rebuilds achievements.
	/// </summary>
	public static readonly int DISPATCH = 0;
	public static readonly int ACHIEVEMENTS = 1;

	[SerializeField]
	private SAPooledUITable dispatchGrid;
	[SerializeField]
	private SAPooledUITable achievementGrid;

	[SerializeField]
	private SATabbedUI categoryTabRoot;
	[SerializeField]
	private GameObject infoPanel;

	[SerializeField]
	private RoosterSymbol dispatchRooster;
	[SerializeField]
	private RoosterSymbol achievementRooster;

	private DispatchItem dispatchItem;
	private QuestItem questItem;
	
	private int initialTabIndex;
	
	public static bool debugShowAllMode = false;
	
	private Dictionary<ButtonSymbol, Action> refreshActions;

	protected override void Start()
	{
		base.Start();
		categoryTabRoot.TabChanged += (index) => Refresh();
		if (dispatchRooster != null)
		{
			dispatchRooster.SetRoosterFormula(GetDispatchRoosterCount);
		}
		if (achievementRooster != null)
		{
			achievementRooster.SetRoosterFormula(GetAchievementRoosterCount);
		}
		// Falls back to the first tab when SetTab was never called.
		if (initialTabIndex < categoryTabRoot.Tabs.Count)
		{
			ButtonSymbol dispatchButton = categoryTabRoot.Tabs[initialTabIndex];
			categoryTabRoot.SetActiveTab(dispatchButton);
		}
	}

	public static void Show(int tabIndex)
	{
		Logger.LogCh("UI", "DispatchMissionDialog.Show");
		var prefab = ResourceLoader.Instance.LoadWithFallback(config => config.uiConfig.dispatchMissionDialog);
		DispatchMissionDialog dialog = RootUI.AddDialogPrefab<DispatchMissionDialog>(prefab);
		dialog.SetTab(tabIndex);
	}

	private void Awake()
	{
		dispatchItem = (ResourceLoader.Instance.Load(Config.Shared.uiConfig.dispatchMissionItem) as GameObject).GetComponent<DispatchItem>();
		questItem = (ResourceLoader.Instance.Load(Config.Shared.uiConfig.questAvailableItem) as GameObject).GetComponent<QuestItem>();

		// Keyed by tab button so that Refresh can dispatch on ActiveTab; a dialog with fewer than
		// two tabs simply has no handler for the missing ones.
		refreshActions = new Dictionary<ButtonSymbol, Action>();
		if (categoryTabRoot.Tabs.Count > 0)
		{
			refreshActions.Add(categoryTabRoot.Tabs[0], RefreshMissions);
		}
		if (categoryTabRoot.Tabs.Count > 1)
		{
			refreshActions.Add(categoryTabRoot.Tabs[1], RefreshAchievements);
		}
	}
	
	public void SetTab(int tabIndex)
	{
		// An out-of-range index is ignored, so the previous value stays (0 by default).
		if (categoryTabRoot.Tabs.Count > 0 && tabIndex < categoryTabRoot.Tabs.Count)
		{
			initialTabIndex = tabIndex;
		}
	}
	
	void OnEnable()
	{
		// Guards against enabling before a session profile exists; OnDisable mirrors the check
		// when removing the handler.
		if (Session.HasProfile && Session.Instance.DispatchMissions != null)
		{
			Session.Instance.DispatchMissions.OnSlotUpdated += OnSlotUpdate;
		}
		Refresh();
	}

	void OnDisable()
	{
		if (Session.HasProfile && Session.Instance.DispatchMissions != null)
		{
			Session.Instance.DispatchMissions.OnSlotUpdated -= OnSlotUpdate;
		}
	}

	void Refresh()
	{
		Action action;
		// ActiveTab can be null before Start selects a tab, and a tab without a handler does
		// nothing.
		if (refreshActions != null && categoryTabRoot.ActiveTab != null && refreshActions.TryGetValue(categoryTabRoot.ActiveTab, out action))
		{
			action();
		}
	}
	
	private void RefreshAchievements()
	{
		if (achievementRooster != null)
		{
			achievementRooster.Refresh();
		}

		IList<QuestTemplate> quests;
		
		var userQuests = Session.Instance.Quests;
		// Debug mode lists every configured quest instead of the suggested ones.
		if (debugShowAllMode)
		{
			quests = Config.Shared.quests.Cast<QuestTemplate>().ToList();
		}
		else
		{
			quests = userQuests.GetSuggestedQuests();
		}
		
		// add completed quests that haven't been cleared
		var completedQuestTemplates = new List<QuestTemplate>(userQuests.FindAllVisibleQuests());
		completedQuestTemplates.RemoveAll((a)=> !userQuests.IsQuestCompleted(a));
		foreach(var completedQuestTemplate in completedQuestTemplates)
		{
			quests.Add(completedQuestTemplate);
		}
		
		// Only one grid is active at a time, and the missions path flips the same pair the other
		// way.
		achievementGrid.gameObject.SetActive(true);
		dispatchGrid.gameObject.SetActive(false);
		
		achievementGrid.Populate<QuestItem, QuestTemplate>(questItem, quests, (item, quest) =>
		{
			item.OnShowMeClicked = ConfigUtils.ShowQuest;
			// Claim routes to CompleteQuest, which rebuilds the active tab afterward.
			item.OnClaimClicked = CompleteQuest;
			item.Setup(quest);
		});

		// The info panel is hidden on the achievements tab and shown on the missions tab.
		GameObjectUtils.SetActiveIfExists(infoPanel, false);
	}

	private void RefreshMissions()
	{
		if (dispatchRooster != null)
		{
			dispatchRooster.Refresh();
		}

		achievementGrid.gameObject.SetActive(false);
		dispatchGrid.gameObject.SetActive(true);

		var activeMissions = Session.Instance.DispatchMissions.GetMissions();
		var missionPairs = new List<KeyValuePair<DispatchMissionSlot, DispatchMissionStatus>>();
		// Builds one row per configured slot in config order, paired with the active mission whose
		// task slot id matches, so slots without a mission still get a row.
		foreach (var slot in Config.Shared.dispatchMissionSlot)
		{
			missionPairs.Add(new KeyValuePair<DispatchMissionSlot, DispatchMissionStatus>(slot,activeMissions.Find(a => a.TaskSlot.slotId == slot.id))); 
		}
		
		dispatchGrid.Populate<DispatchItem, KeyValuePair<DispatchMissionSlot, DispatchMissionStatus>>(dispatchItem, missionPairs, (item, pair) => item.Setup(pair.Key, pair.Value));
		GameObjectUtils.SetActiveIfExists(infoPanel, true);
		
	}

	void OnSlotUpdate(string slotId)
	{
		// Any slot change recounts the missions badge and rebuilds the active tab's grid.
		if (dispatchRooster != null)
		{
			dispatchRooster.Refresh();
		}
		Refresh();
	}

	void CompleteQuest(QuestTemplate to)
	{
		var userQuests = Session.Instance.Quests;
		var questStatus = userQuests.GetQuestStatus(to.id);
		// Completes only a quest that exists, is not yet completed and reports it can complete;
		// the grid is rebuilt either way.
		if (questStatus != null && !questStatus.IsCompleted() && questStatus.CanComplete())
		{
			questStatus.Complete();
		}
		Refresh();
	}


	public override bool IsBlocking
	{
		get { return false; }
	}
	
	private int GetAchievementRoosterCount()
	{
		return Session.Instance.Profile.Quests.GetNumberOfClaimableQuests();
	}
	
	private int GetDispatchRoosterCount()
	{
		var userMissions = Session.Instance.DispatchMissions;
		var userStatus = userMissions.GetMissionStatus();
		
		// The badge counts both kinds; for example, 2 claimable and 1 startable give 3.
		return userStatus.canClaim + userStatus.canStart;
	}
}
