/*
 * Shows a troop's translated bio and, when it has a class, the class name, icon and description;
 * without a class, the class widgets are hidden. Each label or sprite may be unassigned and is
 * then skipped.
 */
using UnityEngine;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

public class BioInfoBox : MonoBehaviour {
    
    [SerializeField] 
    private UILabel bioLabel; 
    
    [SerializeField] 
    private UILabel classLabel; 

    [SerializeField] 
    private UILabel classDescLabel; 
    
    [SerializeField]
    private UIScalingSprite classSprite;

    /// <summary>
    /// The bio label is filled even when the troop has no class; only the three class widgets
    /// depend on troopClass.
    /// </summary>
    public virtual void SetTroop(UpgradePath troop) {
        if (bioLabel != null) {
            bioLabel.text = Lang.Tran(troop.description);
        }
        
        TroopClass troopClass = troop.troopClass;
        if (troopClass != null) {
            if (classLabel != null) {
                classLabel.gameObject.SetActive(true);
                classLabel.text = Lang.Tran(troopClass.name);
            }
            
            if (classSprite != null) {
                // A class without an icon hides the sprite rather than leaving the previous
                // troop's icon on screen.
                if (troopClass.icon == null) {
                    classSprite.gameObject.SetActive(false);
                } else {
                    classSprite.gameObject.SetActive(true);
                    ResourceLoader.Instance.LoadInto(classSprite, troopClass.icon);    
                }
            }

            if (classDescLabel != null) {
                classDescLabel.gameObject.SetActive(true);
                // The description is looked up through TranDesc with the class name, not through a
                // separate description field.
                classDescLabel.text = Lang.TranDesc(troopClass.name);
            }
        } else {
            GameObjectUtils.SetActiveIfExists(classLabel, false);
            GameObjectUtils.SetActiveIfExists(classSprite, false);
            GameObjectUtils.SetActiveIfExists(classDescLabel, false);
        }
    }
}
