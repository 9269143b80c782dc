/*
 * Wraps one deserialized EffectTemplateTO record in a runtime view tied to a GameConfig root.
 * Scalar values such as id, priority and stacks are read straight from the held record on each
 * access. In Populate, each nested effect record that is non-null is wrapped in its own config
 * object through that type's CreateStub and then its Populate. Overlay, pool, feedback group and
 * animation references stay as string ids and are looked up on root every time their property is
 * read. Populate can be called again with a new record to rebuild the object in place.
 */
namespace com.torvinex.wolf.config
{
	public class EffectTemplate
	{
	//-props----------------------------------------------------------------------------
		private GameConfig root ;
		/// <summary>
		/// Replaced by each Populate call. The pass-through getters read it on every access, so
		/// they throw a NullReferenceException while it is null, as after construction with a null
		/// record.
		/// </summary>
		public EffectTemplateTO	 effectTemplateTO ;

	//-locals----------------------------------------------------------------------------

		private FloatRange 					_effectTime ;
		private TickingEffect 				_tickingEffect ;
		private DamageModifierEffect 		_dmgProductionModifier ;
		private DamageModifierEffect 		_dmgReceivingModifier ;
		private AreaEffect 					_areaEffect ;
		private StunEffect 					_stunEffect ;
		private SpeedEffect 				_speedEffect ;
		private ResistEffect 				_resistEffect ;
		private PreferenceEffect 			_preferenceEffect ;
		private AbilityOnDestroyEffect 		_abilityOnDestroyEffect ;
		private ElementalEffect 			_elementalEffect ;
		private TimedAbilityEffect 			_timedAbilityEffect ;
		private AbilityOnHealthEffect 		_abilityOnHealthEffect ;
		private SwitchOwnerEffect 			_switchOwnerEffect ;
		private ModifyTagEffect				_modifyTagEffect ;
		private ReflectDmgEffect			_reflectDmgEffect ;
		private SleepingGuardEffect			_sleepingGuardEffect ;
		private DisruptEffect				_disruptEffect ;
		private BombRunnerEffect			_bombRunnerEffect ;
		private BonusHealthEffect			_bonusHealth ;
		private AbsorbSpellCastEffect		_absorbSpellCast ;
		private SleepEffect					_sleep ;


	//-encapsulation------------------------------------------------------------------------------
		public string id						{ get { return effectTemplateTO.id ; } }
		public int priority						{ get { return effectTemplateTO.priority ; } }
		public int stacks						{ get { return effectTemplateTO.stacks ; } }
		public string stackKey					{ get { return effectTemplateTO.stackKey ; } }
		public string resistibleType			{ get { return effectTemplateTO.resistibleType ; } }
		public string soundKey					{ get { return effectTemplateTO.soundKey ; } }

		public FloatRange effectTime			{ get { return _effectTime ; } }
		/// <summary>
		/// Only a null overlay id gives null here. Any other value, including the empty-string
		/// default of the record, is passed to root.GetUnityAssetById on every read, and what comes
		/// back is up to root.
		/// </summary>
		public UnityAsset overlay 				{ get { return effectTemplateTO.overlay == null ? null : root.GetUnityAssetById(effectTemplateTO.overlay) ; } }
		public AssetPoolConfig overlayPool		{ get { return effectTemplateTO.overlayPool == null ? null : root.GetPoolById(effectTemplateTO.overlayPool) ; } }

		/// <summary>
		/// Same lazy pattern as overlay: only a null id gives null, and any other id is looked up
		/// on root on each read.
		/// </summary>
		public FeedbackGroup feedbackGroup		{ get { return effectTemplateTO.feedbackGroup == null ? null : root.GetFeedbackGroupById(effectTemplateTO.feedbackGroup) ; } }
		/// <summary>
		/// Unlike overlay, the effect getters from here down return the wrapper cached by the last
		/// Populate and do no lookup.
		/// </summary>
		public TickingEffect tickingEffect 				{ get { return _tickingEffect ; } }
		public DamageModifierEffect dmgProductionModifier 	{ get { return _dmgProductionModifier ; } }
		public DamageModifierEffect dmgReceivingModifier 	{ get { return _dmgReceivingModifier ; } }
		public AreaEffect areaEffect 					{ get { return _areaEffect ; } }
		public StunEffect stunEffect 					{ get { return _stunEffect ; } }
		public SpeedEffect speedEffect 					{ get { return _speedEffect ; } }
		public ResistEffect resistEffect 				{ get { return _resistEffect ; } }
		public PreferenceEffect preferenceEffect 		{ get { return _preferenceEffect ; } }
		public AbilityOnDestroyEffect abilityOnDestroyEffect 	{ get { return _abilityOnDestroyEffect ; } }
		public ElementalEffect elementalEffect 			{ get { return _elementalEffect ; } }
		public TimedAbilityEffect timedAbilityEffect	{ get { return _timedAbilityEffect ; } }
		public AbilityOnHealthEffect abilityOnHealthEffect 		{ get { return _abilityOnHealthEffect ; } }
		public SwitchOwnerEffect switchOwnerEffect		{ get { return _switchOwnerEffect; } }	
		public ModifyTagEffect modifyTagEffect	{ get { return _modifyTagEffect; } }	
		public ReflectDmgEffect reflectDmgEffect { get { return _reflectDmgEffect; } }	
		public SleepingGuardEffect sleepingGuardEffect { get { return _sleepingGuardEffect ; } }	
		public DisruptEffect disruptEffect { get { return _disruptEffect ; } }	
		public BombRunnerEffect bombRunnerEffect { get { return _bombRunnerEffect ; } }	
		public BonusHealthEffect bonusHealth { get { return _bonusHealth ; } }	
		public AbsorbSpellCastEffect absorbSpellCast { get { return _absorbSpellCast ; } }	
		public SleepEffect sleep { get { return _sleep ; } }	
		/// <summary>
		/// Resolved on every read, like overlay: only a null animation id gives null, and any other
		/// id is passed to root.GetTroopAnimationById.
		/// </summary>
		public TroopAnimationTemplate animation { get { return effectTemplateTO.animation == null ? null : root.GetTroopAnimationById(effectTemplateTO.animation) ; } }

	//-public---------------------------------------------------------------

		public static EffectTemplate CreateStub(GameConfig root, EffectTemplateTO effectTemplateTO) 
		{
			return new EffectTemplate(root, effectTemplateTO) ;
		}
	
		//has to be public for reinit after config reload
		public void Populate(EffectTemplateTO effectTemplateTO)
		{
			this.effectTemplateTO = effectTemplateTO ;

			// Each CreateStub gets the nested record itself. ElementalEffect's constructor already
			// populates from a non-null record, so the second pass populates it a second time. Its
			// Populate clears its lists before refilling them, so that repeat leaves one entry per
			// id.
			if(effectTemplateTO.effectTime != null) 		  	_effectTime =				FloatRange.CreateStub(root, effectTemplateTO.effectTime);
			if(effectTemplateTO.tickingEffect != null) 		  	_tickingEffect =			TickingEffect.CreateStub(root, effectTemplateTO.tickingEffect);
			if(effectTemplateTO.dmgProductionModifier != null) 	_dmgProductionModifier =	DamageModifierEffect.CreateStub(root, effectTemplateTO.dmgProductionModifier);	
			if(effectTemplateTO.dmgReceivingModifier != null) 	  	_dmgReceivingModifier =	 	 DamageModifierEffect.CreateStub(root, effectTemplateTO.dmgReceivingModifier);
			if(effectTemplateTO.areaEffect != null) 			  	_areaEffect =				AreaEffect.CreateStub(root, effectTemplateTO.areaEffect);
			if(effectTemplateTO.stunEffect != null)				 	_stunEffect =					StunEffect.CreateStub(root, effectTemplateTO.stunEffect);
			if(effectTemplateTO.speedEffect != null)				 	_speedEffect =					SpeedEffect.CreateStub(root, effectTemplateTO.speedEffect);
			if(effectTemplateTO.resistEffect != null)				 	_resistEffect =				ResistEffect.CreateStub(root, effectTemplateTO.resistEffect);
			if(effectTemplateTO.preferenceEffect != null)			  	_preferenceEffect =			PreferenceEffect.CreateStub(root, effectTemplateTO.preferenceEffect);
			if(effectTemplateTO.abilityOnDestroyEffect != null)		 	_abilityOnDestroyEffect = 	AbilityOnDestroyEffect.CreateStub(root, effectTemplateTO.abilityOnDestroyEffect);
			// Building the ElementalEffect resolves its effect and ability ids on root right here.
			// The templates those ids name are looked up on root at this moment, not later when
			// they are used.
			if(effectTemplateTO.elementalEffect != null)			  	_elementalEffect =			ElementalEffect.CreateStub(root, effectTemplateTO.elementalEffect);
			if(effectTemplateTO.timedAbilityEffect != null)			  	_timedAbilityEffect =		TimedAbilityEffect.CreateStub(root, effectTemplateTO.timedAbilityEffect);
			if(effectTemplateTO.abilityOnHealthEffect != null)		  	_abilityOnHealthEffect =	AbilityOnHealthEffect.CreateStub(root, effectTemplateTO.abilityOnHealthEffect);
			if(effectTemplateTO.switchOwnerEffect != null)				_switchOwnerEffect =		SwitchOwnerEffect.CreateStub(root, effectTemplateTO.switchOwnerEffect);
			if(effectTemplateTO.modifyTagEffect != null)				_modifyTagEffect =			ModifyTagEffect.CreateStub(root, effectTemplateTO.modifyTagEffect);
			if(effectTemplateTO.reflectDmgEffect != null)				_reflectDmgEffect =			ReflectDmgEffect.CreateStub(root, effectTemplateTO.reflectDmgEffect);
			if(effectTemplateTO.sleepingGuardEffect != null)			_sleepingGuardEffect =		SleepingGuardEffect.CreateStub(root, effectTemplateTO.sleepingGuardEffect);
			if(effectTemplateTO.disruptEffect != null)					_disruptEffect =			DisruptEffect.CreateStub(root, effectTemplateTO.disruptEffect);
			if(effectTemplateTO.bombRunnerEffect != null)				_bombRunnerEffect =			BombRunnerEffect.CreateStub(root, effectTemplateTO.bombRunnerEffect);
			if(effectTemplateTO.bonusHealth != null)					_bonusHealth =				BonusHealthEffect.CreateStub(root, effectTemplateTO.bonusHealth);
			if(effectTemplateTO.absorbSpellCast != null)				_absorbSpellCast =			AbsorbSpellCastEffect.CreateStub(root, effectTemplateTO.absorbSpellCast);
			if(effectTemplateTO.sleep != null)							_sleep =					SleepEffect.CreateStub(root, effectTemplateTO.sleep);
						
			// Runs only after every wrapper in the first pass exists. Each call passes the nested
			// record of effectTemplateTO that matches its wrapper field.
			if(_effectTime != null) 		  	_effectTime.Populate(effectTemplateTO.effectTime);
			if(_tickingEffect != null) 		  	_tickingEffect.Populate(effectTemplateTO.tickingEffect);
			if(_dmgProductionModifier != null) 	_dmgProductionModifier.Populate(effectTemplateTO.dmgProductionModifier);
			if(_dmgReceivingModifier != null) 	_dmgReceivingModifier.Populate(effectTemplateTO.dmgReceivingModifier);
			if(_areaEffect != null) 		 	_areaEffect.Populate(effectTemplateTO.areaEffect);
			if(_stunEffect != null) 			_stunEffect.Populate(effectTemplateTO.stunEffect);
			if(_speedEffect != null) 		 	_speedEffect.Populate(effectTemplateTO.speedEffect);
			if(_resistEffect != null) 			_resistEffect.Populate(effectTemplateTO.resistEffect);
			if(_preferenceEffect != null) 		_preferenceEffect.Populate(effectTemplateTO.preferenceEffect) ;	
			if(_abilityOnDestroyEffect != null) _abilityOnDestroyEffect.Populate(effectTemplateTO.abilityOnDestroyEffect);
			if(_elementalEffect != null) 		_elementalEffect.Populate(effectTemplateTO.elementalEffect);
			if(_timedAbilityEffect != null) 	_timedAbilityEffect.Populate(effectTemplateTO.timedAbilityEffect);
			if(_abilityOnHealthEffect != null) 	_abilityOnHealthEffect.Populate(effectTemplateTO.abilityOnHealthEffect);
			if(_switchOwnerEffect != null) 		_switchOwnerEffect.Populate(effectTemplateTO.switchOwnerEffect);
			if(_modifyTagEffect != null) 		_modifyTagEffect.Populate(effectTemplateTO.modifyTagEffect);
			if(_reflectDmgEffect != null) 		_reflectDmgEffect.Populate(effectTemplateTO.reflectDmgEffect);
			if(_sleepingGuardEffect != null) 	_sleepingGuardEffect.Populate(effectTemplateTO.sleepingGuardEffect);
			if(_disruptEffect != null) 			_disruptEffect.Populate(effectTemplateTO.disruptEffect);
			if(_bombRunnerEffect != null) 		_bombRunnerEffect.Populate(effectTemplateTO.bombRunnerEffect);
			if(_bonusHealth != null) 			_bonusHealth.Populate(effectTemplateTO.bonusHealth);
			if(_absorbSpellCast != null) 		_absorbSpellCast.Populate(effectTemplateTO.absorbSpellCast);
			if(_sleep != null) 					_sleep.Populate(effectTemplateTO.sleep);
		}

		/// <summary>
		/// Stores root before calling Populate, because every nested CreateStub in Populate needs
		/// it. A null record is accepted and leaves the object empty until Populate is called.
		/// </summary>
		public EffectTemplate(GameConfig root, EffectTemplateTO effectTemplateTO)
		{
			this.root = root ;
		
			if(effectTemplateTO != null)
				Populate(effectTemplateTO) ;
		}
	}
}
