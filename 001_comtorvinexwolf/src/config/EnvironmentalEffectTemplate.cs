/*
 * Wraps an EnvironmentalEffectTemplateTO and mirrors its nesting. Populate builds one child
 * EnvironmentalEffectTemplate per sub-effect TO through recursive CreateAndPopulate calls, so the
 * wrappers form a tree shaped like the data. vfxPrefab resolves an asset id through GameConfig on
 * each read.
 */
namespace com.torvinex.wolf.config
{
	public class EnvironmentalEffectTemplate
	{
		private GameConfig root;
		public EnvironmentalEffectTemplateTO environmentalEffectTemplateTO;

        public readonly System.Collections.Generic.List<EnvironmentalEffectTemplate> subEnvironmentalEffects = new System.Collections.Generic.List<EnvironmentalEffectTemplate>();

		public EnvironmentalEffectTemplate(GameConfig root, EnvironmentalEffectTemplateTO environmentalEffectTemplateTO)
		{
			this.root = root;
			if(environmentalEffectTemplateTO != null) Populate(environmentalEffectTemplateTO);
		}

        public int spawnChance { get { return environmentalEffectTemplateTO.spawnChance; } }
        /// <summary>
        /// The lookup is skipped only for a null id; the TO's non-null initializer means an unset
        /// id is still passed to GetUnityAssetById.
        /// </summary>
        public UnityAsset vfxPrefab { get { return environmentalEffectTemplateTO.vfxPrefab == null ? null : root.GetUnityAssetById(environmentalEffectTemplateTO.vfxPrefab); } }

		public static EnvironmentalEffectTemplate CreateAndPopulate(GameConfig root, EnvironmentalEffectTemplateTO environmentalEffectTemplateTO)
		{
			var instance = new EnvironmentalEffectTemplate(root, environmentalEffectTemplateTO);
			
			instance.Populate(environmentalEffectTemplateTO);

			return instance;
		}

		public void Populate(EnvironmentalEffectTemplateTO environmentalEffectTemplateTO)
		{
			this.environmentalEffectTemplateTO = environmentalEffectTemplateTO;
            
			// Recursion stops at a TO whose sub-effect list is empty. Clear makes a repeated
			// Populate replace the children rather than add to them.
			subEnvironmentalEffects.Clear(); environmentalEffectTemplateTO.subEnvironmentalEffects.ForEach(value => subEnvironmentalEffects.Add(CreateAndPopulate(root, value)));
		}
    }
}
