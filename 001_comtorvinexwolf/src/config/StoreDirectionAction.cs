/*
 * Specialises BaseAction for the store-direction variant. Populate passes the shared BaseActionTO
 * to the base class, then keeps the StoreDirectionActionTO sub-record if it is present. The
 * requirement and building properties turn the record's id strings into objects through GameConfig
 * on each read, so they reflect whatever GameConfig holds at that moment.
 */
using System.Security.Cryptography.X509Certificates;
using com.torvinex.wolf;
using com.torvinex.wolf.config;

namespace com.torvinex.wolf.config
{
    public class StoreDirectionAction : BaseAction
    {
        private GameConfig root;
        public StoreDirectionActionTO storeDirectionActionTO;

        public StoreDirectionAction(GameConfig root, BaseActionTO _base) : base(root, _base)
        {
            this.root = root;
            if (storeDirectionActionTO != null) base.Populate(_base);
        }

        public RequirementTemplate requirement
        {
            get { return storeDirectionActionTO.requirement == null ? null : root.GetRequirementById(storeDirectionActionTO.requirement); }
        }
        public BuildingTemplate building
        {
            get { return storeDirectionActionTO.building == null ? null : root.GetBuildingById(storeDirectionActionTO.building); }
        }
        public static StoreDirectionAction CreateStub(GameConfig root, BaseActionTO _base)
        {
            var result = new StoreDirectionAction(root, _base);
            return result;
        }
        /// <summary>
        /// Unlike CreateStub, this calls Populate explicitly, so the variant record is stored
        /// before the object is returned.
        /// </summary>
        public static StoreDirectionAction CreateAndPopulate(GameConfig root, BaseActionTO _base)
        {
            var result = new StoreDirectionAction(root, _base);
            result.Populate(_base);
            return result;
        }
        public override void Populate(BaseActionTO _base)
        {
            base.Populate(_base);
            if(_base != null && _base.StoreDirectionAction != null) Populate(_base.StoreDirectionAction);
        }
        public void Populate(StoreDirectionActionTO storeDirectionActionTO)
        {
            this.storeDirectionActionTO = storeDirectionActionTO;
        }
    }
}
