/*
 * Wraps one TutorialSlideItemTO, passing its title and desc through and resolving its image id to
 * a UnityAsset through GameConfig on each read.
 */
namespace com.torvinex.wolf.config
{
	public class TutorialSlideItem
	{
		private GameConfig root;

		public TutorialSlideItemTO tutorialSlideItemTO;

		public TutorialSlideItem(GameConfig root, TutorialSlideItemTO tutorialSlideItemTO)
		{
			this.root = root;
			if (tutorialSlideItemTO != null) { Populate(tutorialSlideItemTO); }
		}

				
		public string title {
			get {
				return tutorialSlideItemTO.title;
			}
		}
		
		public string desc {
			get {
				return tutorialSlideItemTO.desc;
			}
		}
		
		
		public UnityAsset image {
			get {
				return tutorialSlideItemTO.image == null ? null : root.GetUnityAssetById(tutorialSlideItemTO.image);
			}
		}
		
		/// <summary>
		/// The constructor already populates a non-null TO, so this second Populate reassigns the
		/// same reference; with a null TO the item holds null and its properties throw when read.
		/// </summary>
		public static TutorialSlideItem CreateAndPopulate(GameConfig root, TutorialSlideItemTO tutorialSlideItemTO)
		{
			TutorialSlideItem tutorialSlideItem = new TutorialSlideItem(root, tutorialSlideItemTO);
			tutorialSlideItem.Populate(tutorialSlideItemTO);
			return tutorialSlideItem;			
		}
		
		public void Populate(TutorialSlideItemTO tutorialSlideItemTO) {
			this.tutorialSlideItemTO = tutorialSlideItemTO;
		}
	}
}
