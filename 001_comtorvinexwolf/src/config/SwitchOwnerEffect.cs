/*
 * Wraps a SwitchOwnerEffectTO and keeps a reference to GameConfig. The record declares no fields
 * of its own, so the wrapper only stores it through Populate when a non-null record is given.
 */
using System.Security.Cryptography.X509Certificates;
using com.torvinex.wolf;

namespace com.torvinex.wolf.config
{
    public class SwitchOwnerEffect
    {
        private GameConfig root;
        public SwitchOwnerEffectTO switchOwnerEffectTO;

        public SwitchOwnerEffect(GameConfig root, SwitchOwnerEffectTO switchOwnerEffectTO)
        {
            this.root = root;
            if (switchOwnerEffectTO != null) this.Populate(switchOwnerEffectTO);
        }
        public static SwitchOwnerEffect CreateStub(GameConfig root, SwitchOwnerEffectTO switchOwnerEffectTO)
        {
            var result = new SwitchOwnerEffect(root, switchOwnerEffectTO);
            return result;
        }

        public void Populate(SwitchOwnerEffectTO switchOwnerEffectTO)
        {
            this.switchOwnerEffectTO = switchOwnerEffectTO;
        }
    }
}
