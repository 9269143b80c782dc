/*
 * Abstract base for a battle deploy button. It forwards the attached ButtonSymbol's press and
 * click events to its own subscribers and then to virtual hooks that subclasses override. It also
 * shows selection through a particle effect, enabled state and a scale tween, and checks whether
 * the pointer is over blocking UI. Each subclass supplies its own TryDeploy and CreateRadiusView.
 */
using UnityEngine;
using System;
using com.torvinex.wolf.config;

public abstract class BattleDeployButton : MonoBehaviour, Symbolic {

	protected ButtonSymbol Button;
	public System.Action< BattleDeployButton, bool > OnPress;
	public System.Action< BattleDeployButton > OnClick;
	public ParticleSystem SelectedEffect;
	
	[SerializeField]
	protected ActionHighlightUi Highlight;
	
	public bool Selected { get; protected set; }
	public bool HaveSpent { get; protected set; }
	public TroopTemplate TroopTemplate { get; protected set; }
	
	public float InternalSelectedScale = 1.1f;
	public float InternalSelectedScaleDuration = 0.2f;
	
	public virtual void Awake() {

		// The ButtonSymbol must be on the same GameObject; if GetComponent returns null, the event
		// subscriptions below throw.
		Button = GetComponent<ButtonSymbol>();
		Button.OnPress += HandleOnPress;
		Button.OnClick += HandleOnClick;
		
		if(SelectedEffect) {
			// Emission starts off, so the effect plays only after SetSelection(true).
			SelectedEffect.enableEmission = false;
		}
		
		if(Highlight == null) {
			Highlight = GetComponentInChildren<ActionHighlightUi>();
		}

		CalculateOffsets();
	}

	public void HandleOnPress( ButtonSymbol arg1, bool pressed)
	{
		if (OnPress != null) {
			// External subscribers run before the subclass hook WasPressed.
			OnPress(this, pressed);
		}

		WasPressed(pressed);
	}

	protected virtual void WasPressed(bool pressed) {

	}

	public void HandleOnClick(ButtonSymbol obj)
	{
		if (OnClick != null) {
			OnClick(this);
		}
		
		// As with press, subscribers are notified before the subclass's DoClickAction.
		DoClickAction();
	}
	
	protected virtual void DoClickAction() {
		
	}

	public abstract bool TryDeploy(Vector2 vector2, bool withVisualisation);

	protected void SetText(string text, int index = 0)
	{
		var textSymbol = GetComponent<LabelSymbol>();
		if(textSymbol)
		{
			textSymbol.SetText(text, index);
		}
	}

	public virtual void SetSelection(bool selected)
	{
		Selected = selected;
				
		if(SelectedEffect)
		{
			SelectedEffect.enableEmission = selected;
		}
		
		// A selected button is disabled and is enabled again only when it is deselected.
		if(selected) {
			if(Button != null) {
				Button.Disable();
			}
		} else {
			if(Button != null) {
				Button.Enable();
			}
		}
		
		// The tween runs only for a positive scale other than 1. With the defaults, a selected
		// button grows to 1.1 over 0.2 seconds, and a deselected one returns to 1.
		if(InternalSelectedScale > 0 && InternalSelectedScale != 1.0f) {
			
			var scale = Vector3.one;
			
			if(selected) {
				scale *= InternalSelectedScale;
			}
			
			TweenScale tween = TweenScale.Begin(gameObject, InternalSelectedScaleDuration, scale);
			tween.method = UITweener.Method.EaseInOut;
		}
	}

	public virtual bool CanDeploy()
	{
		return true;
	}

	public virtual void SetDragging( bool dragging ) {

	}
	
	/// <summary>
	/// Returns true only while touch is blocked by UI and the hovered object holds a
	/// DeployCancelButton or belongs to a deploy button. When allowSelf is true, hovering this
	/// button itself does not block.
	/// </summary>
	public bool DeployBlockedByUI(bool allowSelf) {
		if(RootUI.IsTouchBlockedByUI(false)) {
			var hoveredObject = UICamera.hoveredObject;
			if(hoveredObject != null) {
				var cancelButton = hoveredObject.GetComponentInChildren<DeployCancelButton>();
				if(cancelButton != null) {
					return true;
				}

				var button = hoveredObject.GetComponentInChildren<BattleDeployButton>();
				if(button == null) {
					button = hoveredObject.GetComponentInParent<BattleDeployButton>();
				}
				
				if(button != null) {
					if(!allowSelf || button != this) {
						return true;
					}
				}
			}
		}
		
		return false;
	}
	
	private void CalculateOffsets() {

	}

	public abstract DeployRadiusView CreateRadiusView();
}
