/*
 * Builds the runtime form of a troop definition from its protobuf record. Scalar getters read
 * straight from troopTemplateTO. Reference getters turn stored id strings into config objects
 * through lookups on root at each read, skipping the lookup and returning null only when the id
 * itself is null. Populate stores the record, rebuilds the three lists and, when the record has
 * one, the stage wrapper; it must have run before the record-backed getters are used.
 */
using System.Collections.Generic;

namespace com.torvinex.wolf.config
{
	public class TroopTemplate : EntityTemplate
	{
		/// <summary>
		/// Config registry that resolves every id in this class; the constructor assigns it before
		/// calling Populate, whose factories and lookups need it.
		/// </summary>
		GameConfig root;
		
		public string id
		{
			get 
			{
				return troopTemplateTO.id;
			}
		}
		
		public int xpRequired
		{
			get 
			{
				return troopTemplateTO.xpRequired;
			}
		}
		
		public UnityAsset uiImage
		{
			get 
			{
				// Only a null id skips the lookup; an empty id string is still handed to
				// GetUnityAssetById, so the result then depends on that lookup.
				return troopTemplateTO.uiImage == null ? null : root.GetUnityAssetById(troopTemplateTO.uiImage);
			}
		}
		
		public ScalingSprite portrait
		{
			get 
			{
				return troopTemplateTO.portrait == null ? null : root.GetScalingSpriteById(troopTemplateTO.portrait);
			}
		}
		
		public int offensivePower
		{
			get 
			{
				return troopTemplateTO.offensivePower;
			}
		}
		
		public float buildingPathPointHealth
		{
			get 
			{
				return troopTemplateTO.buildingPathPointHealth;
			}
		}
		
		public float flightHeight
		{
			get 
			{
				return troopTemplateTO.flightHeight;
			}
		}
		
		public readonly List<AnimationTransition> uiDetailAnimations = new List<AnimationTransition>();
		
		private TroopStage _troopStage;
		public TroopStage troopStage
		{
			get 
			{
				// Replaced only when a later record carries a troopStage; a record without one
				// leaves the previous wrapper in place.
				return _troopStage;
			}
		}
		
		public TroopView view
		{
			get 
			{
				return troopTemplateTO.view == null ? null : root.GetTroopViewById(troopTemplateTO.view);
			}
		}
		
		public UnityAsset detailPrefab
		{
			get { return troopTemplateTO.detailPrefab == null ? null : root.GetUnityAssetById(troopTemplateTO.detailPrefab);  }
		}

		public EntranceTemplate entrance
		{
			get { return troopTemplateTO.entrance == null ? null : root.GetEntranceTemplateById(troopTemplateTO.entrance);  }
		}

		public readonly List<BaseReward> upgradeRewards = new List<BaseReward>();
		
		public string backstoryParagraph
		{
			get 
			{
				return troopTemplateTO.backstoryParagraph;
			}
		}
		
		public VFXSetTemplate mainVFXSet
		{
			get { return troopTemplateTO.mainVFXSet == null ? null : root.GetVfxSetTemplateById(troopTemplateTO.mainVFXSet);  }
		}

		public VFXSetTemplate altVFXSet
		{
			get { return troopTemplateTO.altVFXSet == null ? null : root.GetVfxSetTemplateById(troopTemplateTO.altVFXSet);  }
		}

		public readonly List<AbilityTemplate> abilitiesVsEnemyTroops = new List<AbilityTemplate>();
		
		public AbilityTemplate abilityAfterEntrance
		{
			get { return troopTemplateTO.abilityAfterEntrance == null ? null : root.GetAbilityById(troopTemplateTO.abilityAfterEntrance);  }
		}

		public TroopTemplateTO troopTemplateTO;
		/// <summary>
		/// The base receives the record's entity, or null when the whole record is null.
		/// </summary>
		public TroopTemplate(GameConfig root, TroopTemplateTO troopTemplateTO) : base(root, troopTemplateTO == null ? null : troopTemplateTO.entity)
		{
			this.root = root;
			if (troopTemplateTO != null)
				Populate(troopTemplateTO);
		}
		
		public static TroopTemplate CreateStub(GameConfig root, TroopTemplateTO troopTemplateTO)
		{
			TroopTemplate instance = new TroopTemplate(root, troopTemplateTO);
			return instance;
		}
		
		private EntityTemplate _entity;
		public virtual void Populate(TroopTemplateTO troopTemplateTO)
		{
			// The argument must be non-null because it is dereferenced at once; the constructor
			// only calls Populate after its own null check.
			if(troopTemplateTO.entity != null)
			{
				base.Populate(troopTemplateTO.entity);
			}
			this.troopTemplateTO = troopTemplateTO;
			
			if (troopTemplateTO.entity != null)
				_entity = EntityTemplate.CreateStub(root, troopTemplateTO.entity);
			
			// Clearing first keeps repeated Populate calls from accumulating duplicates in the
			// readonly list.
			uiDetailAnimations.Clear();
			troopTemplateTO.uiDetailAnimations.ForEach(value => uiDetailAnimations.Add(AnimationTransition.CreateAndPopulate(root, value)));
			
			if (troopTemplateTO.troopStage != null)
			    _troopStage = TroopStage.CreateStub(root, troopTemplateTO.troopStage);
			
			upgradeRewards.Clear();
			troopTemplateTO.upgradeRewards.ForEach(value => upgradeRewards.Add(BaseReward.CreateAndPopulate(root, value)));
			
			if (_entity != null)
				_entity.Populate(troopTemplateTO.entity);
			
			if (_troopStage != null)
				_troopStage.Populate(troopTemplateTO.troopStage);
			
			abilitiesVsEnemyTroops.Clear();
			// Ability ids are resolved once here, unlike abilityAfterEntrance, which is looked up
			// on every read; order and duplicates follow the record.
			troopTemplateTO.abilitiesVsEnemyTroops.ForEach(value => abilitiesVsEnemyTroops.Add(root.GetAbilityById(value)));

		}
	}
}
