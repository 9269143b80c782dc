using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

/**
 * Wolf Code <--> Strings
 * 
 * Language files provided by the localisation team use a standard Properties format.
 * Simply put, each string has an ID, and we call those ID's from Unity depending
 * on what language is being used.
 * 
 * You will normally have to create two message Id's for each consumable/resource etc,
 * one for the name, one for the description.
 * 
 * NICKNAMING CONVENTION FOR ID's
 *        
 * resource-gold             => The name of gold
 * resource-gold-description => The description for gold  
 * */
public static class WolfLang
{
    public static string String(ResourceType type, int amount)
    {
        // Yields e.g. "1,500 Gold", with the number formatted before the localised name.
        return StringUtils.AddCommasToNumber(amount) + " " + GetName(type);
    }

    #region Localised Text Helpers

    public static string GetNameId(this ResourceType type)
    {
        // Lower-cases the enum name, so GoldBars gives resource-goldbars with no separator
        // inserted.
        return "resource-" + type.ToString().ToLower();
    }

    public static string GetDescId(this ResourceType type)
    {
        return GetNameId(type) + "-description";
    }    

    /**
     * Returns the name of the resource type such as 'Gold'
     */
    public static string GetName(this ResourceType type)
    {
        // Looks up the name by the convention id; the null second argument is passed straight to
        // Lang.Tran.
        return Lang.Tran(GetNameId(type), null);
    }

    #endregion Localised Text Helpers
}
