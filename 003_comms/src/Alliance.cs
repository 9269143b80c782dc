/*
 * Models an alliance as its id, name, level and a fixed set of components (perks, info, members,
 * projects) that are created and registered in the constructor. Incoming alliance TOs are applied
 * only when their modify time is not older than the last one applied; each component then reads
 * the same TO in registration order. Outgoing TOs get the id and name here, and each component
 * adds the rest. Fame increases raise Level and are passed on to Info.
 */
using System.Collections.Generic;
using UnityEngine;

public class Alliance
{
    /// <summary>
    /// Starts at -1 so that the first TO, whatever its modify time, passes the check in
    /// PopulateFromTO.
    /// </summary>
    private long ModifiedTime = -1;
    /// <summary>
    /// Registration order sets the order in which components read and write TOs: perks first, then
    /// info, members and projects.
    /// </summary>
    private readonly List<IAllianceComponent> Components = new List<IAllianceComponent>();
    
    public Alliance(string allianceId, string allianceName, bool isSnapShot = false)
    {
        Id = allianceId;
        Name = allianceName;
        Snapshot = isSnapShot;

        // Construct components
        AlliancePerks perks;
        Perks = perks = new AlliancePerks();
        Add(perks);
        AllianceInfo info;
        // Info and Members receive this alliance before the constructor finishes, so they must not
        // read its later-set properties while being constructed.
        Info = info = new AllianceInfo(this);
        Add(info);
        AllianceMembers members;
        Members = members = new AllianceMembers(this);
        Add(members);
        Add(Projects = new AllianceProjects(this));
    }

    public string Id { get; private set; }
    public string Name { get; private set; }
    public int NameId { get; private set; }
    /// <summary>
    /// Example: Name "Wolves" with NameId 3 gives "Wolves#3"; NameId 0 gives just "Wolves".
    /// </summary>
    public string UniqueName { get { return Name + ((NameId > 0) ? "#" + NameId : string.Empty); } }
    public int Level { get; private set; }

    /// <summary>
    /// If snapshot it means some of the data in this is not actual, but the snapshot of the alliance was taken at the time picture was taken.
    /// </summary>
    public bool Snapshot { get; private set; }

    public AllianceInfo Info { get; private set; }
    public AllianceMembers Members { get; private set; }
    public AllianceProjects Projects { get; private set; }
    public AlliancePerks Perks { get; private set; }

    private void Add(IAllianceComponent component)
    {
        Components.Add(component);
    }

    public AllianceMember FindPlayerMembership()
    {
        // Looks up the current session profile's member entry in this alliance.
        return Members.Find(Session.Instance.Profile.Clide);
    }

    #region Serialization

    public void PopulateFromTO(com.torvinex.wolf.model.AllianceTO to)
    {
        long newModifyTime = (long)to.modifyTime;

        // Check modify time
        if (ModifiedTime <= newModifyTime)
        {
            Id = to.id;
            Name = to.name;
            ModifiedTime = newModifyTime;
            Level = to.level;

            Components.ForEach((c) => c.PopulateFromTO(to));
            
            // NameId is set after the components run, so during component population UniqueName
            // still uses the previous NameId.
            NameId = to.nameId;

        }
    }
    
    public com.torvinex.wolf.model.AllianceTO PopulateToTO()
    {
        com.torvinex.wolf.model.AllianceTO to = new com.torvinex.wolf.model.AllianceTO();
        to.id = Id;
        to.name = Name;

        // Only id and name are written here; level, NameId and modify time are left for the
        // components or not written at all.
        Components.ForEach((c) => c.PopulateToTO(to));

        return to;
    }
    #endregion Serialization

    #region Analytics
    public void TrackContestEvent(string eventName, Dictionary<string, string> parameters)
    {
        Analytics.TrackEvent(eventName, parameters);
    }
    #endregion Analytics

    /// <summary>
    /// Increases the fame.
    /// </summary>
    /// <param name="famePoints">Fame points.</param>
    public void IncreaseFame(int famePoints)
    {
        // Fame is added straight to Level, e.g. Level 5 plus 3 points gives 8.
        Level += famePoints;

        if (Info != null)
        {
            Info.IncreaseFame(famePoints);
        }
    }

    /// <summary>
    /// Gets the faction config for the alliance's faction
    /// </summary>
    public com.torvinex.wolf.config.FactionConfig GetFactionConfig()
    {
        if (Info != null && Info.Faction != null)
        {
            // Returns null when Info or its faction is missing.
            return Config.Shared.GetFactionConfigById(Info.Faction.id);
        }
        return null;
    }
}

/// <summary>
/// Gives each component a back-reference to its alliance. Info and Members are read through the
/// alliance on every access, so they reflect its current properties. Both populate methods do
/// nothing by default, so subclasses override only the direction they need.
/// </summary>
public abstract class AllianceComponent : IAllianceComponent
{
    public AllianceComponent(Alliance alliance)
    {
        Alliance = alliance;
    }

    public Alliance Alliance { get; private set; }
    public AllianceInfo Info { get { return Alliance.Info; } }
    public AllianceMembers Members { get { return Alliance.Members; } }

    public virtual void PopulateFromTO(com.torvinex.wolf.model.AllianceTO to)
    {
    }

    public virtual void PopulateToTO(com.torvinex.wolf.model.AllianceTO to)
    {
    }
}
