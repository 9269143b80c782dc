/*
 * Holds one tutorial slide built from a TutorialSlideTO, passing its text straight through and
 * turning its prefab ids into UnityAsset objects via GameConfig.GetUnityAssetById on each access.
 */
using System.Collections.Generic;

namespace com.torvinex.wolf.config {
	public class TutorialSlide
	{
		private GameConfig root;

		public TutorialSlideTO tutorialSlideTO;

		public readonly List<TutorialSlideItem> items = new List<TutorialSlideItem>();

		public TutorialSlide(GameConfig root, TutorialSlideTO tutorialSlideTO)
		{
			this.root = root;
			if (tutorialSlideTO != null) { Populate(tutorialSlideTO); }
		}
		
		public int visibleItems {
			get {
				return tutorialSlideTO.visibleItems;
			}
		}
		
		
		public UnityAsset dialogPrefab {
			get {
				// Only a null id returns null without a lookup; the TO defaults to an empty
				// string, which is still passed to the lookup.
				return tutorialSlideTO.dialogPrefab == null ? null : root.GetUnityAssetById(tutorialSlideTO.dialogPrefab);
			}
		}
		
		public UnityAsset panelPrefab {
			get {
				return tutorialSlideTO.panelPrefab == null ? null : root.GetUnityAssetById(tutorialSlideTO.panelPrefab);
			}
		}
		
		public string title {
			get {
				return tutorialSlideTO.title;
			}
		}
		
		public string cta {
			get {
				return tutorialSlideTO.cta;
			}
		}

		public static TutorialSlide CreateStub(GameConfig root, TutorialSlideTO tutorialSlideTO)
		{
			return new TutorialSlide(root, tutorialSlideTO);
		}
		
		public void Populate(TutorialSlideTO tutorialSlideTO) {
			this.tutorialSlideTO = tutorialSlideTO;
			
			// Cleared before rebuilding, so a second Populate replaces the items instead of
			// appending to them, while the readonly list keeps the same instance for anyone
			// holding it.
			items.Clear();
			tutorialSlideTO.items.ForEach(value => items.Add(TutorialSlideItem.CreateAndPopulate(root, value)));
		}
	}
}
