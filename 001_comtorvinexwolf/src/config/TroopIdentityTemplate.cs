/*
 * Runtime view of a troop identity that keeps only its TO and resolves each reference on demand.
 * The defensive ranged ability, the canvas vehicle form, the personality and the portrait sprite
 * are looked up in GameConfig by their stored ids every time a property is read. Nothing is
 * cached, so Populate only swaps the TO.
 */
namespace com.torvinex.wolf.config
{
	using global::System;
	using global::System.Collections.Generic;
	using com.torvinex.wolf.config;
	public class TroopIdentityTemplate
	{
		private GameConfig root;
		public TroopIdentityTemplateTO troopIdentityTemplateTO;
		public TroopIdentityTemplate(GameConfig root, TroopIdentityTemplateTO troopIdentityTemplateTO)
		{
			this.root = root;
			if (troopIdentityTemplateTO != null)
			Populate(troopIdentityTemplateTO);
		}
		public string id
		{
			get
			{
				return troopIdentityTemplateTO.id;
			}
		}
		public AbilityTemplate defensiveRangedAbility
		{
			get
			{
				// Each of these getters skips the lookup only for a null id. An unset TO field
				// holds its default, which is not null, so it still reaches the GameConfig lookup.
				return troopIdentityTemplateTO.defensiveRangedAbility == null ? null : root.GetAbilityById(troopIdentityTemplateTO.defensiveRangedAbility);
			}
		}
		public CanvasVehicleFormTemplate canvasVehicleBehaviour
		{
			get
			{
				return troopIdentityTemplateTO.canvasVehicleBehaviour == null ? null : root.GetCanvasVehicleTemplateById(troopIdentityTemplateTO.canvasVehicleBehaviour);
			}
		}
		public TroopPersonalityTemplate personality
		{
			get
			{
				return troopIdentityTemplateTO.personality == null ? null : root.GetTroopPersonalityById(troopIdentityTemplateTO.personality);
			}
		}
		public UnityAsset portraitSprite
		{
			get
			{
				return troopIdentityTemplateTO.portraitSprite == null ? null : root.GetUnityAssetById(troopIdentityTemplateTO.portraitSprite);
			}
		}
		public static TroopIdentityTemplate CreateStub(GameConfig root, TroopIdentityTemplateTO troopIdentityTemplateTO)
		{
			return new TroopIdentityTemplate(root, troopIdentityTemplateTO);
		}
		public void Populate(TroopIdentityTemplateTO troopIdentityTemplateTO)
		{
			this.troopIdentityTemplateTO = troopIdentityTemplateTO;
		}
	}
}
