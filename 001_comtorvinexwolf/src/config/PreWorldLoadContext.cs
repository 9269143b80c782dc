/*
 * Client context for the stage before a world loads, exposing the world type held in its
 * PreWorldLoadContext sub-message; Populate fills the shared context through the base class, then
 * stores that sub-message when present.
 */
namespace com.torvinex.wolf.config {
	public class PreWorldLoadContext : ClientContext {
		GameConfig root;
		public PreWorldLoadContextTO preWorldLoadContextTO;
		public PreWorldLoadContext(GameConfig root,ClientContextTO _base) : base (root,_base) {
			this.root = root;
			if (preWorldLoadContextTO != null) Populate(_base);
		}
		public WorldType worldType {
			// Throws while no sub-message has been stored.
			get { return preWorldLoadContextTO.worldType; }
		}
		public static PreWorldLoadContext CreateStub(GameConfig root,ClientContextTO _base) {
			return new PreWorldLoadContext(root,_base);
		}
		/// <summary>
		/// Unlike CreateStub, this calls Populate after construction, so the base context and the
		/// sub-message are filled whatever the constructor did.
		/// </summary>
		public static PreWorldLoadContext CreateAndPopulate(GameConfig root,ClientContextTO _base) {
			var l = new PreWorldLoadContext(root,_base) ;
			l.Populate(_base);
			return l;
		}
		public override void Populate(ClientContextTO _base) {
			base.Populate(_base);
			if (_base != null && _base.PreWorldLoadContext != null)			Populate(_base.PreWorldLoadContext);
		}
		public void Populate(PreWorldLoadContextTO preWorldLoadContextTO) {
			this.preWorldLoadContextTO = preWorldLoadContextTO;
		}
	}
}
