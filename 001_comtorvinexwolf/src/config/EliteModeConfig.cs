
/*
 * Wraps an EliteModeConfigTO inside a ContestConfigTemplate and resolves its four dialog ids into
 * UnityAsset objects through the shared GameConfig root. The base-TO Populate first runs the base
 * class's Populate, then stores the nested EliteModeConfig part when there is one. Each dialog
 * property looks up its asset again on every read.
 */
namespace com.torvinex.wolf.config
{
	public class EliteModeConfig : ContestConfigTemplate
	{
		private GameConfig root;
		public EliteModeConfigTO eliteModeConfigTO;

		public EliteModeConfig (GameConfig root, ContestConfigTemplateTO _base) : base(root, _base) {
			this.root = root;
			if(eliteModeConfigTO != null) Populate(_base);
		}

		/// <summary>
		/// Each dialog property reads eliteModeConfigTO directly, so a Populate that stored a
		/// non-null TO must run before any dialog property is read; a null dialog id returns null
		/// without a lookup.
		/// </summary>
		public UnityAsset stageBegunDialog {
			get { return eliteModeConfigTO.stageBegunDialog == null ? null : root.GetUnityAssetById(eliteModeConfigTO.stageBegunDialog); }
		}

		public UnityAsset wonStageDialog {
			get { return eliteModeConfigTO.wonStageDialog == null ? null : root.GetUnityAssetById(eliteModeConfigTO.wonStageDialog); }
		}

		public UnityAsset lostStageDialog {
			get { return eliteModeConfigTO.lostStageDialog == null ? null : root.GetUnityAssetById(eliteModeConfigTO.lostStageDialog); }
		}

		public UnityAsset invitationDialog {
			get { return eliteModeConfigTO.invitationDialog == null ? null : root.GetUnityAssetById(eliteModeConfigTO.invitationDialog); }
		}



		public static new EliteModeConfig CreateStub(GameConfig root, ContestConfigTemplateTO _base) {
			return new EliteModeConfig(root, _base);
		}

		public override void Populate (ContestConfigTemplateTO _base)
		{
			base.Populate(_base);
			if(_base != null && _base.EliteModeConfig != null) Populate(_base.EliteModeConfig);
		}

		public void Populate (EliteModeConfigTO eliteModeConfigTO)
		{
			this.eliteModeConfigTO = eliteModeConfigTO;
		}
	}
}
