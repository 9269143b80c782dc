/*
 * Runs a reference-counted loading screen shared through one static instance. Show creates or
 * reuses the screen and returns a Lock, and the screen stays up while any lock is held. Once no
 * locks remain, LateUpdate starts the fade-out, after which OnFadedOut destroys the screen;
 * releasing the last lock also runs the actions queued by WhenReleased. A Show during a fade-out
 * builds a new instance, and the old one finishes fading and destroys itself. Static setters
 * update the label and progress bar of the current screen.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public enum TransitionType
{
	Default,
	Wolf,
	QuickLoad,
	Battle,
	AssetBundle,
	UiScene
}

public class Transition : MonoBehaviour
{
	public class Lock
	{
		private Transition parent;
		public Lock( Transition parent ) { this.parent = parent; }
		
		public void Release() {
			// This does nothing once the screen is destroyed. Release also ignores locks it no
			// longer holds, so releasing a lock twice is harmless.
			if( parent ) {
				parent.Release( this );
			}
		}
	}
	
	private static Transition instance = null;
	private static string prevText = null;
	
	public Animation FadingAnimation;
	public AnimationClip FadeOutClip;
	public UITweener tweener;

	[SerializeField] UILabel mainLabel;
	[SerializeField] UILabel appLabel;
	[SerializeField] UIProgressBar progress;
	
	[SerializeField] private GameObject[] hideOnFadeOut;
	
	private TranstionState state;

	HashSet<Lock> locks = new HashSet<Lock>();
	Queue<Action> onReleaseActions = new Queue<Action>();
	
	
	public static Lock Show( TransitionType type=TransitionType.Default )
	{
		return TryShow( type ).Retain();
	}

	public static void ReleaseAllLocks()
	{
		if( instance ) {
			instance.ReleaseAll();
		}
	}
	
	#region static STATIC
	
	/// <summary>
	/// With no instance the state reads FadedOut, so Transitioning is false.
	/// </summary>
	public static TranstionState State { get { return instance ? instance.state : TranstionState.FadedOut; } }
	public static bool Transitioning { get { return State != TranstionState.FadedOut; } }
	
	public static void SetText( string text )
	{
		// This logs only when the text changes. TryShow resets prevText, so each new screen logs
		// its first label.
		if( prevText != text) {
			prevText = text;
			Logger.InfoCh( "UI", "Transition label: " + text );
		}
		if( instance && instance.mainLabel ) {
			instance.mainLabel.text = text;
		}
	}

	public static void SetProgress( float ratio )
	{
		if( instance && instance.progress )
		{
			// only display it when we are actually using it
			if (ratio < 0)
			{
				instance.progress.gameObject.SetActive(false);
				instance.progress.value = ratio;
			}
			else
			{
				instance.progress.gameObject.SetActive(true);
				instance.progress.value = ratio;
			}
		}
	}

	public static float GetProgress()
	{
		if( instance && instance.progress && instance.progress.gameObject.activeSelf )
		{
			return instance.progress.value;
		}
		else
		{
			return 0;
		}
	}

	public static void AddProgress( float ratio )
	{
		SetProgress( GetProgress() + ratio );
	}

	public static void AddFakeProgress()
	{
		// add some progress every frame. not real progress, but used as a 'keep-alive' type of thing
		// so the transition doesn't look frozen while waiting for real progress
		
		float dt = Time.deltaTime;
		float progress = GetProgress();
		
		// Example: at 0.5 with dt 0.02 the step is 0.25 * 0.02 = 0.005. Above 0.75 the step
		// becomes (1 - progress) * dt, so the bar creeps toward 1 without passing it while dt
		// stays below 1.
		progress += Mathf.Min( 0.25f, 1.0f - progress ) * dt;
		
		SetProgress( progress );
	}
	
	// private! use the instance version
	static Transition TryShow( TransitionType type=TransitionType.Default )
	{
		// The running screen is reused unless it is fading out; in that case a
		// new instance replaces the static one.
		if( instance && State != TranstionState.FadingOut ) {
			return instance;
		}

		Logger.InfoCh( "UI", "Transition: Started Fading IN " + type );
		prevText = null;
		
		// Types without their own case, including Default, use the plain transition prefab.
		GameObject prefab = GetPrfab( type );
		instance = RootUI.AddPrefab<Transition>( prefab );
		instance.gameObject.SetActive( true );
		
		UIUtils.MakeUISceneLoadPersisted( instance.gameObject );
		
		return instance;
	}
	
	private static GameObject GetPrfab( TransitionType type )
	{
		string path;
		switch( type )
		{
		default: 				path = "UI/Transition"; break;
		case TransitionType.Wolf: 			path = "UI/TransitionWolf"; break;
		case TransitionType.QuickLoad: 		path = "UI/TransitionTransparent"; break;
		case TransitionType.Battle: 		path = "UI/TransitionBattle"; break;
		case TransitionType.AssetBundle:	path = "UI/TransitionAssetBundle"; break;
		case TransitionType.UiScene:		path = "UI/Transition"; break;
		}
		return Resources.Load(path) as GameObject;
	}
	#endregion
	
	#region instance
	
	void Awake()
	{
		GameObjectUtils.SetActiveIfExists( progress, false );
	
		state = TranstionState.FadingIn;
		// Without an auto-playing fade animation, the screen counts as faded in at once. Otherwise
		// it stays FadingIn until OnFadedIn is called.
		if( FadingAnimation == null || !FadingAnimation.playAutomatically ) {
			state = TranstionState.FadedIn;
		}

		GameObjectUtils.SetActiveIfExists( appLabel, false );
		
		if( PrivacyButton != null )
		{
			if( PrivacyPolicy.ShouldShowOnLoadScreen() )
			{
				PrivacyButton.gameObject.SetActive( true );
				PrivacyButton.ResetOnClick( ( p )=>{
					PrivacyPolicy.PrivacyPolicyButtonClicked();
				});
				
				PrivacyPolicy.MarkShownOnLoadScreen();
			}
			else
			{
				PrivacyButton.gameObject.SetActive( false );
			}
		}
	}
	
	public ButtonSymbol PrivacyButton;
	
	public static void WhenReleased( Action act )
	{
		// either there is no instance of transition, or it has no locks on it
		if( instance == null || instance.locks.Count == 0 ) {
			// With no screen or no locks the action runs at once. Otherwise it waits until the
			// last lock is released.
			act();
		}
		else {
			instance.onReleaseActions.Enqueue(act);
		}
	}
	
	public Lock Retain()
	{
		Lock l = new Lock(this);
		locks.Add(l);
		
		Logger.InfoCh( "UI", "Transition.Retain. currently has " + locks.Count + " locks" );
		
		return l;
	}
	
	public void Release( Lock unlock )
	{
		if( !locks.Contains(unlock) ) {
			return;
		}
		locks.Remove(unlock);
		
		Logger.InfoCh( "UI", "Transition.Release now has " + locks.Count + " locks. (will transition out on next update if no new)");


		if (locks.Count == 0) {
			while( onReleaseActions.Count > 0 ) {
				Action act = onReleaseActions.Dequeue();
				if( act != null ) { // it should never be null
					act();
				}
			}
		}
	}
	
	public void ReleaseAll()
	{
		int count = locks.Count;
		locks.Clear();
		
		Logger.InfoCh( "UI", "Transition.ReleasedAll. had " + count + " locks." );
		Out();
	}

	void LateUpdate()
	{
		// A screen that lost the static slot and is not fading out removes itself, and the current
		// screen begins fading out on the first late update with no locks. Show retains a lock in
		// the same call that creates the screen, so a fresh screen is never faded out before its
		// caller gets the lock.
		if( state != TranstionState.FadingOut ) {
			if( instance != this ) {
				Destroy( gameObject );
				Logger.WarnCh( "UI", "Invalid transition state, Transition object is not the same as the static instance. destroying self" );
			}
			else if( locks.Count == 0 ) {
				Out();
			}
		}
	}
	
	
	public void OnFadedIn()
	{
		Logger.InfoCh( "UI", "Transition: Faded IN. is shared instance = " + (instance == this) );
		state = TranstionState.FadedIn;
	}
	
	public void OnFadedOut()
	{
		if(!this)
			return;
		Logger.InfoCh( "UI", "Transition: Faded OUT. is shared instance = " + (instance == this) );
		state = TranstionState.FadedOut;

		Destroy( gameObject );
	}
	
	private void Out( bool instantly = false )
	{
		bool animate = true;
		// Only the first call animates. Later calls find the state already FadingOut and do
		// nothing more.
		animate = (state != TranstionState.FadingOut);
		state = TranstionState.FadingOut;
		
		Logger.InfoCh( "UI", "Transition: Started Fading OUT, animate: "+animate+". is shared instance = " + (instance == this) );
		
		if( animate )
		{
			GameObjectUtils.SetAllActive(false, hideOnFadeOut);
			
			// Without a fade clip, or when asked to be instant, the screen is destroyed right
			// away.
			if( instantly == false && FadingAnimation && FadeOutClip ) {
				FadingAnimation.Play( FadeOutClip.name );
			}
			else {
				OnFadedOut();
			}
		}
	}
	
	#endregion
}
