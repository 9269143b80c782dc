/*
 * Wraps OpenIAB billing for the Google Play store. Initialise maps each configured SKU id to its
 * Google Play id, starts the plugin and subscribes to its events. Once billing is reported as
 * supported, the inventory is queried: owned purchases are consumed and SkuDetails are cached in
 * Prices for price labels and analytics. StartPurchaseTask sends a purchase command to the server,
 * records analytics and then opens the store purchase. Store success goes through Consume, which
 * runs ConsumePurchaseCommand, while the public OnConsume and OnConsumeFinished update profile
 * stats, raise PurchaseConsumed and report revenue.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using comms;
using UnityEngine;
using JsonFx.Json;


using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;

using OnePF;



public static class WolfIAP
{
	/// <summary>
	/// Raised by OnConsume with the config SKU id, after the spend and count stats have been added.
	/// </summary>
	public static event Action<string> PurchaseConsumed;
	
	/// <summary>
	/// Guards the one-time plugin setup, so each handler is subscribed once; later Initialise calls
	/// only re-query the inventory, and only while billingSupported is true.
	/// </summary>
	private static bool alreadyInitialised = false;
	/// <summary>
	/// Set by the billing supported and not-supported events; while it is false, StartPurchaseTask
	/// shows a dialog and does not start.
	/// </summary>
	private static bool billingSupported = false;

	/// <summary>
	/// Keyed by config SKU id, not the Google Play id; each successful inventory query overwrites
	/// entries, and none are removed.
	/// </summary>
	public static Dictionary<string, SkuDetails> Prices = new Dictionary<string, SkuDetails>();

	/// <summary>
	/// Set when a purchase starts; OnPurchaseSucceededEvent only checks it to log a warning and
	/// consumes the purchase either way.
	/// </summary>
	private static InAppPurchaseBundle purchaseInProgress = null;

	public static void Initialise()
	{
		// Also true for an empty SKU list. In that case setup is skipped and alreadyInitialised
		// stays false, so a later call tries again.
		bool crappySku = Config.Shared.inAppPurchaseSkus.All(sku => string.IsNullOrEmpty(sku.googlePlaySku.Resolve()));
		if ( crappySku )
		{
			return;
		}
		Logger.InfoCh("iap", "Initialize", alreadyInitialised);
		if ( !alreadyInitialised )
		{
			alreadyInitialised = true;

			AppUtils.GetOrCreateStaticGameObject<OpenIABEventManager>("OpenIABEventManager");

			foreach ( InAppPurchaseSku sku in Config.Shared.inAppPurchaseSkus )
			{
				string googlePlaySku = sku.googlePlaySku.Resolve();
				if ( !string.IsNullOrEmpty(googlePlaySku) )
				{
					Logger.InfoCh("iap", "Map SKU", googlePlaySku);
					// After mapping, the rest of the code talks to OpenIAB with config ids only,
					// for example in queryInventory, Prices lookups and purchaseProduct.
					OpenIAB.mapSku(sku.id, OpenIAB_Android.STORE_GOOGLE, googlePlaySku);
				}
			}
			OpenIAB.init(new Options() {
				storeKeys = new Dictionary<string, string> { {
						OpenIAB_Android.STORE_GOOGLE,
						"YOUR_GOOGLE_PLAY_LICENSE_KEY"
					}
				}
			});
			
			// These subscriptions sit inside the one-time branch, so repeated Initialise calls
			// never attach a handler twice.
			OpenIABEventManager.billingSupportedEvent += OnBillingSupportedEvent;
			OpenIABEventManager.billingNotSupportedEvent += OnBillingNotSupportedEvent;
			OpenIABEventManager.queryInventorySucceededEvent += OnQueryInventorySucceededEvent;
			OpenIABEventManager.queryInventoryFailedEvent += OnQueryInventoryFailedEvent;
			OpenIABEventManager.purchaseSucceededEvent += OnPurchaseSucceededEvent;
			OpenIABEventManager.purchaseFailedEvent += OnPurchaseFailedEvent;
			OpenIABEventManager.consumePurchaseSucceededEvent += OnConsumeSucceededEvent;
			OpenIABEventManager.consumePurchaseFailedEvent += OnConsumeFailedEvent;
		}
		else if ( billingSupported )
		{
			// A repeat call refreshes prices and consumes any purchases still owned.
			QueryInventory();
		}
	}


	public static StoreType GetStoreType()
	{
		return StoreType.GOOGLE_PLAY;
	}


	private static void OnBillingSupportedEvent()
	{
		billingSupported = true;

		QueryInventory();
	}


	private static void QueryInventory()
	{
		// Only SKUs that resolve to a Google Play id are queried, and they are passed by config
		// id, matching the mapSku calls in Initialise.
		string[] skusToQuery =
			Config.Shared.inAppPurchaseSkus
			.Where(skuConfig =>
			{
				string googlePlaySku = skuConfig.googlePlaySku.Resolve();
				return !string.IsNullOrEmpty(googlePlaySku);
			})
			.Select(skuConfig => skuConfig.id)
			.ToArray();
		
		Logger.InfoCh("iap", "Querying inventory of IAPs: ", string.Join(", ", skusToQuery));
		
		OpenIAB.queryInventory(skusToQuery);
	}

	
	private static void OnBillingNotSupportedEvent(string errorMessage)
	{
		billingSupported = false;
		Logger.WarnCh("iap", "Got OnBillingNotSupportedEvent ", errorMessage);
	}


	private static void OnQueryInventorySucceededEvent(Inventory inventory)
	{
		Logger.InfoCh("iap", "Got OnQueryInventorySucceededEvent ", inventory);

		// Every owned purchase is consumed here, so purchases left unconsumed from an earlier
		// session are delivered as soon as the inventory loads.
		var purchases = inventory.GetAllPurchases();
		foreach ( Purchase purchase in purchases )
		{
			Consume(purchase);
		}

		foreach ( InAppPurchaseSku skuConfig in Config.Shared.inAppPurchaseSkus )
		{
			bool haveSKU = inventory.HasDetails(skuConfig.id);
			Logger.InfoCh("iap", "SKU " + skuConfig.id + " " + haveSKU);
			if ( haveSKU )
			{
				SkuDetails skuDetails = inventory.GetSkuDetails(skuConfig.id);
				Logger.InfoCh("iap", "SKU ", skuConfig.id, " price=", skuDetails.Price, "from", skuDetails);
				// SKUs the store returned no details for keep any earlier entry, or stay absent,
				// in which case GetPriceStr falls back to the nominal price.
				Prices[skuConfig.id] = skuDetails;
			}
		}
	}


	private static void OnQueryInventoryFailedEvent(string errorMessage)
	{
		Logger.WarnCh("iap", "Got OnQueryInventoryFailedEvent ", errorMessage);
	}


	public static string GetDeveloperPayload(this InAppPurchaseBundle bundle)
	{
		return Session.Instance.Profile.Clide;
	}


	public static string GetPriceStr(this InAppPurchaseSku sku)
	{
		string str = null;

		SkuDetails skuDetails;
		if ( Prices.TryGetValue(sku.id, out skuDetails) )
		{
			str = skuDetails.Price;
		}
		// Also used when the store gave an empty price. For example, nominalUsdCentsValue 499
		// gives 4.99 and "$4.99"; N2 follows the current culture's separators.
		if ( string.IsNullOrEmpty(str) )
		{
			str = "$" + (sku.nominalUsdCentsValue / 100f).ToString("N2");
		}

		return str;
	}

	public static IEnumerator StartPurchaseTask(InAppPurchaseBundle bundle, UserTimeline timeline = null, string trafficSource = null)
	{
		if ( !billingSupported )
		{
			BasicDialog.Show(Lang.Tran("iap-not-supported", "Sorry, in app purchases are not supported"));
			yield break;
		}

		Dictionary<string, string> parameters = new Dictionary<string, string> { { "iap_bundle", bundle.id }, { "iap_sku", bundle.inAppPurchaseBundleTO.sku } };

		if ( timeline != null )
		{
			parameters["iap_timeline"] = timeline.Template.id;
			if ( timeline.NextEvent.HasValue )
			{
				// Seconds until the timeline's next event, measured against server time; for
				// example, an event 90 seconds ahead gives "90".
				parameters["ig_time_taken"] = (timeline.NextEvent.Value - ServerTime.Instance.GetCurrentTime()).TotalSeconds.ToString();
			}
		}

		if ( !string.IsNullOrEmpty(trafficSource) )
		{
			parameters["ig_traffic_source"] = trafficSource;
		}

		InAppPurchaseSku sku = bundle.sku;
		if ( sku != null )
		{
			parameters["iap_usd_cents"] = sku.nominalUsdCentsValue.ToString();
		}

		SkuDetails skuDetails;
		// Looked up with the bundle's transfer-object SKU, the same config-id key QueryInventory
		// fills.
		if ( Prices.TryGetValue(bundle.inAppPurchaseBundleTO.sku, out skuDetails) )
		{
			parameters["iap_local_paid"] = skuDetails.PriceValue;
			parameters["iap_local_currency"] = skuDetails.CurrencyCode;
		}

		purchaseInProgress = bundle;

		// The server command is queued and a flush is requested before the store purchase is
		// opened below.
		StartPurchaseCommand.CreateAndEnqueue(bundle);
		Session.Instance.Network.FlushASAP();

		// Wait a short time because flushing outbound messages currently requires transitioning into InactiveState
		yield return new WaitForSeconds(0.25f);

		// Doing this at a later time was making the outbound purchase request not be flushed
		Analytics.TrackEvent("iap.buy", parameters);
		Analytics.TrackFBEvent("fb_mobile_initiated_checkout", null, sku.nominalUsdCentsValue / 100f);

		// The developer payload is the profile's Clide value.
		OpenIAB.purchaseProduct(bundle.sku.id, GetDeveloperPayload(bundle));
	}


	private static void OnPurchaseSucceededEvent(Purchase purchase)
	{
		if ( purchaseInProgress == null )
		{
			Logger.WarnCh("iap", 40, "Got OnPurchaseSucceededEvent without purchase in progress!");
		}

		Consume(purchase);
	}


	private static void OnPurchaseFailedEvent(int errorCode, string errorMessage)
	{
		// The store error code is shown as the headline in brackets.
		BasicDialog.Show(new BasicDialog.DialogData("title-headline-2")
		{
			Title = Lang.Tran("iap-failed-title","Sorry!"),
			Headline = "[" + errorCode + "]",
			Body = Lang.Tran("iap-failed")
		});

		Logger.WarnCh("iap", "Got OnPurchaseFailedEvent ", errorCode, errorMessage);
	}


	private static void Consume(Purchase purchase)
	{
		Logger.InfoCh("iap", "Consume ", JsonWriter.Serialize(purchase));
		
		// Without a profile, the command is queued on the canvas queue and runs when that queue
		// hands over a CanvasHud.
		if ( Session.HasProfile )
		{
			ConsumePurchaseCommand.CreateAndExecute(purchase);
		}
		else
		{
			Session.Instance.Queues.QueueCanvas(delegate(global::CanvasHud hud) { ConsumePurchaseCommand.CreateAndExecute(purchase); });
		}
	}


	public static void OnConsume(string skuId)
	{
		UserProfile profile = Session.Instance.Profile;

		// Adds the SKU's nominal cents (for example 499) to iap-spend and 1 to iap-count.
		profile.Stats.AddStat("iap-spend", Config.Shared.GetInAppPurchaseSkuById(skuId).nominalUsdCentsValue);
		profile.Stats.AddStat("iap-count", 1);

		if ( PurchaseConsumed != null )
		{
			PurchaseConsumed(skuId);
		}
	}


	public static void OnConsumeFinished(string skuId, RespConsumePurchase resp)
	{
		Dictionary<string, string> parameters = new Dictionary<string, string> { { "iap_sku", skuId } };

		InAppPurchaseSku sku = Config.Shared.GetInAppPurchaseSkuById(skuId);
		int usdCents = 0;
		if ( sku != null )
		{
			parameters["iap_usd_cents"] = sku.nominalUsdCentsValue.ToString();
			usdCents = sku.nominalUsdCentsValue;
		}

		if ( resp != null && !string.IsNullOrEmpty(resp.bundleId) )
		{
			parameters["iap_bundle"] = resp.bundleId;
		}

		Analytics.TrackEvent("iap.consume", parameters);
		// Revenue is reported in nominal USD cents from config, not the local price paid.
		Analytics.AdjustTrackRevenue(usdCents, "gbptaa");
		Analytics.TrackFBPurchase(usdCents / 100f, parameters);

		UserProfile profile = Session.Instance.Profile;

		profile.Timelines.BumpAlongBecauseOfPurchase(skuId);

		// The count read here includes the current purchase when OnConsume has already run for it.
		int iapCount = (int)profile.Stats.GetStat("iap-count");
		Analytics.AdjustTrackEvent("a471z7", new Dictionary<string, string>() { { "count", iapCount.ToString() } });

		// True only when the running total equals this purchase alone. For example, a first
		// 499-cent purchase gives 499 == 499, but a second one gives 998 and does not match. This
		// relies on OnConsume having already added this purchase to iap-spend.
		if ( profile.Stats.GetStat("iap-spend") == usdCents )
		{
			Analytics.AdjustTrackEvent("xkulnv");
			Analytics.TrackFBEvent("FirstPayment", parameters);
		}
	}


	private static void OnConsumeSucceededEvent(Purchase purchase)
	{
		// Only logs; the reward itself is handled by ConsumePurchaseCommand.
		Logger.InfoCh("iap", "Got OnConsumeSucceededEvent ", JsonWriter.Serialize(purchase));
	}


	private static void OnConsumeFailedEvent(string errorMessage)
	{
		Logger.WarnCh("iap", "Got OnConsumeFailedEvent ", errorMessage);
	}
}
