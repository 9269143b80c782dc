/*
 * Wraps a PreferenceEffectTO and exposes its list of preference strings.
 */
namespace com.torvinex.wolf.config {
	public class PreferenceEffect {
		GameConfig root;
		public PreferenceEffectTO preferenceEffectTO;
		public PreferenceEffect(GameConfig root,PreferenceEffectTO preferenceEffectTO) {
			this.root = root;
			if (preferenceEffectTO != null) Populate(preferenceEffectTO);
		}
		public System.Collections.Generic.ICollection<string> preferences {
			// Returns the message's own list typed as ICollection, so adding or removing through
			// it changes the message itself.
			get { return preferenceEffectTO.preferences; }
		}
		public static PreferenceEffect CreateStub(GameConfig root,PreferenceEffectTO preferenceEffectTO) {
			return new PreferenceEffect(root,preferenceEffectTO);
		}
		public void Populate(PreferenceEffectTO preferenceEffectTO) {
			this.preferenceEffectTO = preferenceEffectTO;
		}
	}
}
