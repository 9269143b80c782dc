using UnityEngine;

/// <summary>
/// Shows the variant of a UI part that belongs to a faction: each faction's object is active only
/// for that faction (Neutral covers the no-faction case). An optional sprite takes the faction's
/// sprite name.
/// </summary>
public class FactionSpecificComponent : MonoBehaviour
{
	public GameObject NeutralObject;
	public GameObject AutobotObject;
	public GameObject DecepticonObject;

	public UISprite Sprite;
	public string NeutralSpriteName;
	public string AutobotSpriteName;
	public string DecepticonSpriteName;

	public void SetForFaction(FactionUtils.Factions faction)
	{
		GameObjectUtils.SetActiveIfExists(NeutralObject, faction == FactionUtils.Factions.Neutral);
		GameObjectUtils.SetActiveIfExists(AutobotObject, faction == FactionUtils.Factions.Autobot);
		GameObjectUtils.SetActiveIfExists(DecepticonObject, faction == FactionUtils.Factions.Decepticon);

		if (Sprite)
		{
			string spriteName = faction == FactionUtils.Factions.Autobot ? AutobotSpriteName
				: faction == FactionUtils.Factions.Decepticon ? DecepticonSpriteName
				: NeutralSpriteName;
			if (!string.IsNullOrEmpty(spriteName))
			{
				Sprite.spriteName = spriteName;
			}
		}
	}
}
