/*
 * Runtime form of a donation entry. Populate turns each ResourceTO cost and each BaseRewardTO
 * reward into a runtime object via their CreateAndPopulate factories, while the donated troop is
 * resolved through GameConfig by id on each read.
 */
namespace com.torvinex.wolf.config
{
	using global::System;
	using global::System.Collections.Generic;
	using com.torvinex.wolf.config;
	public class TroopDonationTemplate
	{
		private GameConfig root;
		public TroopDonationTemplateTO troopDonationTemplateTO;
		/// <summary>
		/// Rebuilt on every Populate, in the TO's order.
		/// </summary>
		public readonly List<Resource> costs = new List<Resource>();
		public readonly List<BaseReward> donationRewards = new List<BaseReward>();
		public TroopDonationTemplate(GameConfig root, TroopDonationTemplateTO troopDonationTemplateTO)
		{
			this.root = root;
			if (troopDonationTemplateTO != null)
			Populate(troopDonationTemplateTO);
		}
		public TroopTemplate troop
		{
			get
			{
				return troopDonationTemplateTO.troop == null ? null : root.GetTroopById(troopDonationTemplateTO.troop);
			}
		}
		public static TroopDonationTemplate CreateAndPopulate(GameConfig root, TroopDonationTemplateTO troopDonationTemplateTO)
		{
TroopDonationTemplate troopDonationTemplate = new TroopDonationTemplate(root, troopDonationTemplateTO);
			troopDonationTemplate.Populate(troopDonationTemplateTO);
			return troopDonationTemplate;
		}
		public void Populate(TroopDonationTemplateTO troopDonationTemplateTO)
		{
			this.troopDonationTemplateTO = troopDonationTemplateTO;
			// Clearing first means a repeated Populate replaces the lists instead of appending.
			// CreateAndPopulate calls Populate again after the constructor already did, and
			// without the Clear every entry would appear twice.
			costs.Clear();
			troopDonationTemplateTO.costs.ForEach(value => costs.Add(Resource.CreateAndPopulate(root, value)));
			donationRewards.Clear();
			troopDonationTemplateTO.donationRewards.ForEach(value => donationRewards.Add(BaseReward.CreateAndPopulate(root, value)));
		}
	}
}
