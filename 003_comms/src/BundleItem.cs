/*
 * Shows one bundle reward as a portrait, with an "x N" label beside it when N isn't 1.
 */
using com.torvinex.wolf.config;
using UnityEngine;

public class BundleItem : MonoBehaviour
{
    [SerializeField]
    PortraitPanelSymbol Portrait;

    [SerializeField]
    UILabel XQuantity;

    public void Setup(InAppPurchaseBundleItem item, int quantity)
    {
        Portrait.SetTemplate(item.reward, quantity, true);
        // A quantity of exactly 1 passes null, so only other counts, such as 3, get the "x-number"
        // text with Number set to "3".
        PopulateUtil.Activate(XQuantity, quantity != 1 ? Lang.Tran("x-number", "Number", quantity.ToString(), "x [Number]") : null);
    }
}
