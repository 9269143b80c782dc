/*
 * Base wrapper for a client context, with a factory that chooses a subclass from whichever
 * sub-message of ClientContextTO is set. The constructor does not keep the TO, so clientContextTO
 * stays null until Populate is called. Populate is virtual, so a call through a ClientContext
 * reference reaches any subclass override.
 */
namespace com.torvinex.wolf.config
{
    using System.Runtime.CompilerServices;

    public class ClientContext
    {
        public ClientContext(GameConfig root, ClientContextTO clientContextTO)
        {
            this.root = root;
        }

        /// <summary>
        /// Returns null for a null TO. Otherwise the sub-contexts are tested in a fixed order, and
        /// the first non-null one decides which factory runs; that factory receives the whole TO.
        /// For example, a TO with both InShopContext and WorldMapContext set takes the
        /// InShopContext branch. With no sub-context set, a plain ClientContext is built.
        /// </summary>
        public static ClientContext CreateStub(GameConfig root, ClientContextTO clientContextTO)
        {
            ClientContext context = null;
            if (clientContextTO != null)
            {
                if ((context == null) && (clientContextTO.MyCanvasContext != null))
                {
                    context = MyCanvasContext.CreateStub(root, clientContextTO);
                }
                if ((context == null) && (clientContextTO.InShopContext != null))
                {
                    context = InShopContext.CreateStub(root, clientContextTO);
                }
                if ((context == null) && (clientContextTO.DialogTypeContext != null))
                {
                    context = DialogTypeContext.CreateStub(root, clientContextTO);
                }
                if ((context == null) && (clientContextTO.InBattleContext != null))
                {
                    context = InBattleContext.CreateStub(root, clientContextTO);
                }
                if ((context == null) && (clientContextTO.PreWorldLoadContext != null))
                {
                    context = PreWorldLoadContext.CreateStub(root, clientContextTO);
                }
                if ((context == null) && (clientContextTO.AllianceMapContext != null))
                {
                    context = AllianceMapContext.CreateStub(root, clientContextTO);
                }
                if ((context == null) && (clientContextTO.WarMapContext != null))
                {
                    context = WarMapContext.CreateStub(root, clientContextTO);
                }
                if ((context == null) && (clientContextTO.WorldMapContext != null))
                {
                    context = WorldMapContext.CreateStub(root, clientContextTO);
                }
                if ((context == null) && (clientContextTO.CampaignMapContext != null))
                {
                    context = CampaignMapContext.CreateStub(root, clientContextTO);
                }
                if (context == null)
                {
                    context = new ClientContext(root, clientContextTO);
                }
            }
            return context;
        }

        public virtual void Populate(ClientContextTO clientContextTO)
        {
            // Only stores the reference, so later edits to the TO are visible through this object.
            this.clientContextTO = clientContextTO;
        }

        private GameConfig root;
        public ClientContextTO clientContextTO;
    }
}
