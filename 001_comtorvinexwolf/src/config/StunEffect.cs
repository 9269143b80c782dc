/*
 * Wraps a StunEffectTO and turns its optional knockback sub-record into a FloatRange bound to
 * GameConfig. The knockback property stays null until a record that carries one is populated.
 */
using System.Security.Cryptography.X509Certificates;
using com.torvinex.wolf;

namespace com.torvinex.wolf.config
{
    public class StunEffect
    {
        private GameConfig root;
        public StunEffectTO stunEffectTO;
        private FloatRange _knockback;

        public StunEffect(GameConfig root, StunEffectTO stunEffectTO)
        {
            this.root = root;
            if (stunEffectTO != null) this.Populate(stunEffectTO);
        }
        public FloatRange knockback
        {
            get { return _knockback; }
        }
        public static StunEffect CreateStub(GameConfig root, StunEffectTO stunEffectTO)
        {
            var result = new StunEffect(root, stunEffectTO);
            return result;
        }

        public void Populate(StunEffectTO stunEffectTO)
        {
            this.stunEffectTO = stunEffectTO;
            // The range is created through CreateStub and then populated from the same
            // FloatRangeTO, following the same steps as StatRangeName.
            if (stunEffectTO.knockback != null) _knockback = FloatRange.CreateStub(root, stunEffectTO.knockback);
            if(_knockback != null) _knockback.Populate(stunEffectTO.knockback);
        }
    }
}
