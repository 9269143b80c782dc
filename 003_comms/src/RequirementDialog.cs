/*
 * Shows a requirement dialog with a title, a description, an optional resource cost, an optional
 * image or 3D building model, and an action button, and reports the player's choice through a bool
 * callback. Callers fill a RequirementDialogData and pass it to Show, which loads the prefab, adds
 * it through RootUI and runs Setup. The action button reports true and closing reports false, and
 * the callback is cleared after it is called. Static helpers can also pan the world camera to an
 * entity while the player is at the home land.
 */
using UnityEngine;
using System;
using com.torvinex.wolf.config;

public class RequirementDialogData
{
	public string 		Title 			= null;
	public string 		Desc 			= null;
	public string 		CTA 			= null;
	public Action<bool> Callback 		= null;
	
	/// <summary>
	/// This is read from the shared config each time a data object is constructed.
	/// </summary>
	public UnityAsset 	Dialog 			= Config.Shared.uiConfig.defaultResourceRequirementDialog;
	
	public BuildingTemplate buildingTemplate = null;
	public UnityAsset imageAsset = null;
	
	public bool FreeTopup = false;
	public Resource ResourceCost = null;
}

public class RequirementDialog : BaseDialog
{
	public ButtonSymbol Button = null;
	public UILabel 		DescLabel = null;
	public GameObject 	FreeTopup = null;
	public GameObject 	PaidTopup = null;
	
	public ResourceAmountSymbol[] ResourceCosts = null;
	
	[SerializeField] private UIScalingSprite image = null;
	[SerializeField] private SAUICameraWidget threeDimensionalImage = null;
	
	
	public Action<bool> Callback = null;
	
	
	public void CTAClicked()
	{
		Close();
		if( Callback != null )
		{
			Callback( true ); 
			Callback = null;
		}
	}
		
	protected override void CloseClicked ()
	{
		base.CloseClicked ();
		if( Callback != null )
		{
			Callback( false );
			Callback = null;
		}
	}
	
	public override void CloseFromBackground()
	{
		CloseClicked ();
	}
	
	public static RequirementDialog Show( RequirementDialogData data )
	{
		UnityEngine.Object prefab = ResourceLoader.Instance.Load(data.Dialog);
		RequirementDialog dialog = RootUI.AddDialogPrefab<RequirementDialog>( prefab );
		if( dialog != null )
		{
			dialog.Setup( data );
		}
		return dialog;
	}
	
	private void Setup( RequirementDialogData data )
	{
		Dialog.Title = data.Title;
		DescLabel.text = data.Desc;
		Callback = data.Callback;
		
		// The action button is picked in this order: the default Button, then the last cost symbol
		// that carries a ButtonSymbol (each replacement hides the previous button), then the free
		// or paid top-up button. Whichever button remains is activated and labelled.
		ButtonSymbol ctaButton = Button;
		
		if (this.ResourceCosts != null)
		{
			if (data.ResourceCost != null) 
			{
				foreach (ResourceAmountSymbol r in this.ResourceCosts) {
					if (!r)
						continue;
					r.gameObject.SetActive (true);
					r.SetCost (data.ResourceCost);
					
					ButtonSymbol costButton = r.GetComponent<ButtonSymbol> ();
					if (costButton != null)
					{
						if (ctaButton)
							ctaButton.gameObject.SetActive(false);
						ctaButton = costButton;
						ctaButton.gameObject.SetActive( true );
					}
				}
			} 
			else 
			{
				foreach (ResourceAmountSymbol r in this.ResourceCosts) {
					if (r)
						r.gameObject.SetActive (false);
				}
			}
		}
		
		if( threeDimensionalImage && data.buildingTemplate != null )
		{
			threeDimensionalImage.gameObject.SetActive(true);
			
			UnityAsset asset = FactionUtils.Resolve(data.buildingTemplate.factionPrefab) ?? data.buildingTemplate.prefab;
			if(asset != null)
			{
				ResourceLoader.Instance.LoadAsync( asset.id, delegate(UnityEngine.Object prefab) 
				{
					// The load finishes later, so the dialog or its widget may already be
					// destroyed by then.
					if( this == null || !threeDimensionalImage )
						return;
					GameObject model = GameObject.Instantiate( prefab as GameObject );
					
					model.BroadcastMessage( "PrepareForPortrait", data.buildingTemplate, SendMessageOptions.DontRequireReceiver );
					PortraitPanelSymbol.ApplyThreeDimensionalMaterialOverrides(model);
					
					threeDimensionalImage.Setup(model, 
						(data.buildingTemplate.upgradePath != null) ? data.buildingTemplate.upgradePath.ui3DPortraitScale : 1 );
					
				});
			}
			
			GameObjectUtils.SetActiveIfExists( image, false );
		}
		else if( image )
		{
			// The flat image falls back in this order: an explicit asset, then a portrait of the
			// building, otherwise the image is hidden.
			if( data.imageAsset != null )
				ResourceLoader.Instance.LoadInto( image, data.imageAsset );
			else if( data.buildingTemplate != null )
				BuildingPortraitMaker.LoadInto( image, data.buildingTemplate );
			else
				image.gameObject.SetActive(false);
			
			GameObjectUtils.SetActiveIfExists( threeDimensionalImage, false );
		}
		
		if (FreeTopup != null) 
		{
			// When both objects exist, only one of the free and paid top-up objects is active,
			// following data.FreeTopup.
			FreeTopup.SetActive (data.FreeTopup);
			if (data.FreeTopup && FreeTopup.GetComponent<ButtonSymbol>() != null) {
				ctaButton = FreeTopup.GetComponent<ButtonSymbol>();
			}
		}
		
		if (PaidTopup != null) 
		{
			PaidTopup.SetActive (!data.FreeTopup);
			if (!data.FreeTopup && PaidTopup.GetComponent<ButtonSymbol>() != null ) {
				ctaButton = PaidTopup.GetComponent<ButtonSymbol>();
			}
		}
		
		if (ctaButton) 
		{
			ctaButton.gameObject.SetActive( true );
			// A null or empty CTA falls back to the translated Continue text.
			ctaButton.SetText( String.IsNullOrEmpty( data.CTA ) ? Lang.Tran("button-continue","Continue") : data.CTA );
		}
	}
	
	public static bool CanPointToWorldEntity()
	{
		return Session.Instance.Scenes.AtHomeLand();
	}
	
	public static void PointToWorldEntity( TileEntity entity )
	{
		if( CanPointToWorldEntity() )
		{
			// This closes every dialog, highlights the entity for 3 seconds and pans the camera to
			// the entity's centre.
			RootUI.Instance.CloseAllDialogs();
			ActionHighlightOverlay actionOverlay = ActionHighlightOverlay.CreateForWorld( entity, Vector3.zero );
			actionOverlay.LifeLeft = 3.0f;
			WorldView.Current.Camera.PanToPosition(entity.CenterPosition.x, entity.CenterPosition.y, -1, null );
		}
	}
}
