/*
 * Wraps a WaitActionTO inside a BaseAction. The Populate override runs the base step, then takes
 * the WaitAction part of the BaseActionTO when it is present. The seconds and worldBound getters
 * read straight from that stored TO.
 */
namespace com.torvinex.wolf.config
{
    /// <summary>
    /// Action that waits a number of seconds before the next action runs.
    /// </summary>
    public class WaitAction : BaseAction
    {
        private GameConfig root;

        public WaitActionTO waitActionTO;

        public WaitAction(GameConfig root, BaseActionTO _base)
            : base(root, _base)
        {
            this.root = root;
            if (waitActionTO != null)
                Populate(_base);
        }

        public float seconds
        {
            get { return waitActionTO.seconds; }
        }

        public bool worldBound
        {
            get { return waitActionTO.worldBound; }
        }

        public static WaitAction CreateStub(GameConfig root, BaseActionTO _base)
        {
            return new WaitAction(root, _base);
        }

        public override void Populate(BaseActionTO _base)
        {
            // The base part is always populated first. When _base or its WaitAction is null, the
            // previous waitActionTO stays as it was.
            base.Populate(_base);

            if (_base != null && _base.WaitAction != null)
                Populate(_base.WaitAction);
        }

        public void Populate(WaitActionTO waitActionTO)
        {
            this.waitActionTO = waitActionTO;
        }
    }
}
