/*
 * Marks a UI object as a highlight target. It registers with the session's highlight manager and,
 * whenever the manager's active highlight matches this object's key, shows an arrow overlay and
 * raises HighlightStateChanged. ActivateUI is subscribed from Awake to OnDestroy, while
 * ActiveHighlightChanged is subscribed only while enabled. State changes are edge-triggered
 * through SetHighlighted and SetUnhighlighted.
 */
using System;
using com.torvinex.wolf.config;
using UnityEngine;

public class ActionHighlightUi : MonoBehaviour
{
	[SerializeField]
	public string HighlightKey;

	public UnityEngine.Vector2 HighlightOffset;
	public System.Action<bool> HighlightStateChanged;

	private ActionHighlightOverlay highlightOverlay;
	/// <summary>
	/// Set by the first Start so later calls return early; OnEnable skips its update until then,
	/// because the key may not be derived yet.
	/// </summary>
	protected bool started;

	public ActionHighlightType HighlightType = ActionHighlightType.RotatingArrow;
	public bool AllowOverride = true;

	public bool Highlighted {
		get;
		private set;
	}

	/// <summary>
	/// Subscribing here rather than in OnEnable lets ActivateUI reactivate this object while it is
	/// inactive.
	/// </summary>
	protected virtual void Awake ()
	{
		if (Session.Exists) {
			Session.Instance.Highlights.ActivateUI += HandleActivateUI;
		}
	}

	protected virtual void Start ()
	{
		if (started) {
			return;
		}

		started = true;

		if (Session.Exists) {
			Session.Instance.Highlights.RegisterHighlight (this);
		}

		// Fallback key: an object "Button" under parent "Panel" becomes "Panel/Button"; with no
		// parent it stays "Button".
		if (String.IsNullOrEmpty (HighlightKey)) {
			HighlightKey = gameObject.name;
			Transform p = transform.parent;

			if (p) {
				HighlightKey = p.gameObject.name + "/" + HighlightKey;
			}
		}

		UpdateHighlight ();
	}

	protected virtual void OnDestroy ()
	{
		// Hides any overlay and notifies listeners before the manager forgets this component.
		SetUnhighlighted ();

		if (Session.Exists) {
			Session.Instance.Highlights.ActivateUI -= HandleActivateUI;
			Session.Instance.Highlights.ActiveHighlightChanged -= HandleActiveHighlightChanged;
			Session.Instance.Highlights.UnregisterHighlight (this);
		}
	}

	protected virtual void OnEnable ()
	{
		if (started) {
			UpdateHighlight ();
		}

		if (Session.Exists) {
			Session.Instance.Highlights.ActiveHighlightChanged += HandleActiveHighlightChanged;
		}
	}

	protected virtual void OnDisable ()
	{
		SetUnhighlighted ();

		if (Session.Exists && Session.Instance.Highlights != null) {
			Session.Instance.Highlights.ActiveHighlightChanged -= HandleActiveHighlightChanged;
		}
	}

	private void HandleActivateUI (ActivateUiAction action)
	{
		if (action.uiKey == HighlightKey) {
			gameObject.SetActive (action.show);
		}
	}

	private void HandleActiveHighlightChanged ()
	{
		UpdateHighlight ();
	}

	/// <summary>
	/// Does nothing when the key is unchanged; otherwise re-registers under the new key and
	/// re-evaluates the highlight.
	/// </summary>
	public void SetHighlightKey (string value)
	{
		if (HighlightKey != value) {
			Logger.InfoCh ("actions", "Updating highlight key from " + HighlightKey + " to " + value);
			HighlightKey = value;
			Session.Instance.Highlights.RegisterHighlight (this);
			UpdateHighlight ();
		}
	}

	private void UpdateHighlight ()
	{
		if (Session.Exists && Session.Instance.Highlights.MatchesKey (HighlightKey)) {
			SetHighlighted ();
		} else {
			SetUnhighlighted ();
		}
	}

	/// <summary>
	/// Only a false-to-true transition fires OnHighlightStateChange, so repeated matching updates
	/// create no duplicate overlays or events.
	/// </summary>
	private void SetHighlighted ()
	{
		if (!Highlighted) {
			Highlighted = true;
			OnHighlightStateChange (true);
		}
	}

	private void SetUnhighlighted ()
	{
		if (Highlighted) {
			Highlighted = false;
			OnHighlightStateChange (false);
		}
	}

	/// <summary>
	/// Overrides should call this base version, or the overlay and the HighlightStateChanged event
	/// are skipped.
	/// </summary>
	protected virtual void OnHighlightStateChange (bool highlighted)
	{
		string msg = "OnHighlightStateChange " + HighlightKey + " [" + gameObject.name + "] => " + highlighted;
		msg += " (" + gameObject.name + ")";
		Logger.LogCh ("UI", msg);

		if (highlighted) {
			CreateOverlay ();
		} else if (highlightOverlay) {
			highlightOverlay.Hide ();
			highlightOverlay = null;
		}

		if (HighlightStateChanged != null) {
			HighlightStateChanged.Invoke (highlighted);
		}
	}

	/// <summary>
	/// The offset is scaled by the world scale: offset (10, 5) at lossy scale (0.5, 2) adds (5, 10,
	/// 0).
	/// </summary>
	public Vector3 GetWorldPosition ()
	{
		return transform.position + new Vector3 (HighlightOffset.x * transform.lossyScale.x, HighlightOffset.y * transform.lossyScale.y, 0);
	}

	/// <summary>
	/// Both arrow types create the same overlay, but only RotatingArrow allows rotation; any other
	/// type creates nothing.
	/// </summary>
	private void CreateOverlay ()
	{
		if (highlightOverlay) {
			return;
		}

		if (HighlightType == ActionHighlightType.DownArrow) {
			highlightOverlay = ActionHighlightOverlay.CreateForUi (transform, HighlightOffset);
		} else if (HighlightType == ActionHighlightType.RotatingArrow) {
			highlightOverlay = ActionHighlightOverlay.CreateForUi (transform, HighlightOffset);

			if (highlightOverlay) {
				highlightOverlay.CanRotate = true;
			}
		}
	}
}
