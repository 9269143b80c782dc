/*
 * Specialises TechniqueTemplate for an air technique. Populate passes the shared
 * TechniqueTemplateTO to the base class and stores the TechniqueAirTO variant when it is present.
 * The flight radius, flight height and hit count properties read straight from that record on each
 * access.
 */
using System.Security.Cryptography.X509Certificates;
using com.torvinex.wolf;

namespace com.torvinex.wolf.config
{
    public class TechniqueAir : TechniqueTemplate
    {
        private GameConfig root;
        public TechniqueAirTO techniqueAirTO;

        public TechniqueAir(GameConfig root, TechniqueTemplateTO _base) : base(root, _base)
        {
            this.root = root;
            if (techniqueAirTO != null) base.Populate(_base);
        }

        public float flightPathRadius
        {
            get { return techniqueAirTO.flightPathRadius; }
        }
        public float flightHeight
        {
            get { return techniqueAirTO.flightHeight; }
        }
        public int numHits
        {
            get { return techniqueAirTO.numHits; }
        }
        public static TechniqueAir CreateStub(GameConfig root, TechniqueTemplateTO _base)
        {
            var result = new TechniqueAir(root, _base);
            return result;
        }
        /// <summary>
        /// A record of another variant leaves techniqueAirTO unchanged. If no air record was ever
        /// stored, the three properties then dereference null.
        /// </summary>
        public override void Populate(TechniqueTemplateTO _base)
        {
            base.Populate(_base);
            if(_base != null && _base.TechniqueAir != null) Populate(_base.TechniqueAir);
        }
        public void Populate(TechniqueAirTO techniqueAirTO)
        {
            this.techniqueAirTO = techniqueAirTO;
        }
    }
}
