/*
 * Wraps a ProjectileChainingTO and, when Populate runs, builds an IntRange wrapper for its
 * optional branching range.
 */
namespace com.torvinex.wolf.config {
	public class ProjectileChaining {
		GameConfig root;
		public ProjectileChainingTO projectileChainingTO;
		IntRange _branching;
		public ProjectileChaining(GameConfig root,ProjectileChainingTO projectileChainingTO) {
			this.root = root;
			// A null message skips Populate, which dereferences its argument, and leaves
			// projectileChainingTO unset.
			if (projectileChainingTO != null) Populate(projectileChainingTO);
		}
		public static ProjectileChaining CreateStub(GameConfig root,ProjectileChainingTO projectileChainingTO) {
			return new ProjectileChaining(root,projectileChainingTO);
		}
		public void Populate(ProjectileChainingTO projectileChainingTO) {
			this.projectileChainingTO = projectileChainingTO;
			// The range wrapper is made only when the message has a branching range; chainCount
			// has no getter here and stays in the message.
			if (projectileChainingTO.branching != null) 			_branching = IntRange.CreateStub(root,projectileChainingTO.branching);
			if (_branching != null) 			_branching.Populate(projectileChainingTO.branching);
		}
	}
}
