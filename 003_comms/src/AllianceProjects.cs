using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

/// <summary>
/// The project states of one alliance, one AllianceProjectStatus per project template the server
/// reported (or the client asked about). Projects of one upgrade path form levels: the highest
/// completed level is the path's Current, the level after it the Next one being funded.
/// </summary>
public class AllianceProjects : AllianceComponent
{
    /// <summary>
    /// A path's completed level and the level after it; Next is null at max level, Current is null
    /// while no level of the path is complete.
    /// </summary>
    public class ProjectStatusPair
    {
        public AllianceProjectStatus Current;
        public AllianceProjectStatus Next;
    }

    public readonly List<AllianceProjectStatus> States = new List<AllianceProjectStatus>();

    public event Action ProjectsUpdated;

    public bool Loaded { get; private set; }

    public AllianceProjects(Alliance alliance)
        : base(alliance)
    {
    }

    public void PopulateFromTO(List<AllianceProjectStatusTO> statuses)
    {
        foreach (AllianceProjectStatusTO to in statuses)
        {
            AllianceProjectStatus status = FindOrCreateStateByTemplateId(to.projectTemplateId);
            if (status != null)
            {
                status.PopulateFromTO(to);
            }
        }

        Loaded = true;

        // Projects that cost nothing complete as soon as their requirement passes.
        foreach (ProjectStatusPair pair in GetProjectStatusPairs())
        {
            if (pair.Next != null)
            {
                pair.Next.TryAutoComplete();
            }
        }

        OnProjectsUpdated();
    }

    public void UpdateFromTO(AllianceProjectStatusTO to, NotificationPeriod period)
    {
        AllianceProjectStatus status = FindOrCreateStateByTemplateId(to.projectTemplateId);
        if (status != null)
        {
            status.PopulateFromTO(to);
            OnProjectsUpdated();
        }
    }

    public AllianceProjectStatus FindOrCreateStateByTemplateId(string templateId)
    {
        AllianceProjectStatus status = States.Find(s => s.Template.id == templateId);
        if (status == null && Config.Shared.GetAllianceProjectById(templateId) != null)
        {
            status = new AllianceProjectStatus(templateId);
            States.Add(status);
        }
        return status;
    }

    /// <summary>
    /// The highest level of the path that has a state, or null when the path has none.
    /// </summary>
    public AllianceProjectStatus GetCurrentStatusByUpgradePath(string upgradePathId)
    {
        AllianceProjectStatus current = null;
        foreach (AllianceProjectStatus status in States)
        {
            if (status.Template.allianceProjectTemplateTO.upgradePath == upgradePathId
                && (current == null || status.Template.level > current.Template.level))
            {
                current = status;
            }
        }
        return current;
    }

    /// <summary>
    /// Like GetCurrentStatusByUpgradePath, but a path with no state gets one for its lowest level.
    /// </summary>
    public AllianceProjectStatus FindOrCreateCurrentStatusByUpgradePath(string upgradePathId)
    {
        AllianceProjectStatus current = GetCurrentStatusByUpgradePath(upgradePathId);
        if (current == null)
        {
            AllianceProjectTemplate lowest = GetLowestLevel(upgradePathId);
            if (lowest != null)
            {
                current = FindOrCreateStateByTemplateId(lowest.id);
            }
        }
        return current;
    }

    /// <summary>
    /// The state being funded on the template's upgrade path, or null at max level.
    /// </summary>
    public AllianceProjectStatus GetInProgressProjectStatus(AllianceProjectTemplate template)
    {
        if (template == null)
        {
            return null;
        }
        return GetPair(template.allianceProjectTemplateTO.upgradePath).Next;
    }

    /// <summary>
    /// True when the player can donate to the template's path now: a level is being funded, its
    /// requirement passes, it costs resources and the player's own cooldown has passed.
    /// </summary>
    public bool IsReadyForDonation(AllianceProjectTemplate template)
    {
        AllianceProjectStatus status = GetInProgressProjectStatus(template);
        if (status == null || status.Complete || status.Template.resourceRequired == null || status.Template.resourceRequired.amount <= 0)
        {
            return false;
        }

        if (!status.EvaluatePredicate())
        {
            return false;
        }

        if (status.Donations != null && Session.HasProfile)
        {
            string clide = Session.Instance.Profile.Clide;
            AllianceProjectDonationTO mine = status.Donations.Find(d => d.clide == clide);
            if (mine != null && mine.cooldownTimestamp > 0)
            {
                DateTime enabledAt = DateUtils.UnixTimeStampToDateTime(mine.cooldownTimestamp).AddSeconds(status.Template.cooldownSeconds);
                if (ServerTime.Instance.GetCurrentTime() < enabledAt)
                {
                    return false;
                }
            }
        }

        return true;
    }

    /// <summary>
    /// One pair per upgrade path of the configured projects, in config order.
    /// </summary>
    public List<ProjectStatusPair> GetProjectStatusPairs()
    {
        List<ProjectStatusPair> pairs = new List<ProjectStatusPair>();
        HashSet<string> paths = new HashSet<string>();
        foreach (AllianceProjectTemplate template in Config.Shared.allianceProjects)
        {
            string path = template.allianceProjectTemplateTO.upgradePath;
            if (path != null && paths.Add(path))
            {
                pairs.Add(GetPair(path));
            }
        }
        return pairs;
    }

    private ProjectStatusPair GetPair(string upgradePathId)
    {
        ProjectStatusPair pair = new ProjectStatusPair();
        foreach (AllianceProjectStatus status in States)
        {
            if (status.Complete && status.Template.allianceProjectTemplateTO.upgradePath == upgradePathId
                && (pair.Current == null || status.Template.level > pair.Current.Template.level))
            {
                pair.Current = status;
            }
        }

        AllianceProjectTemplate next = pair.Current != null ? pair.Current.Template.GetNextLevel() : GetLowestLevel(upgradePathId);
        if (next != null)
        {
            pair.Next = FindOrCreateStateByTemplateId(next.id);
        }
        return pair;
    }

    private static AllianceProjectTemplate GetLowestLevel(string upgradePathId)
    {
        AllianceProjectTemplate lowest = null;
        foreach (AllianceProjectTemplate template in Config.Shared.allianceProjects)
        {
            if (template.allianceProjectTemplateTO.upgradePath == upgradePathId
                && (lowest == null || template.level < lowest.level))
            {
                lowest = template;
            }
        }
        return lowest;
    }

    private void OnProjectsUpdated()
    {
        if (ProjectsUpdated != null)
        {
            ProjectsUpdated();
        }
    }
}
