/*
 * Keeps one UserTimeline for each configured purchase-bundle timeline, keyed by timeline id, and
 * loads and saves their state through the player transfer object. Update advances every timeline
 * at most once per 10,000 units of server time; if any of them changed, it enqueues a command
 * carrying every timeline's state and raises Updated. A new client context triggers Update when
 * the bundle timeline feature is on, and a purchase rewinds the matching in-progress timeline.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using System.Linq;

public class UserTimelines : PlayerComponent {

    /// <summary>
    /// Earliest server time at which Update runs again; the initial 0 lets the first call through.
    /// </summary>
    private long nextUpdateTime = 0;

    private readonly Dictionary<string, UserTimeline> timelines = new Dictionary<string, UserTimeline>();

    public event Action Updated;

    public UserTimelines() {
    }


    public override void SetParent(PlayerProfile profile) {
	base.SetParent(profile);
	if (Session.Exists) {
	    Session.Instance.Context.OnNewContext += HandleOnNewContext;
	}
    }


    public UserTimeline GetTimelineWithBundleEndingSoonest() {
	var activeBundleTimelines = timelines.Where(t => t.Value.StepStatus == TimelineStatusTO.Status.InProgress &&
				   t.Value.Bundle != null)
	    .Select(t => t.Value)
	    .ToList();

	// Math.Sign turns the long difference of file times into the −1, 0 or 1 that the comparison
	// needs, ordering timelines by NextEvent ascending.
	activeBundleTimelines.Sort((a, b) => Math.Sign((a.NextEvent ?? DateTime.MinValue).ToFileTime()
				      - (b.NextEvent ?? DateTime.MinValue).ToFileTime()));
	return activeBundleTimelines.FirstOrDefault();
    }

    public UserTimeline GetTimelineById(string id) {
	// An unknown non-empty id throws from the dictionary indexer instead of returning null.
	return string.IsNullOrEmpty(id) ? null : timelines[id];
    }

    void HandleOnNewContext(ClientContext obj) {
	if (ConfigUtils.Resolve(Config.Shared.feature.bundleTimelines, false)) {
	    Update();       // in case something has been erased
	}
    }

    public override void PopulateFromTO(PlayerTO to) {
	base.PopulateFromTO(to);

	// clear
	foreach (var kv in timelines) {
	    kv.Value.OnDestroy();
	}
	// Timelines are rebuilt from the current config on every load, so timelines no longer
	// configured are dropped and new ones start in their default state.
	timelines.Clear();

	// pupulate config
	foreach (var template in Config.Shared.inAppPurchaseBundleTimelines) {
	    timelines[template.id] = new UserTimeline(template);
	}

	// populate from TO
	if (to.profileExtra != null) {
	    foreach (var timelineTo in to.profileExtra.timelineStatuses) {
		UserTimeline timeline = null;
		if (timelines.TryGetValue(timelineTo.timelineId, out timeline)) {
		    timeline.PopulateFromTO(timelineTo);
		} else {
		    // Saved state for an id that is no longer configured is only logged and discarded.
		    Logger.WarnCh("timeline", "Timeline has been erased: " + timelineTo.timelineId);
		}
	    }
	}
    }

    public override void PopulateToTO(PlayerTO to) {
	base.PopulateToTO(to);

	// without clearing, the following causes cross-pollution - we don't want that because TO is keyed by id
	to.profileExtra.timelineStatuses.Clear();
	// populate
	to.profileExtra.timelineStatuses.AddRange(
	    timelines.Values
	    .Select(t => t.PopulateToTO()));
    }

    public void Update() {
	var now = ServerTime.Instance.GetCurrentTimeLong();
	if (nextUpdateTime > now) {
	    return;
	}
	nextUpdateTime = now + 1000 * 10;

	var changed = false;
	foreach (var timeline in timelines.Values) {
	    // Every timeline is updated even after one reports a change, so none misses this pass.
	    if (timeline.Update(now)) {
		changed = true;
	    }
	}

	// if changed something, mark a command to send
	if (changed) {
	    // The command carries every timeline's state, not only the changed ones.
	    comms.SetInAppPurchaseTimelinesCommand.CreateAndEnqueue(timelines.Values.Select(t => t.PopulateToTO()).ToList());

	    if (Updated != null) {
		Updated();
	    }
	}
    }

    /// <summary>
    /// This is a sketchy hack that catches bundle purchase and triggers immediate bundle expiry
    /// </summary>
    public void BumpAlongBecauseOfPurchase(string skuId) {
	// Only in-progress timelines whose bundle SKU equals the purchased one are rewound; the effect
	// appears at the next Update that is not throttled.
	foreach (var timeline in timelines.Values) {
	    if (timeline.Bundle != null && timeline.StepStatus == TimelineStatusTO.Status.InProgress &&
		timeline.Bundle.inAppPurchaseBundleTO.sku == skuId) {
		timeline.BumpUpdate(ServerTime.Instance.GetCurrentTimeLong());
	    }
	}
    }
}
