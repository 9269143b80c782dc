/*
 * A WorldEvent subclass that takes its own payload out of a WorldEventTO. The override of Populate
 * first runs the base version, then stores _base.EvaluateContextEvent if it is present. When the
 * payload is absent, the previously stored one is left unchanged.
 */
using com.torvinex.wolf;

namespace com.torvinex.wolf.config
{
    public class EvaluateContextEvent : WorldEvent
    {
        private GameConfig root;

        public EvaluateContextEventTO evaluateContextEventTO;

        public EvaluateContextEvent(GameConfig root, WorldEventTO _base) : base(root, _base)
        {
            this.root = root;
            if (evaluateContextEventTO != null) Populate(_base);
        }

        /// <summary>
        /// Only calls the constructor. Populate can be called later with a full WorldEventTO.
        /// </summary>
        public static EvaluateContextEvent CreateStub(GameConfig root, WorldEventTO _base)
        {
            return new EvaluateContextEvent(root, _base);
        }

        public override void Populate(WorldEventTO _base)
        {
            base.Populate(_base);
            if (_base != null && _base.EvaluateContextEvent != null) Populate(_base.EvaluateContextEvent);
        }

        public void Populate(EvaluateContextEventTO evaluateContextEventTO)
        {
            this.evaluateContextEventTO = evaluateContextEventTO;
        }
    }
}
