/*
 * Keeps one button from a list of tab buttons marked as active and shows the content object paired
 * with it by position. Start lays out the default index and, when AutoRegister is set, hooks each
 * button's click to SetActiveTab. SetActiveTab records the button, rearranges buttons and contents
 * through SetupForIndex and raises TabChanged with the new index.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class SATabbedUI : MonoBehaviour {

	public event Action<int> TabChanged;

	public ButtonSymbol ActiveTab {get; private set;}

	/// Whether active tab should be hidden
	public bool HideActive = false;

	/// List of tab buttons
	public List<ButtonSymbol> Tabs = new List<ButtonSymbol>();

	/// <summary>
	/// Content to show when related tab is enabled (optional)
	/// </summary>
	[Tooltip("Content to show when related tab is enabled (optional)")]
	public List<GameObject> TabContents = new List<GameObject>();

	/// <summary>
	/// Automatically set up tab button callbacks
	/// </summary>
	[Tooltip("Automatically set up tab button callbacks")]
	public bool AutoRegister = true;

	public int DefaultTabIndex = -1;

	void Start() {

		// SetupForIndex only changes what is shown, so ActiveTab stays null here and
		// ActiveTabIndex reads -1 until a tab is chosen; choosing the default tab afterwards still
		// raises TabChanged.
		if (DefaultTabIndex >= 0 && ActiveTab == null) {
			SetupForIndex(DefaultTabIndex);
		}

		if (AutoRegister) {
			foreach (ButtonSymbol button in Tabs) {
				button.OnClick += (ButtonSymbol btn) => {
					this.SetActiveTab(btn);
				};
			}
		}
	}

	public int ActiveTabIndex {
		get { return ActiveTab ? Tabs.IndexOf(ActiveTab) : -1; }
	}

	public void SetActiveTab(int index) {
		var button = GetTab(index);
		if (button) {
			SetActiveTab(button);
		}
	}

	/// <summary>
	/// A button that is not in Tabs gives index -1, which re-enables every tab, hides all contents
	/// and raises TabChanged(-1).
	/// </summary>
	public void SetActiveTab(ButtonSymbol button) {
		if (button != ActiveTab) {
			if (ActiveTab) {
				ActiveTab.Enabled = true;
				ActiveTab.gameObject.SetActive(true);
			}

			ActiveTab = button;

			var index = this.ActiveTabIndex;

			SetupForIndex(index);

			if (this.TabChanged != null) {
				TabChanged(index);
			}
		}
	}

	public ButtonSymbol GetTab(int index) {
		if (index >= 0 && index < Tabs.Count) {
			return Tabs[index];
		}

		return null;
	}

	bool TabContentExists(int index) {
		return index >= 0 && index < TabContents.Count;
	}

	void SetupForIndex(int index) {
		for (int i = 0; i < Tabs.Count; ++i) {
			ButtonSymbol button = Tabs[i];

			// With HideActive the active button is hidden and the others shown; otherwise all stay
			// visible and the active one is disabled in its pressed look.
			if (HideActive) {
				button.gameObject.SetActive(i != index);
			}
			else {
				if (i == index) {
					button.DisableUsingPressedState();
				}
				else {
					button.Enable();
				}
			}
		}

		// Content i is shown only when i is the active index, so a content with no matching tab
		// stays hidden.
		for (int i = 0; i < TabContents.Count; ++i) {
			GameObjectUtils.SetActiveIfExists(TabContents[i], i == index);
		}
	}
}
