// Stand-in for the OpenIAB (OnePF) billing plug-in: there is no store and nothing can be paid for.
// init succeeds with the store keys given (billing supported); queryInventory answers with no
// purchases and no store prices; every purchaseProduct fails through purchaseFailedEvent (unpaid).
// Only a test's own call to PutPurchaseInPlace makes a purchase owned. Like the real plug-in it
// answers later, through the OpenIABEventManager object's events, never inside the call.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace OnePF
{
    public class Options
    {
        public Dictionary<string, string> storeKeys = new Dictionary<string, string>();
    }

    public static class OpenIAB_Android
    {
        public const string STORE_GOOGLE = "com.google.play";
    }

    public class Purchase
    {
        public string Sku { get; private set; }
        public string DeveloperPayload { get; private set; }

        internal Purchase(string sku, string developerPayload)
        {
            Sku = sku;
            DeveloperPayload = developerPayload;
        }

        public string Serialize()
        {
            return JsonFx.Json.JsonWriter.Serialize(this);
        }
    }

    public class SkuDetails
    {
        public string Price { get; private set; }
        public string PriceValue { get; private set; }
        public string CurrencyCode { get; private set; }
    }

    public class Inventory
    {
        private readonly List<Purchase> purchases;

        internal Inventory(IEnumerable<Purchase> purchases)
        {
            this.purchases = purchases.ToList();
        }

        public List<Purchase> GetAllPurchases()
        {
            return new List<Purchase>(purchases);
        }

        // No store answers with prices here.
        public bool HasDetails(string sku)
        {
            return false;
        }

        public SkuDetails GetSkuDetails(string sku)
        {
            return null;
        }
    }

    public class OpenIAB
    {
        // The store's answer for a purchase that was not paid for.
        public const int PURCHASE_NOT_PAID = 1;

        private static readonly List<Purchase> owned = new List<Purchase>();
        private static bool initialised;

        // There is one store only, and it knows no products, so the mapping changes nothing.
        public static void mapSku(string sku, string storeName, string storeSku)
        {
        }

        public static void init(Options options)
        {
            initialised = true;
            OpenIABEventManager.Post(() => OpenIABEventManager.RaiseBillingSupported());
        }

        public static void queryInventory(string[] skus)
        {
            if (!initialised)
            {
                OpenIABEventManager.Post(() => OpenIABEventManager.RaiseQueryInventoryFailed("Billing is not set up"));
                return;
            }
            var inventory = new Inventory(owned.Where(p => skus == null || skus.Contains(p.Sku)));
            OpenIABEventManager.Post(() => OpenIABEventManager.RaiseQueryInventorySucceeded(inventory));
        }

        public static void purchaseProduct(string sku, string developerPayload = "")
        {
            var purchase = owned.FirstOrDefault(p => p.Sku == sku);
            if (purchase != null)
            {
                OpenIABEventManager.Post(() => OpenIABEventManager.RaisePurchaseSucceeded(purchase));
            }
            else
            {
                OpenIABEventManager.Post(() => OpenIABEventManager.RaisePurchaseFailed(PURCHASE_NOT_PAID, "Purchase of " + sku + " was not paid"));
            }
        }

        public static void consumeProduct(Purchase purchase)
        {
            if (purchase != null && owned.Remove(purchase))
            {
                OpenIABEventManager.Post(() => OpenIABEventManager.RaiseConsumePurchaseSucceeded(purchase));
            }
            else
            {
                OpenIABEventManager.Post(() => OpenIABEventManager.RaiseConsumePurchaseFailed("Nothing owned to consume"));
            }
        }

        // For tests only: makes a purchase of the SKU owned, as if the store had been paid. Nothing
        // in the game or the player calls it.
        public static Purchase PutPurchaseInPlace(string sku, string developerPayload)
        {
            var purchase = new Purchase(sku, developerPayload);
            owned.Add(purchase);
            return purchase;
        }
    }

    public class OpenIABEventManager : MonoBehaviour
    {
        public static event Action billingSupportedEvent;
        public static event Action<string> billingNotSupportedEvent;
        public static event Action<Inventory> queryInventorySucceededEvent;
        public static event Action<string> queryInventoryFailedEvent;
        public static event Action<Purchase> purchaseSucceededEvent;
        public static event Action<int, string> purchaseFailedEvent;
        public static event Action<Purchase> consumePurchaseSucceededEvent;
        public static event Action<string> consumePurchaseFailedEvent;

        private static readonly Queue<Action> answers = new Queue<Action>();

        internal static void Post(Action answer)
        {
            answers.Enqueue(answer);
        }

        // The store's answers reach the game through this object, one frame after the call.
        private void Update()
        {
            int count = answers.Count;
            for (int i = 0; i < count; i++)
            {
                answers.Dequeue()();
            }
        }

        internal static void RaiseBillingSupported() { if (billingSupportedEvent != null) billingSupportedEvent(); }
        internal static void RaiseQueryInventorySucceeded(Inventory inventory) { if (queryInventorySucceededEvent != null) queryInventorySucceededEvent(inventory); }
        internal static void RaiseQueryInventoryFailed(string error) { if (queryInventoryFailedEvent != null) queryInventoryFailedEvent(error); }
        internal static void RaisePurchaseSucceeded(Purchase purchase) { if (purchaseSucceededEvent != null) purchaseSucceededEvent(purchase); }
        internal static void RaisePurchaseFailed(int errorCode, string error) { if (purchaseFailedEvent != null) purchaseFailedEvent(errorCode, error); }
        internal static void RaiseConsumePurchaseSucceeded(Purchase purchase) { if (consumePurchaseSucceededEvent != null) consumePurchaseSucceededEvent(purchase); }
        internal static void RaiseConsumePurchaseFailed(string error) { if (consumePurchaseFailedEvent != null) consumePurchaseFailedEvent(error); }
    }
}
