/*
 * Wraps an EmblemLayerTO, exposing its id directly and resolving its image id to a UnityAsset
 * through the GameConfig root each time it is read.
 */
namespace com.torvinex.wolf.config
{
	public class EmblemLayer
	{
		private GameConfig root;
		public EmblemLayerTO emblemLayerTO;

		public EmblemLayer (GameConfig root, EmblemLayerTO emblemLayerTO)
		{
			this.root = root;
			if(emblemLayerTO != null) Populate(emblemLayerTO);
		}
		
		public string id {
			get { return emblemLayerTO.id; }
		}

		/// <summary>
		/// A null image id returns null without querying root.
		/// </summary>
		public UnityAsset image {
			get { return emblemLayerTO.image == null ? null : root.GetUnityAssetById(emblemLayerTO.image); }
		}

		public static EmblemLayer CreateStub (GameConfig root, EmblemLayerTO emblemLayerTO)
		{
			return new EmblemLayer(root, emblemLayerTO);
		}

		public void Populate (EmblemLayerTO emblemLayerTO)
		{
			this.emblemLayerTO = emblemLayerTO;
		}
	}
}
