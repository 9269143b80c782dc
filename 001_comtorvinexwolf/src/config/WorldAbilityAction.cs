/*
 * Turns a WorldAbilityActionTO into a BaseAction whose abilities are resolved AbilityTemplate
 * objects. Populate(BaseActionTO) fills the base, then Populate(WorldAbilityActionTO) stores the
 * TO and rebuilds the list. The caster, x and y getters read from the stored TO.
 */
namespace com.torvinex.wolf.config
{
    /// <summary>
    /// Action that casts abilities on the world from the caster at the position x, y; abilities is
    /// rebuilt by Populate.
    /// </summary>
    public class WorldAbilityAction : BaseAction
    {
        private GameConfig root;

        public WorldAbilityActionTO worldAbilityActionTO;

        /// <summary>
        /// readonly fixes only the list reference; each Populate replaces its contents.
        /// </summary>
        public readonly System.Collections.Generic.List<AbilityTemplate> abilities = new System.Collections.Generic.List<AbilityTemplate>();

        public WorldAbilityAction(GameConfig root, BaseActionTO _base)
            : base(root, _base)
        {
            this.root = root;
            if (worldAbilityActionTO != null)
                Populate(_base);
        }

        public AbilityTargets caster
        {
            get { return worldAbilityActionTO.caster; }
        }

        public float x
        {
            get { return worldAbilityActionTO.x; }
        }

        public float y
        {
            get { return worldAbilityActionTO.y; }
        }

        public static WorldAbilityAction CreateStub(GameConfig root, BaseActionTO _base)
        {
            return new WorldAbilityAction(root, _base);
        }

        public override void Populate(BaseActionTO _base)
        {
            base.Populate(_base);

            if (_base != null && _base.WorldAbilityAction != null)
                Populate(_base.WorldAbilityAction);
        }

        public void Populate(WorldAbilityActionTO worldAbilityActionTO)
        {
            this.worldAbilityActionTO = worldAbilityActionTO;
            // Clearing first keeps repeated Populate calls from piling up entries. Ids are then
            // resolved in order, one root lookup per id, so ["a", "b", "a"] gives three entries,
            // the first and last from the same id.
            abilities.Clear();
            worldAbilityActionTO.abilities.ForEach(value => abilities.Add(root.GetAbilityById(value)));
        }
    }
}
