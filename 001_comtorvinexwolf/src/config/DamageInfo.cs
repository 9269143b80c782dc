/*
 * Read-only view over a DamageInfoTO. Every getter reads through the stored TO, so later changes
 * to that TO show up here.
 */
namespace com.torvinex.wolf.config
{
    public class DamageInfo
    {
        private GameConfig root;
        public DamageInfoTO damageInfoTO;
        
        public DamageInfo(GameConfig root, DamageInfoTO damageInfoTO)
        {
            this.root = root;
            if (damageInfoTO != null) Populate(damageInfoTO);
        }
        
        public float min
        {
            get { return damageInfoTO.min; }
        }
        
        public float max
        {
            get { return damageInfoTO.max; }
        }

        public string type
        {
            get { return damageInfoTO.type; }
        }
        
        public bool percentage
        {
            get { return damageInfoTO.percentage; }
        }

        public static DamageInfo CreateStub(GameConfig root, DamageInfoTO damageInfoTO)
        {
            DamageInfo damageInfo = new DamageInfo(root, damageInfoTO);
            return damageInfo;
        }

        /// <summary>
        /// Populate runs again after the constructor, which only re-stores the same reference. With
        /// a null TO, the constructor skips Populate, this call stores null, and every getter then
        /// throws NullReferenceException.
        /// </summary>
        public static DamageInfo CreateAndPopulate(GameConfig root, DamageInfoTO damageInfoTO)
        {
            DamageInfo damageInfo = new DamageInfo(root, damageInfoTO);
            damageInfo.Populate(damageInfoTO);
            return damageInfo;
        }

        public void Populate(DamageInfoTO damageInfoTO)
        {
            this.damageInfoTO = damageInfoTO;
        }
    }
}
