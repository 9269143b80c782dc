/*
 * Drives the alliance map screen's overlay UI. Start either shows a locked dialog and stops, or
 * pushes an AllianceMapContext into the session, fills the name and level labels and sets up the
 * side bar. Clicks on map nodes arrive through HandleNodeClicked, which opens dialogs, plays
 * sounds or opens a single context menu at a time. While a menu is open, the corner panels are
 * hidden and the side bar is locked. OnContextMenuClosed undoes both and re-pushes the map
 * context. Contest displays are rebuilt whenever the contest stage changes and whenever the UI is
 * enabled again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.torvinex.wolf.config;
using UnityEngine;
using ResourceType = com.torvinex.wolf.config.ResourceType;

public class AllianceMapUI : BaseHudUi
{
	[SerializeField] private AllianceRoleSlotContextMenu roleSlotContextMenuPrefab;
	[SerializeField] private AllianceProjectContextMenu projectContextMenuPrefab;
	
	// top left info box
	[SerializeField] private UILabel allianceNameLabel;
	[SerializeField] private UILabel allianceLevelLabel;
	
	// gameobjects to turn off when looking at an alliance in preview state
	[SerializeField] private GameObject topLeftArea;
	[SerializeField] private GameObject bottomLeftArea;
	[SerializeField] private GameObject[] hiddenInPreview;

	// container for all contest display types 
	[SerializeField] private UIWidget contestDisplayArea;

	/// <summary>
	/// Remembers which overlay currently holds the top-level display slot for each role id, so that
	/// only one overlay per role shows at that level.
	/// </summary>
	Dictionary<string, AllianceMapRoleNodeOverlayUI> topLevelNodesByRoleId = new Dictionary<string, AllianceMapRoleNodeOverlayUI>();

	/// <summary>
	/// Stored so that OnEnable can rebuild the contest displays with the most recent stage type.
	/// </summary>
	private ContestType lastContestType = ContestType.ContestTypeUnknown;

	public static AllianceMapUI Current { get; private set; }

	private AllianceContextMenu currentContextMenu;
	private MapNode currentMapNode;
	/// <summary>
	/// Reads true from the moment OpenContextMenu assigns a menu until OnContextMenuClosed clears
	/// it.
	/// </summary>
	public bool HasContextMenuOpen
	{
		get { return currentContextMenu != null; }
	}

	Alliance alliance;
	AllianceMapContext mapcontext = null;

	/// <summary>
	/// The stage-changed handler is subscribed here and also called once straight away, so the
	/// contest display area is filled before the first stage change ever arrives.
	/// </summary>
	void Awake()
	{
		UserProfile profile = Session.Instance.Profile;
		profile.Contests.StageChanged += HandleContestStageChanged;
		HandleContestStageChanged(ContestType.ContestTypeUnknown);
	}
	
	void Start()
	{
		Current = this;
		gameObject.AddComponent<HideOnDialog>();
		
		if (AllianceMap.Current)
			AllianceMap.Current.NodeClicked += HandleNodeClicked;

		// When alliances are locked, the map context is never created or pushed, so mapcontext
		// stays null for the life of this object.
		if (!AllianceUtils.AreAlliancesUnlocked())
		{
			UnityAsset lockedDialogAsset = Config.Shared.uiConfig.kingdomLockedDialog;
			if (lockedDialogAsset != null)
			{
				GameObject	dialog = NGUITools.AddChild( gameObject, ResourceLoader.Instance.Load( lockedDialogAsset ) as GameObject );
				ButtonSymbol	button = dialog.GetComponentInChildren<ButtonSymbol>();
				if( button != null )
				{
					button.OnClick +=
						(obj) =>
						{
							// The locked dialog's button leaves the map through Close, which sends
							// the player home or back to the last attack.
							this.Close();
						};

					// hide globals
					Array.ForEach(hiddenInPreview, a => a.SetActiveIfExists(false));
				}
			}
			// Returning here also skips StopMusic and the side bar setup further down.
			return;
		}
		
		alliance = Session.Instance.MyAlliance;
		
		mapcontext = AllianceMapContext.CreateAndPopulate(Config.Shared,
			new ClientContextTO()
			{
				AllianceMapContext = new com.torvinex.wolf.config.AllianceMapContextTO()
			});
		
		// The context is pushed here and removed in OnDestroy. OnContextMenuClosed pushes it again
		// after resetting throneRoomOpen.
		Session.Instance.Context.PushContext(mapcontext);
		
		// alliance emblem stuff
		if (allianceNameLabel != null)
			allianceNameLabel.text = Lang.Tran("alliance-name", new Dictionary<string, string>
		                                                               {
			                                                               {"AllianceName", alliance.Name},
		                                                               }, "Alliance [AllianceName]");
		
		if (allianceLevelLabel != null)
			allianceLevelLabel.text = Lang.Tran("alliance-level", new Dictionary<string, string>
		                                                                 {
			                                                                 {"AllianceLevel", alliance.Info.Level.ToString()},
		                                                                 }, "Level [AllianceLevel]");
		
		// do this on start because the alliance map is loaded async on first visit
		// so its destroyed just after its Awake() is called so menu gets hidden.
		// but start always gets called so the menu is guarenteed to be in a shown state when you get to the map.
		Sound.StopMusic();
		SideBar.EnsureInit(gameObject);
	}

	protected void LateUpdate()
	{
		// Checks that the session still exists, because LateUpdate can run while the scene is
		// being torn down.
		if (Session.Exists)
			Session.Instance.Queues.PopNonBattleQueue();
	}

	/// <summary>
	/// Closes any open menu first, then acts on the node's view type. Alliance buildings open their
	/// dialogs, role slots open a role context menu, and the project either opens its menu or zooms
	/// the camera in. Only building nodes bounce and play the select sound at the end of the
	/// method. The project case does its own bounce and sound.
	/// </summary>
	public void HandleNodeClicked(BaseMapNodeView node)
	{
		CloseCurrentContextMenu();

		if (node is AllianceMapNodeView)
		{
			AllianceMapNodeView anodeView = node as AllianceMapNodeView;

			switch (anodeView.NodeType)
			{
			case AllianceMapNodeType.ThroneRoom:

				AllianceHubDialog.Show(Session.Instance.MyAlliance, this);
				break;

			case AllianceMapNodeType.WarRoom:

				// The Kingdom League dialog is used only when the feature is on and a contest is
				// available. Every other case falls back to the War dialog.
				if (GameFeatures.Instance.Features_KingdomLeague &&
					Session.Instance.Contests.KingdomLeague.FindAvailableContest() != null)
				{
					Session.Instance.Contests.KingdomLeague.ShowMainDialog();
				}
				else
				{
					Session.Instance.Contests.War.ShowMainDialog();
				}

				break;

			case AllianceMapNodeType.Workshop:

				WorkshopDialog.Show();

				break;
			}
		}
		else if (node is AllianceMapRoleNodeView) // role slots
		{
			AllianceMapRoleNodeView roleNodeView = node as AllianceMapRoleNodeView;

			AllianceRoleSlotContextMenu contextMenu = OpenContextMenu(roleSlotContextMenuPrefab, node);

			roleNodeView.SetupContextMenu(contextMenu);
		}
		else if (node is AllianceMapProjectNodeView) // THE PROJECT
		{
			var isoCam = AllianceMap.Current.Camera;

			// Uses the lower of the two zoom thresholds. For example, with a project threshold of
			// 40 and a role threshold of 30, the menu opens only when the camera height is below
			// 30.
			var curMaxRoleZoom = Mathf.Min(
				GameFeatures.Instance.Map_AllianceZoomThreshold_Project,
				GameFeatures.Instance.Map_AllianceZoomThreshold_Role);

			AllianceMapProjectNodeView anodeView = node as AllianceMapProjectNodeView;

			if (isoCam.CameraHeight < curMaxRoleZoom)
			{
				var projectContextMenu = OpenContextMenu(projectContextMenuPrefab, node);

				anodeView.SetupContextMenu(projectContextMenu);
				anodeView.DoBounceAnimation();

				PlaySelectedSound();

			}
			else
			{
				// When the camera is zoomed too far out, it pans over the project and drops to the
				// project zoom height over one second. The selection is cleared instead of opening
				// a menu, so the player has to click again once zoomed in.
				var projectDuration = 1f;
				var projectPosition = anodeView.transform.position;
				isoCam.SoftPanToPosition(projectPosition.x, projectPosition.z, projectDuration);
				isoCam.AnimateCameraHeight(GameFeatures.Instance.Map_AllianceProjectZoomAmount, projectDuration);

				MapView.CurrentMap.Selection = null;
			}
		}
		
		if (node is AllianceMapNodeView)
		{
			((AllianceMapNodeView)node).DoBounceAnimation();
			
			PlaySelectedSound();
		}
	}

	private void PlaySelectedSound()
	{
		// Posts the generic building select sound only when the alliance-specific event reports
		// that it could not be posted.
		if (!Sound.PostEvent("alliancenode_selected"))
		{
			Sound.PostEvent("building_select");
		}
	}

	public override void Close()
	{
		CloseCurrentContextMenu();

		Session.Instance.Scenes.GoToHomeOrLastAttack();
	}

	void OnDestroy()
	{
		if (Session.Exists)
			Session.Instance.Context.RemoveContext(mapcontext);
	}
	
	/// <summary>
	/// Opens the project menu with no node, so the camera does not pan.
	/// </summary>
	public void OpenProjectContextMenu(AllianceProjects.ProjectStatusPair statusPair)
	{
		var	menu =	OpenContextMenu(projectContextMenuPrefab);
		
		menu.Setup(statusPair);
	}

	public void CloseCurrentContextMenu()
	{
		if (currentContextMenu && currentContextMenu.IsOpen)
			currentContextMenu.Close();
	}
	
	public void OpenLeaderboards()
	{
		AllianceInfoDialog.Show(alliance, AllianceInfoDialog.AllianceInfoTab.Members);
	}
	
	/// <summary>
	/// Closes any current menu before making a new one, so at most one menu exists at a time. The
	/// new menu is spawned as a child of this UI, given the map context, and hooked to
	/// OnContextMenuClosed. When a node is passed, the camera pans to the node with a 100-unit
	/// horizontal screen offset, so the node stays visible beside the menu.
	/// </summary>
	T OpenContextMenu<T>(
		T								contextMenuPrefab,
		BaseMapNodeView					node = null
		)
		where T : AllianceContextMenu
	{
		CloseCurrentContextMenu();
		
		T contextMenu = null;
		
		if (contextMenuPrefab != null)
		{
			contextMenu = NGUITools.AddChild(gameObject, contextMenuPrefab.gameObject).GetComponent<T>();
				
			contextMenu.MapContext = mapcontext;

			contextMenu.OnClosed += OnContextMenuClosed;
		}

		if (topLeftArea)
			topLeftArea.SetActive(false);

		if (bottomLeftArea)
			bottomLeftArea.SetActive(false);
		
		currentContextMenu = contextMenu;
		
		contextMenu.Open();
		
		if (SideBar.Current)
			SideBar.Current.SetLock(true);

		if (node)
		{
			IsoCamera				cam = AllianceMap.Current.Camera;
			var						contextPosition = node.transform.position;

			cam.SoftPanToPositionWithScreenOffset(new Vector2(contextPosition.x, contextPosition.z), new Vector2(100, 0), -1f);
		}
		
		return contextMenu;
	}
	
	/// <summary>
	/// Reverses everything OpenContextMenu did. It unlocks the side bar, shows the corner panels
	/// again, and destroys the menu object. Both references are cleared, so HasContextMenuOpen goes
	/// back to false.
	/// </summary>
	void OnContextMenuClosed()
	{
		if (!this) //< NGUI invokes this function even after we're destroyed, probably by scripting callbacks - it complains NPE, so helps
			return;

		if (SideBar.Current)
			SideBar.Current.SetLock(false);
		
		if (mapcontext != null)
		{
			// Sets throneRoomOpen back to False and then pushes the context again, so the session
			// sees the reset value.
			mapcontext.throneRoomOpen = BooleanOrDontCare.False;
			Session.Instance.Context.PushContext(mapcontext);
		}

		if (currentMapNode)
		{
			currentMapNode.SetHighlightVisible(false);
		}

		if (topLeftArea)
			topLeftArea.SetActive(true);

		if (bottomLeftArea)
			bottomLeftArea.SetActive(true);

		if (currentContextMenu)
			Destroy(currentContextMenu.gameObject);

		currentContextMenu = null;
		currentMapNode = null;
	}
	
	public void AllianceEmblemClicked()
	{
		if (Session.Instance.Profile.CanChangeAllianceFlag())
			FlagCreatorDialog.ShowAlliance();
	}
	
	public void OpenWar()
	{
		// While the war is running or in its post stage, this goes straight to the war map at
		// index 0. Otherwise it shows a dialog, choosing the same way as the war room node without
		// the feature check.
		if (Session.Instance.Contests.War is WarStageInProgress || 
			Session.Instance.Contests.War is WarStagePost)
		{
			Session.Instance.Scenes.GoToWarMap(0);
		}
		else
		{
			if (Session.Instance.Contests.KingdomLeague.FindAvailableContest() != null)
				Session.Instance.Contests.KingdomLeague.ShowMainDialog();
			else
				Session.Instance.Contests.War.ShowMainDialog();
		}

		string kTutorialDialogSwitchKey = "war-instructions";
		// The tutorial slide is shown only the first time. The switch is set before the slide is
		// shown, so it never appears again.
		if ( !Session.Instance.Profile.Info.HasSwitch(kTutorialDialogSwitchKey) )
		{
			Session.Instance.Profile.Info.SetSwitch( kTutorialDialogSwitchKey, true, true );
			TutorialSlideDialog.ShowDialog("war-instruction");
		}
	}
	
	public void GoToWorldMap()
	{
		Session.Instance.Scenes.GoToWorldMap();
	}
	
	/// <summary>
	/// Keeps projects whose predicate passes and that are not complete, then sorts them by progress
	/// from highest to lowest. It clicks the first one that has a view on the map. For example,
	/// with progress values 0.8 (no view), 0.5 and 0.2, the 0.5 project is selected.
	/// </summary>
	public void SelectInProgressProject()
	{
		var									allianceProjects 			= Session.Instance.Profile.Alliance.Projects;
		List<AllianceProjectStatus> 		inProgressProjectStatuses	= allianceProjects.States.FindAll(x => x.EvaluatePredicate() && !x.Complete);
		var									sortedProjects				= inProgressProjectStatuses.OrderByDescending(x => x.Progress);
		var									projectLayer				= AllianceMap.Current.GetComponentsInChildren<AllianceMapProjectNodeView>();
		
		foreach (var projectStatus in sortedProjects)
		{
			AllianceMapProjectNodeView		correspondingView			= Array.Find(projectLayer, x => x.ProjectTemplate.id == projectStatus.Template.id);

			if (correspondingView != null)
			{
				HandleNodeClicked(correspondingView);
				break;
			}
		}
	}
	
	/// <summary>
	/// Only the first overlay to register for a role id claims the top-level slot. Another overlay
	/// takes the slot over only once the current holder stops qualifying. Overlays that do not
	/// qualify themselves always get false and never claim the slot.
	/// </summary>
	public bool ShouldShowRoleAtTopLevel(string id, AllianceMapRoleNodeOverlayUI node)
	{
		if (!node.ShouldShowTopLevel())
			return false;
		
		AllianceMapRoleNodeOverlayUI		top;
		
		topLevelNodesByRoleId.TryGetValue(id, out top);

		if (top != null)
		{
			if (top == node)
			{
				return true;
			}
			else if (!top.ShouldShowTopLevel())
			{
				topLevelNodesByRoleId.Remove(id);
				topLevelNodesByRoleId[id] = node;
				return true;
			}

			return false;
			}
		
		topLevelNodesByRoleId[id] = node;
		
		return true;
	}

	void OnEnable()
	{
		HandleContestStageChanged(lastContestType);
	}

	/// <summary>
	/// lastContestType is recorded only when the display area exists. The existing children are
	/// destroyed before the contest system fills the area again, so displays are not duplicated.
	/// </summary>
	void HandleContestStageChanged(ContestType type)
	{
		if (contestDisplayArea)
		{
			lastContestType = type;

			GameObjectUtils.DestroyChildren(contestDisplayArea, true);

			Session.Instance.Contests.PopulateCanvasDisplays(contestDisplayArea);
		}
	}
}
