/*
 * Provides the single UI root on top of SARootUI. It finds or creates the root object, keeps it
 * across scenes, and offers static helpers that add prefabs and dialogs to it. While dialogs are
 * queued, a background widget fades in and clicks on it go to the current dialog. When the last
 * queued dialog closes, the background fades out and a shared delegate deactivates it.
 * OpeningDialogOutside and ClosingDialogOutside let UI shown outside the queue drive the same
 * fade, and the root also tracks whether the current dialog plays sounds and can preload font
 * glyphs from config.
 */
using System;
using UnityEngine;
using com.torvinex.wolf.config;
using UnityEngine.SocialPlatforms;


[RequireComponent(typeof(UIRoot))]
public class RootUI : SARootUI
{
	public const string NAME = "RootUI";
	
	private static RootUI instance = null;
	/// <summary>Returns the instance Object</summary>
	public static RootUI Instance
	{
		get
		{
			if( !instance )
			{
				// This first looks for a root-level object named RootUI. A new one is loaded from
				// Resources only in play mode, so outside play mode this can return null.
				GameObject rootObject = GameObject.Find("/"+NAME);
				if( rootObject )
					instance = rootObject.GetComponent<RootUI>();
				
				if( !instance && Application.isPlaying ) {
					rootObject = ResourceLoader.Instantiate(Resources.Load("UI/"+NAME)) as GameObject;
					rootObject.name = NAME;
					instance = rootObject.GetComponent<RootUI>();
				}
			}
			return instance;
		}
	}
	
	public static bool HasInstance()
	{
		return instance != null;	
	}
	
	public static void RemoveElements()
	{
		if( instance )
		{
			instance.RemoveElementsForSceneLoad();
			instance.CloseAllDialogs();
			
			if( instance.HudsHolder )
			{
				GameObjectUtils.DestroyChildren( instance.HudsHolder );
			}
		}
	}
	
	public static bool Exists
	{
		get
		{
			return instance != null;
		}
	}
	
	protected override void Awake ()
	{
		// Each RootUI that wakes takes over the static slot.
		instance = this;
		base.Awake ();
		
		PersistBetweenScenes();

		if( backgroundWidget )
		{
			// The background stays hidden until the first dialog is queued, and clicking it is
			// routed to OnBackgroundClicked.
			backgroundWidget.gameObject.SetActive(false);
			ButtonSymbolMessage message = backgroundWidget.gameObject.AddComponent<ButtonSymbolMessage>();
			message.OnClickAction = this.OnBackgroundClicked;
		}
		
		OnDialogFadedOutDelegate = new EventDelegate(()=>
		{
			if( backgroundWidget )
			{
				backgroundWidget.gameObject.SetActive(false);
			}});
	}
	
	protected override void RemoveElementsForSceneLoad ()
	{
		TouchControlsEnabled = true;
		base.RemoveElementsForSceneLoad ();
		if( CustomBackgroundHolder )
		{
			GameObjectUtils.DestroyChildren( CustomBackgroundHolder );
		}
	}
	
	protected virtual void OnBackgroundClicked()
	{
		if( currentDialog )
		{
			currentDialog.CloseFromBackground();
		}
	}
	
	
	/// <summary>Gets the currently open dialog or null</summary>
	public SABaseDialog GetCurrentDialog()
	{
		return currentDialog;	
	}
	
	/// <summary> Close the current dialog. </summary>
	public void CloseCurrentDialog()
	{
		if( currentDialog != null )
			currentDialog.Close();
	}
	
	/// <summary> Turns the background image on or off </summary>
	public void SetBackgroundVisible( bool visible )
	{
		if (backgroundWidget != null)
			backgroundWidget.enabled = visible;
	}

	[SerializeField]
	private UIWidget backgroundWidget = null;
	
	
	public float BackgroundFadeIn = 0.25f;
	public float BackgroundFadeOut = 0.25f;
	public float BackgroundAlpha = 0.4f;
	
	public float DialogFadeIn = 0.5f;
	public float DialogFadeInScale = 0.8f;
	
	public float DialogFadeOut = 0.2f;
	public float DialogFadeOutScale = 1.1f;
	
	private bool DialogPlaysSounds = true;
	
	
	protected override void OnFirstDialogQueue ()
	{
		if( backgroundWidget )
		{
			backgroundWidget.gameObject.SetActive(true);
			backgroundWidget.alpha = 0;
			
			TweenAlpha tween = TweenAlpha.Begin( backgroundWidget.gameObject, BackgroundFadeIn, BackgroundAlpha );
			// This removes the deactivation callback that a fade-out may have attached to this
			// tween, so the fade-in does not hide the background when it finishes.
			tween.RemoveOnFinished( OnDialogFadedOutDelegate );
			tween.method = UITweener.Method.EaseOut;
		}
		
		base.OnFirstDialogQueue ();
	}
	
	protected override void OnLastDialogQueueClosed ()
	{
		if( backgroundWidget )
		{
			TweenAlpha tween = TweenAlpha.Begin( backgroundWidget.gameObject, BackgroundFadeOut, 0 );
			tween.SetOnFinished( OnDialogFadedOutDelegate );
		}
		
		base.OnLastDialogQueueClosed ();
	}
	
	[SerializeField]
	private UIFont[] PreloadedFonts = null;
	
	public GameObject CustomBackgroundHolder = null;
	
	private EventDelegate OnDialogFadedOutDelegate;
	
	public void PreloadFonts()
	{
		//attempt to preload all charactes we might ever need
		//config tests will fail if we try to use a font that we didnt preload all the characters for
		GameConfig config = Config.Shared;
		foreach( FontConfig fontConfig in config.fonts )
		{
			// Only fonts listed in PreloadedFonts under the configured name and backed by a
			// dynamic font are preloaded.
			UIFont preloadedFont = Array.Find(PreloadedFonts, (a)=>a.name == fontConfig.fontName);
			if( preloadedFont != null && preloadedFont.isDynamic && preloadedFont.dynamicFont != null )
			{
				foreach( int size in fontConfig.sizes )
				{
					// Each size is requested once in the default style and once more for each
					// configured style.
					preloadedFont.dynamicFont.RequestCharactersInTexture( fontConfig.characters, size );
					foreach( string style in fontConfig.styles )
					{
						try
						{
							// Style names are matched case-insensitively. A name that is not a
							// FontStyle throws, and that style is skipped.
							FontStyle fontStyle = (FontStyle)Enum.Parse( typeof(FontStyle), style, true );
							preloadedFont.dynamicFont.RequestCharactersInTexture( fontConfig.characters, size, fontStyle );
						}
						catch
						{
						}
					}
				}
			}
		}
	}

	public override GameObject AddDialog (UnityEngine.Object prefab)
	{
		GameObject dialogObject = base.AddDialog (prefab);
	
		BaseDialog dialog = currentDialog as BaseDialog;
		if( dialog != null )
		{
			// This is updated on both add and promotion, so it follows whichever dialog is
			// current.
			DialogPlaysSounds = dialog.PlaySounds;
		}
	
		return dialogObject;
	}
	
	protected override void PromoteQueuedDialog ()
	{
		base.PromoteQueuedDialog ();
		BaseDialog dialog = currentDialog as BaseDialog;
		if( dialog != null )
		{
			DialogPlaysSounds = dialog.PlaySounds;
		}
	}
	
	public static bool IsDialogQueued<T>() where T : Component
	{
		// Reading Instance can create the root if none exists yet.
		return Instance.queuedDialogs.FindAll(
			(a)=>a != null && a.GetComponent<T>() != null 
			).Count > 0;
	}
	
	public static GameObject AddDialogPrefab( UnityEngine.Object prefab )
	{
		// Components are unwrapped to their GameObject before being added.
		if( prefab is Component )
			prefab = ((Component)prefab).gameObject;
	
		return Instance.AddDialog( prefab );	
	}
	
	public static T AddDialogPrefab<T>( UnityEngine.Object prefab ) where T : Component
	{
		GameObject go = AddDialogPrefab( prefab );
		return ( go ) ? go.GetComponent<T>() : null;
	}
	
	public static GameObject AddPrefab( UnityEngine.Object prefab )
	{
		if( prefab is Component )
			prefab = ((Component)prefab).gameObject;
		
		return Instance.Add( prefab );
	}
	
	public void OpeningDialogOutside()
	{
		// The background fades only when no queued dialog is current, because otherwise the queue
		// already manages it.
		if( currentDialog == null  )
		{
			OnFirstDialogQueue();
		}
	}
	
	public void ClosingDialogOutside()
	{
		if( currentDialog == null )
		{
			OnLastDialogQueueClosed();
		}
	}
	

	
	
	public static T AddPrefab<T>( UnityEngine.Object prefab ) where T : Component
	{
		GameObject go = AddPrefab( prefab );
		return ( go ) ? go.GetComponent<T>() : null;
	}
	
	public static bool IsTouchBlockedByUI( bool ignorePassThrough=false )
	{
		// && binds tighter than ||, so touch is blocked when a session exists and is travelling or
		// transitioning, or when a touch hits the UI.
		return  Session.Exists && Session.Instance.Scenes.TravellingOrTransitioning ||
		SARootUI.IsTouchHittingUI( ignorePassThrough );
	}
}
