/*
 * A BaseAction subclass that takes its payload from BaseActionTO.FakeBattleTimeAction. The
 * override of Populate runs the base version, then stores the payload only if present. An absent
 * payload keeps whatever was stored before.
 */
using com.torvinex.wolf;

namespace com.torvinex.wolf.config
{
    public class FakeBattleTimeAction : BaseAction
    {
        private GameConfig root;

        public FakeBattleTimeActionTO fakeBattleTimeActionTO;

        public FakeBattleTimeAction(GameConfig root, BaseActionTO _base) : base(root, _base)
        {
            this.root = root;
            if (fakeBattleTimeActionTO != null) Populate(_base);
        }

        /// <summary>
        /// Only calls the constructor. Populate with a full BaseActionTO fills the object later.
        /// </summary>
        public static FakeBattleTimeAction CreateStub(GameConfig root, BaseActionTO _base)
        {
            return new FakeBattleTimeAction(root, _base);
        }

        public override void Populate(BaseActionTO _base)
        {
            base.Populate(_base);
            if (_base != null && _base.FakeBattleTimeAction != null) Populate(_base.FakeBattleTimeAction);
        }

        public void Populate(FakeBattleTimeActionTO fakeBattleTimeActionTO)
        {
            this.fakeBattleTimeActionTO = fakeBattleTimeActionTO;
        }
    }
}
