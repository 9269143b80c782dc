/*
 * Pairs a stat name and display text from a StatRangeNameTO with a FloatRange built from the
 * record's optional valueRange sub-record. Populate creates the FloatRange through CreateStub and
 * then populates it from the same record. As a result, valueRange stays null until a record that
 * carries a range is populated.
 */
using System.Security.Cryptography.X509Certificates;
using com.torvinex.wolf;

namespace com.torvinex.wolf.config
{
    public class StatRangeName
    {
        private GameConfig root;
        public StatRangeNameTO statRangeNameTO;
        private FloatRange _valueRange;

        public StatRangeName(GameConfig root, StatRangeNameTO statRangeNameTO)
        {
            this.root = root;
            if (statRangeNameTO != null) this.Populate(statRangeNameTO);
        }
        public string statName
        {
            get { return statRangeNameTO.statName; }
        }
        public FloatRange valueRange
        {
            get { return _valueRange; }
        }
        public string statValueText
        {
            get { return statRangeNameTO.statValueText; }
        }
        public static StatRangeName CreateAndPopulate(GameConfig root, StatRangeNameTO statRangeNameTO)
        {
            var result = new StatRangeName(root, statRangeNameTO);
            result.Populate(statRangeNameTO);
            return result;
        }

        public void Populate(StatRangeNameTO statRangeNameTO)
        {
            this.statRangeNameTO = statRangeNameTO;
            // CreateStub and the Populate call that follows both receive the same FloatRangeTO,
            // and the second call runs only when a range exists.
            if (statRangeNameTO.valueRange != null) _valueRange = FloatRange.CreateStub(root, statRangeNameTO.valueRange);
            if(_valueRange != null) _valueRange.Populate(statRangeNameTO.valueRange);
        }
    }
}
