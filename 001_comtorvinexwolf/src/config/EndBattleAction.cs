
/*
 * Adds an attackerWon condition to BaseAction by wrapping an EndBattleActionTO that is taken from
 * the base TO.
 */
namespace com.torvinex.wolf.config
{
	public class EndBattleAction : BaseAction
	{
		private GameConfig root;
		public EndBattleActionTO endBattleActionTO;

		public EndBattleAction (GameConfig root, BaseActionTO _base) : base(root, _base) {
			this.root = root;
			if(endBattleActionTO != null) Populate(_base);
		}

		public BooleanOrDontCare attackerWon {
			get { return endBattleActionTO.attackerWon; }
		}



		public static new EndBattleAction CreateStub(GameConfig root, BaseActionTO _base) {
			return new EndBattleAction(root, _base);
		}

		/// <summary>
		/// The base Populate runs first; the nested EndBattleAction part is stored only when both
		/// it and the base TO are non-null, otherwise endBattleActionTO is left unchanged.
		/// </summary>
		public override void Populate (BaseActionTO _base)
		{
			base.Populate(_base);
			if(_base != null && _base.EndBattleAction != null) Populate(_base.EndBattleAction);
		}

		public void Populate (EndBattleActionTO endBattleActionTO)
		{
			this.endBattleActionTO = endBattleActionTO;
		}
	}
}
