/*
 * Shows one of five rarity frames and puts a portrait texture into a renderer's material for a
 * battle boost, a troop or a currency reward. Each setter works the same way: pick a rarity, turn
 * on the matching frame and turn off the rest, then load the image into BoostPortrait's material
 * through ResourceLoader. Boosts use their own rarity, troops always use 5 and currency always
 * uses 1.
 */
using UnityEngine;

public class BoostChestContent : MonoBehaviour
{
	public GameObject Rarity1;
	public GameObject Rarity2;
	public GameObject Rarity3;
	public GameObject Rarity4;
	public GameObject Rarity5;
	public GameObject BoostPortrait;
	
	public void SetBoost(com.torvinex.wolf.config.BattleBoost template)
	{
        int rarity = template.rarity;
		// The first and last checks are open-ended, so exactly one of the five conditions is true
		// for any int. For example, rarity 0 shows only Rarity1 and rarity 7 shows only Rarity5.
		GameObjectUtils.SetActiveIfExists(Rarity1, (rarity <= 1));
		GameObjectUtils.SetActiveIfExists(Rarity2, rarity == 2);
		GameObjectUtils.SetActiveIfExists(Rarity3, rarity == 3);
		GameObjectUtils.SetActiveIfExists(Rarity4, rarity == 4);
		GameObjectUtils.SetActiveIfExists(Rarity5, (rarity >= 5));
		
		if (BoostPortrait != null)
		{
			// Reading Renderer.material gives this renderer its own material instance, so the
			// loaded texture does not change other objects that share the asset.
			Material BoostMaterial = BoostPortrait.GetComponent<Renderer>().material;
			
			if (BoostMaterial != null)
			{
                ResourceLoader.Instance.LoadTextureIntoMaterial(template.image, BoostMaterial);
			}
		}
    }

    public void SetTroop(com.torvinex.wolf.config.TroopTemplate template)
    {
        // Troops always get the top rarity frame, whatever the template says.
        int rarity = 5;
        GameObjectUtils.SetActiveIfExists(Rarity1, (rarity <= 1));
        GameObjectUtils.SetActiveIfExists(Rarity2, rarity == 2);
        GameObjectUtils.SetActiveIfExists(Rarity3, rarity == 3);
        GameObjectUtils.SetActiveIfExists(Rarity4, rarity == 4);
        GameObjectUtils.SetActiveIfExists(Rarity5, (rarity >= 5));

        if (BoostPortrait != null)
        {
            Material material = BoostPortrait.GetComponent<Renderer>().material;

            if (material != null)
            {
                ResourceLoader.Instance.LoadTextureIntoMaterial(template.portrait.sprite, material);
            }
        }
    }

    public void SetCurrency(com.torvinex.wolf.config.CurrencyRewardTO currencyReward)
    {
        // Currency rewards always get the lowest rarity frame.
        int rarity = 1;
        GameObjectUtils.SetActiveIfExists(Rarity1, (rarity <= 1));
        GameObjectUtils.SetActiveIfExists(Rarity2, rarity == 2);
        GameObjectUtils.SetActiveIfExists(Rarity3, rarity == 3);
        GameObjectUtils.SetActiveIfExists(Rarity4, rarity == 4);
        GameObjectUtils.SetActiveIfExists(Rarity5, (rarity >= 5));

        // The icon is looked up by resource type. When no icon is found, nothing is loaded and the
        // portrait keeps whatever texture it already had.
        var iconAsset = ResourceAmountSymbol.GetIconAsset(currencyReward.resource.type);
        if (iconAsset != null && BoostPortrait != null)
        {
            Material material = BoostPortrait.GetComponent<Renderer>().material;

            if (material != null)
            {
                ResourceLoader.Instance.LoadTextureIntoMaterial(iconAsset, material);
            }
        }
    }
}
