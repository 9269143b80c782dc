/*
 * Holds the state of one login as a singleton MonoBehaviour: the profile, networking, managers,
 * scene transitions and client context. Instance creates the GameObject lazily while playing and
 * runs Init once. Init builds the network, the SceneTransitions component and the managers, and
 * registers four managed items that are updated every frame and disposed with the session. Play
 * begins through StartPlayingOnline or StartPlayingMocked, and both restart the app instead if a
 * profile already exists. Stop saves, halts networking and coroutines and raises Stopped; Destroy
 * also clears the singleton.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using comms;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using com.torvinex.rpc.userservice;

public class Session : MonoBehaviour
{
    #region Singleton

    static Session _instance;

    public static Session Instance
    {
        get
        {
            // Outside play mode no session is created and null is returned.
            if (_instance == null && Application.isPlaying)
            {
                _instance = AppUtils.GetOrCreateStaticGameObject<Session>("Session");
                _instance.Init();
                Logger.Info("Session.Instance resetting singleton ", _instance.GetHashCode().ToString("X"));
            }

            return _instance;
        }
    }

    public static bool IsHeadless{get; private set;}

    public static void InitHeadless()
    {
        IsHeadless = true;
    }

    public static bool Exists
    {
        get
        {
            // False in headless mode, and false until Init has finished, even if an object exists.
            return !IsHeadless && _instance != null && _instance._inited;
        }
    }

    public static bool HasProfile
    {
        get
        {
            return _instance != null && _instance.Profile != null;
        }
    }
    #endregion

    public event Action Stopped;

    /// <summary>
    /// Static, so the count survives a session being destroyed and recreated; each
    /// StartPlayingOnline call adds one.
    /// </summary>
    public static int LoginAttempts { get; private set; }

    public bool AssetLoginFinished = false;
    public bool CommsLoginFinished = false;

    /// <summary>
    /// Kept so a repeated online login can stop the earlier login coroutine.
    /// </summary>
    private IEnumerator loginTaskEnumerator;

    public readonly NotificationsManager Notifications = new NotificationsManager();
    public readonly ChatsManager Chat = new ChatsManager();
    public readonly Alliances Alliances = new Alliances();
    public readonly SessionCallbackQueues Queues = new SessionCallbackQueues();
    public readonly SpeechBubbleManager SpeechBubbles = new SpeechBubbleManager();

    public readonly SessionClientContext Context = new SessionClientContext();
    public SceneTransitions Scenes{get;private set;}
    /// <summary>
    /// Updated every frame and disposed on destroy, in insertion order: Prompts, Context,
    /// Reminders, Network.
    /// </summary>
    private List<ISessionManaged> managedItems = new List<ISessionManaged>();
    private UserProfile _profile;
    public List<LoginConflict> ProfileConflicts;
    public ActionsRunner Actions { get; private set; }
    public HighlightsManager Highlights { get; private set; }
    public PromptsManager Prompts { get; private set; }
    public LocalReminders Reminders { get; private set; }
    public Alliance MyAlliance { get {return Profile != null ? Profile.Alliance : null;} }
    public UserContests Contests { get {return Profile != null ? Profile.Contests : null;} }
    public UserQuests Quests { get {return Profile != null ? Profile.Quests : null;} }
    public PlayerStats Stats { get {return Profile != null ? Profile.Stats : null;} }
    public UserDispatchMissions DispatchMissions { get {return Profile != null ? Profile.DispatchMissions : null;} }
    public bool IsStopped {get; private set;}
    private bool _inited = false;
    public UserProfile Profile
    {
        get { return _profile; }
        set
        {
            // The stat-change handler is moved from the old profile to the new one, so a replaced
            // profile no longer drives quest updates.
            if (_profile != null)
                _profile.Stats.PreStatChange -= HandleProfilePreStatChange;

            _profile = value;

            if (value != null)
                _profile.Stats.PreStatChange += HandleProfilePreStatChange;
        }
    }
    public bool OnlineAndReady { get { return Network != null && Network.IsOnline() && AssetLoginFinished && CommsLoginFinished; } }
    private RequirementContext _reqContext;
    public WolfNetwork Network {get; private set;}


    private void Init()
    {
        // Makes Init run at most once per object.
        if(_inited)
            return;
        Network = new WolfNetwork();
        // Added to this GameObject, so it is destroyed along with the session.
        this.Scenes = gameObject.AddComponent<SceneTransitions>();
        this.Highlights = new HighlightsManager();
        this.Prompts = new PromptsManager();
        this.Actions = new ActionsRunner();
        this.Reminders = new LocalReminders(this);

        this.Context.SetSession(this);
        // After each context evaluation, tile world triggers are notified only while a primary
        // world and a world view both exist.
        this.Context.Evaluated += this.HandleEvaluated;
        managedItems.Add(this.Prompts);
        managedItems.Add(this.Context);
        managedItems.Add(this.Reminders);
        managedItems.Add(this.Network);
         _inited = true;
    }


    private void HandleEvaluated(List<BaseAction> obj)
    {
        if (TileWorld.Primary != null && WorldView.Current) {
            TileWorld.Primary.Triggers.OnContextEvaluated();
        }
    }

    /// <summary>
    /// Creates and loads a profile only when none exists, so repeated calls return the same object.
    /// </summary>
    public UserProfile InitUserProfile()
    {
        if (Profile == null)
        {
            Profile = new UserProfile();
            Profile.Load(true);
        }

        return Profile;
    }

    private void HandleProfilePreStatChange()
    {
        if(Quests != null)
            Quests.PreStateChange();
    }

    /// <summary>
    /// One cached object is reused, and each read resets Target and refreshes ClientContext. Every
    /// caller therefore starts from the same reset state.
    /// </summary>
    public RequirementContext RequirementContext
    {
        get
        {
            if (_reqContext == null)
                _reqContext = new RequirementContext(Profile);

            _reqContext.Target = null;
            _reqContext.ClientContext = this.Context.Context;

            return _reqContext;
        }
    }

    void Update()
    {
        // Once stopped, the session does no per-frame work.
        if (IsStopped) return;

        if (Quests != null)
            Quests.Update();

        if (GameFeatures.Instance.DispatchMissionsEnabled && DispatchMissions != null)
            DispatchMissions.Update();

        managedItems.ForEach(item => {item.Update();});

        // Timelines are not advanced during a battle, and only when the bundleTimelines feature
        // resolves to true.
        if (Profile != null && Profile.Timelines != null && !Scenes.AtBattle() && ConfigUtils.Resolve(Config.Shared.feature.bundleTimelines))
            Profile.Timelines.Update();
    }

    void FixedUpdate()
    {
        HarvestStonesCommand.TryCreateAndEnqueue();
    }

    public Coroutine StartPlayingOnline(string environment, int overrideTutorialGroup = 0, bool isFirstAppLoad = false)
    {
        Debug.Log("Start playing online " + environment);

        // Only one login per session; a second one is logged as an error and the whole app
        // restarts.
        if (Profile != null)
        {
            Logger.Error(ErrorCode.APP_ALREADY_LOGGED_IN, "Session was already logged in.");
            App.Instance.Restart();
            return null;
        }

        LoginAttempts++;
        // Clearing both flags keeps OnlineAndReady false until each is set again for this login.
        CommsLoginFinished = AssetLoginFinished = false;

        if (loginTaskEnumerator != null)
            StopCoroutine(loginTaskEnumerator);

        LoginSequence sequence = new LoginSequence();
        sequence.OverrideTutorialGroup = overrideTutorialGroup;
        sequence.IsFirstAppLoad = isFirstAppLoad;

        loginTaskEnumerator = sequence.LoginTask(this, environment);
        return StartCoroutine(loginTaskEnumerator);
    }

    public Coroutine StartPlayingMocked(PrototypeConfig config = null)
    {
        if (Profile != null)
        {
            Logger.Error(ErrorCode.APP_ALREADY_LOGGED_IN, "Session was already logged in.");
            App.Instance.Restart();
            return null;
        }

        return StartCoroutine(StartPlayingMocked_Coroutine(config));
    }

    IEnumerator StartPlayingMocked_Coroutine(PrototypeConfig proto)
    {
        Logger.InfoCh("config", "StartPlayingOffline environment ", EnvironmentPrefs.environment);

        // Mocked mode is switched on before the profile loads, and TrySave and
        // WaitForSaveTransitionTask check it later.
        DeviceSettings.MockedComms = true;

        var transition = Transition.Show(TransitionType.Wolf);

        var session = Session.Instance;
        session.Profile = new UserProfile();
        session.Profile.Load(true, proto);

        WolfDevice.UpdateUsingConfig();

        yield return App.Instance.LoadRequiredStartupBundles();

        this.Reminders.Invalidate();

        // A prototype config sends play straight into a debug battle; otherwise a stored defence
        // replay or the home world is chosen.
        if (proto != null)
        {
            var setup = AttackPlayerCommand.CreateDebugBattleSetup(session.Profile, false);
            setup.PopulateRewardsForBattleZone();
            setup.BattleIntro = false;
            setup.SetPrototype(proto);
            Instance.Scenes.GoToWorldSetup(setup);
        }
        else
        {
            session.Scenes.GoToHomeOrLastAttack();
        }

        // The lock is released right after the scene trip starts, without waiting for it to
        // finish.
        transition.Release();
    }

    #region IPausable

    public void Pause()
    {
        // The save happens before networking pauses.
        TrySave();

        if (Network != null)
            Network.Pause();
    }

    public void Resume()
    {
        // A stopped session is never resumed.
        if (!IsStopped && Network != null)
            Network.Resume();
    }

    public void Stop()
    {
        // Repeated calls are ignored, so Stopped fires at most once.
        if(IsStopped) return;

        // Stop networks
        if (Network != null)
            Network.StopForDestroy();

        TrySave();

        StopAllCoroutines();
        Scenes.StopForDestroy();
        
        IsStopped = true;
        if(Stopped != null)
            Stopped();
    }

    private void TrySave()
    {
        if (Profile != null)
        {
            // The profile is written only in the editor or with mocked comms; the reminders are
            // validated whenever a profile exists.
            if (Application.isEditor || DeviceSettings.MockedComms)
                Profile.Save();

            this.Reminders.Validate();
        }
    }

    public void Destroy()
    {
        Stop();
        // Clearing the singleton first means the next Instance access builds a fresh session.
        if (_instance == this)
            _instance = null;
        AppUtils.Destroy(this);
    }
    #endregion

    void OnDestroy()
    {
        Dispose();
    }

    /// <summary>
    /// Also reached through OnDestroy, so managed items are disposed however the GameObject is
    /// destroyed.
    /// </summary>
    void Dispose()
    {
        if (_instance == this)
            _instance = null;
        this.managedItems.ForEach(item => {item.Dispose();});
    }

    #region Return from battle map state

    private bool returningFromBattleMap;

    public void SetReturningFromBattleMap()
    {
        returningFromBattleMap = true;
    }

    /// <summary>
    /// A read-once flag: it returns whether a return was marked, then clears it.
    /// </summary>
    public bool CollectReturnFromBattleMap()
    {
        bool ret = returningFromBattleMap;
        returningFromBattleMap = false;
        return ret;
    }

    #endregion

    #region Development Utilities

    public void SkipTutorial()
    {
        // If the shared config has no group with this id, nothing runs.
        ActionGroup skip_tutorial_action_group = Config.Shared.GetActionGroupById("0-fake-tutorial-finished");

        if (skip_tutorial_action_group != null)
        {
            foreach (var item in skip_tutorial_action_group.actionItems)
            {
                Actions.Run(item.actions);
            }
        }
    }

    #endregion

    #region Testing

    public void ResetActionGroupDeciderForConfigReload()
    {
        if (Context != null)
            Context.HandleNewConfig();
    }

    #endregion
}
