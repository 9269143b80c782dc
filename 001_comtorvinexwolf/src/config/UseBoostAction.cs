/*
 * Extends BaseAction with a UseBoostActionTO taken from the UseBoostAction member of the
 * BaseActionTO. Populate lets the base class consume the shared record first, then stores the
 * nested one if present. Callers reach the boost id through the public useBoostActionTO field.
 */
namespace com.torvinex.wolf.config
{
    public class UseBoostAction : BaseAction
    {
        private GameConfig root;
        public UseBoostActionTO useBoostActionTO = null;

        public UseBoostAction(GameConfig root, BaseActionTO _base) : base(root, _base)
        {
            this.root = root;
            if (useBoostActionTO != null) Populate (_base);
        }



        public static UseBoostAction CreateStub(GameConfig root, BaseActionTO _base)
        {
            return new UseBoostAction(root, _base);
        }

        public override void Populate (BaseActionTO _base)
        {
            base.Populate (_base);
			if (_base != null && _base.UseBoostAction != null) Populate(_base.UseBoostAction);
        }

        public void Populate (UseBoostActionTO useBoostActionTO)
        {
            this.useBoostActionTO = useBoostActionTO;
        }
    }
}
