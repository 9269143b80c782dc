/*
 * Wraps a BattleDifficultyTemplateTO together with its GameConfig root for read access. The
 * constructor stores the root and hands a non-null transfer object to Populate. The properties
 * then read straight through to that object.
 */
namespace com.torvinex.wolf.config
{
    public class BattleDifficultyTemplate
    {
        private GameConfig root;

        public BattleDifficultyTemplateTO battleDifficultyTemplateTO;


        /// <summary>
        /// With a null transfer object Populate is skipped, so every property getter throws
        /// NullReferenceException until Populate is called with a non-null object.
        /// </summary>
        public BattleDifficultyTemplate(GameConfig root, BattleDifficultyTemplateTO battleDifficultyTemplateTO)
        {
            this.root = root;

            if (battleDifficultyTemplateTO != null) Populate(battleDifficultyTemplateTO);
        }

        public string colour
        {
            get { return battleDifficultyTemplateTO.colour; }
        }

public float minZoneRelativePower
        {
            get { return battleDifficultyTemplateTO.minZoneRelativePower; }
        }

public float maxZoneRelativePower
        {
            get { return battleDifficultyTemplateTO.maxZoneRelativePower; }
        }

public string name
        {
            get { return battleDifficultyTemplateTO.name; }
        }

        /// <summary>
        /// Does exactly what the constructor does.
        /// </summary>
        public static BattleDifficultyTemplate CreateStub(GameConfig root, BattleDifficultyTemplateTO battleDifficultyTemplateTO)
        {
            return new BattleDifficultyTemplate(root, battleDifficultyTemplateTO);
        }

        /// <summary>
        /// Replaces the wrapped object. The properties return the new values at once, since they
        /// read straight from this field.
        /// </summary>
        public void Populate(BattleDifficultyTemplateTO battleDifficultyTemplateTO)
        {
            this.battleDifficultyTemplateTO = battleDifficultyTemplateTO;
        }
    }
}
