/*
 * Adds a currency resource to a BaseReward. Populate(BaseRewardTO) fills the base part and, when a
 * CurrencyRewardTO is attached, builds a Resource with CreateStub and then populates it from the
 * same ResourceTO.
 */
namespace com.torvinex.wolf.config
{
    public class CurrencyReward : BaseReward
    {
        private GameConfig root;
        public CurrencyRewardTO currencyRewardTO;
        
        public CurrencyReward(GameConfig root, BaseRewardTO _base) : base(root, _base)
        {
            this.root = root;
            if (currencyRewardTO != null) Populate(_base);
        }
        
        private Resource _resource; 
        public Resource resource
        {
            get { return _resource; }
        }

        public static CurrencyReward CreateStub(GameConfig root, BaseRewardTO _base)
        {
            CurrencyReward currencyReward = new CurrencyReward(root, _base);
            return currencyReward;
        }

        public override void Populate(BaseRewardTO _base)
        {
            base.Populate(_base);
            if (_base != null && _base.CurrencyReward != null) Populate(_base.CurrencyReward);
        }

        public void Populate(CurrencyRewardTO currencyRewardTO)
        {
            this.currencyRewardTO = currencyRewardTO;
                // Expects a non-null TO, since it is dereferenced at once. No Resource is built
                // when its resource is null.
                if(currencyRewardTO.resource != null) _resource = Resource.CreateStub(root, currencyRewardTO.resource);
            if (_resource != null) _resource.Populate(currencyRewardTO.resource);
        }
    }
}
