/*
 * Fills one label with the troop's configured name; level and state are unused unless a subclass
 * overrides SetTroop.
 */
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

public class BasicToolTip : MonoBehaviour {
    [SerializeField]
    private UILabel nameLabel; 
    
    public virtual void SetTroop(TroopTemplate troop, TroopLevelTO level, TroopUtils.TroopState state) {
        nameLabel.text = EntityConfigUtils.GetName(troop);
    }
}
