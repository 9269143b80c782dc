/*
 * Holds the runtime form of a TimedPathTO. The duration reads through to the message, and each
 * position message is converted into a Vector3f using the GameConfig root. Populate clears and
 * rebuilds the positions list, so calling it again replaces the path rather than extending it.
 */
using System.Collections.Generic;
using com.torvinex.wolf;

namespace com.torvinex.wolf.config
{
    // ===============================================================================
    public class TimedPath
    {
        private GameConfig root;
        public TimedPathTO timedPathTO;
        
        // ---------------------------------------------------------------------------
        public TimedPath(GameConfig root, TimedPathTO timedPathTO)
        {
            this.root = root;
            
            if (timedPathTO != null)
                Populate(timedPathTO);
        }
        
        // ===========================================================================
        public float duration { get { return this.timedPathTO.duration; } }
        
        /// <summary>
        /// Keeps the message's point order. The list is empty when the message has no positions or
        /// when Populate has not yet run.
        /// </summary>
        public readonly List<Vector3f> positions = new List<Vector3f>();
        
        // ---------------------------------------------------------------------------
        public static TimedPath CreateStub(GameConfig root, TimedPathTO timedPathTO)
        {
            return new TimedPath(root, timedPathTO);
        }
        
        // ---------------------------------------------------------------------------
        public void Populate(TimedPathTO timedPathTO)
        {
            this.timedPathTO = timedPathTO;
            
            positions.Clear();
            timedPathTO.positions.ForEach(value => positions.Add(Vector3f.CreateAndPopulate(root, value)));
        }
    }
    // ===============================================================================
}
