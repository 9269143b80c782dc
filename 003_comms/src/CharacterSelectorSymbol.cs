/*
 * Builds and runs a scrolling troop picker. Awake picks which upgrade paths to list from config
 * and the player's troop levels, can merge the star variants of one troop identity into one entry,
 * and sorts the result. Start then fills the pooled table with CharacterSelectorItem cells bound
 * to those paths, so Awake must have run first. A tap on a cell or a star button goes through
 * TriggerTroopTapped, which sets the selected path, refreshes cell highlights and star buttons,
 * then raises TroopTapped.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

public class CharacterSelectorSymbol : MonoBehaviour, Symbolic
{
	[SerializeField]
	[SymbolInternal]
	private SAPooledUITable troopsTable;
	[SerializeField]
	private CharacterSelectorItem selectableTroopPrefab;

	/// <summary>
	/// Flag mask: None turns the state filter off, and any other value requires the troop's state
	/// to contain these flags, checked through HasState.
	/// </summary>
	[EnumFlag]
	public TroopUtils.TroopState RequireState = TroopUtils.TroopState.None;
	public bool IncludePartialLocked = true;
	public bool IncludeFullyLocked = false;
	/// <summary>
	/// When true, each troop identity gets one cell, for its highest-star path, and the star
	/// buttons switch between its star levels.
	/// </summary>
	public bool CollapseStarLevels = true;
	public List<ButtonSymbol> StarButtons;
	public List<GameObject> StartButtonsDisabled;

	/// <summary>
	/// Per-button caches, filled lazily in UpdateStarButtons so that child component lookups run
	/// once per button.
	/// </summary>
	private Dictionary<ButtonSymbol, TroopStarComponent> starsByButton;
	private Dictionary<GameObject, TroopStarComponent> starsByDisabledButton;
	private Dictionary<ButtonSymbol, TroopStatusEnabler[]> enablersByButton;
	public event System.Action<UpgradePath> TroopTapped;  

	public List<UpgradePath> UpgradePaths    
	{
		get;
		private set;
	}
	
	public UpgradePath UpgradePath 
	{
		get;
		private set;
	}
	
	protected void Awake()
	{
		UserProfile profile = Session.Instance.Profile;
		// Only paths whose room belongs to the player's faction are listed.
		IEnumerable<SpaceshipRoom> rooms = Config.Shared.spaceshipRooms.Where(sr => sr.faction == profile.Faction.Faction);

		UpgradePaths = new List<UpgradePath>();
		ICollection<UpgradePath> paths = Config.Shared.upgradePaths;
		foreach (UpgradePath path in paths)
		{
			if (rooms.Contains(path.troopSpaceshipRoom) && this.ShouldShowTroop(path))
			{
				UpgradePaths.Add(path);
			}
		}

		// Example: an identity with paths at 1, 3 and 2 stars keeps only the 3-star path; on a tie
		// the first path seen stays.
		if (CollapseStarLevels)
		{
			Dictionary<TroopIdentityTemplate, UpgradePath> upgradePathsByIdentity = new Dictionary<TroopIdentityTemplate, UpgradePath>();
			foreach (var path in UpgradePaths)
			{
				if ((path != null) && (path.troopIdentity != null))
				{
					if (upgradePathsByIdentity.ContainsKey(path.troopIdentity))
					{
						if (path.troopStars > upgradePathsByIdentity[path.troopIdentity].troopStars)
						{
							// we already have one with lower troop star number, use this one
							upgradePathsByIdentity[path.troopIdentity] = path;
						}
						else
						{
							// we have a star number bigger or equal, skip this one
						}
					}
					else
					{
						upgradePathsByIdentity[path.troopIdentity] = path;
					}
				}
			}

			UpgradePaths.Clear();
			foreach (var path in upgradePathsByIdentity.Values)
			{
				UpgradePaths.Add(path);
			}
		}

		if (Session.HasProfile)
		{
			var troops = Session.Instance.Profile.Troops;
			if (troops != null)
			{
				// Paths whose template has level 0 go last, and the rest order by offensive power,
				// highest first: powers 50 and 80 give 80-50=30, so the 80 path comes first. Pairs
				// missing a template compare equal.
				UpgradePaths.Sort((a, b) => 
				{
					var ta = troops.GetTemplateByUpgradePath(a);
					var tb = troops.GetTemplateByUpgradePath(b);
					if ((ta != null) && (tb != null))
					{
						// levels first
						if ((ta.level == 0) && (tb.level != 0))
						{
							return 1;
						}
						if ((tb.level == 0) && (ta.level != 0))
						{
							return -1;
						}

						return tb.offensivePower - ta.offensivePower;
					}
					else
					{
						return 0;
					}
				});
			}
		}

	}

	/// <summary>
	/// A path with no troop level in the profile is never shown; otherwise the state filter
	/// applies, and if either include flag is false a locked troop is hidden.
	/// </summary>
	private bool ShouldShowTroop(UpgradePath path)
	{
		PlayerTroops playerTroops = Session.Instance.Profile.Troops;
		TroopLevelTO troopLevel = playerTroops.GetTroopLevelByUpgradePathId(path.id);
		bool show = troopLevel != null && (RequireState == TroopUtils.TroopState.None || (TroopUtils.HasState(TroopUtils.GetTroopState(troopLevel), RequireState)));
		if (show)
		{
			// show unlockables?
			if (!this.IncludeFullyLocked)
			{
				if ((troopLevel != null) && TroopUtils.IsLocked(troopLevel))
				{
					show = false;
				}
			}
			// show partial locked
			if (!this.IncludePartialLocked)
			{
				if (show)
				{
					if ((troopLevel != null) && TroopUtils.IsLocked(troopLevel))
					{
						show = false;
					}
				}
			}
		}
		return show;
	}

	protected void Start()
	{
		// Captured by the fill callback: false for cells filled while this Populate call runs,
		// true for callbacks after it returns, which then set the cell's selection from
		// UpgradePath.
		bool isStarted = false;

		troopsTable.Populate(
			selectableTroopPrefab,
			UpgradePaths,
			(CharacterSelectorItem ui, UpgradePath upgradePath) =>
			{
				// UI each troop can be drag'n'dropped in the slots
				// only one of instances will be bound to this callback
				BaseDraggableTroop btr = ui.gameObject.GetComponentInParent<BaseDraggableTroop>();
				// GetComponentInParent also checks the cell itself; any drag component it finds is
				// destroyed.
				if (btr != null)
				{
					Destroy(btr);
					btr = null;
				}

				ui.SetUpgradePath(upgradePath);
				
				ButtonSymbol buttonSymbol = ui.GetComponent<ButtonSymbol>();
				if (buttonSymbol)
				{
					// Tapping the cell selects its path through TriggerTroopTapped.
					buttonSymbol.ResetOnClick(
						(ButtonSymbol sym) => { TriggerTroopTapped(upgradePath); });
				}
				if (isStarted)
				{
					var troopUi = ui.GetComponent<CharacterSelectorItem>();
					if (troopUi != null)
					{
						troopUi.SetSelected(upgradePath == UpgradePath);
					}
				}
				// Adds the highlight component if it is absent and keys it by the path id.
				var action = NGUITools.AddMissingComponent<ActionHighlightUi>(ui.gameObject);
				if (action)
				{
					action.SetHighlightKey(upgradePath.id);
				}
			});

		isStarted = true;
		
		if ((troopsTable != null) && (troopsTable.ScrollView != null))
		{
			troopsTable.ScrollView.iOSDragEmulation = false;
		}

	}
	
	public void SetSelectedUpgradePath(UpgradePath newUpgradePath)
	{
		// Selecting the current path again changes nothing here, though TriggerTroopTapped still
		// raises TroopTapped afterwards.
		if (newUpgradePath != UpgradePath)
		{
			UpgradePath = newUpgradePath;
			// Only visible cells are updated; cells filled later get their selection in the Start
			// callback.
			foreach (var go in troopsTable.VisibleCells)
			{
				var cell = go.GetComponent<CharacterSelectorItem>();
				if (cell)
				{
					// Matching by identity keeps the collapsed cell highlighted when a star button
					// selects a different star level of the same troop.
					if (CollapseStarLevels)
					{
						cell.SetSelected((cell.UpgradePath == newUpgradePath) || ((cell.UpgradePath != null) && (newUpgradePath != null) && (cell.UpgradePath.troopIdentity == newUpgradePath.troopIdentity)));
					}
					else
					{
						cell.SetSelected(cell.UpgradePath == newUpgradePath);
					}
				}
			}
			UpdateStarButtons();
		}
	}

	/// <summary>
	/// Maps the star buttons to every config path that shares the selected path's identity, sorted
	/// by stars ascending: button i gets path i, and buttons past the path count are hidden.
	/// Example: paths at 1, 2 and 3 stars with four buttons leave the fourth hidden.
	/// </summary>
	private void UpdateStarButtons()
	{
		if ((UpgradePath != null) && (StarButtons != null) && (StarButtons.Count > 0))
		{
			// sort all the available upgrade paths with current identity
			List<UpgradePath> paths = new List<UpgradePath>();
			foreach (var path in Config.Shared.upgradePaths)
			{
				if (path.troopIdentity == UpgradePath.troopIdentity)
				{
					paths.Add(path);
				}
			}
			paths.Sort((a,b) => 
			{
				if ((a != null) && (b != null))
				{
					return a.troopStars - b.troopStars;
				}
				else
				{
					return 0;
				}
			});

			// associate the sorted list with the avail buttons
			for (int i = 0; i < StarButtons.Count; i++)
			{
				GameObject disabledGo = null;
				// The disabled list may be shorter than the button list; buttons without an entry
				// keep null here.
				if ((StartButtonsDisabled != null) && (i < StartButtonsDisabled.Count))
				{
					disabledGo = StartButtonsDisabled[i];
				}

				ButtonSymbol b = StarButtons[i];
				if (b != null)
				{
					if (i < paths.Count)
					{
						UpgradePath path = paths[i];
						if (path != null)
						{
							var tmpl = Session.Instance.Profile.Troops.GetTemplateByUpgradePath(path);
							// An owned level (template level 1 or more) shows the live button and
							// hides its disabled twin; otherwise the button hides and the twin
							// shows the star count.
							if ((tmpl != null) && (tmpl.level >= 1))
							{
								b.gameObject.SetActive(true);
								if (disabledGo != null)
								{
									disabledGo.SetActive(false);
								}
							}
							else
							{
								b.gameObject.SetActive(false);
								if (disabledGo != null)
								{
									disabledGo.SetActive(true);
									if (starsByDisabledButton == null)
									{
										starsByDisabledButton = new Dictionary<GameObject, TroopStarComponent>();
									}
									if (!starsByDisabledButton.ContainsKey(disabledGo))
									{
										var disStarComponent = disabledGo.GetComponentInChildren<TroopStarComponent>();
										starsByDisabledButton[disabledGo] = disStarComponent;
									}
									if (starsByDisabledButton.ContainsKey(disabledGo) && ((starsByDisabledButton[disabledGo] != null)))
									{
										starsByDisabledButton[disabledGo].SetStars(path.troopStars);
									}
								}
							}
							
							// The button for the path already selected is disabled; tapping
							// another one selects that star level.
							b.Enabled = path != UpgradePath;
							b.ResetOnClick((a) => { TriggerTroopTapped(path); });
							if (this.starsByButton == null)
							{
								this.starsByButton = new Dictionary<ButtonSymbol, TroopStarComponent>();
							}
							if (!starsByButton.ContainsKey(b))
							{
								var starComponent = b.GetComponentInChildren<TroopStarComponent>();
								if (starComponent != null)
								{
									starsByButton[b] = starComponent;
								}
							}
							if (starsByButton.ContainsKey(b) && (starsByButton[b] != null))
							{
								starsByButton[b].SetStars(path.troopStars);
							}

							if (this.enablersByButton == null)
							{
								this.enablersByButton = new Dictionary<ButtonSymbol, TroopStatusEnabler[]>();
							}
							if (!enablersByButton.ContainsKey(b))
							{
								TroopStatusEnabler[] enablers = b.GetComponentsInChildren<TroopStatusEnabler>();
								if ((enablers != null) && (enablers.Length > 0))
								{
									enablersByButton[b] = enablers;
								}
							}
							// A button with no enablers gets no cache entry, so its child lookup
							// runs again on each update.
							if (enablersByButton.ContainsKey(b))
							{
								TroopStatusEnabler[] enablers = enablersByButton[b];
								if ((enablers != null) && (enablers.Length > 0))
								{
									if (Session.HasProfile && (Session.Instance.Profile.Troops != null))
									{
										var troopLevel = Session.Instance.Profile.Troops.GetTroopLevelByUpgradePathId(path.id);
										if (troopLevel != null)
										{
											TroopUtils.TroopState troopState = TroopUtils.GetTroopState(troopLevel);
											foreach (var enabler in enablers)
											{
												enabler.Setup(troopState, true);
											}
										}
									}
								}
							}
						}
						else
						{
							b.gameObject.SetActive(false);
						}
					}
					else
					{
						b.gameObject.SetActive(false);
					}
				}
			}
		}
	}

	private void TriggerTroopTapped(UpgradePath upgradePath)
	{
		// Selection is applied before listeners run, so handlers that read UpgradePath see the new
		// path.
		SetSelectedUpgradePath(upgradePath);
		if (TroopTapped != null)
		{
			TroopTapped(upgradePath);
		}
	}

}
