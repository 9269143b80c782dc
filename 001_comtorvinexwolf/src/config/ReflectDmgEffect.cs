/*
 * Read-only view over a ReflectDmgEffectTO. The constructor stores the GameConfig and populates
 * when given a non-null TO, and the three getters pass percentage, damage types and max distance
 * through from it without conversion. Each getter reads the TO directly, so they need a populated
 * instance.
 */
using System.Collections.Generic;
using com.torvinex.wolf.config;

namespace com.torvinex.wolf.config
{
    public class ReflectDmgEffect
    {
        private GameConfig root;
        public ReflectDmgEffectTO reflectDmgEffectTO;

        public ReflectDmgEffect(GameConfig root, ReflectDmgEffectTO reflectDmgEffectTO)
        {
            this.root = root;
            if (reflectDmgEffectTO != null) Populate(reflectDmgEffectTO);
        }

        public float percentage {
            get {
                return reflectDmgEffectTO.percentage;
            }
        }

        /// <summary>
        /// Returns the TO's own list, so changes made through this collection also change the
        /// message.
        /// </summary>
        public ICollection<string> damageTypes {
            get {
                return reflectDmgEffectTO.damageTypes;
            }
        }

        public float maxDistance {
            get {
                return reflectDmgEffectTO.maxDistance;
            }
        }

        public static ReflectDmgEffect CreateStub(GameConfig root, ReflectDmgEffectTO reflectDmgEffectTO)
        {
            return new ReflectDmgEffect(root, reflectDmgEffectTO);
        }

        public void Populate(ReflectDmgEffectTO reflectDmgEffectTO)
        {
            this.reflectDmgEffectTO = reflectDmgEffectTO;
        }
    }
}
