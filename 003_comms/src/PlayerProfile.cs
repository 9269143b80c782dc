/*
 * Holds a player's profile state (name, clide, stored resources, alliance membership, village
 * world and a set of player components) and converts it to and from PlayerTO transfer objects. The
 * constructor registers the Info, Perks, Troops and Faction components. PopulateToTO and
 * PopulateFromTO handle the profile's own fields and then pass the same PlayerTO to every
 * registered component. Loading runs in a fixed order: profile fields, extra settings, components,
 * alliance, village, then each component's finish hook. The Send methods enqueue update commands
 * built from the current extra settings and notification preferences.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

public class PlayerProfile
{ 
    public event Action NameChanged;

    public string Clide;

    public readonly StoredResources Resources = new StoredResources();

    private string _name;

    private readonly List<IPlayerComponent> components = new List<IPlayerComponent>();

    public readonly PlayerInfo Info;

    public readonly PlayerTroops Troops;

    public readonly PlayerPerks Perks;

    public readonly PlayerFaction Faction;

    public PlayerProfile()
    {
        // Gold is marked as a soft-capped resource at construction, before any component is added
        // or any data is loaded.
        Resources.SoftCappedResources.Add(ResourceType.Gold);
        // Each component is created, stored in its readonly field and registered in one
        // expression; this registration order is the order components are later populated and
        // serialized in.
        AddComponent(Info = new PlayerInfo());
        AddComponent(Perks = new PlayerPerks());
        AddComponent(Troops = new PlayerTroops());
        AddComponent(Faction = new PlayerFaction());
    }

    public string Name
    {
        get { return _name ?? String.Empty; } 
        set
        {
            if (_name != value)
            {
                _name = value;
                // Changing the name invalidates the numeric suffix: NameId becomes -1, so
                // UniqueName reads "Name#-1" until a loaded NameId replaces it.
                NameId = -1;
                if (NameChanged != null) NameChanged();
            }
        } 
    }

    public int NameId { get; private set;}

    public string UniqueName { get { return Name + "#" + NameId; } } 
    


    public Alliance Alliance { get { return AllianceMembership != null ? AllianceMembership.Alliance : null; } }
    public bool InAlliance { get { return AllianceMembership != null;  } } 
    
    /// The village that the player owns
    public TileWorld World { get; private set; }

    public bool IsFemale
    {
        get
        {
            // Depends on both the Info component's flag and Clide, so the result reflects loaded
            // data only after both have been populated.
            return  ConfigUtils.IsFemale(Info.Flag,Clide);
        }
    }

    protected void AddComponent(IPlayerComponent component)
    {
        components.Add(component);
        // The component is added to the list first and then given a back-reference to this
        // profile.
        component.SetParent(this);
    }

    /// Used to popupate stuff like lookout settings, switches etc.
    private ProfileExtraTO _profileExtraTo;

    public ProfileExtraTO profileExtraTo
    {
        get
        {
            // Lazily creates an empty instance on first read, so callers such as the Send methods
            // never see null; assigning null makes the next read create a fresh one.
            return _profileExtraTo ?? (_profileExtraTo = new ProfileExtraTO());
        }
        set { _profileExtraTo = value; }
    }

    private SnsPreferenceTO _snsPreferenceTo;

    public SnsPreferenceTO snsPreferenceTO
    {
        get { return _snsPreferenceTo ?? (_snsPreferenceTo = new SnsPreferenceTO()); }
        set { _snsPreferenceTo = value; }
    }

    public virtual PlayerTO PopulateToTO()
    {
        var profileTo = new ProfileTO
        {
            name = Name,
            clide = Clide
        };

        profileTo.resources.AddRange(Resources.CreateTos());

        // Stays null when the player has no membership, and the alliance role is written only when
        // there is one.
        AllianceTO allianceTo = null;
        if (AllianceMembership != null)
        {
            allianceTo = AllianceMembership.Alliance.PopulateToTO();
            profileTo.allianceRole = AllianceUtils.GetRoleId(AllianceMembership.Role);
        }

        var player = new PlayerTO
        {
            profile = profileTo,
            alliance = allianceTo,
            villageLayout = World.Factory.PopulateLayoutTO(null),
            profileExtra = _profileExtraTo,
        };
        // Components write their own sections into the same PlayerTO after the core fields are
        // set.
        components.ForEach(c => c.PopulateToTO(player));
        return player;
    }

    public virtual void PopulateFromTO(PlayerTO to, bool loadVillage = true, bool snapshot = false)
    {
        // A missing profile is replaced with an empty one on the passed object itself, so the
        // fields below load default values.
        if (to.profile == null) to.profile = new ProfileTO();

        var profile = to.profile;
        if (profile != null)
        {
            Name = profile.name;
            Clide = profile.clide;
            Resources.Set(profile.resources);
            // Must come after the Name assignment: setting Name resets NameId to -1, and this line
            // then overwrites it with the loaded value.
            NameId = profile.nameId;
            Kochava.IdentityLink("clide", profile.clide);
        }

        if (to.profileExtra == null) to.profileExtra = new ProfileExtraTO();
        // The incoming object becomes the live extra settings, so later edits through
        // profileExtraTo change this same instance.
        profileExtraTo = to.profileExtra;

        components.ForEach(c => c.PopulateFromTO(to));
        
        if (to.alliance != null)
        {
            var allianceTo = to.alliance;
            // A snapshot gets a standalone Alliance; otherwise the alliance is fetched or created
            // by id in the session's shared collection.
            var alliance = snapshot ? new Alliance(allianceTo.id, allianceTo.name, true)
                : Session.Instance.Alliances.GetOrCreate(allianceTo.id, allianceTo.name);
            var role = AllianceUtils.GetRole(to.profile != null ? to.profile.allianceRole : null);
            alliance.Members.Add(this, role);
            alliance.PopulateFromTO(allianceTo);
        }
        else
        {
            // A pending membership request is taken from the data only when no alliance is
            // present; otherwise the current value is kept.
            MembershipRequest = to.membershipRequest;
        }
        if (to.villageLayout != null && loadVillage)
        {
            // The village is built with this profile as its only player, at index 0. When
            // loadVillage is false, the current World is left unchanged.
            var infos = new List<WorldPlayerInfo> {new WorldPlayerInfo(0, this, null)};
            var setup = new CanvasWorldSetup(to.villageLayout, infos);
            SetWorld(new TileWorld(setup));
        }

        // Runs after components, alliance and world are all loaded, so finish hooks run with all
        // of them already in place.
        components.ForEach(c => c.FinishedPopulatingFromTo());
    }

    public AllianceMembershipRequestTO MembershipRequest { get; set; }

    private AllianceMember allianceMembership;

    public event Action AllianceMembershipChanged;

    public AllianceMember AllianceMembership
    {
        get { return allianceMembership; }
        set
        {
            // Assigning the same membership again does nothing and raises no event.
            if (allianceMembership != value)
            {
                var previousMembership = allianceMembership;
                if (allianceMembership != null)
                {
                    allianceMembership.Changed -= HandleMembershipChange;
                    if (!allianceMembership.WasRemoved) // otherwise has already removed itself
                    {
                        allianceMembership.Alliance.Members.Remove(allianceMembership);
                    }
                }
                allianceMembership = value;
                if (value != null)
                {
                    allianceMembership.Changed += HandleMembershipChange;
                }
                // The previous membership is passed to the virtual hook, which subclasses can
                // override; the base version only raises AllianceMembershipChanged.
                OnAllianceMembershipChanged(previousMembership);

            }

        }
    }

    protected virtual void OnAllianceMembershipChanged(AllianceMember prevMembership)
    {
        if (AllianceMembershipChanged != null) AllianceMembershipChanged();
    }

    private void HandleMembershipChange(AllianceMember membership)
    {
        // When the current membership reports itself removed, it is cleared; since WasRemoved is
        // true, the setter skips removing it from the alliance a second time.
        if (membership.WasRemoved) AllianceMembership = null;
    }


    public virtual void SetWorld(TileWorld world)
    {
        World = world;
    } 

    /// EntityOwner describing the player and the players attributes
    public EntityOwner EntitiesOwner
    {
        get
        {
            return World != null ? World.DefensiveOwner : null;
        }
    }

    public int CastleLevel
    {
        get
        {
            // Falls back to level 2 while no world is set or the world has no defensive owner.
            return EntitiesOwner == null ? 2 : EntitiesOwner.CastleLevel;
        }
    }

    #region Update Commands

    public void SendSwitches()
    {
        // These Send methods read through the lazy properties, so without loaded data they enqueue
        // the values of a freshly created empty object.
        comms.UpdateSwitchesCommand.CreateAndEnqueue(profileExtraTo.switches);
    }

    public void SendPreviousBattleSetup()
    {
        comms.UpdatePreviousBattleSetupCommand.CreateAndEnqueue(profileExtraTo.previousBattleSetup);
    }

    public void SendDisabledNotifications()
    {
        comms.UpdateDisabledNotificationsCommand.CreateAndEnqueue(snsPreferenceTO.disabledNotifications);
    }

    public void SendRateGame()
    {
        comms.UpdateRateGameCommand.CreateAndEnqueue(
            profileExtraTo.rateGameConfirmedTime, 
            profileExtraTo.rateGameDismissedTime, 
            profileExtraTo.rateGameClientVersion);
    }
    
    public void SendPushNotificationTimes()
    {
        comms.UpdatePushNotificationTimesCommand.CreateAndEnqueue(
            profileExtraTo.pushNotificationConfirmedTime,
            profileExtraTo.pushNotificationDismissedTime);
    }

    #endregion
}
