/*
 * A BaseAction subtype whose only own state is the RandomNameActionTO sub-message. Populate fills
 * the shared base action data first, then stores that sub-message when the BaseActionTO carries
 * one.
 */
using com.torvinex.wolf.config;

namespace com.torvinex.wolf.config
{
    public class RandomNameAction : BaseAction
    {
        private GameConfig root;
        public RandomNameActionTO randomNameActionTO;

        public RandomNameAction(GameConfig root, BaseActionTO _base) : base(root, _base)
        {
            this.root = root;
            if (randomNameActionTO != null) Populate(_base);
        }

        public static RandomNameAction CreateStub(GameConfig root, BaseActionTO _base)
        {
            return new RandomNameAction(root, _base);
        }

        public override void Populate(BaseActionTO _base)
        {
            base.Populate(_base);
            if (_base != null && _base.RandomNameAction != null) Populate(_base.RandomNameAction);
        }

        /// <summary>
        /// Only keeps the reference; the sub-message has no fields to copy.
        /// </summary>
        public void Populate(RandomNameActionTO randomNameActionTO)
        {
            this.randomNameActionTO = randomNameActionTO;
        }
    }
}
