/*
 * Runs one in-app purchase timeline as a state machine over its configured steps. Each step moves
 * through Countdown, InProgress, Cooldown and Finished, and is then followed by the next step, a
 * restart from Inactive if the timeline repeats, or an end. The state is the current step, its
 * status and the time that status began; configured step lengths are multiplied by 1000 to compare
 * with that time. Update loops ProcessStatus until it settles, then refreshes NextEvent and, on a
 * change, queues the offer dialog and sends analytics. The PopulateToTO and PopulateFromTO methods
 * copy the state to and from a transfer object.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using System.Linq;

public class UserTimeline {
    public readonly InAppPurchaseTimeline Template;
    /// <summary>
    /// Time the current status began, in the same units as the now argument; each transition sets
    /// it to now, and Update sets it to zero when the timeline is deactivated.
    /// </summary>
    private long stepStartTime;

    public TimelineStatusTO.Status StepStatus { get; private set; }
    public InAppPurchaseTimelineStep StepTemplate { get; private set; }
    /// <summary>
    /// Moment the current status is expected to change, or null when no timed change is pending;
    /// rebuilt by DeduceStatusExpiry.
    /// </summary>
    public DateTime? NextEvent { get; private set; }

    /// <summary>
    /// The bundle offered by the current step, or null when no step is active or the step is not a
    /// bundle step.
    /// </summary>
    public InAppPurchaseBundle Bundle {
	get {
	    var step = StepTemplate as InAppPurchaseTimelineStepBundle;
	    return step != null ? step.bundle : null;
	}
    }

    public UserTimeline(InAppPurchaseTimeline template) {
	Logger.InfoCh("timeline", "Creating timeline " + GetHashCode() + " for " + template.id);
	Template = template;
    }

    public void OnDestroy() {
    }

    /// <summary>
    /// timelineStepId is null when no step is active, which PopulateFromTO passes back to the
    /// config lookup.
    /// </summary>
    public TimelineStatusTO PopulateToTO() {
	return new TimelineStatusTO() {
	    stepStartTime = stepStartTime,
	    status = StepStatus,
	    timelineId = Template.id,
	    timelineStepId = StepTemplate != null ? StepTemplate.id : null,
	};
    }

    public void PopulateFromTO(TimelineStatusTO to) {
	stepStartTime = to.stepStartTime;
	// A mismatched id is only logged; the saved state is still applied.
	if (to.timelineId != Template.id) {
	    Logger.WarnCh("timeline", "Timeline mismatch: " + to.timelineId + " != " + Template.id);
	}
	// The step is resolved by id through the shared config, not searched within Template.steps.
	StepTemplate = Config.Shared.GetInAppPurchaseBundleTimelineStepById(to.timelineStepId);
	StepStatus = to.status;

	// NextEvent is not among the copied fields, so it is rebuilt from the restored status and
	// start time.
	DeduceStatusExpiry();
    }

    /// <summary>
    /// Rewinding the start by one duration makes the InProgress timer test in ProcessStatus pass at
    /// the next Update: with duration 3600 and now N the start becomes N − 3,600,000, so N ≥ start
    /// + 3,600,000 holds. NextEvent is not recomputed here.
    /// </summary>
    public void BumpUpdate(long now) {
	var oldStepStartTime = stepStartTime;
	// Move the step start back by its duration so the active step is considered finished.
	stepStartTime = now - StepTemplate.duration * 1000L;

	Logger.InfoCh("timeline",
		      "Bumping along timeline " + Template.id +
		      " template=" + (StepTemplate != null ? StepTemplate.id : null) + " " + StepStatus +
		      " stepStartTime was " + DateUtils.UnixTimeStampToDateTime(oldStepStartTime) +
		      " now " + DateUtils.UnixTimeStampToDateTime(stepStartTime));
    }

    /*
     * Returns true if status changed.
     */
    public bool Update(long now) {
	// The previous values are kept so the method can report whether anything changed and log the
	// transition.
	var oldStepStartTime = stepStartTime;
	var oldStatus = StepStatus;
	var oldTemplate = StepTemplate;

	// The timeline's own requirement gates all processing; when it fails, the timeline is reset to
	// have no step further below.
	var requirementsPass = Requirements.Eval(Template.requirement);

	if (requirementsPass) {
	    // Check that the timeline is not configured to skip steps (i.e. have no bundles to send - considered a configuration error)
	    var hasAnySteps = Template.steps.Any(step => {
		    var b = step as InAppPurchaseTimelineStepBundle;
		    if (b != null && b.bundle != null && Requirements.Eval(b.bundle.requirement)) {
			return true;
		    }
		    var w = step as InAppPurchaseTimelineStepWait;
		    // A wait step counts as content only while its waitUntil condition fails or its
		    // duration exceeds 10.
		    if (w != null && (!Requirements.Eval(w.waitUntil) || w.duration > 10)) {
			return true;
		    }
		    return false;
		});

	    if (hasAnySteps) {
		int ui = 0;
		// ProcessStatus returns false after each transition, so one call advances through as many
		// statuses as the current time allows; a countdown that expired long ago can reach
		// InProgress or later in a single Update.
		while (!ProcessStatus(now)) {
		    Logger.InfoCh("timeline", "Unsettled timeline", Template.id,
				  "from", oldTemplate != null ? oldTemplate.id : "NULL",
				  oldStatus, DateUtils.UnixTimeStampToDateTime(oldStepStartTime),
				  "to", StepTemplate != null ? StepTemplate.id : "NULL",
				  StepStatus, DateUtils.UnixTimeStampToDateTime(stepStartTime));
		    // Caps the loop at 1000 passes, for example when a repeatable timeline has steps that
		    // all finish at once and keeps cycling through Inactive.
		    if (++ui >= 1000) {
			Logger.ErrorCh("timeline", -1, "Timeline " + Template.id + " contains infinite (>" + 1000 + ") loop");
			break;
		    }
		}
	    } else {
		// A Finished status is kept; with the step cleared below, ProcessStatus then treats it as
		// the end of the timeline.
		if (StepStatus != TimelineStatusTO.Status.Inactive && StepStatus != TimelineStatusTO.Status.Finished) {
		    Logger.WarnCh("timeline", "Timeline with no valid steps", Template.id);
		    StepStatus = TimelineStatusTO.Status.Inactive;
		}
		stepStartTime = 0;
		StepTemplate = null;
	    }
	} else {
	    if (StepStatus != TimelineStatusTO.Status.Inactive && StepStatus != TimelineStatusTO.Status.Finished) {
		StepStatus = TimelineStatusTO.Status.Inactive;
	    }
	    stepStartTime = 0;
	    StepTemplate = null;
	}

	// A change in start time alone also counts, so that the timer-based NextEvent is refreshed.
	var result = oldStepStartTime != stepStartTime || oldStatus != StepStatus || oldTemplate != StepTemplate;
	if (result) {
	    DeduceStatusExpiry();
	    Logger.InfoCh("timeline", "Timeline " + GetHashCode() + " transition", Template.id,
			  "from", oldTemplate != null ? oldTemplate.id : "NULL",
			  oldStatus, DateUtils.UnixTimeStampToDateTime(oldStepStartTime),
			  "to", StepTemplate != null ? StepTemplate.id : "NULL",
			  StepStatus, DateUtils.UnixTimeStampToDateTime(stepStartTime));

	    if (StepStatus == TimelineStatusTO.Status.InProgress) {
		var bundleStep = StepTemplate as InAppPurchaseTimelineStepBundle;

		if (bundleStep != null && bundleStep.inProgressDialog != null) {
		    // The state is captured so the queued callback can tell whether the timeline moved on
		    // before it ran; the dialog opens only if the same step, status and start time are
		    // still current.
		    var queuedStepStartTime = stepStartTime;
		    var queuedStepStatus = StepStatus;
		    var queuedStepTemplate = StepTemplate;
		    Session.Instance.Queues.QueueNonBattle(() => {
			    if (stepStartTime == queuedStepStartTime && StepStatus == queuedStepStatus &&
				StepTemplate == queuedStepTemplate) {
				OpenDialog("automatic");
			    } else {
				Logger.InfoCh("timeline", "Discarding invalid dialog from " + GetHashCode() + " " + Template.id);
			    }
			});
		}

		// bundle.start is sent only on a transition into InProgress on a bundle step.
		if (Bundle != null) {
		    Analytics.TrackEvent("bundle.start", new Dictionary<string, string>() {
			    { "iap_timeline", Template.id },
			    { "iap_bundle", Bundle.id },
			}
			);
		}
	    } else if (oldStatus == TimelineStatusTO.Status.InProgress) {
		// The finished bundle is taken from the previous step, because StepTemplate may already be
		// the next step or null.
		var bundleStep = oldTemplate as InAppPurchaseTimelineStepBundle;
		if (bundleStep != null && bundleStep.bundle != null) {
		    Analytics.TrackEvent("bundle.finish", new Dictionary<string, string>() {
			    { "iap_timeline", Template.id },
			    { "iap_bundle", bundleStep.bundle.id },
			}
			);
		}
	    }
	}

	return result;
    }

    /*
     * Opens fullscreen offer dialog with filled background UI from configs if possible.
     */
    public void OpenDialog(string trafficSource) {
	// A step that is not a bundle step is passed as null.
	FullscreenBundleDialog.ShowInProgress(this, StepTemplate as InAppPurchaseTimelineStepBundle, Template.id, trafficSource);
    }
    
    /// <summary>
    /// Deduces (sets up) the time when next status change happens based on current status.
    /// </summary>
    private void DeduceStatusExpiry() {
	// Cleared first so that a status or a missing step which sets nothing leaves no stale time.
	NextEvent = null;

	switch (StepStatus) {
	case TimelineStatusTO.Status.Inactive:
	    break;

	case TimelineStatusTO.Status.Countdown:
	    if (StepTemplate != null) {
		// Each timed status ends at its start plus the configured length times 1000; for example,
		// start 1,000,000 with countdownBefore 30 gives 1,030,000 before conversion.
		NextEvent = DateUtils.UnixTimeStampToDateTime(stepStartTime + StepTemplate.countdownBefore * 1000L);
	    }
	    break;

	case TimelineStatusTO.Status.InProgress:
	    var waitStep = StepTemplate as InAppPurchaseTimelineStepWait;
	    // A wait step with a condition has no known end, so only a later Update notices when the
	    // condition is met.
	    if (waitStep != null && waitStep.waitUntil != null) {
		NextEvent = null;
	    } else if (StepTemplate != null) {
		NextEvent = DateUtils.UnixTimeStampToDateTime(stepStartTime + StepTemplate.duration * 1000L);
	    }
	    break;

	case TimelineStatusTO.Status.Cooldown:
	    if (StepTemplate != null) {
		NextEvent = DateUtils.UnixTimeStampToDateTime(stepStartTime + StepTemplate.cooldownAfter * 1000L);
	    }
	    break;

	case TimelineStatusTO.Status.Finished:
	    NextEvent = null;
	    break;
	}
    }

    /// <summary>
    /// Process the current status of the timeline.
    /// </summary>
    /// <remarks>
    /// If the returned value is false, then the method should be called again,
    /// which will then process the updated status.
    /// </remarks>
    private bool ProcessStatus(long now) {
	// false means a transition happened and the caller must call again; true means the timeline is
	// settled for now.
	bool result = false;

	// A bundle step whose bundle is missing or whose requirement fails is ended at once, whatever
	// its status, so the switch below moves on from Finished.
	var bundleStep = StepTemplate as InAppPurchaseTimelineStepBundle;
	if (bundleStep != null) {
	    if (bundleStep.bundle == null || !Requirements.Eval(bundleStep.bundle.requirement)) {
		StepStatus = TimelineStatusTO.Status.Finished;
		stepStartTime = now;
	    }
	}

	switch (StepStatus) {
	case TimelineStatusTO.Status.Inactive:
	    // Starting always uses the first step; Update only reaches this when hasAnySteps found
	    // steps, so First has an element.
	    if (Requirements.Eval(Template.requirement)) {
		// Test if requirements can be evaluated
		StepTemplate = Template.steps.First();
		StepStatus = TimelineStatusTO.Status.Countdown;
		stepStartTime = now;
	    } else {
		result = true;
	    }
	    break;

	case TimelineStatusTO.Status.Countdown:
	    // Countdown lasts countdownBefore times 1000 from its start; start 5,000 with
	    // countdownBefore 10 is ready once now is at least 15,000.
	    var countdownReady = now >= stepStartTime + StepTemplate.countdownBefore * 1000L;
	    if (countdownReady) {
		StepStatus = TimelineStatusTO.Status.InProgress;
		stepStartTime = now;
	    } else {
		result = true;
	    }
	    break;

	case TimelineStatusTO.Status.InProgress:
	    var activeStepWait = StepTemplate as InAppPurchaseTimelineStepWait;

	    bool activeReady;
	    if (activeStepWait != null && activeStepWait.waitUntil != null) {
		// If the step is waiting for some condition to be fulfilled, evaluate it now
		activeReady = Requirements.Eval(activeStepWait.waitUntil);
	    } else {
		// Otherwise check the timer which is already initialized with the step's duration
		activeReady = now >= stepStartTime + StepTemplate.duration * 1000L;
	    }

	    if (activeReady) {
		StepStatus = TimelineStatusTO.Status.Cooldown;
		stepStartTime = now;
	    } else {
		result = true;
	    }
	    break;

	case TimelineStatusTO.Status.Cooldown:
	    var cooldownReady = now >= stepStartTime + StepTemplate.cooldownAfter * 1000L;

	    if (cooldownReady) {
		StepStatus = TimelineStatusTO.Status.Finished;
		stepStartTime = now;
	    } else {
		result = true;
	    }
	    break;

	case TimelineStatusTO.Status.Finished:
	    // A timeline that ended without repeating keeps no step: it stays finished.
	    if (StepTemplate == null) {
		result = true;
		break;
	    }
	    // FindIndex gives −1 when the id is not found, which makes nextIndex 0 and restarts at the
	    // first step.
	    var nextIndex = Template.steps.FindIndex(step => step.id == StepTemplate.id) + 1;
	    if (nextIndex < Template.steps.Count) {
		// we have more steps: go to next step
		StepTemplate = Template.steps[nextIndex];
		stepStartTime = now;
		StepStatus = TimelineStatusTO.Status.Countdown;
	    } else if (Template.repeatable) {
		// we can repeat, go to first step
		StepTemplate = null;
		stepStartTime = now;
		StepStatus = TimelineStatusTO.Status.Inactive;
	    } else {
		// no more steps: end
		StepTemplate = null;
		stepStartTime = now;
		result = true;
	    }
	    break;
	}

	return result;
    }
}
