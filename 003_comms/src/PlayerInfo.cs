/*
 * Tracks a player's personal flag, league, last online time, level and the string switches stored
 * in the profile extra data, and raises events when the flag, switches or level change.
 * PopulateFromTO loads the level and finds its entries in the config; for a user profile
 * CheckLevel then queues a level-up command once the PlayerXp resource covers the next level's
 * requirement. SetParent subscribes to resource changes so XP gains recheck the level.
 * SetPlayerLevel, called with the new level, clears the queued flag and checks again, so several
 * levels are taken one at a time.
 */
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using comms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

public class PlayerInfo : PlayerComponent
{
    public event System.Action<PersonalFlagTO> FlagUpdated;

    public event System.Action SwitchesChanged;

    public event System.Action LevelChanged;

    public PersonalFlagTO Flag { get; protected set; }
    public long previousOnlineTime;
    public int LeagueLevel = 0;

    /// <summary>
    /// CurrentLevel and NextLevel are the config entries for _level and the one after;
    /// levelUpIsQueued keeps CheckLevel from queueing a second level-up before SetPlayerLevel
    /// clears it.
    /// </summary>
    private PlayerLevel CurrentLevel;
    private PlayerLevel NextLevel;
    private bool levelUpIsQueued = false;

    private int _level = 1;

    public PlayerInfo() : base()
    {
    }

    public override void PopulateFromTO(PlayerTO to)
    {
        base.PopulateFromTO(to);

        // There is no null check here, so to and to.profile must both be set.
        ProfileTO profile = to.profile;

        Flag = profile.flag;
        LeagueLevel = profile.league;
        previousOnlineTime = profile.previousOnlineTime;

        // A stored level of 0 or less is loaded as 1.
        _level = (profile.level > 0 ? profile.level : 1);

        // The fields change only on a match, so the error below fires only when CurrentLevel has
        // never been set.
        foreach (var pl in Config.Shared.playerLevels)
        {
            if (pl.level == _level)
            {
                CurrentLevel = pl;
                NextLevel = GetNextPlayerLevel(pl);
                break;
            }
        }

        if (CurrentLevel == null)
        {
            Logger.Error(Logger.Area.UI, "Unable to find PlayerLevel for level '" + _level + "' in the config.");
        }

        // Only the user's own profile queues level-ups.
        if (Profile is UserProfile)
        {
            CheckLevel();
        }
    }

    public override void PopulateToTO(PlayerTO to)
    {
        base.PopulateToTO(to);

        // to.profile must already exist, because this method does not create it.
        ProfileTO profile = to.profile;
        profile.flag = Flag;
        profile.league = LeagueLevel;
        profile.previousOnlineTime = previousOnlineTime;
        profile.level = _level;
    }

    public void SetPersonalFlag(PersonalFlagTO flag)
    {
        this.Flag = flag;
        if (this.FlagUpdated != null)
        {
            this.FlagUpdated(flag);
        }
    }

    public int NameChangesAvailable
    {
        get
        {
            return profileExtraTo.nameChangesAvailable;
        }
        set
        {
            profileExtraTo.nameChangesAvailable = value;
        }
    }

    public bool SetSwitch(string switchId, bool value, bool sendToServer = true)
    {
		
		// The tutorial analytics events fire whenever turning this switch on is requested, even
		// when it is already on.
		if (switchId == "tutorialfinished" && value)
		{
			Analytics.AdjustTrackEvent ("ADJUST_EVENT_TOKEN");
			
			Analytics.TrackFBEvent ("fb_mobile_tutorial_completion");
		}
		
        // A switch counts as on when its id is in the set, and off when it is absent.
        bool currentValue = profileExtraTo.switches.Contains(switchId);
        // Adding an id that is present, or removing one that is absent, raises no event and sends
        // nothing.
        bool changed = (value != currentValue);
        if (changed)
        {
            if (value)
            {
                profileExtraTo.switches.Add(switchId);
            }
            else
            {
                profileExtraTo.switches.Remove(switchId);
            }

            if (this.SwitchesChanged != null)
            {
                this.SwitchesChanged();
            }

            // Callers that change several switches pass false and send once themselves, as
            // SetVersionSwitch does.
            if (sendToServer)
            {
                Profile.SendSwitches();
            }
        }
        return changed;
    }

    public bool HasSwitch(string switchId)
    {
        return profileExtraTo.switches.Contains(switchId);
    }

    public int TutorialGroup
    {
        get
        {
            // A positive override from GameFeatures takes precedence; 0 or less falls back to the
            // profile's group.
            if (GameFeatures.Instance.Features_OverrideTutorialGroup > 0)
            {
                return GameFeatures.Instance.Features_OverrideTutorialGroup;
            }
            else
            {
                return profileExtraTo.tutorialGroup;
            }
        }
    }
    public static String CropName(String name)
    {
        if (name != null)
        {
            // A null name passes through; otherwise the name is trimmed first and then cut to
            // maxPlayerName characters.
            name = name.Trim();
            if (name.Length > Config.Shared.globals.maxPlayerName)
            {
                name = name.Substring(0, (int)Config.Shared.globals.maxPlayerName);
            }
        }
        return name;
    }

    public static bool IsNameValid(String name)
    {
        // The minimum is checked on the trimmed length but the maximum on the raw length, so
        // surrounding spaces count toward the limit.
        return (name != null && name.Trim().Length >= Config.Globals.minPlayerName && name.Length <= Config.Shared.globals.maxPlayerName && CharUtils.IsValidNameInput(name));
    }

    public void SetVersionSwitch()
    {
        // Every stored switch matching the version pattern is collected so that stale ones can be
        // cleared.
        List<string> versionSwitches = profileExtraTo.switches.Where(switchId => Regex.IsMatch(switchId, SwitchId.VERSION_SWITCH_REGEX)).ToList();

        // Only the first two dotted parts are used, so a version of 2.5.1 expects the prefix
        // followed by 2-5.
        string[] clientVersionParts = GameVersion.VERSION.Split(new char[] { '.' });
        string clientVersionMajor = clientVersionParts.ElementAtClamped(0);
        string clientVersionMinor = clientVersionParts.ElementAtClamped(1);

        string expectedSwitch = SwitchId.VERSION_SWITCH_PREFIX + clientVersionMajor + "-" + clientVersionMinor;

        bool changed = false;

        foreach (var existingVersionSwitch in versionSwitches)
        {
            if (existingVersionSwitch != expectedSwitch)
            {
                // Stale version switches are turned off without sending, so the changes go out
                // together below.
                if (SetSwitch(existingVersionSwitch, false, false))
                {
                    changed = true;
                }
            }
        }

        if (SetSwitch(expectedSwitch, true, false))
        {
            changed = true;
        }

        // A single send covers every removal and the addition; nothing is sent when the expected
        // switch was already the only version switch.
        if (changed)
        {
            Profile.SendSwitches();
        }

    }

    /// <summary>
    /// Searches the config for level plus one, returning null at the top level or for a null input.
    /// </summary>
    public static PlayerLevel GetNextPlayerLevel(PlayerLevel currentLevel)
    {
        if (currentLevel == null)
        {
            return null;
        }

        int nextLevel = currentLevel.level + 1;

        foreach (var pl in Config.Shared.playerLevels)
        {
            if (pl.level == nextLevel)
            {
                return pl;
            }
        }
        return null;
    }

    private void CheckLevel()
    {
        // NextLevel is looked up again when it is missing, which only finds one if CurrentLevel is
        // set.
        if (NextLevel == null)
        {
            NextLevel = GetNextPlayerLevel(CurrentLevel);
        }

        if ((NextLevel != null) && !levelUpIsQueued && (NextLevel.level > _level))
        {
            // The next level's xpRequired is checked as a PlayerXp cost, so with 120 needed and 90
            // held nothing is queued until a later gain.
            var cost = ConfigUtils.CreateResource(ResourceType.PlayerXp, NextLevel.xpRequired);
            if (Profile.Resources.CanAfford(cost))
            {
                levelUpIsQueued = true;
                // The lambda reads CurrentLevel and NextLevel when it runs, not when it is queued.
                Session.Instance.Queues.QueueNonBattle(() =>
                {
                    UpdatePlayerLevelCommand.CreateAndEnqueue(CurrentLevel, NextLevel);
                });
            }
        }
    }

    public void SetPlayerLevel(PlayerLevel newLevel)
    {
        // Null, or the level already held, is ignored, so repeated calls don't notify again.
        if (newLevel != null && newLevel != CurrentLevel)
        {
            levelUpIsQueued = false;
            CurrentLevel = newLevel;
            NextLevel = GetNextPlayerLevel(newLevel);
            _level = newLevel.level;

            // Listeners are notified before CheckLevel, which may queue the next level-up at once
            // if the XP still suffices.
            NotifyPlayerLevelChange();
            CheckLevel();
        }
    }

    private void NotifyPlayerLevelChange()
    {
        if (LevelChanged != null)
        {
            LevelChanged();
        }
    }

    public int GetLevel()
    {
        return _level;
    }

    private void HandleResourceChanged(com.torvinex.wolf.config.ResourceType type, int amount, int diff)
    {
        // Only XP gains on a user profile trigger a check; losses and other resource types are
        // ignored.
        if (Profile is UserProfile)
        {
            if (type == ResourceType.PlayerXp)
            {
                if (diff > 0)
                {
                    CheckLevel();
                }
            }
        }
    }

    public override void SetParent(PlayerProfile profile)
    {
        // The handler is removed from the old profile's resources so that changing parents does
        // not leave it subscribed there.
        if (Profile != null)
        {
            Profile.Resources.Changed -= HandleResourceChanged;
        }

        base.SetParent(profile);

        // The new profile and its Resources must not be null, since they are used right away.
        Profile.Resources.Changed += HandleResourceChanged;
    }

    /// <summary>
    /// With levels 1 to 3 needing 0, 100 and 150, level 2 and 40 XP held gives currentXP 140 and
    /// nextXP 250; at the top level nextXP stays -1.
    /// </summary>
    public void GetCurrentAndNextXP(out int currentXP, out int nextXP)
    {
        currentXP = 0;
        nextXP = -1;

        foreach (var pl in Config.Shared.playerLevels)
        {
            if (pl.level <= _level)
            {
                currentXP += pl.xpRequired;
            }
        }

        if (NextLevel != null)
        {
            nextXP = currentXP + NextLevel.xpRequired;
        }

        // Held XP comes from the session's own profile, not from this component's Profile.
        currentXP += Session.Instance.Profile.Resources.Get(ResourceType.PlayerXp);
    }
}
