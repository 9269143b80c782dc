/*
 * Sends one alliance search at a time and shows what comes back. Start hooks the button to Search
 * with the input's text. Search trims the term and ignores blank terms and taps made while a
 * request is pending. The response or offline callback then clears the busy flag and updates the
 * table and status message.
 */
using System.Collections.Generic;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.model;
using UnityEngine;

/// <summary>
/// Searches the kingdoms by the term typed and lists the results; tapping a result opens that
/// kingdom's info (where the player can ask to join).
/// </summary>
public class SearchAllianceUI : MonoBehaviour
{
	public UIInput SearchInput;
	public ButtonSymbol SearchButton;
	public SAPooledUITable Table;
	public AllianceRecommendedItem ItemPrefab;
	public UILabel ScreenMessage;

	private readonly List<AllianceTO> results = new List<AllianceTO>();
	private bool searching;

	private void Start()
	{
		if (SearchButton)
		{
			SearchButton.ResetOnClick(btn => Search(SearchInput ? SearchInput.value : string.Empty));
		}
		if (Table && ItemPrefab)
		{
			Table.Populate(ItemPrefab, results, (item, alliance) => item.Set(alliance));
		}
		GameObjectUtils.SetActiveIfExists(ScreenMessage, false);
	}

	public void Search(string term)
	{
		if (searching)
		{
			// Taps made during a pending search are dropped, not queued.
			return;
		}
		term = term != null ? term.Trim() : string.Empty;
		if (term.Length == 0)
		{
			return;
		}
		searching = true;
		PopulateUtil.Activate(ScreenMessage, Lang.Tran("searching", "Searching..."));
		comms.SearchAllianceCommand.Request(term, HandleResponse, HandleOffline, null);
	}

	private void HandleResponse(WolfServiceResp resp)
	{
		// The flag is reset first, whatever happens next, so a later Search is not blocked.
		searching = false;
		if (!this)
		{
			return;
		}
		results.Clear();
		if (resp != null && resp.findAlliance != null)
		{
			foreach (AllianceSearchTO found in resp.findAlliance.allianceSearch)
			{
				// Search hits without an alliance are skipped, so a reply made only of such hits
				// shows the no-results message.
				if (found.alliance != null)
				{
					results.Add(found.alliance);
				}
			}
		}
		if (results.Count == 0)
		{
			PopulateUtil.Activate(ScreenMessage, Lang.Tran("alliance-search-none", "No kingdoms found"));
		}
		else
		{
			GameObjectUtils.SetActiveIfExists(ScreenMessage, false);
		}
		if (Table && ItemPrefab)
		{
			Table.Populate(ItemPrefab, results, (item, alliance) => item.Set(alliance));
		}
	}

	private void HandleOffline()
	{
		searching = false;
		if (this)
		{
			PopulateUtil.Activate(ScreenMessage, Lang.Tran("offline", "Offline"));
		}
	}
}
