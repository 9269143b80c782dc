using System;
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.config;

/// <summary>
/// The tutorial's pointers: the highlight key that UI elements (ActionHighlightUi) compare with
/// their own to show an arrow, and the one arrow pointing into the world. Highlights set by a
/// tutorial step go away when the context is evaluated again and the step no longer asks for them.
/// </summary>
public class HighlightsManager
{
	public event Action ActiveHighlightChanged;
	public event Action<ActivateUiAction> ActivateUI;

	private readonly List<ActionHighlightUi> highlights = new List<ActionHighlightUi>();
	private string activeKey;
	private ActionHighlightOverlay worldHighlight;
	private bool listening;

	/// <summary>
	/// Marks the object as the UI element with the key, adding the highlight component if needed.
	/// </summary>
	public static void SetHighlightKeyForObject(GameObject go, string key)
	{
		if (go == null)
		{
			return;
		}

		ActionHighlightUi highlight = go.GetComponent<ActionHighlightUi>();
		if (highlight == null)
		{
			highlight = go.AddComponent<ActionHighlightUi>();
		}
		highlight.SetHighlightKey(key);
	}

	public void RegisterHighlight(ActionHighlightUi highlight)
	{
		if (!highlights.Contains(highlight))
		{
			highlights.Add(highlight);
		}
	}

	public void UnregisterHighlight(ActionHighlightUi highlight)
	{
		highlights.Remove(highlight);
	}

	public bool MatchesKey(string key)
	{
		return !string.IsNullOrEmpty(activeKey) && key == activeKey;
	}

	/// <summary>
	/// The registered UI element with the key, preferring one that is shown.
	/// </summary>
	public ActionHighlightUi GetHighlightNamed(string key)
	{
		ActionHighlightUi found = null;
		foreach (ActionHighlightUi highlight in highlights)
		{
			if (highlight != null && highlight.HighlightKey == key)
			{
				if (highlight.gameObject.activeInHierarchy)
				{
					return highlight;
				}
				found = found ?? highlight;
			}
		}
		return found;
	}

	public void SetActiveKey(string key)
	{
		Listen();
		if (activeKey != key)
		{
			activeKey = key;
			if (ActiveHighlightChanged != null)
			{
				ActiveHighlightChanged();
			}
		}
	}

	public void ActivateUi(ActivateUiAction action)
	{
		if (ActivateUI != null)
		{
			ActivateUI(action);
		}
	}

	/// <summary>
	/// Points the world arrow at a map position (model coordinates).
	/// </summary>
	public void HighlightWorld(Vector3 position)
	{
		Listen();
		ClearWorldHighlight();
		worldHighlight = ActionHighlightOverlay.CreateForWorld(position);
	}

	public void HighlightEntity(TileEntity entity)
	{
		Listen();
		ClearWorldHighlight();
		worldHighlight = ActionHighlightOverlay.CreateForWorld(entity, Vector3.zero);
	}

	private void ClearWorldHighlight()
	{
		if (worldHighlight)
		{
			worldHighlight.Hide();
		}
		worldHighlight = null;
	}

	private void Listen()
	{
		if (!listening && Session.Exists)
		{
			listening = true;
			Session.Instance.Context.Evaluated += HandleEvaluated;
		}
	}

	/// <summary>
	/// A step that no longer highlights takes its highlights away.
	/// </summary>
	private void HandleEvaluated(List<BaseAction> actions)
	{
		if (actions == null || !actions.Exists(a => a is HighlightUiAction || a is StoreDirectionAction))
		{
			SetActiveKey(null);
		}
		if (actions == null || !actions.Exists(a => a is HighlightWorldAction || a is HighlightBuildingAction))
		{
			ClearWorldHighlight();
		}
	}
}
