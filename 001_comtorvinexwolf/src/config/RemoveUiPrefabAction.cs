/*
 * A BaseAction subtype carrying one string key from RemoveUiPrefabActionTO. Populate fills the
 * base action data, then stores the sub-message only when the BaseActionTO has one.
 */
using com.torvinex.wolf.config;

namespace com.torvinex.wolf.config
{
    public class RemoveUiPrefabAction : BaseAction
    {
        private GameConfig root;
        public RemoveUiPrefabActionTO removeUiPrefabActionTO;

        public RemoveUiPrefabAction(GameConfig root, BaseActionTO _base) : base(root, _base)
        {
            this.root = root;
            if (removeUiPrefabActionTO != null) Populate(_base);
        }

        /// <summary>
        /// Reads through removeUiPrefabActionTO, so it needs Populate to have found the sub-message
        /// first.
        /// </summary>
        public string key {
            get {
                return removeUiPrefabActionTO.key;
            }
        }

        public static RemoveUiPrefabAction CreateStub(GameConfig root, BaseActionTO _base)
        {
            return new RemoveUiPrefabAction(root, _base);
        }

        public override void Populate(BaseActionTO _base)
        {
            base.Populate(_base);
            if (_base != null && _base.RemoveUiPrefabAction != null) Populate(_base.RemoveUiPrefabAction);
        }

        public void Populate(RemoveUiPrefabActionTO removeUiPrefabActionTO)
        {
            this.removeUiPrefabActionTO = removeUiPrefabActionTO;
        }
    }
}
