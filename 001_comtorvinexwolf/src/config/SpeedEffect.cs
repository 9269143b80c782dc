/*
 * Wraps a deserialized SpeedEffectTO so game code reads its two speed multipliers as properties.
 * The constructor and CreateStub store the record through Populate, but only when it is non-null.
 */
using System.Security.Cryptography.X509Certificates;
using com.torvinex.wolf;

namespace com.torvinex.wolf.config
{
    public class SpeedEffect
    {
        private GameConfig root;
        public SpeedEffectTO speedEffectTO;
        public SpeedEffect(GameConfig root, SpeedEffectTO speedEffectTO)
        {
            this.root = root;
            if (speedEffectTO != null) this.Populate(speedEffectTO);
        }
        /// <summary>
        /// Reads straight through to the stored record on each access, so it reflects later
        /// Populate calls. It needs a non-null record to be stored first.
        /// </summary>
        public float walkSpeedMulti
        {
            get { return speedEffectTO.walkSpeedMulti; }
        }
        public float castSpeedMulti
        {
            get { return speedEffectTO.castSpeedMulti; }
        }
        public static SpeedEffect CreateStub(GameConfig root, SpeedEffectTO speedEffectTO)
        {
            var result = new SpeedEffect(root, speedEffectTO);
            return result;
        }
        public void Populate(SpeedEffectTO speedEffectTO)
        {
            this.speedEffectTO = speedEffectTO;
        }
    }
}
