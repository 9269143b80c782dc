/*
 * Dialog base that adds analytics, sounds, fade transitions and session context on top of
 * SABaseDialog. Showing the dialog logs app.view and starts a timer; OnEnable and OnDisable also
 * restart and capture that timer. Close first closes any sub-dialogs and then reports the elapsed
 * seconds in app.dialog.close. TransitionDialogIn fades and scales the panel in and pushes the
 * dialog's context. TransitionDialogOut removes that context, then either just hides a dialog that
 * is not closed or fades it out and destroys it.
 */
using System;
using UnityEngine;
using com.torvinex.wolf.config;
using System.Collections.Generic;

public class BaseDialog : SABaseDialog, IUIActionHandler
{
	//
	//	Sound FX
	//
	private const string GRAND_OPEN_SFX = "window_grand_open";
	private const string GRAND_CLOSE_SFX = "window_grand_close";
	private const string DEFAULT_OPEN_SFX = "window_open";
	private const string DEFAULT_CLOSE_SFX = "window_close";

	private bool transitionedIn;
	private DialogTypeContext _dialogContext;

	// for tracking purposes
	private TimeSpan? timeShownFor;
	private DateTime? timeOpened;	

	public DialogContainer SubDialogs = new DialogContainer();


	//	Properties  ///////////////////////////////////////////////////////
	protected DialogTypeContext DialogContext {
		// The context is built lazily on first use from the shared config and this dialog's
		// context class name, then reused, so ApplyContext and RemoveContext act on the same
		// object.
		get {
			if (null == this._dialogContext) {
				this._dialogContext = DialogTypeContext.CreateAndPopulate(Config.Shared, new ClientContextTO () {
					DialogTypeContext = new DialogTypeContextTO() {
						dialogClass = GetDialogContextClassName()
					}
				});
			}

			return this._dialogContext;
		}
	}

	protected virtual bool TrackEventsAutomatically {
		get {
			return true;
		}
	}

	//	Public Methods  ///////////////////////////////////////////////////

	public override void DialogShown ()
	{
		// tracking
		base.DialogShown ();
		if (TrackEventsAutomatically) {
			TrackEvent ("app.view");
			this.timeShownFor = null;
			this.timeOpened = DateTime.Now;
		}
	}

	void OnEnable() {
		this.timeShownFor = null;
		this.timeOpened = DateTime.Now;
	}

	void OnDisable() {
		CaptureTimeShownFor ();
	}

	/// <summary>
	/// Clearing timeOpened makes a second call do nothing, so a span captured in OnDisable is kept
	/// when TrackCloseEvent calls this again later.
	/// </summary>
	void CaptureTimeShownFor () {
		if (this.timeOpened != null) {
			this.timeShownFor = DateTime.Now.Subtract(timeOpened.Value);
			this.timeOpened = null;
		}
	}


	protected void TrackEvent(string eventName, Dictionary<string, string> parameters=null) {
		if (parameters == null) {
			parameters = new Dictionary<string, string> ();
		}
		AddTrackingParameters (parameters);
		Analytics.TrackEvent (eventName, parameters);
	}

	protected virtual string GetTrackingAppFunnelPage() {
		return GetDialogContextClassName ();
	}

	protected virtual void AddTrackingParameters(Dictionary<string, string> parameters) {
		string page = GetTrackingAppFunnelPage ();
		// A page supplied by the caller wins; the default is filled in only when the key is absent
		// and the page is non-empty.
		if (!string.IsNullOrEmpty (page) && !parameters.ContainsKey ("app_funnel_page")) {
			parameters ["app_funnel_page"] = page;
		}
	}

	protected virtual string GetDialogContextClassName() {
		return this.GetType ().Name;
	}

	protected virtual void ApplyContext() {
		Session.Instance.Context.PushContext(this.DialogContext);
	}

	protected void RemoveContext() {
		if (null != this._dialogContext) {
			Session.Instance.Context.RemoveContext(this._dialogContext);
		}
	}
	
	private string GetOpenSound()
	{
		// Find appropriate sound to play
		string sfx = DEFAULT_OPEN_SFX;
		// The grand sound is used only when RootUI exists and reports no queued dialogs; in every
		// other case the default sound plays.
		if(RootUI.HasInstance() && !RootUI.Instance.HasQueuedDialogs())
		{
			sfx = GRAND_OPEN_SFX;
		}
		
		// Play the sound
		return sfx;
	}
	
	private string GetCloseSound()
	{
		// Find appropriate sound to play
		string sfx = DEFAULT_CLOSE_SFX;
		if(RootUI.HasInstance() && !RootUI.Instance.HasQueuedDialogs())
		{
			sfx = GRAND_CLOSE_SFX;
		}
		
		// Play the sound
		return sfx;
	}

	public virtual bool PlaySounds
	{
		get { return true; }
	}

	protected void PlaySoundEvent(string sfxId)
	{
		if(PlaySounds)
		{
			Sound.PostEvent(sfxId, null, false);
		}
	}

	protected override void TransitionDialogIn()
	{
		//Sound FX
		if(!transitionedIn)
		{
			PlaySoundEvent(GetOpenSound());
		}
		// Because this stays true, showing a hidden dialog again does not replay the open sound.
		transitionedIn = true;
		
		gameObject.SetActive(true);
		//Fade in the dialog
		UIPanel panel = GetComponent<UIPanel>();
		if(panel)
		{
			RootUI ui = RootUI.Instance;
			float duration = ui.DialogFadeIn;
			if(duration <= 0)
			{
				// With a zero fade the dialog is shown right away.
				ApplyContext ();
				return;
			}
			
			// Alpha starts at 0 and tweens to 1 over DialogFadeIn seconds; ignoreTimeScale makes
			// the fade run in real time even when the time scale changes.
			panel.alpha = 0;
			TweenAlpha ta = TweenAlpha.Begin(panel.gameObject, duration, 1);
			ta.delay = 0.03f;
			ta.ignoreTimeScale = true;
			ta.method = UITweener.Method.EaseOut;

			float scale = ui.DialogFadeInScale;
			// A scale of 0 or 1 means no pop-in; with 0.9, the panel starts at 90% size and tweens
			// up to full size.
			if((scale > 0) && (scale != 1) )
			{
				panel.transform.localScale = Vector3.one*scale;
				TweenScale ts = TweenScale.Begin(panel.gameObject, duration, Vector3.one);
				ts.method = UITweener.Method.EaseOut;
			}
		}

		ApplyContext ();
	}

	protected override void Update(){
		base.Update ();
		// While this dialog is not blocking, the session's non-battle queue is popped every frame.
		if (!IsBlocking) {
			Session.Instance.Queues.PopNonBattleQueue();
		}
	}

	protected override void TransitionDialogOut()
	{
		RemoveContext ();
		
		// A dialog that is only being hidden, not closed, is deactivated without a sound or a fade
		// so it can be shown again.
		if(!IsClosed)
		{
			gameObject.SetActive(false);
			return;
		}

		//Fade the dialog out
		PlaySoundEvent(GetCloseSound());
		
		UIPanel panel = GetComponent<UIPanel>();
		if(panel)
		{
			RootUI ui = RootUI.Instance;
			float duration = ui.DialogFadeOut;
			if(duration <= 0)
			{
				gameObject.SetActive(false);
				UnityEngine.Object.Destroy(gameObject);
				return;
			}

			float scale = ui.DialogFadeOutScale;
			if( (scale > 0)  && (scale != 1) )
			{
				//Scale from a to b
				TweenScale ts = TweenScale.Begin(panel.gameObject, duration, Vector3.one*scale);
				ts.method = UITweener.Method.EaseOut;
			}

			TweenAlpha ta = TweenAlpha.Begin(panel.gameObject, duration, 0);
			ta.method = UITweener.Method.EaseOut;
			// Destruction waits until the fade finishes; when there is no UIPanel there is nothing
			// to fade, so the object is destroyed at once.
			ta.SetOnFinished(() => {
				UnityEngine.Object.Destroy(gameObject);
				});
		}
		else
		{
			UnityEngine.Object.Destroy(gameObject);
			return;
		}
	}

	protected void TrackCloseEvent() {
		Dictionary<string, string> parameters = new Dictionary<string, string> ();
		CaptureTimeShownFor ();
		if (this.timeShownFor != null) {
			parameters ["ig_time_taken"] = this.timeShownFor.Value.TotalSeconds.ToString();
		}
		TrackEvent ("app.dialog.close", parameters);
	}

	//	IDialog
	public override void Close()
	{
		// This guard stops a second Close from repeating the base close and sending the close
		// event again.
		if (IsClosed) {
			return;
		}

		//close children first since we can only have one subdialog
		SubDialogs.Close ();

		base.Close ();

		if (TrackEventsAutomatically) {
			TrackCloseEvent ();
		}
	}

	public ComponentType OpenSubDialog<ComponentType>(GameObject prefab)
		where ComponentType : BaseDialog
	{
		// The new dialog is recorded in SubDialogs, so closing this dialog closes it first.
		ComponentType dialog = RootUI.AddDialogPrefab<ComponentType>(prefab);
		SubDialogs.AddDialog(dialog);
		return dialog;
	}

	public ComponentType OpenSubDialog<ComponentType>(ComponentType componentPrefab)
		where ComponentType : BaseDialog
	{
		return OpenSubDialog<ComponentType>(componentPrefab.gameObject);
	}
}
