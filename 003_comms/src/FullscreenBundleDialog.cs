/*
 * Presents a timeline's bundle offer fullscreen: ShowInProgress loads the step's dialog prefab,
 * stores the traffic source and timeline id, then calls Setup. Setup merges repeated bundle items,
 * fills the fixed item slots first and spreads the rest across a grid, then sets the portrait,
 * countdown, texts and buy button. The dialog closes itself when a purchase of this bundle's SKU
 * is consumed or when the countdown ends. Automatic tracking is off, so the view event is sent at
 * the end of Setup and the close event in Close.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using JsonFx.Json;

public class FullscreenBundleDialog : BaseDialog
{
    [SerializeField] private PortraitPanelSymbol portrait;
    [SerializeField] private BundleItem[] staticItems;
    [SerializeField] private SAUIGrid itemGrid;
    [SerializeField] private BundleItem itemPrefab;

    [SerializeField] private GameObject countdownContainer;
    [SerializeField] private Countdown countdown;
    [SerializeField] private UILabel skuName;
    [SerializeField] private UILabel bundleName;
    [SerializeField] private UILabel tipText;
    [SerializeField] private UILabel dividerText;
    [SerializeField] private ButtonSymbol BuyButton;
    [SerializeField] private UILabel calloutText;

    private InAppPurchaseBundle bundle;
    private string trafficSource;
    private string timelineId;

    protected override bool TrackEventsAutomatically
    {
        get
        {
            return false;
        }
    }

    public static void ShowInProgress(
        UserTimeline timeline,
        InAppPurchaseTimelineStepBundle step,
        string timelineId,
        string trafficSource)
    {
        GameObject prefab = ResourceLoader.Instance.Load(step.inProgressDialog) as GameObject;
        FullscreenBundleDialog dialog = RootUI.AddDialogPrefab<FullscreenBundleDialog>(prefab);
        // These are set before Setup so that AddTrackingParameters can include them in the view
        // event Setup sends.
        dialog.trafficSource = trafficSource;
        dialog.timelineId = timelineId;

        dialog.Setup(timeline, step.bundle);
    }

    protected override string GetTrackingAppFunnelPage()
    {
        return "bundle_fullscreen";
    }

    private void Awake()
    {
        // The handler stays subscribed for the dialog's lifetime and is removed in OnDestroy, so a
        // destroyed dialog gets no more purchase notifications.
        WolfIAP.PurchaseConsumed += HandlePurchaseConsumed;
    }

    private void OnDestroy()
    {
        WolfIAP.PurchaseConsumed -= HandlePurchaseConsumed;
    }

    private void HandlePurchaseConsumed(string skuId)
    {
        // Only a consumed SKU equal to this bundle's SKU closes the dialog; before Setup assigns
        // bundle, nothing matches.
        if (bundle != null && bundle.sku != null && bundle.inAppPurchaseBundleTO.sku == skuId)
        {
            Close();
        }
    }

    private void Setup(UserTimeline timeline, InAppPurchaseBundle bundle)
    {
        List<ItemCounts> items = MakeDistinctItems(bundle);

        int i = 0;
        // i survives the loop and marks the first item without a static slot; e.g. 5 distinct
        // items and 3 slots leave i at 3, so items 3 and 4 go to the grid.
        for (i = 0; i < staticItems.Length && i < items.Count; ++i)
        {
            staticItems[i].Setup(items[i].item, items[i].quantity);
        }

        
        if (itemGrid != null && i < items.Count)
        {
            List<ItemCounts> gridItems = items.GetRange(i, items.Count - i);
            int itemsPerRow = gridItems.Count;
            // Cells share the grid width after the padding between neighbours is subtracted; e.g.
            // width 600, padding 20 and 3 items give (600 - 40) / 3, floored to 186.
            int cellWidth = Mathf.FloorToInt(
                (itemGrid.width - itemGrid.Padding * (itemsPerRow - 1)) / itemsPerRow);

            // The grid is populated from this resized copy, and the serialized prefab stays
            // unmodified.
            BundleItem prefab = ((GameObject)ResourceLoader.Instantiate(itemPrefab.gameObject)).GetComponent<BundleItem>();
            UIWidget prefabWidget = prefab.GetComponent<UIWidget>();
            if (prefabWidget)
            {
                prefabWidget.transform.Translate(Screen.width * 10, 0, 0);
                prefabWidget.width = cellWidth;

                UIUtils.UpdateAllAnchors(prefab.gameObject);
                UIUtils.UpdateAllAnchors(prefab.gameObject);
                UIUtils.UpdateAllAnchors(prefab.gameObject);
            }
            itemGrid.Populate<BundleItem, ItemCounts>(
                prefab,
                gridItems,
                (BundleItem ui, ItemCounts item) =>
                {
                    ui.Setup(item.item, item.quantity);
                });

            // Parenting the template to the dialog ties its lifetime to the dialog's, so it is
            // destroyed along with it.
            prefab.transform.parent = transform;
        }

        portrait.SetTemplate(bundle);

        // The countdown is shown only when the timeline has a next event, and reaching that event
        // closes the dialog.
        if (countdownContainer)
            countdownContainer.SetActive(timeline.NextEvent.HasValue);

        if (countdown)
        {
            if (timeline.NextEvent.HasValue)
            {
                countdown.SetTargetTime(timeline.NextEvent.Value);
                countdown.OnFinished += Close;
            }
        }

        // Stored before the view event so that the tracking parameters and the purchase-consumed
        // check can see it.
        this.bundle = bundle;

        if (bundle != null)
        {
            Dialog.Title = Lang.Tran(bundle.description);
            PopulateUtil.Activate(bundleName,
                Lang.Tran(bundle.bundleName));
            PopulateUtil.Activate(tipText, Lang.Tran(bundle.tipText));
            PopulateUtil.Activate(dividerText, Lang.Tran(bundle.dividerText));
            PopulateUtil.Activate(calloutText, Lang.Tran(bundle.calloutText));
            if (bundle.sku != null)
            {
                PopulateUtil.Activate(skuName, Lang.Tran(bundle.sku.name));
                if (BuyButton != null)
                {
                    BuyButton.ResetOnClick((ButtonSymbol sym) =>
                    {
                        // The purchase coroutine runs on the session object, so it keeps going
                        // after this dialog is destroyed.
                        Session.Instance.StartCoroutine(WolfIAP.StartPurchaseTask(bundle, timeline, trafficSource));
                    });
                    BuyButton.SetText(WolfIAP.GetPriceStr(bundle.sku));
                }
            }
        }

        TrackEvent("app.view", null);
    }

    protected override void AddTrackingParameters(Dictionary<string, string> parameters)
    {
        base.AddTrackingParameters(parameters);
        // Each parameter is added only when present, so an empty traffic source or timeline id is
        // left out of the event.
        if (bundle != null)
            parameters["iap_bundle"] = bundle.id;
        if (!string.IsNullOrEmpty(trafficSource))
            parameters["ig_traffic_source"] = trafficSource;
        if (!string.IsNullOrEmpty(timelineId))
            parameters["iap_timeline"] = timelineId;
    }

    public override void Close()
    {
        base.Close();
        TrackCloseEvent();
    }

    /// <summary>
    /// Only consecutive items with identical serialized data are merged, since each item's JSON is
    /// compared with the previous one; e.g. A, A, B, A gives A x2, B x1, A x1.
    /// </summary>
    private static List<ItemCounts> MakeDistinctItems(InAppPurchaseBundle bundle)
    {
        List<ItemCounts> itemCounts = new List<ItemCounts>();

        string lastSerialized = null;
        foreach (var item in bundle.items)
        {
            string serialized = JsonWriter.Serialize(item.inAppPurchaseBundleItemTO);
            if (serialized == lastSerialized)
            {
                itemCounts.Last().quantity++;
            }
            else
            {
                itemCounts.Add(new ItemCounts()
                {
                    item = item,
                });
            }
            lastSerialized = serialized;
        }
        return itemCounts;
    }

    internal class ItemCounts
    {
        internal InAppPurchaseBundleItem item;
        internal int quantity = 1;
    }
}
