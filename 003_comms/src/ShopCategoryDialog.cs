/*
 * Lists a shop category's items in a pooled table. Setup stores the owning dialog and the
 * category, subscribes Refresh to the profile's timeline updates and runs it once. Each Refresh
 * sends a view event and filters out items that cannot be shown. It then moves buildings with
 * unmet non-cost requirements to the end and populates the table, using a timeline's own shop
 * prefab when one is set. Each in-shop context pushed here is removed when the dialog closes.
 */
using System;
using System.Linq;
using UnityEngine;
using com.torvinex.wolf.config;
using System.Collections.Generic;
using com.torvinex.wolf.model;

public class ShopCategoryDialog : BaseDialog {
    public ShopCategoryDialogItem ItemPrefab;
    public SAPooledUITable Grid;

    private ShopCategory category;
    private BaseDialog topDialog;
    private UserTimelines timelines;

    public void Setup(BaseDialog topDialog, ShopCategory category)
    {
        this.topDialog = topDialog;
        this.category = category;
        this.timelines = Session.Instance.Profile.Timelines;
        // Setup must run before any Refresh, because Refresh reads category; the handler is
        // removed again in OnDestroy.
        timelines.Updated += Refresh;
        Refresh();
    }

    void OnDestroy()
    {
        if (timelines != null)
        {
            timelines.Updated -= Refresh;
        }
    }

    void Refresh ()
    {
        // Unity's overloaded bool is false for a destroyed component, so a timeline update that
        // arrives after destruction does nothing.
        if (!this)
            return;

        Analytics.TrackEvent("app.view", new Dictionary<string, string> {
            {
                "app_funnel_page",
                "shop_category_" + category.id
            }
        });
        if (Dialog)
        {
            Dialog.Title = category.name != null ? Lang.Tran(category.name) : category.id;
        }


        // Building items need a loaded building that is not tagged hidden. Bundle items need a SKU
        // whose resolved Google Play id is non-empty. Timeline items need an in-progress timeline
        // with a bundle. Items that name none of these are kept.
        List<ShopCategoryItem> items = category.items.FindAll((item) =>
        {
            bool isEnabled = true;
            if (!string.IsNullOrEmpty(item.shopCategoryItemTO.building))
            {
                isEnabled = item.building != null
                    && item.building.tags.Contains("hidden") == false;
            }
            else if (!string.IsNullOrEmpty(item.shopCategoryItemTO.inAppPurchaseBundle))
            {
                isEnabled = item.inAppPurchaseBundle != null
                    && item.inAppPurchaseBundle.sku != null
                    && !string.IsNullOrEmpty(ConfigUtils.Resolve(item.inAppPurchaseBundle.sku.googlePlaySku));
            }
            else if (!string.IsNullOrEmpty(item.shopCategoryItemTO.inAppPurchaseTimeline))
            {
                UserTimeline matchingTimeline = Session.Instance.Profile.Timelines
                    .GetTimelineById(item.shopCategoryItemTO.inAppPurchaseTimeline);

                isEnabled =
                    matchingTimeline != null
                    && matchingTimeline.Bundle != null
                    && matchingTimeline.StepStatus == TimelineStatusTO.Status.InProgress;
            }
            return isEnabled;
        });

        UserProfile profile = Session.Instance.Profile;
        RequirementContext reqCtx = new RequirementContext(profile, null, null);
        int bottomIndex = 0;
        // Walking backwards, each failing building is moved just ahead of the ones moved before
        // it, which keeps the original order within both groups; e.g. A,B,C,D with A, B and D
        // failing becomes C,A,B,D.
        for (int i = items.Count - 1; i >= 0; --i)
        {
            ShopCategoryItem scitem = items[i];
            if (scitem.building != null)
            {
                reqCtx.Target = scitem.building;
                Requirements.EvalResult result = Requirements.EvalBuilding(reqCtx);
                // A building held back only by cost stays in place.
                if (!result.Passed && !result.IsCostRelatedRequirementOnly())
                {
                    items.RemoveAt(i);
                    items.Insert(items.Count - bottomIndex, scitem);
                    bottomIndex++;
                }
            }
        }

        Grid.Populate(
            (table, item, cellIndex) =>
            {
                var itemPrefab = ItemPrefab;

                var timeline = Session.Instance.Profile.Timelines.GetTimelineById(item.shopCategoryItemTO.inAppPurchaseTimeline);
                // When the item's timeline bundle names a shop prefab, that prefab replaces the
                // default cell for this row.
                if (timeline != null && timeline.Bundle != null && timeline.Bundle.shopPrefab != null)
                {
                    GameObject prefabObject =
                        ResourceLoader.Instance.Load(timeline.Bundle.shopPrefab) as GameObject;
                    itemPrefab = prefabObject.GetComponent<ShopCategoryDialogItem>();
                }
                var instance = table.GetPooledInstance(itemPrefab);
                instance.Setup(topDialog, item);
                return instance.gameObject;
            },
            items);

        ApplyContext(category);
    }

    protected override bool TrackEventsAutomatically
    {
        get
        {
            return false;
        }
    }

    protected override string GetTrackingAppFunnelPage()
    {
        // Falls back to UNDETERMINED when called before Setup assigns a category.
        return "shop_category_" + (category != null ? category.id : "UNDETERMINED");
    }

    private void ApplyContext(ShopCategory category) {
        var context = InShopContext.CreateAndPopulate(Config.Shared, 
            new ClientContextTO() {
                InShopContext = new InShopContextTO() {
                    inShopCategory = category.id
                }
            });
        Session.Instance.Context.PushContext(context);
        // The pushed context stays active until this dialog's Closed event removes it.
        this.Closed += (obj) =>
        {
            Session.Instance.Context.RemoveContext(context);
        };
    }

    public ShopCategory GetCategory()
    {
        return category;
    }

    public override bool IsBlocking
    {
        get
        {
            return false;
        }
    }
}
