/*
 * Runtime wrapper for a DisruptEffectTO that resolves its list of ability ids into AbilityTemplate
 * objects through the GameConfig root. Populate stores the TO, clears abilitiesOnFinish and
 * refills it in the TO's order.
 */
namespace com.torvinex.wolf.config {
    #region Usings
        

    using System.Collections.Generic;
    using ProtoBuf;
    using com.torvinex.wolf.config;
    
    #endregion
    
    /// <summary>
      ///  EditorClass : abilitiesOnFinish
    /// </summary>
    public class DisruptEffect
    {
        #region Fields
        private GameConfig root;

        public DisruptEffectTO disruptEffectTO;

        public readonly List<AbilityTemplate> abilitiesOnFinish = new List<AbilityTemplate>(); 

        #endregion

        #region Constructors
        public DisruptEffect(GameConfig root, DisruptEffectTO disruptEffectTO) 
        {
            this.root = root;

            if (disruptEffectTO != null)
            {
                Populate(disruptEffectTO);
            }

        #region Defaults
        #endregion
        }

        public static DisruptEffect CreateStub(GameConfig root, DisruptEffectTO disruptEffectTO)
        {
            return new DisruptEffect(root, disruptEffectTO);
        }
        #endregion

        #region Methods
        public void Populate(DisruptEffectTO disruptEffectTO)
        {
            this.disruptEffectTO = disruptEffectTO;
            abilitiesOnFinish.Clear();
            // Each id is resolved once, when Populate runs. Whatever the root returns for an id is
            // added, and a duplicate id yields a duplicate entry.
            disruptEffectTO.abilitiesOnFinish.ForEach(value => this.abilitiesOnFinish.Add(this.root.GetAbilityById(value)));
        }
        #endregion
    }
    
}
