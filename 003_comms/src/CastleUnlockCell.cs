/*
 * Fills one castle unlock row with the added count, the new and level-changed markers, and a
 * portrait of the unlocked building template.
 */
using System.Collections.Generic;
using UnityEngine;

public class CastleUnlockCell : MonoBehaviour
{
	[SerializeField]
	private UILabel		extraCount;
	[SerializeField]
	private UILabel		newLevel;
	[SerializeField]
	private GameObject	newTag;
	[SerializeField]
	private PortraitPanelSymbol portrait;
	
	public void Populate( BuildingCastleUnlock unlock )
	{
		// A positive AddCount shows as "+" followed by the number, e.g. "+3". Zero or a negative
		// count leaves the label empty.
		PopulateUtil.Populate( extraCount, unlock.AddCount > 0 ? ("+" + unlock.AddCount.AddCommasToNumber()) : string.Empty );
		GameObjectUtils.SetActiveIfExists( newTag, unlock.IsNew );
		GameObjectUtils.SetActiveIfExists( newLevel, unlock.ChangedLevel );

		if (portrait)
		{
			if (portrait.ScalingSprite)
			{
				portrait.ScalingSprite.Center = new Rect(0.1f, 0.0f, 0.8f, 0.8f);
			}			
			portrait.SetTemplate(unlock.template, 1, true, false);
		}

		// The level text is written whether or not the label was just hidden, so a hidden label
		// still holds the current level.
		if( this.newLevel != null && unlock.template != null )
		{
			this.newLevel.text = Lang.Tran("castle-unlock-building-level",  new Dictionary<string, string>{{"level",""+unlock.template.level}}, "Level [level]");
		}
	}
}
