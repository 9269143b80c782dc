/*
 * Action variant for a BaseActionTO whose WorldBattleParamsAction sub-message is set. It exposes
 * three tri-state battle settings read straight from that message.
 */
namespace com.torvinex.wolf.config
{
    public class WorldBattleParamsAction : BaseAction
    {
		private GameConfig root;
    	
		public WorldBattleParamsActionTO worldBattleParamsActionTO;
		
		public WorldBattleParamsAction(GameConfig root, BaseActionTO _base)
			: base(root, _base)
			{
			this.root = root;
			if(worldBattleParamsActionTO != null)
				Populate(_base);
			}

		/// <summary>
		/// Each getter dereferences the stored message, so these values are only valid after
		/// Populate has received a WorldBattleParamsAction sub-message.
		/// </summary>
		public BooleanOrDontCare loseIfNoTroopsLeft 
		{
			get { return worldBattleParamsActionTO.loseIfNoTroopsLeft; }
		}
		public BooleanOrDontCare showResultScreen 
		{
			get { return worldBattleParamsActionTO.showResultScreen; }
		}
		public BooleanOrDontCare winFromCastleDestroy 
		{
			get { return worldBattleParamsActionTO.winFromCastleDestroy; }
		}
		

		public static WorldBattleParamsAction CreateStub(GameConfig root, BaseActionTO _base)
		{
			return new WorldBattleParamsAction(root, _base);
		}
		
		/// <summary>
		/// Base population runs first; the sub-message is attached only when it is non-null.
		/// </summary>
		public override void Populate(BaseActionTO _base)
		{
			base.Populate(_base);
			
			if(_base != null && _base.WorldBattleParamsAction != null)
				Populate(_base.WorldBattleParamsAction);
		}

		public void Populate(WorldBattleParamsActionTO worldBattleParamsActionTO)
		{
			this.worldBattleParamsActionTO = worldBattleParamsActionTO;

		}

	}
}
