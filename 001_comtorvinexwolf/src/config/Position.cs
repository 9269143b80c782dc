/*
 * Wraps a PositionTO so config code can read integer x and y coordinates; both getters read the
 * stored message directly and need it populated first.
 */
namespace com.torvinex.wolf.config {
	public class Position {
		GameConfig root;
		public PositionTO positionTO;
		public Position(GameConfig root,PositionTO positionTO) {
			this.root = root;
			if (positionTO != null) Populate(positionTO);
		}
		public int x {
			get { return positionTO.x; }
		}
		public int y {
			get { return positionTO.y; }
		}
		public static Position CreateStub(GameConfig root,PositionTO positionTO) {
			return new Position(root,positionTO);
		}
		public void Populate(PositionTO positionTO) {
			this.positionTO = positionTO;
		}
	}
}
