/*
 * Builds an object graph from a top-level server config message. The constructor makes the object
 * its own root and, when it is given a message, calls Populate, which works in two passes. The
 * first pass creates a wrapper for each singleton section that is present and for every element of
 * each keyed list, storing the list wrappers in dictionaries by their id. The second pass walks
 * the same sections and lists again and calls Populate on each stored wrapper. Every wrapper gets
 * this object as its root, and the second pass starts only after all dictionaries are filled.
 */
using System;
using System.Collections.Generic;

namespace com.torvinex.wolf.serverconfig {
	public class ServerConfig {
		/// <summary>
		/// Always this object. It is passed to the section wrappers as their root, while the list
		/// wrappers receive this directly, which is the same reference.
		/// </summary>
		private ServerConfig root;
		public ServerConfigTO serverConfigTO;
		
		/// <summary>
		/// A null message skips Populate, leaving every section field null and every dictionary
		/// empty from the field initializers.
		/// </summary>
		public ServerConfig(ServerConfigTO serverConfigTO) {
			root = this;
			if(serverConfigTO != null) Populate(serverConfigTO);
		}
		
		/// <summary>
		/// The message must not be null, because its fields are read at once. Each call rebuilds
		/// all keyed dictionaries from scratch.
		/// </summary>
		public void Populate(ServerConfigTO serverConfigTO) {
			this.serverConfigTO = serverConfigTO;
			// First pass, singleton sections: a section missing from the message creates no
			// wrapper, so on a fresh object its field stays null.
			if(serverConfigTO.validationConfig != null) _validationConfig = ValidationConfig.CreateStub(root, serverConfigTO.validationConfig);
			if(serverConfigTO.matchMakingConfig != null) _matchMakingConfig = MatchMakingConfig.CreateStub(root, serverConfigTO.matchMakingConfig);
			if(serverConfigTO.warConfig != null) _warConfig = WarConfig.CreateStub(root, serverConfigTO.warConfig);
			if(serverConfigTO.features != null) _features = Features.CreateStub(root, serverConfigTO.features);
			if(serverConfigTO.systemConfig != null) _systemConfig = SystemConfig.CreateStub(root, serverConfigTO.systemConfig);
			if(serverConfigTO.battleValidator != null) _battleValidator = BattleValidatorConfig.CreateStub(root, serverConfigTO.battleValidator);
			if(serverConfigTO.allianceRecommendationConfig != null) _allianceRecommendationConfig = AllianceRecommendationConfig.CreateStub(root, serverConfigTO.allianceRecommendationConfig);
			if(serverConfigTO.cacheConfig != null) _cacheConfig = CacheConfig.CreateStub(root, serverConfigTO.cacheConfig);
			if(serverConfigTO.crmConfig != null) _crmConfig = CrmConfig.CreateStub(root, serverConfigTO.crmConfig);

			// Each dictionary is sized to its list's Count up front. Assigning through the indexer
			// means a duplicate id overwrites the earlier wrapper instead of throwing, and a null
			// id throws ArgumentNullException.
			fakePlayerTroopsById = new Dictionary<string, FakePlayerTroopConfig>(serverConfigTO.fakePlayerTroops.Count);
			// ForEach runs the lambda once per element in list order. For the wrapper types whose
			// code appears here, CreateStub already runs the constructor, which stores the
			// message, so the second pass repeats that assignment.
			serverConfigTO.fakePlayerTroops.ForEach((value) => fakePlayerTroopsById[value.id] = FakePlayerTroopConfig.CreateStub(this, value));
			chestsById = new Dictionary<string, ChestConfig>(serverConfigTO.chests.Count);
			serverConfigTO.chests.ForEach((value) => chestsById[value.id] = ChestConfig.CreateStub(this, value));
			// Reward sets are keyed by id, and each RewardSet keeps its full reward list inside
			// its message.
			rewardSetsById = new Dictionary<string, RewardSet>(serverConfigTO.rewardSets.Count);
			serverConfigTO.rewardSets.ForEach((value) => rewardSetsById[value.id] = RewardSet.CreateStub(this, value));
			campaignMatchMatchingsById = new Dictionary<string, MatchMakingCampaignMatch>(serverConfigTO.campaignMatchMatching.Count);
			serverConfigTO.campaignMatchMatching.ForEach((value) => campaignMatchMatchingsById[value.id] = MatchMakingCampaignMatch.CreateStub(this, value));
			battleRewardChestsById = new Dictionary<string, BattleRewardChest>(serverConfigTO.battleRewardChest.Count);
			serverConfigTO.battleRewardChest.ForEach((value) => battleRewardChestsById[value.id] = BattleRewardChest.CreateStub(this, value));
			shardConfigsById = new Dictionary<string, ShardConfig>(serverConfigTO.shardConfig.Count);
			serverConfigTO.shardConfig.ForEach((value) => shardConfigsById[value.id] = ShardConfig.CreateStub(this, value));
			matchingLookupsById = new Dictionary<string, MatchingLookup>(serverConfigTO.matchingLookups.Count);
			serverConfigTO.matchingLookups.ForEach((value) => matchingLookupsById[value.id] = MatchingLookup.CreateStub(this, value));
			matchingOffensiveSkillModifierLookupsById = new Dictionary<string, MatchingOffensiveSkillModifierLookup>(serverConfigTO.matchingOffensiveSkillModifierLookups.Count);
			serverConfigTO.matchingOffensiveSkillModifierLookups.ForEach((value) => matchingOffensiveSkillModifierLookupsById[value.id] = MatchingOffensiveSkillModifierLookup.CreateStub(this, value));
			matchingDefensiveSkillModifierLookupsById = new Dictionary<string, MatchingDefensiveSkillModifierLookup>(serverConfigTO.matchingDefensiveSkillModifierLookups.Count);
			serverConfigTO.matchingDefensiveSkillModifierLookups.ForEach((value) => matchingDefensiveSkillModifierLookupsById[value.id] = MatchingDefensiveSkillModifierLookup.CreateStub(this, value));
			matchingSkillTransferKLookupsById = new Dictionary<string, MatchingSkillTransferKLookup>(serverConfigTO.matchingSkillTransferKLookups.Count);
			serverConfigTO.matchingSkillTransferKLookups.ForEach((value) => matchingSkillTransferKLookupsById[value.id] = MatchingSkillTransferKLookup.CreateStub(this, value));
			honourLookupsById = new Dictionary<string, HonourLookup>(serverConfigTO.honourLookups.Count);
			serverConfigTO.honourLookups.ForEach((value) => honourLookupsById[value.id] = HonourLookup.CreateStub(this, value));
			// Promo code rewards are keyed by their own id, which is field 1 of PromoCodeRewardTO.
			promoCodeRewardsById = new Dictionary<string, PromoCodeReward>(serverConfigTO.promoCodeRewards.Count);
			serverConfigTO.promoCodeRewards.ForEach((value) => promoCodeRewardsById[value.id] = PromoCodeReward.CreateStub(this, value));
			troopMigrationsById = new Dictionary<string, TroopMigration>(serverConfigTO.troopMigrations.Count);
			serverConfigTO.troopMigrations.ForEach((value) => troopMigrationsById[value.id] = TroopMigration.CreateStub(this, value));
			crmGiftRestrictionsById = new Dictionary<string, CrmGiftRestriction>(serverConfigTO.crmGiftRestriction.Count);
			serverConfigTO.crmGiftRestriction.ForEach((value) => crmGiftRestrictionsById[value.id] = CrmGiftRestriction.CreateStub(this, value));
			// Resource scaling entries are keyed by id too, so two distances that share one id
			// leave only the later entry.
			resourceScalingLookupsById = new Dictionary<string, ResourceScalingLookup>(serverConfigTO.resourceScalingLookup.Count);
			serverConfigTO.resourceScalingLookup.ForEach((value) => resourceScalingLookupsById[value.id] = ResourceScalingLookup.CreateStub(this, value));
			priceTiersById = new Dictionary<string, PriceTier>(serverConfigTO.priceTiers.Count);
			// Example: the price tiers [{id "a", tier 1}, {id "a", tier 2}] leave one entry under
			// "a", which is the wrapper built from the tier 2 message.
			serverConfigTO.priceTiers.ForEach((value) => priceTiersById[value.id] = PriceTier.CreateStub(this, value));
			// Second pass: it starts only once every first-pass wrapper exists and every
			// dictionary is complete. Each section is populated with the same message its wrapper
			// was created from.
			if(_validationConfig != null) _validationConfig.Populate(serverConfigTO.validationConfig);
			if(_matchMakingConfig != null) _matchMakingConfig.Populate(serverConfigTO.matchMakingConfig);
			if(_warConfig != null) _warConfig.Populate(serverConfigTO.warConfig);
			if(_features != null) _features.Populate(serverConfigTO.features);
			if(_systemConfig != null) _systemConfig.Populate(serverConfigTO.systemConfig);
			if(_battleValidator != null) _battleValidator.Populate(serverConfigTO.battleValidator);
			if(_allianceRecommendationConfig != null) _allianceRecommendationConfig.Populate(serverConfigTO.allianceRecommendationConfig);
			if(_cacheConfig != null) _cacheConfig.Populate(serverConfigTO.cacheConfig);
			if(_crmConfig != null) _crmConfig.Populate(serverConfigTO.crmConfig);
			// Each list element is found again by its id, and this lookup always finds an entry,
			// because the first pass stored one under every id in the same list.
			serverConfigTO.fakePlayerTroops.ForEach((value) => fakePlayerTroopsById[value.id].Populate(value));
			serverConfigTO.chests.ForEach((value) => chestsById[value.id].Populate(value));
			serverConfigTO.rewardSets.ForEach((value) => rewardSetsById[value.id].Populate(value));
			serverConfigTO.campaignMatchMatching.ForEach((value) => campaignMatchMatchingsById[value.id].Populate(value));
			serverConfigTO.battleRewardChest.ForEach((value) => battleRewardChestsById[value.id].Populate(value));
			serverConfigTO.shardConfig.ForEach((value) => shardConfigsById[value.id].Populate(value));
			serverConfigTO.matchingLookups.ForEach((value) => matchingLookupsById[value.id].Populate(value));
			serverConfigTO.matchingOffensiveSkillModifierLookups.ForEach((value) => matchingOffensiveSkillModifierLookupsById[value.id].Populate(value));
			serverConfigTO.matchingDefensiveSkillModifierLookups.ForEach((value) => matchingDefensiveSkillModifierLookupsById[value.id].Populate(value));
			serverConfigTO.matchingSkillTransferKLookups.ForEach((value) => matchingSkillTransferKLookupsById[value.id].Populate(value));
			serverConfigTO.honourLookups.ForEach((value) => honourLookupsById[value.id].Populate(value));
			serverConfigTO.promoCodeRewards.ForEach((value) => promoCodeRewardsById[value.id].Populate(value));
			serverConfigTO.troopMigrations.ForEach((value) => troopMigrationsById[value.id].Populate(value));
			serverConfigTO.crmGiftRestriction.ForEach((value) => crmGiftRestrictionsById[value.id].Populate(value));
			serverConfigTO.resourceScalingLookup.ForEach((value) => resourceScalingLookupsById[value.id].Populate(value));
			// With the duplicate above, Populate runs twice on the single "a" wrapper, first with
			// the tier 1 message and then with tier 2, so the wrapper ends holding the last
			// message in list order.
			serverConfigTO.priceTiers.ForEach((value) => priceTiersById[value.id].Populate(value));
		}

		/// <summary>
		/// Wrappers for the singleton sections. Each stays null until a message that carries that
		/// section is populated.
		/// </summary>
		private ValidationConfig _validationConfig;
		private MatchMakingConfig _matchMakingConfig;
		private WarConfig _warConfig;
		private Features _features;
		private SystemConfig _systemConfig;
		private BattleValidatorConfig _battleValidator;
		private AllianceRecommendationConfig _allianceRecommendationConfig;
		private CacheConfig _cacheConfig;
		private CrmConfig _crmConfig;

		/// <summary>
		/// Keyed wrappers, one dictionary per repeated list in the message. The initializers give
		/// empty dictionaries to a config built from null, and Populate replaces each one with a
		/// new, presized dictionary.
		/// </summary>
		private Dictionary<string, FakePlayerTroopConfig> fakePlayerTroopsById = new Dictionary<string, FakePlayerTroopConfig>();
		private Dictionary<string, ChestConfig> chestsById = new Dictionary<string, ChestConfig>();
		private Dictionary<string, RewardSet> rewardSetsById = new Dictionary<string, RewardSet>();
		private Dictionary<string, MatchMakingCampaignMatch> campaignMatchMatchingsById = new Dictionary<string, MatchMakingCampaignMatch>();
		private Dictionary<string, BattleRewardChest> battleRewardChestsById = new Dictionary<string, BattleRewardChest>();
		private Dictionary<string, ShardConfig> shardConfigsById = new Dictionary<string, ShardConfig>();
		private Dictionary<string, MatchingLookup> matchingLookupsById = new Dictionary<string, MatchingLookup>();
		private Dictionary<string, MatchingOffensiveSkillModifierLookup> matchingOffensiveSkillModifierLookupsById = new Dictionary<string, MatchingOffensiveSkillModifierLookup>();
		private Dictionary<string, MatchingDefensiveSkillModifierLookup> matchingDefensiveSkillModifierLookupsById = new Dictionary<string, MatchingDefensiveSkillModifierLookup>();
		private Dictionary<string, MatchingSkillTransferKLookup> matchingSkillTransferKLookupsById = new Dictionary<string, MatchingSkillTransferKLookup>();
		private Dictionary<string, HonourLookup> honourLookupsById = new Dictionary<string, HonourLookup>();
		private Dictionary<string, PromoCodeReward> promoCodeRewardsById = new Dictionary<string, PromoCodeReward>();
		private Dictionary<string, TroopMigration> troopMigrationsById = new Dictionary<string, TroopMigration>();
		private Dictionary<string, CrmGiftRestriction> crmGiftRestrictionsById = new Dictionary<string, CrmGiftRestriction>();
		private Dictionary<string, ResourceScalingLookup> resourceScalingLookupsById = new Dictionary<string, ResourceScalingLookup>();
		private Dictionary<string, PriceTier> priceTiersById = new Dictionary<string, PriceTier>();
	}
}
