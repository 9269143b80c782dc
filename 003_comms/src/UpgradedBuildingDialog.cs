/*
 * Shows the dialog for a finished upgrade or a first build. ShowForBuilding loads the prefab named
 * by the building's info template and gives it the building. Start then finds the current and
 * previous level templates, fills the titles and before/after images, and plays the sounds.
 * Subclasses extend StartPopulation after calling the base. Closing fires the world's
 * building-complete trigger from a coroutine on the session, and UpdatedValue is a tweenable
 * property that copies its value into a label.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Holoville.HOTween;
using com.torvinex.wolf.config;

public class UpgradedBuildingDialog : BaseDialog
{
	[SerializeField]
	protected UILabel titleLabel;
	[SerializeField]
	protected UILabel subTitleLabel;
	
	[SerializeField]
	private UIScalingSprite oldBuildingSprite;
	[SerializeField]
	private UIScalingSprite newBuildingSprite;

	[SerializeField]
	private PortraitPanelSymbol oldBuildingPortrait;
	[SerializeField]
	private PortraitPanelSymbol newBuildingPortrait;

	[SerializeField]
	protected UILabel updatedValueLabel;
	
	protected EntityBuilding			building;
	protected BuildingTemplate			thisTemplate;
	protected BuildingTemplate			previousTemplate;
	
	
	protected int						lastAnimationMarkerIndex;
	private int							_animatedUpdateValue;

	protected override void Start()
	{
		base.Start();
		// Unity runs Start after instantiation, so building, set by ShowForBuilding right after
		// AddDialogPrefab returns, is already there. A dialog with no building fills nothing and
		// plays no sound.
		if(building == null) return;
		
		thisTemplate = building.TemplateAsBuilding;
		// The previous level is looked up on the same path at level - 1; e.g. a level-3 building
		// finds its level-2 template. When none is found, the dialog uses the first-build texts.
		previousTemplate = EntityConfigUtils.FindBuildingByPathAndLevel( thisTemplate.upgradePath, thisTemplate.level - 1, false );
		
		StartPopulation();

		PlaySound();
	}

	protected virtual void StartPopulation()
	{
		string name = EntityConfigUtils.GetName(thisTemplate);

		if( previousTemplate != null )
		{
			// A translation key specific to the path overrides the generic title when it exists.
			// Either way the title is upper-cased and also copied to Dialog.
			string upgradeKey = "upgraded-" + thisTemplate.upgradePath.id;
			string title;
			if( Lang.HasTran(upgradeKey) )
			{
				title = Lang.Tran(upgradeKey, "name", name, (string)null).ToUpper();
			}
			else
			{
				title = Lang.Tran("upgraded-building", "name", name, "[name] Upgraded!").ToUpper();
			}
			PopulateUtil.Populate( titleLabel, title );
			if( Dialog )
			{
				Dialog.Title = title;
			}
			
			string desc = Lang.Tran(
								"upgraded-buildinglevel",  
								new Dictionary<string, string>
							    {
									{ "name", name }, 
									{ "level", thisTemplate.level.AddCommasToNumber() }  
								},
								"[name] Level [level] upgrade completed"
								).ToUpper();
			PopulateUtil.Populate( subTitleLabel, desc );
			if( Dialog )
			{
				Dialog.Desc = desc;
			}
		}
		else
		{
			// The first-build key joins the prefix and the path id with no separator. The
			// path-specific title is not upper-cased, unlike the generic one.
			string upgradeKey = "upgraded-first" + thisTemplate.upgradePath.id;
			if( Lang.HasTran(upgradeKey) )
			{
				PopulateUtil.Populate( titleLabel, Lang.Tran(upgradeKey, "name", name, (string)null) );
			}
			else
			{
				PopulateUtil.Populate( titleLabel, Lang.Tran("upgraded-firstbuilding", "name", name, "[name] Build!").ToUpper() );
			}
			
			PopulateUtil.Populate(
				subTitleLabel, 
				Lang.Tran( "upgraded-firstbuildinglevel",  
						   new Dictionary<string, string>
							{ 
								{ "name", name }, 
								{ "level", thisTemplate.level.AddCommasToNumber() }  
							},
							"[name] Level [level] completed"
						 ).ToUpper() );
		}

		// Without a previous level the old image is hidden, while the old portrait is left as it
		// is.
		if (this.oldBuildingSprite)
		{
			if (previousTemplate != null)
			{
				BuildingPortraitMaker.LoadInto(this.oldBuildingSprite, previousTemplate);
			}
			else
			{
				this.oldBuildingSprite.gameObject.SetActive(false);
			}
		}
		
		if (oldBuildingPortrait && previousTemplate != null)
		{
			this.oldBuildingPortrait.SetTemplate(previousTemplate, 1, false, false);
		}

		if (newBuildingSprite)
		{
			BuildingPortraitMaker.LoadInto(newBuildingSprite, thisTemplate);
		}

		if (newBuildingPortrait)
		{
			this.newBuildingPortrait.SetTemplate(thisTemplate, 1, false, false);
		}
	}

	public override void CloseFromBackground()
	{
		// Backgrounding does not close the dialog. It only speeds the current animation clip up so
		// far that it finishes almost at once.
		if( GetComponent< Animation >() && GetComponent< Animation >().clip != null )
		{
			GetComponent< Animation >()[ GetComponent< Animation >().clip.name ].normalizedSpeed = 1000;
		}
	}
	
	public virtual void OnAnimationMarker(int markIndex)
	{
		lastAnimationMarkerIndex = markIndex;
	}
	
	protected void AnimateUpdatedValue(int value)
	{
		// Tweens the property by its name over one second, so the string must keep matching the
		// UpdatedValue property.
		HOTween.To(this, 1f, "UpdatedValue", value);
	}

	public int UpdatedValue
	{
		get { return _animatedUpdateValue; }
		set 
		{ 
			_animatedUpdateValue = value;
			if( updatedValueLabel )
			{
				updatedValueLabel.text = value.AddCommasToNumber();
			}
		}

	} 

	public static UpgradedBuildingDialog ShowForBuilding(EntityBuilding building)
	{
		// When there is no info template or the prefab fails to load, it invalidates the session
		// context and returns null.
		BuildingInfoTemplate info = EntityConfigUtils.FindInfoTemplate(building.TemplateAsBuilding);
		if( info != null )
		{
			Object asset = ResourceLoader.Instance.Load( info.upgradedPrefab );
			if( asset != null )
			{
				UpgradedBuildingDialog dialog = RootUI.AddDialogPrefab<UpgradedBuildingDialog>(asset);
				dialog.building = building;
				return dialog;
			}
		}
		
		Session.Instance.Context.InvalidateContext();
		return null;
	}

	public override void Close()
	{	
		base.Close();
		
		TileWorld world = Session.Instance.Profile.World;
		
		
		// The coroutine runs on the session, which keeps running after this dialog closes.
		Session.Instance.StartCoroutine(WaitAndTriggerEvent ());
	}
	
	IEnumerator WaitAndTriggerEvent ()
	{
		// Yields once, so the trigger fires after Close has returned, and it then checks that a
		// profile and world still exist.
		yield return (object)(0.5f);
		
		if(Session.HasProfile && Session.Instance.Profile.World != null)
		{
			Session.Instance.Profile.World.Triggers.TriggerBuildingCompleteEvent();
		}
	}

	private void PlaySound()
	{
		if (thisTemplate != null && thisTemplate.upgradePath != null)
		{
			FactionUtils.PostSoundEvent(thisTemplate.upgradePath.onUpgradeSound, true);
		}
		// The generic construction sound plays even when the template or path is missing.
		Sound.PostEvent("construction_display");
	}
}
