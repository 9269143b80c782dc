/*
 * Client context for battle that exposes a stage and a dragging state, both read from and written
 * to the InBattleContextTO attached by Populate. The setters change that record itself, so every
 * holder of the same record sees the change.
 */
namespace com.torvinex.wolf.config {
    public class InBattleContext : ClientContext {
        private GameConfig root;
        public InBattleContextTO inBattleContextTO;
        public InBattleContext(GameConfig root, ClientContextTO _base) : base(root, _base) { 
            this.root = root;
            if (inBattleContextTO != null) base.Populate(_base);
        }
        public BattleDirectorStage inBattleStage { 
            get {
                return inBattleContextTO.inBattleStage;
            }
            // Writes straight into the attached record; there is no separate copy to keep in sync.
            set {
                inBattleContextTO.inBattleStage = value;
            }
        }

        public BattleDraggingState draggingDeploy { 
            get {
                return inBattleContextTO.draggingDeploy;
            }
            set {
                inBattleContextTO.draggingDeploy = value;
            }
        }

        public static InBattleContext CreateStub(GameConfig root, ClientContextTO _base) {
            return new InBattleContext(root, _base);
        }
        /// <summary>
        /// Constructs the object and then runs the virtual Populate. Populate stores the base
        /// record and, if it carries InBattleContext, the battle sub-record; without that
        /// sub-record the getters have nothing to read.
        /// </summary>
        public static InBattleContext CreateAndPopulate(GameConfig root, ClientContextTO _base) {
            InBattleContext newClass = new InBattleContext(root, _base);
            newClass.Populate(_base);
            return newClass;
        }
        public override void Populate(ClientContextTO _base) {
            base.Populate(_base);
            if (_base != null && _base.InBattleContext != null) this.Populate(_base.InBattleContext);
        }
        public void Populate(InBattleContextTO inBattleContextTO) {
            this.inBattleContextTO = inBattleContextTO;
        }

  } // end class 
} // end package
