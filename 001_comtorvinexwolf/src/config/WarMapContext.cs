/*
 * Adds the war map TO to a ClientContext. The Populate override fills the base part first, then
 * stores the WarMapContext part of the ClientContextTO when that part is present.
 */
namespace com.torvinex.wolf.config
{
    /// <summary>
    /// Client context for the war map. It adds no fields of its own.
    /// </summary>
    public class WarMapContext : ClientContext
    {
        private GameConfig root;

        public WarMapContextTO warMapContextTO;

        public WarMapContext(GameConfig root, ClientContextTO _base)
            : base(root, _base)
        {
            this.root = root;
            if (warMapContextTO != null)
                Populate(_base);
        }

        public static WarMapContext CreateStub(GameConfig root, ClientContextTO _base)
        {
            return new WarMapContext(root, _base);
        }

        public override void Populate(ClientContextTO _base)
        {
            base.Populate(_base);

            // A null _base or a missing WarMapContext leaves warMapContextTO unchanged, so it can
            // stay null after the base has been populated.
            if (_base != null && _base.WarMapContext != null)
                Populate(_base.WarMapContext);
        }

        public void Populate(WarMapContextTO warMapContextTO)
        {
            this.warMapContextTO = warMapContextTO;
        }
    }
}
