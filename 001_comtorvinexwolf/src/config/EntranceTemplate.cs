/*
 * Wraps an EntranceTemplateTO, exposing its movement values and flags directly and resolving
 * changeForm into a FormChangeTemplate through GameConfig on each read. Populate only stores the
 * TO, and CreateStub just runs the constructor.
 */
using com.torvinex.wolf.config;

namespace com.torvinex.wolf.config
{
	public class EntranceTemplate
	{
        private GameConfig root;
        public EntranceTemplateTO entranceTemplateTO;

        public EntranceTemplate(GameConfig root, EntranceTemplateTO entranceTemplateTO)
        {
            this.root = root;
            if (entranceTemplateTO != null) Populate(entranceTemplateTO);
        }

        public float height { get { return entranceTemplateTO.height; } }
        public float moveSpeed { get { return entranceTemplateTO.moveSpeed; } }
        public float driftFactor { get { return entranceTemplateTO.driftFactor; } }
        public bool ignoresWalls { get { return entranceTemplateTO.ignoresWalls; } }
		public bool ignoredByDefences { get { return entranceTemplateTO.ignoredByDefences; } }
		/// <summary>
		/// The lookup is skipped only when the id is null. The TO field starts non-null, so an
		/// unset changeForm still reaches GetFormChangeById.
		/// </summary>
		public FormChangeTemplate changeForm { get { return entranceTemplateTO.changeForm == null ? null : root.GetFormChangeById(entranceTemplateTO.changeForm); } }

        /// <summary>
        /// Unlike the factories of the other wrappers, this one does not call Populate a second
        /// time.
        /// </summary>
        public static EntranceTemplate CreateStub(GameConfig root, EntranceTemplateTO entranceTemplateTO)
        {
            var instance = new EntranceTemplate(root, entranceTemplateTO);

            return instance;
        }

        public void Populate(EntranceTemplateTO entranceTemplateTO)
        {
            this.entranceTemplateTO = entranceTemplateTO;
        }
    }
}
