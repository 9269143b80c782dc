/*
 * Shows one spell's icon, loaded from its template's UI image, next to a count label.
 */
using com.torvinex.wolf.config;
using UnityEngine;

public class BattleSpellCount : MonoBehaviour
{
    public UILabel CountLabel;
    public UISprite SpellIcon;

    public void SetSpellCount(SpellTemplate template, int count)
    {
        ResourceLoader.Instance.LoadInto(SpellIcon, template.uiImage, true);
        PopulateUtil.Populate(CountLabel, count.ToString());
    }
    
}
