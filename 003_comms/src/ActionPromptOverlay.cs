using System.Collections.Generic;
using UnityEngine;
using System.Text.RegularExpressions;
using System;
using com.torvinex.wolf.config;

public class ActionPromptOverlay : MonoBehaviour, IActionPrompt
{
	private const float MIN_TYPEWRITER_TIME = 0.4f;

	private PromptAction promptAction;
	private ActionSequence sequence;
	[SerializeField] private List<UILabel> labels;
	[SerializeField] private GameObject nameContainer;
	[SerializeField] private AnimationClip fadeOutClip;
	[SerializeField] private Transform offsetContainer;
	[SerializeField] private GameObject tapToContinueGO;
	[SerializeField] private SAUICameraWidget cameraWidget;
	[SerializeField] private bool clampScreen;
	[SerializeField] private UISprite darkBackground;
	[SerializeField] private GameObject textPanels;
	[SerializeField] private string startSound;
	[SerializeField] private string loopSound;
	[SerializeField] private FactionSpecificComponent factionSpecific;
	private static string emphasisPattern = "\\*([^*]*)\\*";
	private static Regex emphasisRegex;
	public string emphasisReplacement = "[FFCC00]$1[-]";

	public bool keepCharacter;
	public bool mayUseTypewriterEffect = true;
	public bool speakingRemotely = false;

	private float typewriterStarted;

	private UnityAsset previousChildPrefab;

	private static Color remoteTint = NGUIMath.HexToColor (0xffffffb8);
	private static Color remoteDarkTint = NGUIMath.HexToColor (0xaeaeaeb8);
	private static Color darkTint = NGUIMath.HexToColor (0xaeaeaeff);

	public PromptAction PromptAction {
		get { return promptAction; }
	}

	public virtual void Set (ActionSequence sequence)
	{
		promptAction = GetPromptAction (sequence);
		this.sequence = sequence;
	}

	public virtual bool TryRepopulate (ActionSequence sequence)
	{
		PromptAction other = GetPromptAction (sequence);

		if (other == null) {
			Logger.WarnCh ("Null action in sequence", sequence);
			return false;
		}

		if (!this.closed && this.promptAction != null && this.promptAction.prefab == other.prefab && this.promptAction.tappable == other.tappable) {
			Set (sequence);
			RePopulate ();
			return true;
		}

		return false;
	}

	public static PromptAction GetPromptAction (ActionSequence sequence)
	{
		return sequence.Current as PromptAction;
	}

	public static ActionPromptOverlay Create (ActionSequence sequence)
	{
		PromptAction action = sequence.Current as PromptAction;
		UnityEngine.Object o = ResourceLoader.Instance.Load (action.prefab);
	
		if (o == null) {
			return null;
		}
		
		ActionPromptOverlay prompt = RootUI.AddPrefab<ActionPromptOverlay> (o);
			
		if (prompt) {
			prompt.Set (sequence);
		} else {
			Logger.ErrorCh ("actions", 27, "Prompt action prefab does not have ActionPromptOverlay component for: " + o);
		}
			
		return prompt;
	}

	public bool BlocksDeployment ()
	{
		return promptAction.pause && promptAction.tappable;
	}

	protected virtual void Start ()
	{
		if (promptAction == null) {
			return;
		}

		if (promptAction.tappable) {
			GameObject child = NGUITools.AddChild (gameObject);
			UIWidget widget = child.AddComponent<UIWidget> ();
			widget.depth = -1000;
			child.AddComponent<BoxCollider> ();
            		ButtonSymbolMessage symbolMessage = child.AddComponent<ButtonSymbolMessage>();

			#if XB1 || SELENE
			symbolMessage.buttonSymbol = SymbolConfig.ButtonSymbolMask.A;
			symbolMessage.copyInputEvents = true;
			#endif

			symbolMessage.OnPressAction = HandlePressedBackground;
			widget.autoResizeBoxCollider = true;
			widget.SetAnchor (gameObject, 0, 0, 0, 0);
		} else {
			GameObjectUtils.SetActiveIfExists (darkBackground, false);
		}

		if (!string.IsNullOrEmpty (startSound)) {
			Sound.PostEvent (startSound);
		}

		if (!string.IsNullOrEmpty (loopSound)) {
			Sound.PostEvent (loopSound, gameObject);
		}
		
		RePopulate ();
	}
		
	public void MarkLabelsLocalisationExempts ()
	{
		foreach (UILabel l in labels) {
			l.localisationExempt = true;
		}
	}

	void HandlePressedBackground (bool pressed)
	{
		if (pressed) {
			HandleClickedBackground();
		}
	}

	private void HandleClickedBackground ()
	{
		if (!closed && GetComponent<Animation> () && GetComponent<Animation> ().isPlaying) {
			GetComponent<Animation> () [GetComponent<Animation> ().clip.name].normalizedSpeed = 10;
		} else {
			bool didFinishTypewriter = false;

			foreach (UILabel l in labels) {
				TypewriterEffect tw = l.GetComponent<TypewriterEffect> ();

				if (tw != null && tw.isActive) {
					if (Time.realtimeSinceStartup - typewriterStarted >= MIN_TYPEWRITER_TIME) {
						tw.Finish ();
					}
					didFinishTypewriter = true;
				}
			}

			if (!didFinishTypewriter) {

				if (keepCharacter) {
					SendToBackground ();
				} else {
					Close ();
				}

				if (sequence != null) {
					sequence.Next ();
				}
			}
		}
	}

	private void SendToBackground ()
	{
		var ui = gameObject.GetComponentInChildren<UIPanel> ();
		if (ui != null) {
			ui.depth--;
		}
		
		GameObjectUtils.SetActiveIfExists (textPanels, false);
		TintPortrait (ActionPromptOverlay.darkTint);
	}

    private void TintPortrait(Color color)
    {
        var renderTexture = FindRenderTexture();
        if (renderTexture != null)
        {
            renderTexture.color = color;
        }
    }

	private UITexture FindRenderTexture ()
	{
		if (cameraWidget != null) {
			return cameraWidget.gameObject.GetComponentInChildren<UITexture> ();
		}

		return null;
	}

	public void BringToForeground ()
	{
		var ui = gameObject.GetComponentInChildren<UIPanel> ();
		if (ui != null) {
			ui.depth++;
		}
		
		GameObjectUtils.SetActiveIfExists (textPanels, true);
        TintPortrait(Color.white);
	}

	public virtual void Close ()
	{
		Logger.InfoCh ("prompts", "Closing prompt " + this.name + ": ", this);

		if (!closed) {
			closed = true;

			if (GetComponent<Animation> () && fadeOutClip) {
				GetComponent<Animation> ().clip = fadeOutClip;
				GetComponent<Animation> ().Play ();
			} else {
				OnFadedOut ();
			}

			if (!string.IsNullOrEmpty (loopSound)) {
				Sound.PostStopEvent (loopSound, gameObject);
			}
		}
	}

	public void OnFadedOut ()
	{
		if (promptAction != null && promptAction.onClosed != null && promptAction.onClosed.Count > 0) {
			RequirementContext ctx = Session.Instance.RequirementContext;

			foreach (ActionItem action in promptAction.onClosed) {
				if (action.requirement == null || BasePredicate.Create (action.requirement).Evaluate (ctx)) {
					Session.Instance.Actions.Run (action.actions);
				}
			}
		}
			
		Destroy (gameObject);
	}

	private void RePopulate ()
	{
		UserProfile profile = Session.Instance.Profile;
		Dictionary<string, string> replacements = new Dictionary<string, string> ();

		if (offsetContainer) {
			Vector3 offset = Vector3.zero;

			if (promptAction.viewportX != 0) {
				offset.x = RootUI.Instance.Width * promptAction.viewportX;
			}

			if (promptAction.viewportY != 0) {
				offset.y = RootUI.Instance.Height * promptAction.viewportY;
			}

			offset.x += promptAction.offsetX;
			offset.y += promptAction.offsetY;

			offsetContainer.localPosition = offset;

			if (clampScreen) {
				UIUtils.ClampWithinScreen (offsetContainer);
			}
		}

		if (profile != null) {
			replacements ["playerName"] = profile.Name;
			Alliance alliance = profile.Alliance;

			if (alliance != null) {
				replacements ["allianceName"] = alliance.Name;
				replacements ["roleName"] = AllianceUtils.GetLocalisedRoleSingular (profile.AllianceMembership.Role,profile.IsFemale);
			}
		}
            
	    List<string> strings = promptAction.promptActionTO.strings;

		for (int i = 0, c = labels.Count; i < c; i++) {
			UILabel label = labels [i];

			if (label) {
				if (i < strings.Count) {
					string content = ReplaceFormatting (label.localisationExempt ? strings [i] :
                        Lang.Tran(strings[i], replacements));

					if (i == 0 && GameFeatures.Instance.UI_TypewriterEffect && mayUseTypewriterEffect) {
						TypewriterEffect typewriter = NGUITools.AddMissingComponent<TypewriterEffect> (label.gameObject);

						typewriter.onFinished.Add (new EventDelegate (delegate() {
							GameObjectUtils.SetActiveIfExists (this.tapToContinueGO, true);
						}));

						typewriter.keepFullDimensions = true;
						typewriter.fadeInTime = 0.15f;
						typewriter.delayOnPeriod = 0.2f;
						typewriter.charsPerSecond = 50;
						typewriter.FullText = content;
						typewriterStarted = Time.realtimeSinceStartup;
						label.text = string.Empty;
					} else {
						label.text = content;
					}
				} else if (i == strings.Count) {
					continue;
				} else {
					label.text = string.Empty;
				}
			}
		}

		if (factionSpecific != null) {
			FactionUtils.Factions f = FactionUtils.ResolveFaction (promptAction.faction);
			factionSpecific.SetForFaction (f);
		}

		speakingRemotely = promptAction.speakingRemotely;

		if (cameraWidget) {
			bool childPrefabSet = false;

			if (promptAction.childPrefab != null && promptAction.childPrefab == this.previousChildPrefab) {
				// we just want to keep the old child as is/don't want to create it...
				childPrefabSet = true;
			} else if (promptAction.childPrefab != null) {
				UnityEngine.GameObject childSource = ResourceLoader.Instance.Load(promptAction.childPrefab) as UnityEngine.GameObject;

				if (childSource != null) {
					UnityEngine.GameObject childInstance = (UnityEngine.GameObject)UnityEngine.Object.Instantiate (childSource);
					cameraWidget.Setup (childInstance, 1f);
					cameraWidget.TextureRenderMode = true;
					childInstance.transform.Translate (promptAction.childOffsetX, promptAction.childOffsetY, 0f);

					TroopViewComponent view = childInstance.GetComponent<TroopViewComponent> ();

					if (view) {
						view.UIPlayCharacterIdle ();

						if (speakingRemotely) {
							SetRemoteShader (view);
						}
					}

                    TintPortrait(UnityEngine.Color.white);
					childPrefabSet = true;
				}

				previousChildPrefab = promptAction.childPrefab;
			}

			cameraWidget.gameObject.SetActive (childPrefabSet);
		}

		GameObjectUtils.SetActiveIfExists (this.tapToContinueGO, promptAction.tappable && !GameFeatures.Instance.UI_TypewriterEffect);

		if (sequence != null) {
			if (!promptAction.tappable || !promptAction.pause) {
				Logger.InfoCh("actions", "ActionPromptOverlay.RePopulate run next sequence ", this.sequence);
				sequence.Next ();
				sequence = null;
			}
		}
	}


	private void SetRemoteShader(TroopViewComponent viewComponent) {
		if (!GameFeatures.Instance.UI_RemoteHoloShader) {
			return;
		}
			
		try {
			UnityAsset asset = FactionUtils.Resolve (Config.Shared.uiConfig.lockedTroopMaterial);
			
			if (asset == null) {
				Logger.DebugCh ("prompts", "Remote material not resolved.");
				return;
			}

			Material overlayAnimationMaterial = ResourceLoader.Instance.Load<Material> (asset);
			
			if (overlayAnimationMaterial == null) {
				Logger.DebugCh ("prompts", "Remote material null.");
				return;
			}

			// set "remote" shader to our faction materials
			SkinnedMeshRenderer troopSkinnedMesh = viewComponent.GetComponentInChildren<SkinnedMeshRenderer> ();

			Material[] materials = troopSkinnedMesh.materials;
				
			for (int loop = 0; loop < materials.Length; loop++) {
				Material mat = materials [loop];
				mat.shader = RemoteShader;
				mat.SetTexture("_Base", overlayAnimationMaterial.GetTexture("_Base"));
				mat.SetTexture("_Stripe", overlayAnimationMaterial.GetTexture("_Stripe"));
			
				string name = mat.mainTexture == null ? "null" : mat.mainTexture.name;
				Logger.DebugCh ("prompts", "New main texture: " + name);

				materials [loop] = mat;
			}

			troopSkinnedMesh.materials = materials;
		} catch (Exception e) {
			Logger.WarnCh ("prompts", "Error applying remote shader. Disabling feature. ", e);
			GameFeatures.Instance.UI_RemoteHoloShader = false;
		}
	}

	private string ReplaceFormatting (string str)
	{
		if (string.IsNullOrEmpty (str)) {
			return string.Empty;
		}

		string s = str;

		if (emphasisRegex == null) {
			emphasisRegex = new Regex (emphasisPattern);
		}

		s = emphasisRegex.Replace (str, emphasisReplacement);

		return s;
	}

	public bool IsValid ()
	{
		return this != null;
	}

	public bool GetsClosedByContextInvalidation ()
	{
		return true;
	}

	protected bool closed;

	public bool IsClosed ()
	{
		return closed;
	}

	public void AddCloseEvent (System.Action action)
	{
	}

	public override string ToString ()
	{
		string str = "Action Prompt Overlay: ";

		if (promptAction != null && promptAction.strings != null) {
			foreach (string s in promptAction.strings) {
				str += ("\n" + s);
			}
		}

		return str;
	}

	public UnityEngine.Shader RemoteShader;

	}
