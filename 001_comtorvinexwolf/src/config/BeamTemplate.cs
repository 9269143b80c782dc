/*
 * Wraps a BeamTemplateTO, exposing its persist time directly and turning its beamAsset id into a
 * UnityAsset through the root config each time the asset is read.
 */
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	public class BeamTemplate
	{
		private GameConfig root;
		public BeamTemplateTO beamTemplateTO;

		public BeamTemplate(GameConfig root, BeamTemplateTO beamTemplateTO)
		{
			this.root = root;
			if (beamTemplateTO != null) Populate(beamTemplateTO);
		}

		public float persistTime
		{
			get
			{
				return beamTemplateTO.persistTime;			
			}
		}

		/// <summary>
		/// Not cached: each read does a fresh root lookup, and only a null id short-circuits to
		/// null.
		/// </summary>
		public UnityAsset beamAsset
		{
			get
			{
				return beamTemplateTO.beamAsset == null ? null : root.GetUnityAssetById(beamTemplateTO.beamAsset);
			}
		}


		public static BeamTemplate CreateStub(GameConfig root, BeamTemplateTO beamTemplateTO)
		{
			return new BeamTemplate(root, beamTemplateTO);
		}

		public void Populate(BeamTemplateTO beamTemplateTO)
		{
			this.beamTemplateTO = beamTemplateTO;
		}
	}
}
